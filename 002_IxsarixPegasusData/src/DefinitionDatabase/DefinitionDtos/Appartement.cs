/*
 * Describes a serializable definition record that combines a name, a world name, an integer value,
 * a place count, eight place slots and a faction slot. Every setter writes its backing field and
 * then calls the inherited Notify with a literal property name. No setter checks ranges or
 * compares against the old value. The slot properties carry DefinitionReferenceTo attributes
 * naming AppPlace or Faction, and reflection-based code can read that metadata from each property.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    [Serializable]
    [DataContract]
    public class Appartement : IxsarixDefinitionBase, IHaveName
    {
        /// <summary>
        /// Under [Serializable] these private fields are serialized by field name, while
        /// [DataContract] serialization uses the [DataMember] property names, so renaming a field
        /// and renaming a property each change a different stored form.
        /// </summary>
        private string _name;
        private string _worldName;
        private int _value;
        private int _placeCount;
        private int _place1;
        private int _place2;
        private int _place3;
        private int _place4;
        private int _place5;
        private int _place6;
        private int _place7;
        private int _place8;
        private int _faction;


        [DataMember]
        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                Notify("Name");
            }
        }

        [DataMember]
        public string WorldName
        {
            get => _worldName;
            set
            {
                _worldName = value;
                Notify("WorldName");
            }
        }

        [DataMember]
        public int Value
        {
            get => _value;
            set
            {
                _value = value;
                Notify("Value");
            }
        }

        /// <summary>
        /// Nothing here ties PlaceCount to the slots. Setting it to 3 neither clears Place4 to
        /// Place8 nor checks that Place1 to Place3 are set, and negative values or counts above
        /// eight are stored as given.
        /// </summary>
        [DataMember]
        public int PlaceCount
        {
            get => _placeCount;
            set
            {
                _placeCount = value;
                Notify("PlaceCount");
            }
        }

        /// <summary>
        /// Each slot is a plain int tagged with AppPlace. An unset slot reads as 0, the int
        /// default, and the attribute does not stop any value from being assigned.
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(AppPlace))]
        public int Place1
        {
            get => _place1;
            set
            {
                _place1 = value;
                Notify("Place1");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(AppPlace))]
        public int Place2
        {
            get => _place2;
            set
            {
                _place2 = value;
                Notify("Place2");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(AppPlace))]
        public int Place3
        {
            get => _place3;
            set
            {
                _place3 = value;
                Notify("Place3");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(AppPlace))]
        public int Place4
        {
            get => _place4;
            set
            {
                _place4 = value;
                Notify("Place4");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(AppPlace))]
        public int Place5
        {
            get => _place5;
            set
            {
                _place5 = value;
                Notify("Place5");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(AppPlace))]
        public int Place6
        {
            get => _place6;
            set
            {
                _place6 = value;
                Notify("Place6");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(AppPlace))]
        public int Place7
        {
            get => _place7;
            set
            {
                _place7 = value;
                Notify("Place7");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(AppPlace))]
        public int Place8
        {
            get => _place8;
            set
            {
                _place8 = value;
                Notify("Place8");
            }
        }

        /// <summary>
        /// This slot is tagged with the Faction type instead of AppPlace, so code that reads the
        /// attributes finds a different target here than on the place slots.
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(Faction))]
        public int Faction
        {
            get => _faction;
            set
            {
                _faction = value;
                Notify("Faction");
            }
        }
    }
}
