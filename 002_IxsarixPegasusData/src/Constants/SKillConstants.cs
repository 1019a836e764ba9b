namespace Ixsarix.Pegasus.Data.Constants
{
    /// <summary>
    /// Main skill ids run from 1 to 5 and 0 is not assigned. BlobConstants.FCS_MAXSKILLS is 16,
    /// which leaves room above 5.
    /// </summary>
    public static class SKillConstants
    {
        /// <summary>
        /// Stärke
        /// </summary>
        public const int STRENGTH = 1;

        /// <summary>
        /// Geschick
        /// </summary>
        public const int DEXTERITY = 2;

        /// <summary>
        /// Widerstandsfähigkeit
        /// </summary>
        public const int CONSTITUTION = 3;

        /// <summary>
        /// Intuition
        /// </summary>
        public const int INTELLIGENCE = 4;

        /// <summary>
        /// Psychische Kraft
        /// </summary>
        public const int PSYCHICPOWER = 5;


    }
}
