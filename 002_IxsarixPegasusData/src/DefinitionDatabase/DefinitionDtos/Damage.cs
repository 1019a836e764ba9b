using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;
using IxsarixDefinitionBase = Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.IxsarixDefinitionBase;
using IHaveWeaponDamageInfo = Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts.IHaveWeaponDamageInfo;
using DamageHitEffect = Ixsarix.Pegasus.Data.Enums.DamageHitEffect;
using DamageTarget = Ixsarix.Pegasus.Data.Enums.DamageTarget;
using PlayerTempEffectIdentifiers = Ixsarix.Pegasus.Data.Enums.PlayerTempEffectIdentifiers;
using SoundSetting = Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.SoundSetting;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Represents the <see cref="IxsarixDefinitionFile.DamageDb"/> definition file of combat controller.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Damage : IxsarixDefinitionBase, IHaveWeaponDamageInfo
    {
        /// <summary>
        /// Every setter stores the new value before calling Notify, so a listener reading the
        /// property during notification always sees the updated value.
        /// </summary>
        private int _soundId;
        private int _gfxType;

        /// <summary>
        /// The instant damage slots are fixed at four; only the first NumberOfInstantDamages of
        /// them are meant to be read, and the rest keep whatever value they last held.
        /// </summary>
        private int _numberOfInstantDamages;
        private int _instantDamageTarget1;
        private float _instantDamageValue1;
        private int _instantDamageTarget2;
        private float _instantDamageValue2;
        private int _instantDamageTarget3;
        private float _instantDamageValue3;
        private int _instantDamageTarget4;
        private float _instantDamageValue4;

        /// <summary>
        /// The damage over time slots mirror the instant ones, with four groups of target, type,
        /// value and duration kept side by side.
        /// </summary>
        private int _numberOfDamageOverTimes;
        private int _damageOverTimeTarget1;
        private int _damageOverTimeType1;
        private float _damageOverTimeValue1;
        private float _damageOverTimeDuration1;
        private int _damageOverTimeTarget2;
        private int _damageOverTimeType2;
        private float _damageOverTimeValue2;
        private float _damageOverTimeDuration2;
        private int _damageOverTimeTarget3;
        private int _damageOverTimeType3;
        private float _damageOverTimeValue3;
        private float _damageOverTimeDuration3;
        private int _damageOverTimeTarget4;
        private int _damageOverTimeType4;
        private float _damageOverTimeValue4;
        private float _damageOverTimeDuration4;

        /// <summary>
        /// The weapon sound identifier of the damage.
        /// </summary>
        [DataMember]
        [DefinitionResourceReferenceTo(typeof(SoundSetting), "WEAPON")]
        public int SoundId
        {
            get { return _soundId; }
            // Notify is called even when the assigned value equals the current one, so a repeated
            // assignment still reports a change.
            set { _soundId = value; Notify(); }
        }

        /// <summary>
        /// The graphical type (see <see cref="DamageHitEffect"/>) of the damage.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(DamageHitEffect))]
        public int GfxType
        {
            get { return _gfxType; }
            // The value is stored as a plain int and not as DamageHitEffect; the attribute only
            // records which enum the number is meant to belong to, and nothing here rejects a
            // number outside it.
            set { _gfxType = value; Notify(); }
        }

        /// <summary>
        /// Gets the number of instant damage targets to use (1-4)
        /// </summary>
        [DataMember]
        public int NumberOfInstantDamages
        {
            get { return _numberOfInstantDamages; }
            // Nothing here clamps the count to 1 to 4; a value of 0 or above 4 is stored as given.
            set { _numberOfInstantDamages = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="NumberOfInstantDamages"/> is 1 or greater) The instant damage target (see <see cref="DamageTarget"/>) 1 of the damage.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(DamageTarget))]
        public int InstantDamageTarget1
        {
            get { return _instantDamageTarget1; }
            // Target and value are separate properties, so setting both raises two notifications,
            // one after the other.
            set { _instantDamageTarget1 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="InstantDamageTarget1"/> is set) The instant damage target 1 value of the damage specified in <see cref="InstantDamageTarget1"/>.
        /// </summary>
        [DataMember]
        public float InstantDamageValue1
        {
            get { return _instantDamageValue1; }
            set { _instantDamageValue1 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="NumberOfInstantDamages"/> is 2 or greater) The instant damage target 2 of the damage.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(DamageTarget))]
        public int InstantDamageTarget2
        {
            get { return _instantDamageTarget2; }
            set { _instantDamageTarget2 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="InstantDamageTarget2"/> is set) The instant damage target 2 value of the damage specified in <see cref="InstantDamageTarget2"/>.
        /// </summary>
        [DataMember]
        public float InstantDamageValue2
        {
            get { return _instantDamageValue2; }
            set { _instantDamageValue2 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="NumberOfInstantDamages"/> is 3 or greater) The instant damage target 3 of the damage.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(DamageTarget))]
        public int InstantDamageTarget3
        {
            get { return _instantDamageTarget3; }
            set { _instantDamageTarget3 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="InstantDamageTarget3"/> is set) The instant damage target 3 value of the damage specified in <see cref="InstantDamageTarget3"/>.
        /// </summary>
        [DataMember]
        public float InstantDamageValue3
        {
            get { return _instantDamageValue3; }
            set { _instantDamageValue3 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="NumberOfInstantDamages"/> is 4) The instant damage target 4 of the damage.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(DamageTarget))]
        public int InstantDamageTarget4
        {
            get { return _instantDamageTarget4; }
            set { _instantDamageTarget4 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="InstantDamageTarget4"/> is set) The instant damage target 4 value of the damage specified in <see cref="InstantDamageTarget4"/>.
        /// </summary>
        [DataMember]
        public float InstantDamageValue4
        {
            get { return _instantDamageValue4; }
            set { _instantDamageValue4 = value; Notify(); }
        }

        /// <summary>
        /// Gets the number of damage over time targets to use (1 - 4).
        /// </summary>
        [DataMember]
        public int NumberOfDamageOverTimes
        {
            get { return _numberOfDamageOverTimes; }
            // This count is independent of NumberOfInstantDamages, so a damage can use instant
            // slots, over time slots, or both.
            set { _numberOfDamageOverTimes = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="NumberOfDamageOverTimes"/> is 1 or greater) The damage over time target 1 (see <see cref="DamageTarget"/>) of the damage.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(DamageTarget))]
        public int DamageOverTimeTarget1
        {
            get { return _damageOverTimeTarget1; }
            set { _damageOverTimeTarget1 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="DamageOverTimeTarget1"/> is set) The damage over time type (see <see cref="PlayerTempEffectIdentifiers"/>) 1 of the damage specified in <see cref="DamageOverTimeTarget1"/>.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(PlayerTempEffectIdentifiers))]
        public int DamageOverTimeType1
        {
            get { return _damageOverTimeType1; }
            // The type is checked against PlayerTempEffectIdentifiers, not against DamageTarget
            // like the target field next to it.
            set { _damageOverTimeType1 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="DamageOverTimeTarget1"/> is set) The damage over time target 1 value of the damage specified in <see cref="DamageOverTimeTarget1"/>.
        /// </summary>
        [DataMember]
        public float DamageOverTimeValue1
        {
            get { return _damageOverTimeValue1; }
            set { _damageOverTimeValue1 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="DamageOverTimeTarget1"/> is set) The damage over time target 1 duration (seconds) of the damage specified in <see cref="DamageOverTimeTarget1"/>.
        /// </summary>
        [DataMember]
        public float DamageOverTimeDuration1
        {
            get { return _damageOverTimeDuration1; }
            // The duration is a float in seconds, so fractional durations such as 0.5 are kept.
            set { _damageOverTimeDuration1 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="NumberOfDamageOverTimes"/> is 2 or greater) The damage over time target 2 (see <see cref="DamageTarget"/>) of the damage.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(DamageTarget))]
        public int DamageOverTimeTarget2
        {
            get { return _damageOverTimeTarget2; }
            set { _damageOverTimeTarget2 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="DamageOverTimeTarget2"/> is set) The damage over time type (see <see cref="PlayerTempEffectIdentifiers"/>) 2 of the damage specified in <see cref="DamageOverTimeTarget2"/>.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(PlayerTempEffectIdentifiers))]
        public int DamageOverTimeType2
        {
            get { return _damageOverTimeType2; }
            set { _damageOverTimeType2 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="DamageOverTimeTarget2"/> is set) The damage over time target 2 value of the damage specified in <see cref="DamageOverTimeTarget2"/>.
        /// </summary>
        [DataMember]
        public float DamageOverTimeValue2
        {
            get { return _damageOverTimeValue2; }
            set { _damageOverTimeValue2 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="DamageOverTimeTarget2"/> is set) The damage over time target 2 duration (seconds) of the damage specified in <see cref="DamageOverTimeTarget2"/>.
        /// </summary>
        [DataMember]
        public float DamageOverTimeDuration2
        {
            get { return _damageOverTimeDuration2; }
            set { _damageOverTimeDuration2 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="NumberOfDamageOverTimes"/> is 3 or greater) The damage over time target 3 (see <see cref="DamageTarget"/>) of the damage.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(DamageTarget))]
        public int DamageOverTimeTarget3
        {
            get { return _damageOverTimeTarget3; }
            set { _damageOverTimeTarget3 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="DamageOverTimeTarget3"/> is set) The damage over time type (see <see cref="PlayerTempEffectIdentifiers"/>) 3 of the damage specified in <see cref="DamageOverTimeTarget3"/>.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(PlayerTempEffectIdentifiers))]
        public int DamageOverTimeType3
        {
            get { return _damageOverTimeType3; }
            set { _damageOverTimeType3 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="DamageOverTimeTarget3"/> is set) The damage over time target 3 value of the damage specified in <see cref="DamageOverTimeTarget3"/>.
        /// </summary>
        [DataMember]
        public float DamageOverTimeValue3
        {
            get { return _damageOverTimeValue3; }
            set { _damageOverTimeValue3 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="DamageOverTimeTarget3"/> is set) The damage over time target 3 duration (seconds) of the damage specified in <see cref="DamageOverTimeTarget3"/>.
        /// </summary>
        [DataMember]
        public float DamageOverTimeDuration3
        {
            get { return _damageOverTimeDuration3; }
            set { _damageOverTimeDuration3 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="NumberOfDamageOverTimes"/> is 4) The damage over time target 4 (see <see cref="DamageTarget"/>) of the damage.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(DamageTarget))]
        public int DamageOverTimeTarget4
        {
            get { return _damageOverTimeTarget4; }
            set { _damageOverTimeTarget4 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="DamageOverTimeTarget4"/> is set) The damage over time type (see <see cref="PlayerTempEffectIdentifiers"/>) 4 of the damage specified in <see cref="DamageOverTimeTarget4"/>.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(PlayerTempEffectIdentifiers))]
        public int DamageOverTimeType4
        {
            get { return _damageOverTimeType4; }
            set { _damageOverTimeType4 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="DamageOverTimeTarget4"/> is set) The damage over time target 4 value of the damage specified in <see cref="DamageOverTimeTarget4"/>.
        /// </summary>
        [DataMember]
        public float DamageOverTimeValue4
        {
            get { return _damageOverTimeValue4; }
            set { _damageOverTimeValue4 = value; Notify(); }
        }

        /// <summary>
        /// (Required if <see cref="DamageOverTimeTarget4"/> is set) The damage over time target 4 duration (seconds) of the damage specified in <see cref="DamageOverTimeTarget4"/>.
        /// </summary>
        [DataMember]
        public float DamageOverTimeDuration4
        {
            get { return _damageOverTimeDuration4; }
            set { _damageOverTimeDuration4 = value; Notify(); }
        }
    }
}
