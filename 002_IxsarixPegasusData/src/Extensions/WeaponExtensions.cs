using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.Enums;

namespace Ixsarix.Pegasus.Data.Extensions
{
    /// <summary>
    /// Maps the numeric weapon type of a weapon definition onto the damage category used for
    /// statistics and damage handling.
    /// </summary>
    public static class WeaponExtensions
    {
        public static DamageCause GetDamageCause(this Weapon weapon)
        {
            // WeaponType is stored as an int, so each enum member is cast for comparison; any
            // value not listed falls through to Unknown.
            switch (weapon.WeaponType)
            {
                case (int)WeaponTypes.StandardHmWeapon:
                case (int)WeaponTypes.StandardHwWeapon:
                    return DamageCause.Melee;
                
                case (int)WeaponTypes.StandardLewPistol:
                case (int)WeaponTypes.FuturePistol:
                    return DamageCause.Pistol;
                
                case (int)WeaponTypes.StandardHwRifle:
                case (int)WeaponTypes.FutureRifle:
                    return DamageCause.Rifle;
                
                case (int)WeaponTypes.StandardHwHeavyWeapon:
                case (int)WeaponTypes.FutureHeavyWeapon:
                    return DamageCause.Heavy;
                
                // Local harm psi kinds and the remote psy hack kinds below both map to Psi, while
                // the Mind, Body and Eyes boost kinds map to Injector instead.
                case (int)WeaponTypes.PsiLowLevelLocalHarmBoost:
                case (int)WeaponTypes.PsiLowLevelLocalHarmEffect:
                case (int)WeaponTypes.PsiLowLevelLocalHarmHealth:
                    return DamageCause.Psi;

                case (int)WeaponTypes.DroneWeapon:
                    return DamageCause.Drone;

                case (int)WeaponTypes.PsiDynRemoteBoostPsyHack:
                case (int)WeaponTypes.PsiDynRemoteEffectPsyHack:
                    return DamageCause.Psi;

                case (int)WeaponTypes.PsiLowLevelLocalHarmBoostMind:
                case (int)WeaponTypes.PsiLowLevelLocalHarmBoostBody:
                case (int)WeaponTypes.PsiLowLevelLocalHarmBoostEyes:
                    return DamageCause.Injector;

                case (int)WeaponTypes.GameMasters:
                    return DamageCause.GameMaster;
            }

            // Reached for any weapon type not matched above, including values added to WeaponTypes
            // later.
            return DamageCause.Unknown;
        }
    }
}
