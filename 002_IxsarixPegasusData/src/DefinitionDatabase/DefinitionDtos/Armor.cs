/*
 * Describes a serializable armor definition: an integer type, a float duration, a modifier count
 * and eight target and value pairs, where each target is an int and each value a float. Every
 * setter writes its backing field and then calls the inherited Notify with a literal copy of the
 * property name, with no range check and no comparison against the old value. The pairs are
 * independent properties, so consumers match ModTargetN with ModValueN by their shared digit.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    [Serializable]
    [DataContract]
    public class Armor : IxsarixDefinitionBase
    {
        /// <summary>
        /// Under [Serializable] these private fields are serialized by field name, while
        /// [DataContract] uses the [DataMember] property names, so a rename on either side alters
        /// one of the two stored forms.
        /// </summary>
        private int _typeOfArmor;
        private float _duration;
        private int _numberOfModifiers;
        private int _modTarget1;
        private float _modValue1;
        private int _modTarget2;
        private float _modValue2;
        private int _modTarget3;
        private float _modValue3;
        private int _modTarget4;
        private float _modValue4;
        private int _modTarget5;
        private float _modValue5;
        private int _modTarget6;
        private float _modValue6;
        private int _modTarget7;
        private float _modValue7;
        private int _modTarget8;
        private float _modValue8;

        [DataMember]
        public int TypeOfArmor
        {
            get => _typeOfArmor;
            set
            {
                _typeOfArmor = value;
                Notify("TypeOfArmor");
            }
        }

        /// <summary>
        /// Duration is a float, so NaN, infinities and negative values are stored and announced
        /// like any other number.
        /// </summary>
        [DataMember]
        public float Duration
        {
            get => _duration;
            set
            {
                _duration = value;
                Notify("Duration");
            }
        }

        /// <summary>
        /// NumberOfModifiers is not linked to the pairs below. Setting it to 2 leaves ModTarget3 to
        /// ModTarget8 and their values untouched, and a value above 8 or below 0 is stored as
        /// given.
        /// </summary>
        [DataMember]
        public int NumberOfModifiers
        {
            get => _numberOfModifiers;
            set
            {
                _numberOfModifiers = value;
                Notify("NumberOfModifiers");
            }
        }

        /// <summary>
        /// An untouched target reads as 0 and an untouched value as 0.0f, the field defaults.
        /// DataContractSerializer leaves those same defaults when the serialized data lacks the
        /// member.
        /// </summary>
        [DataMember]
        public int ModTarget1
        {
            get => _modTarget1;
            set
            {
                _modTarget1 = value;
                // The string literal must match the property name exactly. If the property is
                // renamed and "ModTarget1" stays here, the notification carries a name that no
                // longer matches the property.
                Notify("ModTarget1");
            }
        }

        /// <summary>
        /// Values are floats, so a value like 0.1f is stored as its nearest float, about
        /// 0.100000001, not exactly one tenth.
        /// </summary>
        [DataMember]
        public float ModValue1
        {
            get => _modValue1;
            set
            {
                _modValue1 = value;
                Notify("ModValue1");
            }
        }

        [DataMember]
        public int ModTarget2
        {
            get => _modTarget2;
            set
            {
                _modTarget2 = value;
                Notify("ModTarget2");
            }
        }

        [DataMember]
        public float ModValue2
        {
            get => _modValue2;
            set
            {
                _modValue2 = value;
                Notify("ModValue2");
            }
        }

        [DataMember]
        public int ModTarget3
        {
            get => _modTarget3;
            set
            {
                _modTarget3 = value;
                Notify("ModTarget3");
            }
        }

        [DataMember]
        public float ModValue3
        {
            get => _modValue3;
            set
            {
                _modValue3 = value;
                Notify("ModValue3");
            }
        }

        [DataMember]
        public int ModTarget4
        {
            get => _modTarget4;
            set
            {
                _modTarget4 = value;
                Notify("ModTarget4");
            }
        }

        [DataMember]
        public float ModValue4
        {
            get => _modValue4;
            set
            {
                _modValue4 = value;
                Notify("ModValue4");
            }
        }

        [DataMember]
        public int ModTarget5
        {
            get => _modTarget5;
            set
            {
                _modTarget5 = value;
                Notify("ModTarget5");
            }
        }

        [DataMember]
        public float ModValue5
        {
            get => _modValue5;
            set
            {
                _modValue5 = value;
                Notify("ModValue5");
            }
        }

        [DataMember]
        public int ModTarget6
        {
            get => _modTarget6;
            set
            {
                _modTarget6 = value;
                Notify("ModTarget6");
            }
        }

        [DataMember]
        public float ModValue6
        {
            get => _modValue6;
            set
            {
                _modValue6 = value;
                Notify("ModValue6");
            }
        }

        [DataMember]
        public int ModTarget7
        {
            get => _modTarget7;
            set
            {
                _modTarget7 = value;
                Notify("ModTarget7");
            }
        }

        [DataMember]
        public float ModValue7
        {
            get => _modValue7;
            set
            {
                _modValue7 = value;
                Notify("ModValue7");
            }
        }

        [DataMember]
        public int ModTarget8
        {
            get => _modTarget8;
            set
            {
                _modTarget8 = value;
                Notify("ModTarget8");
            }
        }

        [DataMember]
        public float ModValue8
        {
            get => _modValue8;
            set
            {
                _modValue8 = value;
                Notify("ModValue8");
            }
        }
    }
}
