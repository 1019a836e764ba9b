/*
 * Holds one record of a definition database: a name, a character-type value, a start, max and grow
 * number for each of five attributes, eight skill/value pairs for the next level-up, a job info
 * and job id, sixteen sub-skill/value pairs, start money and sixteen inventory slots. Each slot
 * has an item, a float count, a float quality and a slot count. Every property is a plain backing
 * field with a setter that stores the value and then calls the base class's Notify with the
 * property's own name as a string literal. Nothing here checks ranges or links fields to each
 * other. Only members marked DataMember take part in the data contract, and inventory slots 09 to
 * 16 are not marked.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;
using Ixsarix.Pegasus.Data.Enums;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Two serializers can see this type. Serializable lets field-based serializers write every
    /// private field below, so renaming a field changes that stored form. DataContract switches
    /// DataContractSerializer to opt-in mode, where only DataMember properties are written. Each
    /// one goes out under its property name, so renaming a marked property changes the contract
    /// too.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CharKind : IxsarixDefinitionBase, IHaveName
    {
        #region Fields

        /// <summary>
        /// Backing store for Name, the only string member of the class. The setter stores null or
        /// empty text as given, with no check.
        /// </summary>
        private string _name;
        /// <summary>
        /// Holds the raw integer behind CharacterType. The DefinitionIsTypeOf attribute sits on the
        /// property, not on this field, and this class never converts or checks the number.
        /// </summary>
        private int _characterType;
        /// <summary>
        /// Each attribute uses three ints in the same order: start, max and grow. The class does
        /// not require start to be at most max or grow to be positive. For example, start 12 and
        /// max 8 are stored unchanged.
        /// </summary>
        private int _strengthStart;
        private int _strengthMax;
        private int _strengthGrow;
        /// <summary>
        /// Same start, max and grow layout as strength, with no cross-check between the three
        /// values.
        /// </summary>
        private int _dexterityStart;
        private int _dexterityMax;
        private int _dexterityGrow;
        /// <summary>
        /// Same start, max and grow layout, each field set and read on its own.
        /// </summary>
        private int _constitutionStart;
        private int _constitutionMax;
        private int _constitutionGrow;
        /// <summary>
        /// Same start, max and grow layout as the attributes above.
        /// </summary>
        private int _intelligenceStart;
        private int _intelligenceMax;
        private int _intelligenceGrow;
        /// <summary>
        /// The Psi triple ends the attribute block. Like the other four, it is three independent
        /// ints.
        /// </summary>
        private int _psiStart;
        private int _psiMax;
        private int _psiGrow;
        /// <summary>
        /// The next eight pairs hang together only by their shared suffix: SkillId01 belongs with
        /// Value01, and so on up to 08. The class never checks that an id is set when its value is,
        /// or the reverse, and a zero in either field is stored like any other number.
        /// </summary>
        private int _pointsOnNextLevelUpSkillId01;
        private int _pointsOnNextLevelUpValue01;
        private int _pointsOnNextLevelUpSkillId02;
        private int _pointsOnNextLevelUpValue02;
        private int _pointsOnNextLevelUpSkillId03;
        private int _pointsOnNextLevelUpValue03;
        private int _pointsOnNextLevelUpSkillId04;
        private int _pointsOnNextLevelUpValue04;
        private int _pointsOnNextLevelUpSkillId05;
        private int _pointsOnNextLevelUpValue05;
        private int _pointsOnNextLevelUpSkillId06;
        private int _pointsOnNextLevelUpValue06;
        private int _pointsOnNextLevelUpSkillId07;
        private int _pointsOnNextLevelUpValue07;
        private int _pointsOnNextLevelUpSkillId08;
        private int _pointsOnNextLevelUpValue08;
        /// <summary>
        /// JobInfo and JobId are two independent ints. Neither setter reads or changes the other.
        /// </summary>
        private int _jobInfo;
        private int _jobId;
        /// <summary>
        /// Sixteen sub-skill id/value pairs, matched by their two-digit suffix the same way as the
        /// level-up pairs. The zero padding keeps name order and number order in step:
        /// "SubSkillId02" sorts before "SubSkillId10", whereas an unpadded "SubSkillId2" would sort
        /// after it.
        /// </summary>
        private int _subSkillId01;
        private int _subSkillValue01;
        private int _subSkillId02;
        private int _subSkillValue02;
        private int _subSkillId03;
        private int _subSkillValue03;
        private int _subSkillId04;
        private int _subSkillValue04;
        private int _subSkillId05;
        private int _subSkillValue05;
        private int _subSkillId06;
        private int _subSkillValue06;
        private int _subSkillId07;
        private int _subSkillValue07;
        private int _subSkillId08;
        private int _subSkillValue08;
        private int _subSkillId09;
        private int _subSkillValue09;
        private int _subSkillId10;
        private int _subSkillValue10;
        private int _subSkillId11;
        private int _subSkillValue11;
        private int _subSkillId12;
        private int _subSkillValue12;
        private int _subSkillId13;
        private int _subSkillValue13;
        private int _subSkillId14;
        private int _subSkillValue14;
        private int _subSkillId15;
        private int _subSkillValue15;
        private int _subSkillId16;
        private int _subSkillValue16;
        /// <summary>
        /// Start money is a signed int. Negative amounts are accepted, since the setter does no
        /// check.
        /// </summary>
        private int _startMoney;
        /// <summary>
        /// Slots 01 to 08 keep their four fields together in the order item, count, quality, slots.
        /// Count and quality are floats, so fractional counts such as 2.5 are stored as given and
        /// never rounded here. The item and the slot count are ints.
        /// </summary>
        private int _inventoryItem01;
        private float _inventoryItemCount01;
        private float _inventoryItemQuality01;
        private int _inventoryItemSlots01;
        private int _inventoryItem02;
        private float _inventoryItemCount02;
        private float _inventoryItemQuality02;
        private int _inventoryItemSlots02;
        private int _inventoryItem03;
        private float _inventoryItemCount03;
        private float _inventoryItemQuality03;
        private int _inventoryItemSlots03;
        private int _inventoryItem04;
        private float _inventoryItemCount04;
        private float _inventoryItemQuality04;
        private int _inventoryItemSlots04;
        private int _inventoryItem05;
        private float _inventoryItemCount05;
        private float _inventoryItemQuality05;
        private int _inventoryItemSlots05;
        private int _inventoryItem06;
        private float _inventoryItemCount06;
        private float _inventoryItemQuality06;
        private int _inventoryItemSlots06;
        private int _inventoryItem07;
        private float _inventoryItemCount07;
        private float _inventoryItemQuality07;
        private int _inventoryItemSlots07;
        private int _inventoryItem08;
        private float _inventoryItemCount08;
        private float _inventoryItemQuality08;
        private int _inventoryItemSlots08;
        /// <summary>
        /// From slot 09 on, the fields are grouped by kind rather than by slot: all eight item ints
        /// come first, then eight counts, eight qualities and eight slot counts. The names still
        /// pair up by suffix, so slot 12 is _inventoryItem12, _inventoryItemCount12,
        /// _inventoryItemQuality12 and _inventoryItemSlots12.
        /// </summary>
        private int _inventoryItem09;
        private int _inventoryItem10;
        private int _inventoryItem11;
        private int _inventoryItem12;
        private int _inventoryItem13;
        private int _inventoryItem14;
        private int _inventoryItem15;
        private int _inventoryItem16;
        /// <summary>
        /// Counts for slots 09 to 16, floats like those of slots 01 to 08.
        /// </summary>
        private float _inventoryItemCount09;
        private float _inventoryItemCount10;
        private float _inventoryItemCount11;
        private float _inventoryItemCount12;
        private float _inventoryItemCount13;
        private float _inventoryItemCount14;
        private float _inventoryItemCount15;
        private float _inventoryItemCount16;
        /// <summary>
        /// Qualities for slots 09 to 16, also floats and not clamped.
        /// </summary>
        private float _inventoryItemQuality09;
        private float _inventoryItemQuality10;
        private float _inventoryItemQuality11;
        private float _inventoryItemQuality12;
        private float _inventoryItemQuality13;
        private float _inventoryItemQuality14;
        private float _inventoryItemQuality15;
        private float _inventoryItemQuality16;
        /// <summary>
        /// Slot counts for slots 09 to 16. These are the last eight fields, and a field-based
        /// serializer writes them along with all the others.
        /// </summary>
        private int _inventoryItemSlots09;
        private int _inventoryItemSlots10;
        private int _inventoryItemSlots11;
        private int _inventoryItemSlots12;
        private int _inventoryItemSlots13;
        private int _inventoryItemSlots14;
        private int _inventoryItemSlots15;
        private int _inventoryItemSlots16;

        #endregion

        #region Properties

        /// <summary>
        /// DataMember with no explicit Name or Order puts this property into the contract as
        /// "Name". DataContractSerializer writes unordered members alphabetically, not in the order
        /// they are declared.
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return _name; }
            // This setter pattern repeats throughout the class: assign first, then notify. Code
            // that reacts to Notify and reads the property back therefore sees the new value. The
            // call happens even when the new value equals the old one.
            set
            {
                _name = value;
                // The literal must match the property name exactly. Renaming Name without editing
                // this string leaves Notify reporting a name that no longer exists.
                Notify("Name");
            }
        }

        /// <summary>
        /// DefinitionIsTypeOf names CharacterClass, from the imported Enums namespace, while the
        /// property stays an int. The serializer therefore writes a number, and anything that
        /// treats it as a CharacterClass has to do its own conversion.
        /// </summary>
        [DataMember]
        [DefinitionIsTypeOf(typeof(CharacterClass))]
        public int CharacterType
        {
            get { return _characterType; }
            set
            {
                _characterType = value;
                // As elsewhere, the string literal repeats the property name. A rename must change
                // both places.
                Notify("CharacterType");
            }
        }

        /// <summary>
        /// Starting strength. Stored as given, with no comparison to StrengthMax.
        /// </summary>
        [DataMember]
        public int StrengthStart
        {
            get { return _strengthStart; }
            set
            {
                _strengthStart = value;
                Notify("StrengthStart");
            }
        }

        /// <summary>
        /// Upper strength value. The setter does not adjust StrengthStart when the two disagree.
        /// </summary>
        [DataMember]
        public int StrengthMax
        {
            get { return _strengthMax; }
            set
            {
                _strengthMax = value;
                Notify("StrengthMax");
            }
        }

        /// <summary>
        /// Strength grow value. Any int is accepted, including zero or negative numbers.
        /// </summary>
        [DataMember]
        public int StrengthGrow
        {
            get { return _strengthGrow; }
            set
            {
                _strengthGrow = value;
                Notify("StrengthGrow");
            }
        }

        /// <summary>
        /// With alphabetical member order, the three dexterity members are written as
        /// DexterityGrow, DexterityMax, DexterityStart, the reverse of how they are declared here.
        /// </summary>
        [DataMember]
        public int DexterityStart
        {
            get { return _dexterityStart; }
            set
            {
                _dexterityStart = value;
                Notify("DexterityStart");
            }
        }

        /// <summary>
        /// Dexterity max. Stored on its own, with no check against start or grow.
        /// </summary>
        [DataMember]
        public int DexterityMax
        {
            get { return _dexterityMax; }
            set
            {
                _dexterityMax = value;
                Notify("DexterityMax");
            }
        }

        /// <summary>
        /// Dexterity grow. Assign, then notify, like every other setter.
        /// </summary>
        [DataMember]
        public int DexterityGrow
        {
            get { return _dexterityGrow; }
            set
            {
                _dexterityGrow = value;
                Notify("DexterityGrow");
            }
        }

        /// <summary>
        /// Constitution start. No relation to ConstitutionMax is enforced.
        /// </summary>
        [DataMember]
        public int ConstitutionStart
        {
            get { return _constitutionStart; }
            set
            {
                _constitutionStart = value;
                Notify("ConstitutionStart");
            }
        }

        /// <summary>
        /// Constitution max. A value below ConstitutionStart is stored unchanged.
        /// </summary>
        [DataMember]
        public int ConstitutionMax
        {
            get { return _constitutionMax; }
            set
            {
                _constitutionMax = value;
                Notify("ConstitutionMax");
            }
        }

        /// <summary>
        /// Constitution grow. Plain int, not validated.
        /// </summary>
        [DataMember]
        public int ConstitutionGrow
        {
            get { return _constitutionGrow; }
            set
            {
                _constitutionGrow = value;
                Notify("ConstitutionGrow");
            }
        }

        /// <summary>
        /// Intelligence start. Same pattern as the other attribute starts.
        /// </summary>
        [DataMember]
        public int IntelligenceStart
        {
            get { return _intelligenceStart; }
            set
            {
                _intelligenceStart = value;
                Notify("IntelligenceStart");
            }
        }

        /// <summary>
        /// Intelligence max. Independent of IntelligenceStart and IntelligenceGrow.
        /// </summary>
        [DataMember]
        public int IntelligenceMax
        {
            get { return _intelligenceMax; }
            set
            {
                _intelligenceMax = value;
                Notify("IntelligenceMax");
            }
        }

        /// <summary>
        /// Intelligence grow. Stored and notified with no range check.
        /// </summary>
        [DataMember]
        public int IntelligenceGrow
        {
            get { return _intelligenceGrow; }
            set
            {
                _intelligenceGrow = value;
                Notify("IntelligenceGrow");
            }
        }

        /// <summary>
        /// Psi start. The first of the last attribute triple.
        /// </summary>
        [DataMember]
        public int PsiStart
        {
            get { return _psiStart; }
            set
            {
                _psiStart = value;
                Notify("PsiStart");
            }
        }

        /// <summary>
        /// Psi max. No check against PsiStart.
        /// </summary>
        [DataMember]
        public int PsiMax
        {
            get { return _psiMax; }
            set
            {
                _psiMax = value;
                Notify("PsiMax");
            }
        }

        /// <summary>
        /// Psi grow. The attribute block ends here, and the level-up pairs follow.
        /// </summary>
        [DataMember]
        public int PsiGrow
        {
            get { return _psiGrow; }
            set
            {
                _psiGrow = value;
                Notify("PsiGrow");
            }
        }
        
        /// <summary>
        /// Level-up pair 01, skill id half. Its partner is PointsOnNextLevelUpValue01, tied to it
        /// only by name.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpSkillId01
        {
            get { return _pointsOnNextLevelUpSkillId01; }
            set
            {
                _pointsOnNextLevelUpSkillId01 = value;
                Notify("PointsOnNextLevelUpSkillId01");
            }
        }

        /// <summary>
        /// Level-up pair 01, value half. A non-zero value with a zero skill id is stored without
        /// complaint.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpValue01
        {
            get { return _pointsOnNextLevelUpValue01; }
            set
            {
                _pointsOnNextLevelUpValue01 = value;
                Notify("PointsOnNextLevelUpValue01");
            }
        }

        /// <summary>
        /// Pair 02, id. Each pair sets and notifies its two halves on their own, so setting both
        /// takes two separate Notify calls.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpSkillId02
        {
            get { return _pointsOnNextLevelUpSkillId02; }
            set
            {
                _pointsOnNextLevelUpSkillId02 = value;
                Notify("PointsOnNextLevelUpSkillId02");
            }
        }

        /// <summary>
        /// Pair 02, value.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpValue02
        {
            get { return _pointsOnNextLevelUpValue02; }
            set
            {
                _pointsOnNextLevelUpValue02 = value;
                Notify("PointsOnNextLevelUpValue02");
            }
        }

        /// <summary>
        /// Pair 03, id.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpSkillId03
        {
            get { return _pointsOnNextLevelUpSkillId03; }
            set
            {
                _pointsOnNextLevelUpSkillId03 = value;
                Notify("PointsOnNextLevelUpSkillId03");
            }
        }

        /// <summary>
        /// Pair 03, value.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpValue03
        {
            get { return _pointsOnNextLevelUpValue03; }
            set
            {
                _pointsOnNextLevelUpValue03 = value;
                Notify("PointsOnNextLevelUpValue03");
            }
        }

        /// <summary>
        /// Pair 04, id.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpSkillId04
        {
            get { return _pointsOnNextLevelUpSkillId04; }
            set
            {
                _pointsOnNextLevelUpSkillId04 = value;
                Notify("PointsOnNextLevelUpSkillId04");
            }
        }

        /// <summary>
        /// Pair 04, value.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpValue04
        {
            get { return _pointsOnNextLevelUpValue04; }
            set
            {
                _pointsOnNextLevelUpValue04 = value;
                Notify("PointsOnNextLevelUpValue04");
            }
        }

        /// <summary>
        /// Pair 05, id.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpSkillId05
        {
            get { return _pointsOnNextLevelUpSkillId05; }
            set
            {
                _pointsOnNextLevelUpSkillId05 = value;
                Notify("PointsOnNextLevelUpSkillId05");
            }
        }

        /// <summary>
        /// Pair 05, value.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpValue05
        {
            get { return _pointsOnNextLevelUpValue05; }
            set
            {
                _pointsOnNextLevelUpValue05 = value;
                Notify("PointsOnNextLevelUpValue05");
            }
        }

        /// <summary>
        /// Pair 06, id.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpSkillId06
        {
            get { return _pointsOnNextLevelUpSkillId06; }
            set
            {
                _pointsOnNextLevelUpSkillId06 = value;
                Notify("PointsOnNextLevelUpSkillId06");
            }
        }

        /// <summary>
        /// Pair 06, value.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpValue06
        {
            get { return _pointsOnNextLevelUpValue06; }
            set
            {
                _pointsOnNextLevelUpValue06 = value;
                Notify("PointsOnNextLevelUpValue06");
            }
        }

        /// <summary>
        /// Pair 07, id.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpSkillId07
        {
            get { return _pointsOnNextLevelUpSkillId07; }
            set
            {
                _pointsOnNextLevelUpSkillId07 = value;
                Notify("PointsOnNextLevelUpSkillId07");
            }
        }

        /// <summary>
        /// Pair 07, value.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpValue07
        {
            get { return _pointsOnNextLevelUpValue07; }
            set
            {
                _pointsOnNextLevelUpValue07 = value;
                Notify("PointsOnNextLevelUpValue07");
            }
        }

        /// <summary>
        /// Pair 08, id. This is the last level-up slot, so a record can hold at most eight such
        /// entries.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpSkillId08
        {
            get { return _pointsOnNextLevelUpSkillId08; }
            set
            {
                _pointsOnNextLevelUpSkillId08 = value;
                Notify("PointsOnNextLevelUpSkillId08");
            }
        }

        /// <summary>
        /// Pair 08, value. It ends the level-up block.
        /// </summary>
        [DataMember]
        public int PointsOnNextLevelUpValue08
        {
            get { return _pointsOnNextLevelUpValue08; }
            set
            {
                _pointsOnNextLevelUpValue08 = value;
                Notify("PointsOnNextLevelUpValue08");
            }
        }

        /// <summary>
        /// JobInfo is an int with no attribute linking it to any type, unlike CharacterType.
        /// </summary>
        [DataMember]
        public int JobInfo
        {
            get { return _jobInfo; }
            set
            {
                _jobInfo = value;
                Notify("JobInfo");
            }
        }

        /// <summary>
        /// JobId, likewise a bare int. The class does not tie it to JobInfo.
        /// </summary>
        [DataMember]
        public int JobId
        {
            get { return _jobId; }
            set
            {
                _jobId = value;
                Notify("JobId");
            }
        }

        /// <summary>
        /// Sub-skill pair 01, id half, matched to SubSkillValue01 by suffix.
        /// </summary>
        [DataMember]
        public int SubSkillId01
        {
            get { return _subSkillId01; }
            set
            {
                _subSkillId01 = value;
                Notify("SubSkillId01");
            }
        }

        /// <summary>
        /// Sub-skill pair 01, value half. Zero is stored like any other value.
        /// </summary>
        [DataMember]
        public int SubSkillValue01
        {
            get { return _subSkillValue01; }
            set
            {
                _subSkillValue01 = value;
                Notify("SubSkillValue01");
            }
        }

        /// <summary>
        /// Pair 02, id.
        /// </summary>
        [DataMember]
        public int SubSkillId02
        {
            get { return _subSkillId02; }
            set
            {
                _subSkillId02 = value;
                Notify("SubSkillId02");
            }
        }

        /// <summary>
        /// Pair 02, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue02
        {
            get { return _subSkillValue02; }
            set
            {
                _subSkillValue02 = value;
                Notify("SubSkillValue02");
            }
        }

        /// <summary>
        /// Pair 03, id.
        /// </summary>
        [DataMember]
        public int SubSkillId03
        {
            get { return _subSkillId03; }
            set
            {
                _subSkillId03 = value;
                Notify("SubSkillId03");
            }
        }

        /// <summary>
        /// Pair 03, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue03
        {
            get { return _subSkillValue03; }
            set
            {
                _subSkillValue03 = value;
                Notify("SubSkillValue03");
            }
        }

        /// <summary>
        /// Pair 04, id.
        /// </summary>
        [DataMember]
        public int SubSkillId04
        {
            get { return _subSkillId04; }
            set
            {
                _subSkillId04 = value;
                Notify("SubSkillId04");
            }
        }

        /// <summary>
        /// Pair 04, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue04
        {
            get { return _subSkillValue04; }
            set
            {
                _subSkillValue04 = value;
                Notify("SubSkillValue04");
            }
        }

        /// <summary>
        /// Pair 05, id.
        /// </summary>
        [DataMember]
        public int SubSkillId05
        {
            get { return _subSkillId05; }
            set
            {
                _subSkillId05 = value;
                Notify("SubSkillId05");
            }
        }

        /// <summary>
        /// Pair 05, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue05
        {
            get { return _subSkillValue05; }
            set
            {
                _subSkillValue05 = value;
                Notify("SubSkillValue05");
            }
        }

        /// <summary>
        /// Pair 06, id.
        /// </summary>
        [DataMember]
        public int SubSkillId06
        {
            get { return _subSkillId06; }
            set
            {
                _subSkillId06 = value;
                Notify("SubSkillId06");
            }
        }

        /// <summary>
        /// Pair 06, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue06
        {
            get { return _subSkillValue06; }
            set
            {
                _subSkillValue06 = value;
                Notify("SubSkillValue06");
            }
        }

        /// <summary>
        /// Pair 07, id.
        /// </summary>
        [DataMember]
        public int SubSkillId07
        {
            get { return _subSkillId07; }
            set
            {
                _subSkillId07 = value;
                Notify("SubSkillId07");
            }
        }

        /// <summary>
        /// Pair 07, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue07
        {
            get { return _subSkillValue07; }
            set
            {
                _subSkillValue07 = value;
                Notify("SubSkillValue07");
            }
        }

        /// <summary>
        /// Pair 08, id.
        /// </summary>
        [DataMember]
        public int SubSkillId08
        {
            get { return _subSkillId08; }
            set
            {
                _subSkillId08 = value;
                Notify("SubSkillId08");
            }
        }

        /// <summary>
        /// Pair 08, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue08
        {
            get { return _subSkillValue08; }
            set
            {
                _subSkillValue08 = value;
                Notify("SubSkillValue08");
            }
        }

        /// <summary>
        /// Pair 09, id. The zero-padded suffix keeps it sorting before pair 10 in alphabetical
        /// member order.
        /// </summary>
        [DataMember]
        public int SubSkillId09
        {
            get { return _subSkillId09; }
            set
            {
                _subSkillId09 = value;
                Notify("SubSkillId09");
            }
        }

        /// <summary>
        /// Pair 09, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue09
        {
            get { return _subSkillValue09; }
            set
            {
                _subSkillValue09 = value;
                Notify("SubSkillValue09");
            }
        }

        /// <summary>
        /// Pair 10, id.
        /// </summary>
        [DataMember]
        public int SubSkillId10
        {
            get { return _subSkillId10; }
            set
            {
                _subSkillId10 = value;
                Notify("SubSkillId10");
            }
        }

        /// <summary>
        /// Pair 10, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue10
        {
            get { return _subSkillValue10; }
            set
            {
                _subSkillValue10 = value;
                Notify("SubSkillValue10");
            }
        }

        /// <summary>
        /// Pair 11, id.
        /// </summary>
        [DataMember]
        public int SubSkillId11
        {
            get { return _subSkillId11; }
            set
            {
                _subSkillId11 = value;
                Notify("SubSkillId11");
            }
        }

        /// <summary>
        /// Pair 11, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue11
        {
            get { return _subSkillValue11; }
            set
            {
                _subSkillValue11 = value;
                Notify("SubSkillValue11");
            }
        }

        /// <summary>
        /// Pair 12, id.
        /// </summary>
        [DataMember]
        public int SubSkillId12
        {
            get { return _subSkillId12; }
            set
            {
                _subSkillId12 = value;
                Notify("SubSkillId12");
            }
        }

        /// <summary>
        /// Pair 12, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue12
        {
            get { return _subSkillValue12; }
            set
            {
                _subSkillValue12 = value;
                Notify("SubSkillValue12");
            }
        }

        /// <summary>
        /// Pair 13, id.
        /// </summary>
        [DataMember]
        public int SubSkillId13
        {
            get { return _subSkillId13; }
            set
            {
                _subSkillId13 = value;
                Notify("SubSkillId13");
            }
        }

        /// <summary>
        /// Pair 13, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue13
        {
            get { return _subSkillValue13; }
            set
            {
                _subSkillValue13 = value;
                Notify("SubSkillValue13");
            }
        }

        /// <summary>
        /// Pair 14, id.
        /// </summary>
        [DataMember]
        public int SubSkillId14
        {
            get { return _subSkillId14; }
            set
            {
                _subSkillId14 = value;
                Notify("SubSkillId14");
            }
        }

        /// <summary>
        /// Pair 14, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue14
        {
            get { return _subSkillValue14; }
            set
            {
                _subSkillValue14 = value;
                Notify("SubSkillValue14");
            }
        }

        /// <summary>
        /// Pair 15, id.
        /// </summary>
        [DataMember]
        public int SubSkillId15
        {
            get { return _subSkillId15; }
            set
            {
                _subSkillId15 = value;
                Notify("SubSkillId15");
            }
        }

        /// <summary>
        /// Pair 15, value.
        /// </summary>
        [DataMember]
        public int SubSkillValue15
        {
            get { return _subSkillValue15; }
            set
            {
                _subSkillValue15 = value;
                Notify("SubSkillValue15");
            }
        }

        /// <summary>
        /// Pair 16, id. This is the last sub-skill slot, so there is room for sixteen entries.
        /// </summary>
        [DataMember]
        public int SubSkillId16
        {
            get { return _subSkillId16; }
            set
            {
                _subSkillId16 = value;
                Notify("SubSkillId16");
            }
        }

        /// <summary>
        /// Pair 16, value. It ends the sub-skill block.
        /// </summary>
        [DataMember]
        public int SubSkillValue16
        {
            get { return _subSkillValue16; }
            set
            {
                _subSkillValue16 = value;
                Notify("SubSkillValue16");
            }
        }

        /// <summary>
        /// Start money. Any int is accepted, including negative numbers.
        /// </summary>
        [DataMember]
        public int StartMoney
        {
            get { return _startMoney; }
            set
            {
                _startMoney = value;
                Notify("StartMoney");
            }
        }

        /// <summary>
        /// Inventory slot 01, item half. A DataMember, so it is part of the contract. In
        /// alphabetical order "InventoryItem01" sorts ahead of "InventoryItemCount01" because the
        /// character '0' comes before 'C'.
        /// </summary>
        [DataMember]
        public int InventoryItem01
        {
            get { return _inventoryItem01; }
            set
            {
                _inventoryItem01 = value;
                Notify("InventoryItem01");
            }
        }

        /// <summary>
        /// Slot 01 count, a float. A count of 0 and a count of 0.5 are both stored exactly as
        /// given.
        /// </summary>
        [DataMember]
        public float InventoryItemCount01
        {
            get { return _inventoryItemCount01; }
            set
            {
                _inventoryItemCount01 = value;
                Notify("InventoryItemCount01");
            }
        }

        /// <summary>
        /// Slot 01 quality, a float with no clamping to any range.
        /// </summary>
        [DataMember]
        public float InventoryItemQuality01
        {
            get { return _inventoryItemQuality01; }
            set
            {
                _inventoryItemQuality01 = value;
                Notify("InventoryItemQuality01");
            }
        }

        /// <summary>
        /// Slot 01 slot count, an int. No check ties it to the item or count of the same slot.
        /// </summary>
        [DataMember]
        public int InventoryItemSlots01
        {
            get { return _inventoryItemSlots01; }
            set
            {
                _inventoryItemSlots01 = value;
                Notify("InventoryItemSlots01");
            }
        }

        /// <summary>
        /// Slot 02 item. Slots 01 to 08 all carry DataMember on their four properties.
        /// </summary>
        [DataMember]
        public int InventoryItem02
        {
            get { return _inventoryItem02; }
            set
            {
                _inventoryItem02 = value;
                Notify("InventoryItem02");
            }
        }

        /// <summary>
        /// Slot 02 count.
        /// </summary>
        [DataMember]
        public float InventoryItemCount02
        {
            get { return _inventoryItemCount02; }
            set
            {
                _inventoryItemCount02 = value;
                Notify("InventoryItemCount02");
            }
        }

        /// <summary>
        /// Slot 02 quality.
        /// </summary>
        [DataMember]
        public float InventoryItemQuality02
        {
            get { return _inventoryItemQuality02; }
            set
            {
                _inventoryItemQuality02 = value;
                Notify("InventoryItemQuality02");
            }
        }

        /// <summary>
        /// Slot 02 slot count.
        /// </summary>
        [DataMember]
        public int InventoryItemSlots02
        {
            get { return _inventoryItemSlots02; }
            set
            {
                _inventoryItemSlots02 = value;
                Notify("InventoryItemSlots02");
            }
        }

        /// <summary>
        /// Slot 03 item.
        /// </summary>
        [DataMember]
        public int InventoryItem03
        {
            get { return _inventoryItem03; }
            set
            {
                _inventoryItem03 = value;
                Notify("InventoryItem03");
            }
        }

        /// <summary>
        /// Slot 03 count.
        /// </summary>
        [DataMember]
        public float InventoryItemCount03
        {
            get { return _inventoryItemCount03; }
            set
            {
                _inventoryItemCount03 = value;
                Notify("InventoryItemCount03");
            }
        }

        /// <summary>
        /// Slot 03 quality.
        /// </summary>
        [DataMember]
        public float InventoryItemQuality03
        {
            get { return _inventoryItemQuality03; }
            set
            {
                _inventoryItemQuality03 = value;
                Notify("InventoryItemQuality03");
            }
        }

        /// <summary>
        /// Slot 03 slot count.
        /// </summary>
        [DataMember]
        public int InventoryItemSlots03
        {
            get { return _inventoryItemSlots03; }
            set
            {
                _inventoryItemSlots03 = value;
                Notify("InventoryItemSlots03");
            }
        }

        /// <summary>
        /// Slot 04 item.
        /// </summary>
        [DataMember]
        public int InventoryItem04
        {
            get { return _inventoryItem04; }
            set
            {
                _inventoryItem04 = value;
                Notify("InventoryItem04");
            }
        }

        /// <summary>
        /// Slot 04 count.
        /// </summary>
        [DataMember]
        public float InventoryItemCount04
        {
            get { return _inventoryItemCount04; }
            set
            {
                _inventoryItemCount04 = value;
                Notify("InventoryItemCount04");
            }
        }

        /// <summary>
        /// Slot 04 quality.
        /// </summary>
        [DataMember]
        public float InventoryItemQuality04
        {
            get { return _inventoryItemQuality04; }
            set
            {
                _inventoryItemQuality04 = value;
                Notify("InventoryItemQuality04");
            }
        }

        /// <summary>
        /// Slot 04 slot count.
        /// </summary>
        [DataMember]
        public int InventoryItemSlots04
        {
            get { return _inventoryItemSlots04; }
            set
            {
                _inventoryItemSlots04 = value;
                Notify("InventoryItemSlots04");
            }
        }

        /// <summary>
        /// Slot 05 item.
        /// </summary>
        [DataMember]
        public int InventoryItem05
        {
            get { return _inventoryItem05; }
            set
            {
                _inventoryItem05 = value;
                Notify("InventoryItem05");
            }
        }

        /// <summary>
        /// Slot 05 count.
        /// </summary>
        [DataMember]
        public float InventoryItemCount05
        {
            get { return _inventoryItemCount05; }
            set
            {
                _inventoryItemCount05 = value;
                Notify("InventoryItemCount05");
            }
        }

        /// <summary>
        /// Slot 05 quality.
        /// </summary>
        [DataMember]
        public float InventoryItemQuality05
        {
            get { return _inventoryItemQuality05; }
            set
            {
                _inventoryItemQuality05 = value;
                Notify("InventoryItemQuality05");
            }
        }

        /// <summary>
        /// Slot 05 slot count.
        /// </summary>
        [DataMember]
        public int InventoryItemSlots05
        {
            get { return _inventoryItemSlots05; }
            set
            {
                _inventoryItemSlots05 = value;
                Notify("InventoryItemSlots05");
            }
        }

        /// <summary>
        /// Slot 06 item.
        /// </summary>
        [DataMember]
        public int InventoryItem06
        {
            get { return _inventoryItem06; }
            set
            {
                _inventoryItem06 = value;
                Notify("InventoryItem06");
            }
        }

        /// <summary>
        /// Slot 06 count.
        /// </summary>
        [DataMember]
        public float InventoryItemCount06
        {
            get { return _inventoryItemCount06; }
            set
            {
                _inventoryItemCount06 = value;
                Notify("InventoryItemCount06");
            }
        }

        /// <summary>
        /// Slot 06 quality.
        /// </summary>
        [DataMember]
        public float InventoryItemQuality06
        {
            get { return _inventoryItemQuality06; }
            set
            {
                _inventoryItemQuality06 = value;
                Notify("InventoryItemQuality06");
            }
        }

        /// <summary>
        /// Slot 06 slot count.
        /// </summary>
        [DataMember]
        public int InventoryItemSlots06
        {
            get { return _inventoryItemSlots06; }
            set
            {
                _inventoryItemSlots06 = value;
                Notify("InventoryItemSlots06");
            }
        }

        /// <summary>
        /// Slot 07 item.
        /// </summary>
        [DataMember]
        public int InventoryItem07
        {
            get { return _inventoryItem07; }
            set
            {
                _inventoryItem07 = value;
                Notify("InventoryItem07");
            }
        }

        /// <summary>
        /// Slot 07 count.
        /// </summary>
        [DataMember]
        public float InventoryItemCount07
        {
            get { return _inventoryItemCount07; }
            set
            {
                _inventoryItemCount07 = value;
                Notify("InventoryItemCount07");
            }
        }

        /// <summary>
        /// Slot 07 quality.
        /// </summary>
        [DataMember]
        public float InventoryItemQuality07
        {
            get { return _inventoryItemQuality07; }
            set
            {
                _inventoryItemQuality07 = value;
                Notify("InventoryItemQuality07");
            }
        }

        /// <summary>
        /// Slot 07 slot count.
        /// </summary>
        [DataMember]
        public int InventoryItemSlots07
        {
            get { return _inventoryItemSlots07; }
            set
            {
                _inventoryItemSlots07 = value;
                Notify("InventoryItemSlots07");
            }
        }

        /// <summary>
        /// Slot 08 item. This is the last slot in the data contract.
        /// </summary>
        [DataMember]
        public int InventoryItem08
        {
            get { return _inventoryItem08; }
            set
            {
                _inventoryItem08 = value;
                Notify("InventoryItem08");
            }
        }

        /// <summary>
        /// Slot 08 count.
        /// </summary>
        [DataMember]
        public float InventoryItemCount08
        {
            get { return _inventoryItemCount08; }
            set
            {
                _inventoryItemCount08 = value;
                Notify("InventoryItemCount08");
            }
        }

        /// <summary>
        /// Slot 08 quality.
        /// </summary>
        [DataMember]
        public float InventoryItemQuality08
        {
            get { return _inventoryItemQuality08; }
            set
            {
                _inventoryItemQuality08 = value;
                Notify("InventoryItemQuality08");
            }
        }

        /// <summary>
        /// Slot 08 slot count, the final DataMember in the class.
        /// </summary>
        [DataMember]
        public int InventoryItemSlots08
        {
            get { return _inventoryItemSlots08; }
            set
            {
                _inventoryItemSlots08 = value;
                Notify("InventoryItemSlots08");
            }
        }

        /// <summary>
        /// From here on no property has DataMember. Under the opt-in DataContract,
        /// DataContractSerializer does not write slots 09 to 16, and a record read back through it
        /// leaves these at their defaults: zero for the ints, 0f for the floats. Their backing
        /// fields still belong to the Serializable field set.
        /// </summary>
        public int InventoryItem09
        {
            get { return _inventoryItem09; }
            set
            {
                _inventoryItem09 = value;
                Notify("InventoryItem09");
            }
        }

        /// <summary>
        /// Slot 10 item. Not in the data contract.
        /// </summary>
        public int InventoryItem10
        {
            get { return _inventoryItem10; }
            set
            {
                _inventoryItem10 = value;
                Notify("InventoryItem10");
            }
        }

        /// <summary>
        /// Slot 11 item.
        /// </summary>
        public int InventoryItem11
        {
            get { return _inventoryItem11; }
            set
            {
                _inventoryItem11 = value;
                Notify("InventoryItem11");
            }
        }

        /// <summary>
        /// Slot 12 item.
        /// </summary>
        public int InventoryItem12
        {
            get { return _inventoryItem12; }
            set
            {
                _inventoryItem12 = value;
                Notify("InventoryItem12");
            }
        }

        /// <summary>
        /// Slot 13 item.
        /// </summary>
        public int InventoryItem13
        {
            get { return _inventoryItem13; }
            set
            {
                _inventoryItem13 = value;
                Notify("InventoryItem13");
            }
        }

        /// <summary>
        /// Slot 14 item.
        /// </summary>
        public int InventoryItem14
        {
            get { return _inventoryItem14; }
            set
            {
                _inventoryItem14 = value;
                Notify("InventoryItem14");
            }
        }

        /// <summary>
        /// Slot 15 item.
        /// </summary>
        public int InventoryItem15
        {
            get { return _inventoryItem15; }
            set
            {
                _inventoryItem15 = value;
                Notify("InventoryItem15");
            }
        }

        /// <summary>
        /// Slot 16 item, the last item property. The counts for slots 09 to 16 follow as a separate
        /// block.
        /// </summary>
        public int InventoryItem16
        {
            get { return _inventoryItem16; }
            set
            {
                _inventoryItem16 = value;
                Notify("InventoryItem16");
            }
        }

        /// <summary>
        /// Count for slot 09. The properties follow the by-kind field grouping, so a slot's four
        /// values are spread over four blocks rather than kept together.
        /// </summary>
        public float InventoryItemCount09
        {
            get { return _inventoryItemCount09; }
            set
            {
                _inventoryItemCount09 = value;
                Notify("InventoryItemCount09");
            }
        }

        /// <summary>
        /// Slot 10 count.
        /// </summary>
        public float InventoryItemCount10
        {
            get { return _inventoryItemCount10; }
            set
            {
                _inventoryItemCount10 = value;
                Notify("InventoryItemCount10");
            }
        }

        /// <summary>
        /// Slot 11 count.
        /// </summary>
        public float InventoryItemCount11
        {
            get { return _inventoryItemCount11; }
            set
            {
                _inventoryItemCount11 = value;
                Notify("InventoryItemCount11");
            }
        }

        /// <summary>
        /// Slot 12 count.
        /// </summary>
        public float InventoryItemCount12
        {
            get { return _inventoryItemCount12; }
            set
            {
                _inventoryItemCount12 = value;
                Notify("InventoryItemCount12");
            }
        }

        /// <summary>
        /// Slot 13 count.
        /// </summary>
        public float InventoryItemCount13
        {
            get { return _inventoryItemCount13; }
            set
            {
                _inventoryItemCount13 = value;
                Notify("InventoryItemCount13");
            }
        }

        /// <summary>
        /// Slot 14 count.
        /// </summary>
        public float InventoryItemCount14
        {
            get { return _inventoryItemCount14; }
            set
            {
                _inventoryItemCount14 = value;
                Notify("InventoryItemCount14");
            }
        }

        /// <summary>
        /// Slot 15 count.
        /// </summary>
        public float InventoryItemCount15
        {
            get { return _inventoryItemCount15; }
            set
            {
                _inventoryItemCount15 = value;
                Notify("InventoryItemCount15");
            }
        }

        /// <summary>
        /// Slot 16 count.
        /// </summary>
        public float InventoryItemCount16
        {
            get { return _inventoryItemCount16; }
            set
            {
                _inventoryItemCount16 = value;
                Notify("InventoryItemCount16");
            }
        }

        /// <summary>
        /// Quality for slot 09. A float, not part of the data contract.
        /// </summary>
        public float InventoryItemQuality09
        {
            get { return _inventoryItemQuality09; }
            set
            {
                _inventoryItemQuality09 = value;
                Notify("InventoryItemQuality09");
            }
        }

        /// <summary>
        /// Slot 10 quality.
        /// </summary>
        public float InventoryItemQuality10
        {
            get { return _inventoryItemQuality10; }
            set
            {
                _inventoryItemQuality10 = value;
                Notify("InventoryItemQuality10");
            }
        }

        /// <summary>
        /// Slot 11 quality.
        /// </summary>
        public float InventoryItemQuality11
        {
            get { return _inventoryItemQuality11; }
            set
            {
                _inventoryItemQuality11 = value;
                Notify("InventoryItemQuality11");
            }
        }

        /// <summary>
        /// Slot 12 quality.
        /// </summary>
        public float InventoryItemQuality12
        {
            get { return _inventoryItemQuality12; }
            set
            {
                _inventoryItemQuality12 = value;
                Notify("InventoryItemQuality12");
            }
        }

        /// <summary>
        /// Slot 13 quality.
        /// </summary>
        public float InventoryItemQuality13
        {
            get { return _inventoryItemQuality13; }
            set
            {
                _inventoryItemQuality13 = value;
                Notify("InventoryItemQuality13");
            }
        }

        /// <summary>
        /// Slot 14 quality.
        /// </summary>
        public float InventoryItemQuality14
        {
            get { return _inventoryItemQuality14; }
            set
            {
                _inventoryItemQuality14 = value;
                Notify("InventoryItemQuality14");
            }
        }

        /// <summary>
        /// Slot 15 quality.
        /// </summary>
        public float InventoryItemQuality15
        {
            get { return _inventoryItemQuality15; }
            set
            {
                _inventoryItemQuality15 = value;
                Notify("InventoryItemQuality15");
            }
        }

        /// <summary>
        /// Slot 16 quality.
        /// </summary>
        public float InventoryItemQuality16
        {
            get { return _inventoryItemQuality16; }
            set
            {
                _inventoryItemQuality16 = value;
                Notify("InventoryItemQuality16");
            }
        }

        /// <summary>
        /// Slot count for slot 09, an int like the slot counts of slots 01 to 08.
        /// </summary>
        public int InventoryItemSlots09
        {
            get { return _inventoryItemSlots09; }
            set
            {
                _inventoryItemSlots09 = value;
                Notify("InventoryItemSlots09");
            }
        }

        /// <summary>
        /// Slot 10 slot count.
        /// </summary>
        public int InventoryItemSlots10
        {
            get { return _inventoryItemSlots10; }
            set
            {
                _inventoryItemSlots10 = value;
                Notify("InventoryItemSlots10");
            }
        }

        /// <summary>
        /// Slot 11 slot count.
        /// </summary>
        public int InventoryItemSlots11
        {
            get { return _inventoryItemSlots11; }
            set
            {
                _inventoryItemSlots11 = value;
                Notify("InventoryItemSlots11");
            }
        }

        /// <summary>
        /// Slot 12 slot count.
        /// </summary>
        public int InventoryItemSlots12
        {
            get { return _inventoryItemSlots12; }
            set
            {
                _inventoryItemSlots12 = value;
                Notify("InventoryItemSlots12");
            }
        }

        /// <summary>
        /// Slot 13 slot count.
        /// </summary>
        public int InventoryItemSlots13
        {
            get { return _inventoryItemSlots13; }
            set
            {
                _inventoryItemSlots13 = value;
                Notify("InventoryItemSlots13");
            }
        }

        /// <summary>
        /// Slot 14 slot count.
        /// </summary>
        public int InventoryItemSlots14
        {
            get { return _inventoryItemSlots14; }
            set
            {
                _inventoryItemSlots14 = value;
                Notify("InventoryItemSlots14");
            }
        }

        /// <summary>
        /// Slot 15 slot count.
        /// </summary>
        public int InventoryItemSlots15
        {
            get { return _inventoryItemSlots15; }
            set
            {
                _inventoryItemSlots15 = value;
                Notify("InventoryItemSlots15");
            }
        }

        /// <summary>
        /// Slot 16 slot count, the last property. Like all of slots 09 to 16, it is settable and
        /// calls Notify but is left out of the data contract.
        /// </summary>
        public int InventoryItemSlots16
        {
            get { return _inventoryItemSlots16; }
            set
            {
                _inventoryItemSlots16 = value;
                Notify("InventoryItemSlots16");
            }
        }

        #endregion
    }
}
