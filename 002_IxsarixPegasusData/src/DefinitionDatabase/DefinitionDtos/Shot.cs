/*
 * Holds one shot definition: a Damage-tagged damage id, mass, radius and speed, a hit sound, a
 * custom type, and two effect name strings. It also holds dynamic light colour and size values and
 * hit-check flags. Each property setter assigns its field and then calls the inherited Notify with
 * the property's name. The class declares IHaveWeaponDamageInfo.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;
using Ixsarix.Pegasus.Data.Enums;
using Ixsarix.Pegasus.IO;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    [Serializable]
    [DataContractAttribute]
    public class Shot : IxsarixDefinitionBase, IHaveWeaponDamageInfo
    {
        private int _damageId;
        private int _mass;
        private int _radius;
        private int _speed;
        private int _hitSound;
        private int _customType;
        private string _frameFx;
        private string _hitFx;
        private int _dynLightRed;
        private int _dynLightGreen;
        private int _dynLightBlue;
        private int _dynLightSize;
        private int _checkHitFlags;
        /// <summary>
        /// DamageId is tagged with DefinitionReferenceTo naming Damage, yet it stays an int that
        /// the setter stores without any lookup.
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(Damage))]
        public int DamageId
        {
            get { return _damageId; }
            set { _damageId = value; Notify("DamageId"); }
        }
        [DataMember]
        public int Mass
        {
            get { return _mass; }
            set { _mass = value; Notify("Mass"); }
        }
        [DataMember]
        public int Radius
        {
            get { return _radius; }
            set { _radius = value; Notify("Radius"); }
        }
        [DataMember]
        public int Speed
        {
            get { return _speed; }
            set { _speed = value; Notify("Speed"); }
        }
        /// <summary>
        /// HitSound is tagged with DefinitionResourceReferenceTo, passing SoundSetting and the
        /// string "WEAPON", while the stored value is still a plain int.
        /// </summary>
        [DataMember]
        [DefinitionResourceReferenceTo(typeof(SoundSetting), "WEAPON")]
        public int HitSound
        {
            get { return _hitSound; }
            set { _hitSound = value; Notify("HitSound"); }
        }
        /// <summary>
        /// CustomType is tagged with DefinitionIsTypeOf naming CustomShotType, but it is declared
        /// int, so the setter takes any integer, not only values of that type.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(CustomShotType))]
        public int CustomType
        {
            get { return _customType; }
            set { _customType = value; Notify("CustomType"); }
        }
        [DataMember]
        public string FrameFx
        {
            get { return _frameFx; }
            set { _frameFx = value; Notify("FrameFx"); }
        }
        [DataMember]
        public string HitFx
        {
            get { return _hitFx; }
            set { _hitFx = value; Notify("HitFx"); }
        }
        /// <summary>
        /// DynLightRed, DynLightGreen and DynLightBlue are separate ints with no range limit;
        /// nothing here clamps them or ties them to DynLightSize.
        /// </summary>
        [DataMember]
        public int DynLightRed
        {
            get { return _dynLightRed; }
            set { _dynLightRed = value; Notify("DynLightRed"); }
        }
        [DataMember]
        public int DynLightGreen
        {
            get { return _dynLightGreen; }
            set { _dynLightGreen = value; Notify("DynLightGreen"); }
        }
        [DataMember]
        public int DynLightBlue
        {
            get { return _dynLightBlue; }
            set { _dynLightBlue = value; Notify("DynLightBlue"); }
        }
        [DataMember]
        public int DynLightSize
        {
            get { return _dynLightSize; }
            set { _dynLightSize = value; Notify("DynLightSize"); }
        }
        /// <summary>
        /// CheckHitFlags is stored whole by its setter, with no masking or validation of individual
        /// bits.
        /// </summary>
        [DataMember]
        public int CheckHitFlags
        {
            get { return _checkHitFlags; }
            set { _checkHitFlags = value; Notify("CheckHitFlags"); }
        }
    }
}
