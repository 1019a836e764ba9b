using System;
using System.Runtime.Serialization;
using IxsarixDefinitionBase = Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.IxsarixDefinitionBase;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Represents a drug of the <see cref="IxsarixDefinitionFile.DrugDb"/> definition file.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Drug : IxsarixDefinitionBase
    {
        /// <summary>
        /// The modifier slots are fixed at four; NumberOfModifiers says how many of them apply.
        /// </summary>
        private int _drugType;
        private int _soundId;
        private float _duration;
        private int _numberOfModifiers;
        private int _modTarget01;
        private float _modValue01;
        private int _modTarget02;
        private float _modValue02;
        private int _modTarget03;
        private float _modValue03;
        private int _modTarget04;
        private float _modValue04;

        /// <summary>
        /// The drug type of the drug.
        /// </summary>
        [DataMember]
        public int DrugType
        {
            get { return _drugType; }
            // DrugType has no enum attribute, so any int is accepted.
            set { _drugType = value; Notify(); }
        }

        /// <summary>
        /// The sound identifier of the drug (see <see cref="SoundSetting"/>).
        /// </summary>
        [DataMember]
        public int SoundId
        {
            get { return _soundId; }
            set { _soundId = value; Notify(); }
        }

        /// <summary>
        /// The timespan a drug is active on the player.
        /// </summary>
        [DataMember]
        public float Duration
        {
            get { return _duration; }
            // A float duration allows fractional values; no unit is enforced by this property.
            set { _duration = value; Notify(); }
        }

        /// <summary>
        /// The number of modifiers this drug has.
        /// </summary>
        [DataMember]
        public int NumberOfModifiers
        {
            get { return _numberOfModifiers; }
            // Nothing limits this count to the four modifier slots; a larger number is stored as
            // given.
            set { _numberOfModifiers = value; Notify(); }
        }

        /// <summary>
        /// (Defined by NumberOfModifiers)1. Modification target, describes for which stat the modification value (at 0) is added 0x00000001 - PLAYER_LIFE 0x00000002 - PLAYER_ENERGY 0x00000004 - PLAYER_STRENGHT 0x00000008 - PLAYER_AGILITY 0x00000010 - PLAYER_ALERTNESS 0x00000020 - PLAYER_INTELLIGENCE 0x00000040 - PLAYER_ABSORBTION 0x00000080 - PLAYER_MOVEMENTSPEED 0x00000100 - PLAYER_REGENHEALTH 0x00000200 - PLAYER_REGENENERGY 0x00000400 - PLAYER_RUNSPEED 0x00000800 - PLAYER_CLIMBSPEED
        /// </summary>
        [DataMember]
        public int ModTarget1
        {
            get { return _modTarget01; }
            // The listed targets are single bit flags, for example 0x00000001 for life and
            // 0x00000004 for strength, so each slot's target is meant to hold one of them.
            set { _modTarget01 = value; Notify(); }
        }

        /// <summary>
        /// (Defined by NumberOfModifiers)Defines the modification value to apply on the targeted stat (Example: ModTarget 1 = PLAYER_LIFE, ModValue 1 = -25, this means -25 hp)
        /// </summary>
        [DataMember]
        public float ModValue1
        {
            get { return _modValue01; }
            // The value is signed, so a negative number lowers the stat, as in the -25 example.
            set { _modValue01 = value; Notify(); }
        }

        /// <summary>
        /// (Defined by NumberOfModifiers)2. Modification target, describes for which stat the modification value (at 0) is added 0x00000001 - PLAYER_LIFE 0x00000002 - PLAYER_ENERGY 0x00000004 - PLAYER_STRENGHT 0x00000008 - PLAYER_AGILITY 0x00000010 - PLAYER_ALERTNESS 0x00000020 - PLAYER_INTELLIGENCE 0x00000040 - PLAYER_ABSORBTION 0x00000080 - PLAYER_MOVEMENTSPEED 0x00000100 - PLAYER_REGENHEALTH 0x00000200 - PLAYER_REGENENERGY 0x00000400 - PLAYER_RUNSPEED 0x00000800 - PLAYER_CLIMBSPEED
        /// </summary>
        [DataMember]
        public int ModTarget2
        {
            get { return _modTarget02; }
            set { _modTarget02 = value; Notify(); }
        }

        /// <summary>
        /// (Defined by NumberOfModifiers)Defines the modification value to apply on the targeted stat (Example: ModTarget 2 = PLAYER_LIFE, ModValue 2 = -25, this means -25 hp)
        /// </summary>
        [DataMember]
        public float ModValue2
        {
            get { return _modValue02; }
            set { _modValue02 = value; Notify(); }
        }

        /// <summary>
        /// (Defined by NumberOfModifiers)3. Modification target, describes for which stat the modification value (at 0) is added 0x00000001 - PLAYER_LIFE 0x00000002 - PLAYER_ENERGY 0x00000004 - PLAYER_STRENGHT 0x00000008 - PLAYER_AGILITY 0x00000010 - PLAYER_ALERTNESS 0x00000020 - PLAYER_INTELLIGENCE 0x00000040 - PLAYER_ABSORBTION 0x00000080 - PLAYER_MOVEMENTSPEED 0x00000100 - PLAYER_REGENHEALTH 0x00000200 - PLAYER_REGENENERGY 0x00000400 - PLAYER_RUNSPEED 0x00000800 - PLAYER_CLIMBSPEED
        /// </summary>
        [DataMember]
        public int ModTarget3
        {
            get { return _modTarget03; }
            set { _modTarget03 = value; Notify(); }
        }

        /// <summary>
        /// (Defined by NumberOfModifiers)Defines the modification value to apply on the targeted stat (Example: ModTarget 3 = PLAYER_LIFE, ModValue 3 = -25, this means -25 hp)
        /// </summary>
        [DataMember]
        public float ModValue3
        {
            get { return _modValue03; }
            set { _modValue03 = value; Notify(); }
        }

        /// <summary>
        /// (Defined by NumberOfModifiers)4. Modification target, describes for which stat the modification value (at 0) is added 0x00000001 - PLAYER_LIFE 0x00000002 - PLAYER_ENERGY 0x00000004 - PLAYER_STRENGHT 0x00000008 - PLAYER_AGILITY 0x00000010 - PLAYER_ALERTNESS 0x00000020 - PLAYER_INTELLIGENCE 0x00000040 - PLAYER_ABSORBTION 0x00000080 - PLAYER_MOVEMENTSPEED 0x00000100 - PLAYER_REGENHEALTH 0x00000200 - PLAYER_REGENENERGY 0x00000400 - PLAYER_RUNSPEED 0x00000800 - PLAYER_CLIMBSPEED
        /// </summary>
        [DataMember]
        public int ModTarget4
        {
            get { return _modTarget04; }
            set { _modTarget04 = value; Notify(); }
        }

        /// <summary>
        /// (Defined by NumberOfModifiers)Defines the modification value to apply on the targeted stat (Example: ModTarget 4 = PLAYER_LIFE, ModValue 4 = -25, this means -25 hp)
        /// </summary>
        [DataMember]
        public float ModValue4
        {
            get { return _modValue04; }
            set { _modValue04 = value; Notify(); }
        }
    }
}
