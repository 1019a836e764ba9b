/*
 * Holds one vehicle effect definition as eight numbered slots, each made of a bone string, a
 * script string and an int type. The slots are plain repeated properties, not an array, so slot n
 * is only the three members ending in n. Each setter stores its value and then calls the base
 * class's Notify with that property's name. Strings start as null and ints as zero, and nothing
 * here checks that a slot is complete.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    using Attributes;

    /// <summary>
    /// With DataContractSerializer, ordinal order writes all eight EffectBone members, then all
    /// EffectScript members, then all EffectType members, so one slot's three values are spread
    /// across the output rather than grouped.
    /// </summary>
    [Serializable]
    [DataContract]
    public class VehicleFx : IxsarixDefinitionBase
    {
        /// <summary>
        /// A null or empty bone string is stored as given; whether a slot is in use is left to
        /// whoever reads it.
        /// </summary>
        private string _effectBone01;
        private string _effectScript01;
        /// <summary>
        /// Any int is accepted; no meaning for particular values is defined here.
        /// </summary>
        private int _effectType01;
        private string _effectBone02;
        private string _effectScript02;
        private int _effectType02;
        private string _effectBone03;
        private string _effectScript03;
        private int _effectType03;
        private string _effectBone04;
        private string _effectScript04;
        private int _effectType04;
        private string _effectBone05;
        private string _effectScript05;
        private int _effectType05;
        private string _effectBone06;
        private string _effectScript06;
        private int _effectType06;
        private string _effectBone07;
        private string _effectScript07;
        private int _effectType07;
        private string _effectBone08;
        private string _effectScript08;
        private int _effectType08;

        [DataMember]
        public string EffectBone01
        {
            get { return _effectBone01; }
            set
            {
                _effectBone01 = value;
                // Notify runs after assignment, so a handler reading EffectBone01 gets the new
                // string, while the slot's script and type keep their old values until they are
                // set.
                Notify("EffectBone01");
            }
        }

        [DataMember]
        public string EffectScript01
        {
            get { return _effectScript01; }
            set
            {
                _effectScript01 = value;
                Notify("EffectScript01");
            }
        }

        [DataMember]
        public int EffectType01
        {
            get { return _effectType01; }
            set
            {
                _effectType01 = value;
                Notify("EffectType01");
            }
        }

        [DataMember]
        public string EffectBone02
        {
            get { return _effectBone02; }
            set
            {
                _effectBone02 = value;
                Notify("EffectBone02");
            }
        }

        [DataMember]
        public string EffectScript02
        {
            get { return _effectScript02; }
            set
            {
                // Filling a slot member by member calls Notify three times, once per property, and
                // between calls the slot holds a mix of old and new values.
                _effectScript02 = value;
                Notify("EffectScript02");
            }
        }

        [DataMember]
        public int EffectType02
        {
            get { return _effectType02; }
            set
            {
                _effectType02 = value;
                Notify("EffectType02");
            }
        }

        [DataMember]
        public string EffectBone03
        {
            get { return _effectBone03; }
            set
            {
                _effectBone03 = value;
                Notify("EffectBone03");
            }
        }

        [DataMember]
        public string EffectScript03
        {
            get { return _effectScript03; }
            set
            {
                _effectScript03 = value;
                Notify("EffectScript03");
            }
        }

        [DataMember]
        public int EffectType03
        {
            get { return _effectType03; }
            set
            {
                _effectType03 = value;
                Notify("EffectType03");
            }
        }

        [DataMember]
        public string EffectBone04
        {
            get { return _effectBone04; }
            set
            {
                _effectBone04 = value;
                Notify("EffectBone04");
            }
        }

        [DataMember]
        public string EffectScript04
        {
            get { return _effectScript04; }
            set
            {
                _effectScript04 = value;
                Notify("EffectScript04");
            }
        }

        [DataMember]
        public int EffectType04
        {
            get { return _effectType04; }
            set
            {
                _effectType04 = value;
                Notify("EffectType04");
            }
        }

        /// <summary>
        /// Copying slot five, or any other, means assigning all three members, since there is no
        /// slot object to copy as a whole.
        /// </summary>
        [DataMember]
        public string EffectBone05
        {
            get { return _effectBone05; }
            set
            {
                _effectBone05 = value;
                Notify("EffectBone05");
            }
        }

        [DataMember]
        public string EffectScript05
        {
            get { return _effectScript05; }
            set
            {
                _effectScript05 = value;
                Notify("EffectScript05");
            }
        }

        [DataMember]
        public int EffectType05
        {
            get { return _effectType05; }
            set
            {
                _effectType05 = value;
                Notify("EffectType05");
            }
        }

        [DataMember]
        public string EffectBone06
        {
            get { return _effectBone06; }
            set
            {
                _effectBone06 = value;
                Notify("EffectBone06");
            }
        }

        [DataMember]
        public string EffectScript06
        {
            get { return _effectScript06; }
            set
            {
                _effectScript06 = value;
                Notify("EffectScript06");
            }
        }

        [DataMember]
        public int EffectType06
        {
            get { return _effectType06; }
            set
            {
                _effectType06 = value;
                Notify("EffectType06");
            }
        }

        [DataMember]
        public string EffectBone07
        {
            get { return _effectBone07; }
            set
            {
                _effectBone07 = value;
                Notify("EffectBone07");
            }
        }

        [DataMember]
        public string EffectScript07
        {
            get { return _effectScript07; }
            set
            {
                _effectScript07 = value;
                Notify("EffectScript07");
            }
        }

        [DataMember]
        public int EffectType07
        {
            get { return _effectType07; }
            set
            {
                _effectType07 = value;
                Notify("EffectType07");
            }
        }

        /// <summary>
        /// Slot eight is the last; a ninth needs three new fields, three properties and three
        /// matching Notify literals.
        /// </summary>
        [DataMember]
        public string EffectBone08
        {
            get { return _effectBone08; }
            set
            {
                _effectBone08 = value;
                Notify("EffectBone08");
            }
        }

        [DataMember]
        public string EffectScript08
        {
            get { return _effectScript08; }
            set
            {
                _effectScript08 = value;
                Notify("EffectScript08");
            }
        }

        [DataMember]
        public int EffectType08
        {
            get { return _effectType08; }
            set
            {
                _effectType08 = value;
                // The Notify literal is typed by hand for each property, so renaming EffectType08
                // without changing this string sends the old name.
                Notify("EffectType08");
            }
        }
    }
}
