/*
 * Describes how Weapon records line up with numbered positions in the weapons definition file.
 * Configure marks Identifier as the key and IsActive as the activity flag. It then binds 67
 * properties to positions 1 through 67 in order, and only Name and FireEffect go through quote
 * converters.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class WeaponMap : IxsarixDefinitionDatabaseMap<Weapon>
    {
        public WeaponMap() : base(false)
        {
            FileName = "\\defs\\weapons.def";
        }

        /// <summary>
        /// The direction argument is never read, so the same bindings serve both directions.
        /// </summary>
        public override void Configure(MappingDirection direction)
        {
            //ID
            Identifier(x => x.Identifier);

            //ActivityFlag
            ActivityFlag(x => x.IsActive);

            // Identifier is both the key and the value at position 1.
            Map(x => x.Identifier, 1);
            // One converter removes every double quote and the other wraps the value in quotes, so
            // a quoted field and its bare text convert into each other.
            Map(x => x.Name, 2, (x, _) => x.Replace("\"", string.Empty), (x, _) => $"\"{x}\"");
            Map(x => x.ItemId, 3);
            Map(x => x.WeaponType, 4);
            Map(x => x.WeaponLevel, 5);
            Map(x => x.DamageModifier, 6);
            Map(x => x.BaseWeaponId, 7);
            Map(x => x.ShotCount, 8);
            Map(x => x.ShotTime, 9);
            Map(x => x.ShotGap, 10);
            Map(x => x.ClipSize, 11);
            Map(x => x.AmmoUse, 12);
            Map(x => x.StaminaUse, 13);
            Map(x => x.PsiUse, 14);
            Map(x => x.AimingSpeed, 15);
            Map(x => x.MinTarget, 16);
            Map(x => x.MaxTarget, 17);
            Map(x => x.Range, 18);
            Map(x => x.UpThrow, 19);
            Map(x => x.Aggressive, 20);
            Map(x => x.Discardable, 21);
            Map(x => x.AmmoIndex, 22);
            // The eight ammo ids take consecutive positions 23 to 30, so inserting a field here
            // means renumbering every position after it.
            Map(x => x.AmmoId01, 23);
            Map(x => x.AmmoId02, 24);
            Map(x => x.AmmoId03, 25);
            Map(x => x.AmmoId04, 26);
            Map(x => x.AmmoId05, 27);
            Map(x => x.AmmoId06, 28);
            Map(x => x.AmmoId07, 29);
            Map(x => x.AmmoId08, 30);
            Map(x => x.WeaponHold, 31);
            Map(x => x.MunitionActor, 32);
            Map(x => x.MunitionDropTime, 33);
            Map(x => x.FpsModelId, 34);
            // The Fps and Attach coordinates sit at positions 35 to 37 and 39 to 47 as X, Y, Z
            // triples.
            Map(x => x.FpsPosX, 35);
            Map(x => x.FpsPosY, 36);
            Map(x => x.FpsPosZ, 37);
            Map(x => x.AttachModelId, 38);
            Map(x => x.AttachPosX, 39);
            Map(x => x.AttachPosY, 40);
            Map(x => x.AttachPosZ, 41);
            Map(x => x.AttachAngleX, 42);
            Map(x => x.AttachAngleY, 43);
            Map(x => x.AttachAngleZ, 44);
            Map(x => x.AttachDeltaX, 45);
            Map(x => x.AttachDeltaY, 46);
            Map(x => x.AttachDeltaZ, 47);
            Map(x => x.AttachAdjust, 48);
            Map(x => x.AttachFlags, 49);
            Map(x => x.ColorId, 50);
            Map(x => x.FxColorRed, 51);
            Map(x => x.FxColorGreen, 52);
            Map(x => x.FxColorBlue, 53);
            // FireEffect is converted the same way as Name: quotes are removed by one converter
            // and added back by the other.
            Map(x => x.FireEffect, 54, (x, _) => x.Replace("\"", string.Empty), (x, _) => $"\"{x}\"");
            Map(x => x.DynamicLight, 55);
            Map(x => x.DynamicLightingTime, 56);
            Map(x => x.SoundId, 57);
            Map(x => x.ReloadSoundId, 58);
            Map(x => x.WeaponCustomType, 59);
            Map(x => x.ItemModId, 60);
            Map(x => x.ItemModFlag, 61);
            Map(x => x.RareFxId, 62);
            Map(x => x.Family, 63);
            Map(x => x.Accuracy, 64);
            Map(x => x.OnTargetAccuracy, 65);
            Map(x => x.MinimalHitChance, 66);
            // Position 67 is the last field bound for a weapon.
            Map(x => x.MaximalHitChance, 67);
        }
    }
}
