/*
 * Converts the header chunk between bytes and properties: a version byte, a character type byte, a
 * ushort last command id, an int character id on older versions, and a ushort minimal version.
 * Read stops early when the buffer is too short and leaves the remaining properties unchanged;
 * Write always emits the full 10-byte layout.
 */
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class CharacterHeaderChunk : ICharacterChunkDto
    {
        public byte ChunkType => BlobConstants.BUFFERCHUNK_HEADER;
        public byte Version { get; set; }
        public byte CharacterType { get; set; }
        public int CharacterIdentifier { get; set; }
        public ushort MinimalVersion { get; set; }
        public ushort LastCommandIdentifier { get; set; }
        /**
         * read header chunk (0x01)
         */
        public void Read(CharacterChunk characterChunk)
        {
            var offset = 0;
            var buffer = characterChunk.Data;
            Version = buffer[offset];
            offset++;
            CharacterType = buffer[offset];
            offset++;
            LastCommandIdentifier = System.BitConverter.ToUInt16(buffer, offset);
            offset += 2;

            //we support < 252 and > 252
            if (Version < BlobConstants.CSBUFFERVERSION3)
            {
                // Older versions need 8 bytes to hold the int id; a shorter buffer ends the read,
                // leaving CharacterIdentifier and MinimalVersion unchanged.
                if (buffer.Length < 8)
                {
                    return;
                }
                CharacterIdentifier = System.BitConverter.ToInt32(buffer, offset);
                offset += 4;
            }

            // For newer versions this reads MinimalVersion at offset 4, for older ones at offset
            // 8. An 8-byte old-version buffer therefore leaves it unchanged.
            if (buffer.Length < offset + 2)
            {
                return;
            }
            MinimalVersion = System.BitConverter.ToUInt16(buffer, offset);
            offset += 2;
        }
        /**
         * write header chunk (0x01)
         */
        public CharacterChunk Write()
        {
            var buffer = new byte[0];
            var characterChunk = new CharacterChunk
            {
                Type = ChunkType
            };
            var offset = 0;

            // Write stamps the current CSBUFFERVERSION rather than the Version that was read. It
            // always includes the character id and writes a fixed minimal version value.
            buffer = buffer.AppendByte(BlobConstants.CSBUFFERVERSION);
            offset++;
            buffer = buffer.AppendByte(CharacterType);
            offset++;
            
            buffer = buffer.AppendBytes(System.BitConverter.GetBytes(LastCommandIdentifier));
            offset += 2;
            buffer = buffer.AppendBytes(System.BitConverter.GetBytes(CharacterIdentifier));
            offset += 4;
            buffer = buffer.AppendBytes(System.BitConverter.GetBytes((ushort)0x0011));
            offset += 2;

            characterChunk.Data = buffer;
            characterChunk.Size = (ushort)characterChunk.Data.Length;
            return characterChunk;
        }
    }
}
