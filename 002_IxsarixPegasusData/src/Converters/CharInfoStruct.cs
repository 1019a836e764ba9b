/*
 * Holds one character's name, id and two raw byte buffers as one object.
 */
namespace Ixsarix.Pegasus.Data.Converters
{
    public class CharInfoStruct
    {
        public string Name { get; set; }
        public byte[] CharInfo { get; set; }
        public byte[] CharSysInfo { get; set; }
        public int CharId { get; set; }
    }
}
