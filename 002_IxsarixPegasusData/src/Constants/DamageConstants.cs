namespace Ixsarix.Pegasus.Data.Constants
{
    public static class DamageConstants
    {
        /// <summary>
        /// Limit on simultaneous instant effects, the same value as the over-time limit below.
        /// </summary>
        public const byte DAMAGEINFO_MAXINSTANT = 0x04;

        /// <summary>
        /// Maximale Anzahl an vorübergehenden Wirkungen
        /// </summary>
        public const byte DAMAGEINFO_MAXOVERTIME = 0x04;
    }
}
