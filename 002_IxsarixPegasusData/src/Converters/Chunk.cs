/*
 * One record made of a type byte, a length and its data bytes.
 */
namespace Ixsarix.Pegasus.Data.Converters
{
    public class Chunk
    {
        public byte Type { get; set; }
        public ushort Lenght { get; set; }
        public byte[] Data { get; set; }
    }
}
