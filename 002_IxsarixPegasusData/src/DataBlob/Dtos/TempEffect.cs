/*
 * Holds one temp-effect record. Count is the stored target count, while CharacterTempEffectsChunk
 * writes Targets.Length instead.
 */
namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class TempEffect
    {
        public EffectTarget[] Targets { get; set; }

        public byte Count { get; set; }

        public byte Type { get; set; }

        public ushort Duration { get; set; }

        public ushort Target { get; set; }

        public uint Applier { get; set; }

        public ushort WeaponIdentifier { get; set; }

        public float InitialDuration { get; set; }
    }
}
