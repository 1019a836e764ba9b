/*
 * Two float timing values: a weapon reload time of 2.5 and a temporary-effect tick interval of
 * 2.0.
 */
namespace Ixsarix.Pegasus.Data.Constants
{
    public static class IxsarixTimeConstants
    {
        public const float WeaponReloadTime = 2.5f;

        public const float TempEffectTickTime = 2.0f;
    }
}
