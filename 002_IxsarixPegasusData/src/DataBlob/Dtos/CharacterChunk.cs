/*
 * One parsed or serialized chunk: its type byte, declared size and payload.
 */
namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class CharacterChunk
    {
        public byte Type;
        public ushort Size;
        public byte[] Data;
    }
}
