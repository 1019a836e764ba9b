/*
 * Holds one ammo definition: a damage reference, a shot type, a shot id and a clip size, all ints
 * behind notifying properties. The attributes link DamageId to Damage definitions and ShotId to
 * Shot definitions, with ShotId's link naming ShotType and WeaponTypeClass.CustomShot. The class
 * also implements IHaveWeaponDamageInfo.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;
using Ixsarix.Pegasus.Data.Enums;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    [Serializable]
    [DataContract]
    public class Ammo : IxsarixDefinitionBase, IHaveWeaponDamageInfo
    {
        #region Fields

        private int _damageId;
        private int _shotType;
        private int _shotId;
        private int _clipSize;

        #endregion Fields

        #region Public Properties

        /// <summary>
        /// Damagetable.lbl, column 1
        /// Damage type of shot, default no damage. examples:
        /// Blunt: +IL,  Heavy: +HO, banglow 3: +knockdowntime, little less as regular bangalore:+PI and -HO
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(Damage))]
        public int DamageId
        {
            get => _damageId;
            // Like every setter in this class, it stores the int and calls Notify without checking
            // that the referenced definition exists.
            set
            {
                _damageId = value;
                Notify(nameof(DamageId));
            }
        }
        /// <summary>
        /// WeaponTypes.lbl, column 1
        /// Number = Number of shot mesh/Shot definition in shots.lbl
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(WeaponTypeClass))]
        public int ShotType
        {
            get => _shotType;
            set
            {
                _shotType = value;
                Notify(nameof(ShotType));
            }
        }

        /// <summary>
        /// The attribute names ShotType and WeaponTypeClass.CustomShot next to Shot, yet the setter
        /// stores any int whatever ShotType holds.
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(Shot), nameof(ShotType), WeaponTypeClass.CustomShot)]
        public int ShotId
        {
            get => _shotId;
            set
            {
                _shotId = value;
                Notify(nameof(ShotId));
            }
        }
        /// <summary>
        /// ClipSize has no attribute beyond DataMember and no range check, so zero or negative
        /// sizes are stored as given.
        /// </summary>
        [DataMember]
        public int ClipSize
        {
            get => _clipSize;
            set
            {
                _clipSize = value;
                Notify(nameof(ClipSize));
            }
        }

        #endregion
    }
}
