/*
 * Reads and writes the mission chunk, which holds only a one-byte mission count; no mission
 * entries are parsed or written.
 */
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class CharacterMissionChunk : ICharacterChunkDto
    {
        public byte ChunkType => BlobConstants.BUFFERCHUNK_MISSIONS;
        public byte MissionCount { get; set; }
        /**
         * read mission chunk (0x0b)
         */
        public void Read(CharacterChunk characterChunk)
        {
            // An empty chunk leaves MissionCount at its previous value; otherwise only the first
            // byte is read.
            if (characterChunk.Size == 0)
            {
                return;
            }
            var offset = 0;
            var buffer = characterChunk.Data;
            MissionCount = buffer[offset];
            offset++;
        }

        /**
         * write mission chunk (0x0b)
         */
        public CharacterChunk Write()
        {
            var buffer = new byte[0];
            var characterChunk = new CharacterChunk
            {
                Type = ChunkType
            };
            var offset = 0;
            
            // The chunk is always exactly one byte long.
            buffer = buffer.AppendByte(MissionCount);
            
            characterChunk.Data = buffer;
            characterChunk.Size = (ushort)characterChunk.Data.Length;
            return characterChunk;
        }
    }

    /// <summary>
    /// Has no members and is not filled by this chunk.
    /// </summary>
    public class Mission
    {
    }
}
