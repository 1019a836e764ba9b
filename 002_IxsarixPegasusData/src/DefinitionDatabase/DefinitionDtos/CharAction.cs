/*
 * Describes a serializable character action definition: a modifier count followed by eight pairs,
 * each made of an integer target and a float scale. Every setter stores its value in the backing
 * field and then calls the inherited Notify with a literal property name, without range checks or
 * a comparison against the old value. The pairs are separate properties rather than a collection,
 * so code that walks them addresses CharActionTargetN and CharActionScaleN by their shared digit.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    [Serializable]
    [DataContract]
    public class CharAction : IxsarixDefinitionBase
    {
        /// <summary>
        /// Under [Serializable] these private fields are serialized by field name, while
        /// [DataContract] serialization uses the names of the [DataMember] properties, so renaming
        /// a field and renaming a property each change a different stored form.
        /// </summary>
        private int _numMods;
        private int _charActionTarget1;
        private float _charActionScale1;
        private int _charActionTarget2;
        private float _charActionScale2;
        private int _charActionTarget3;
        private float _charActionScale3;
        private int _charActionTarget4;
        private float _charActionScale4;
        private int _charActionTarget5;
        private float _charActionScale5;
        private int _charActionTarget6;
        private float _charActionScale6;
        private int _charActionTarget7;
        private float _charActionScale7;
        private int _charActionTarget8;
        private float _charActionScale8;

        /// <summary>
        /// NumMods is stored as given and is not checked against the pairs. NumMods 3 leaves pairs
        /// 4 to 8 untouched, and 0, negative values and values above 8 are all accepted.
        /// </summary>
        [DataMember]
        public int NumMods
        {
            get => _numMods;
            set
            {
                _numMods = value;
                Notify("NumMods");
            }
        }

        /// <summary>
        /// An untouched target reads as 0 and an untouched scale as 0.0f, the field defaults, so a
        /// pair with both at zero looks the same whether it was set or not.
        /// </summary>
        [DataMember]
        public int CharActionTarget1
        {
            get => _charActionTarget1;
            set
            {
                _charActionTarget1 = value;
                Notify("CharActionTarget1");
            }
        }

        /// <summary>
        /// Scales are floats, so NaN, infinities and negative values are stored as given. A value
        /// such as 1.1f holds its nearest float, about 1.10000002.
        /// </summary>
        [DataMember]
        public float CharActionScale1
        {
            get => _charActionScale1;
            set
            {
                // The field is written before Notify runs, so anything that reads CharActionScale1
                // in response to the notification sees the new value.
                _charActionScale1 = value;
                Notify("CharActionScale1");
            }
        }

        [DataMember]
        public int CharActionTarget2
        {
            get => _charActionTarget2;
            set
            {
                _charActionTarget2 = value;
                Notify("CharActionTarget2");
            }
        }

        [DataMember]
        public float CharActionScale2
        {
            get => _charActionScale2;
            set
            {
                _charActionScale2 = value;
                Notify("CharActionScale2");
            }
        }

        [DataMember]
        public int CharActionTarget3
        {
            get => _charActionTarget3;
            set
            {
                _charActionTarget3 = value;
                Notify("CharActionTarget3");
            }
        }

        [DataMember]
        public float CharActionScale3
        {
            get => _charActionScale3;
            set
            {
                _charActionScale3 = value;
                Notify("CharActionScale3");
            }
        }

        [DataMember]
        public int CharActionTarget4
        {
            get => _charActionTarget4;
            set
            {
                _charActionTarget4 = value;
                Notify("CharActionTarget4");
            }
        }

        [DataMember]
        public float CharActionScale4
        {
            get => _charActionScale4;
            set
            {
                _charActionScale4 = value;
                Notify("CharActionScale4");
            }
        }

        [DataMember]
        public int CharActionTarget5
        {
            get => _charActionTarget5;
            set
            {
                _charActionTarget5 = value;
                Notify("CharActionTarget5");
            }
        }

        [DataMember]
        public float CharActionScale5
        {
            get => _charActionScale5;
            set
            {
                _charActionScale5 = value;
                Notify("CharActionScale5");
            }
        }

        [DataMember]
        public int CharActionTarget6
        {
            get => _charActionTarget6;
            set
            {
                _charActionTarget6 = value;
                Notify("CharActionTarget6");
            }
        }

        [DataMember]
        public float CharActionScale6
        {
            get => _charActionScale6;
            set
            {
                _charActionScale6 = value;
                Notify("CharActionScale6");
            }
        }

        [DataMember]
        public int CharActionTarget7
        {
            get => _charActionTarget7;
            set
            {
                _charActionTarget7 = value;
                Notify("CharActionTarget7");
            }
        }

        [DataMember]
        public float CharActionScale7
        {
            get => _charActionScale7;
            set
            {
                _charActionScale7 = value;
                Notify("CharActionScale7");
            }
        }

        [DataMember]
        public int CharActionTarget8
        {
            get => _charActionTarget8;
            set
            {
                _charActionTarget8 = value;
                Notify("CharActionTarget8");
            }
        }

        /// <summary>
        /// DataContract serialization orders these members by ordinal name, not by their order
        /// here. CharActionScale1 to CharActionScale8 therefore come before every CharActionTarget
        /// member instead of alternating with them.
        /// </summary>
        [DataMember]
        public float CharActionScale8
        {
            get => _charActionScale8;
            set
            {
                _charActionScale8 = value;
                Notify("CharActionScale8");
            }
        }
    }
}
