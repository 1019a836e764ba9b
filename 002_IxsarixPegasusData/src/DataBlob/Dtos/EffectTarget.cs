/*
 * Holds one temp-effect target: its type, scale and identifier.
 */
namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class EffectTarget
    {
        public byte Type { get; set; }

        public float Scale { get; set; }

        public ushort TargetIdentifier { get; set; }
    }
}
