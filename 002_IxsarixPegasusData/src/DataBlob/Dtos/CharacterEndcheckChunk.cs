/*
 * Represents the end-marker chunk of a character blob. Write always yields an empty payload, so
 * the chunk is encoded as just its type byte and a zero length. Read stores nothing from the
 * payload.
 */
namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class CharacterEndcheckChunk : ICharacterChunkDto
    {
        public byte ChunkType => BlobConstants.BUFFERCHUNK_ENDCHECK;

        public void Read(CharacterChunk characterChunk)
        {
            var data = characterChunk.Data;
            if (data.Length < 1)
            {
                return;
            }
            var count = data.Length;
        }

        public CharacterChunk Write()
        {
            var data = new byte[] { };
            var chunk = new CharacterChunk
            {
                Type = ChunkType,
                Data = data,
                Size = (ushort) data.Length
            };
            return chunk;
        }
    }
}
