/*
 * Maps a weapon's numeric WeaponType to the DamageCause it deals, grouping the standard and
 * hightech variants of each weapon family.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.Enums;

namespace Ixsarix.Pegasus.Data.Extensions
{
    public static class WeaponExtensions
    {
        public static DamageCause GetDamageCause(this Weapon weapon)
        {
            // WeaponType is an int that is compared against WeaponTypeIdentifier values cast to
            // int, so any raw number without a matching member ends at Unknown.
            switch (weapon.WeaponType)
            {
                case (int)WeaponTypeIdentifier.Melee:
                case (int)WeaponTypeIdentifier.MeleeHighTech:
                    return DamageCause.Melee;
                
                case (int)WeaponTypeIdentifier.Pistol:
                case (int)WeaponTypeIdentifier.PistolHightech:
                    return DamageCause.Pistol;
                
                case (int)WeaponTypeIdentifier.Rifle:
                case (int)WeaponTypeIdentifier.RifleHightech:
                    return DamageCause.Rifle;
                
                case (int)WeaponTypeIdentifier.Heavy:
                case (int)WeaponTypeIdentifier.HeavyHightech:
                    return DamageCause.Heavy;
                
                // All three psi types count as Psi damage, whatever their mode.
                case (int)WeaponTypeIdentifier.PsiPassive:
                case (int)WeaponTypeIdentifier.PsiAggressive:
                case (int)WeaponTypeIdentifier.PsiExotic:
                    return DamageCause.Psi;

                case (int)WeaponTypeIdentifier.Remote:
                    return DamageCause.Drone;

                // Hacknet types are also reported as Psi rather than as a separate cause.
                case (int)WeaponTypeIdentifier.HacknetPassive:
                case (int)WeaponTypeIdentifier.HacknetAggressive:
                    return DamageCause.Psi;

                // Shield, debuff and energy injectors all yield Injector.
                case (int)WeaponTypeIdentifier.InjectorShield:
                case (int)WeaponTypeIdentifier.InjectorDebuff:
                case (int)WeaponTypeIdentifier.InjectorEnergy:
                    return DamageCause.Injector;

                case (int)WeaponTypeIdentifier.GameMaster:
                    return DamageCause.GameMaster;
            }

            // Reached for any weapon type not matched above, including values added to
            // WeaponTypeIdentifier later.
            return DamageCause.Unknown;
        }
    }
}
