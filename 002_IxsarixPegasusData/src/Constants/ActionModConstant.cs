/*
 * Integer codes for action modifiers, split into six type codes (0 to 5) and a separate set of
 * targets grouped in numeric bands: 1 to 9, 20 to 28 and 40 to 49.
 */
namespace Ixsarix.Pegasus.Data.Constants
{
    public static class ActionModConstant
    {
        /// <summary>
        /// Type codes and target codes share values (AIMING and HEALTH are both 1, for example), so
        /// the context decides which set a number belongs to.
        /// </summary>
        public const int ACTIONMOD_TYPE_DAMAGE = 0;
        public const int ACTIONMOD_TYPE_AIMING = 1;
        public const int ACTIONMOD_TYPE_TARGET = 2;
        public const int ACTIONMOD_TYPE_FREQUENCY = 3;
        public const int ACTIONMOD_TYPE_HANDLING = 4;
        public const int ACTIONMOD_TYPE_RANGE = 5;

        public const int ACTIONMOD_HEALTH = 1;
        public const int ACTIONMOD_STAMINA = 2;
        public const int ACTIONMOD_PSI = 3;
        /// <summary>
        /// Each HN code sits 4 above its plain counterpart: HEALTH 1 becomes 5, STAMINA 2 becomes
        /// 6, PSI 3 becomes 7, and the same offset links 44 to 48 and 45 to 49.
        /// </summary>
        public const int ACTIONMOD_HNHEALTH = 5;
        public const int ACTIONMOD_HNSTAMINA = 6;
        public const int ACTIONMOD_HNPSI = 7;
        public const int ACTIONMOD_PSI_PASSIVE = 8;
        public const int ACTIONMOD_PSI_AGGRESSIVE = 9;
        public const int ACTIONMOD_REPAIR = 20;
        public const int ACTIONMOD_RESEARCH = 21;
        public const int ACTIONMOD_RECYCLE = 22;
        public const int ACTIONMOD_CONSTRUCTION = 23;
        public const int ACTIONMOD_IMPLANT = 24;
        public const int ACTIONMOD_HACKING = 25;
        public const int ACTIONMOD_BARTER = 26;
        public const int ACTIONMOD_REMOTECONTROL = 27;
        public const int ACTIONMOD_VEHICLEUSE = 28;
        public const int ACTIONMOD_RESIST_DAMAGE = 40;
        public const int ACTIONMOD_RESIST_FORCE = 41;
        public const int ACTIONMOD_RESIST_PIERCING = 42;
        public const int ACTIONMOD_RESIST_FIRE = 43;
        public const int ACTIONMOD_RESIST_ENERGY = 44;
        public const int ACTIONMOD_RESIST_XRAY = 45;
        public const int ACTIONMOD_RESIST_POISON = 46;
        public const int ACTIONMOD_RESIST_PSI = 47;
        public const int ACTIONMOD_HNRESIST_ENERGY = 48;
        public const int ACTIONMOD_HNRESIST_XRAY = 49;
    }
}
