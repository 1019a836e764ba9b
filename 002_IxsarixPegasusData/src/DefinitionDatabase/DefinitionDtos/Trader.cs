/*
 * Holds one trader definition: a type, a wealth cap, two float values and seventeen numbered pairs
 * of an item reference and its price. Each pair is linked only by its shared suffix, Item01 with
 * ItemPrice01 and so on. There is no collection, so code that walks the stock must name all
 * seventeen property pairs. Every setter stores its value and then calls the base class's Notify
 * with the property name, with no range check or equality test.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    using Attributes;

    /// <summary>
    /// DataContractSerializer fills this type through the DataMember setters, so loading a trader
    /// calls Notify once per member present; the Serializable path copies the private fields and
    /// skips Notify.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Trader : IxsarixDefinitionBase
    {
        /// <summary>
        /// A plain int with no attribute linking it to another definition, unlike the ItemNN slots.
        /// </summary>
        private int _type;
        /// <summary>
        /// MaxWealth is an int while WealthRespawn, OverallQuality and every price are float.
        /// Mixing them in arithmetic promotes to float: for example, 1000 plus 0.5f gives 1000.5f.
        /// Large ints can also lose precision this way, as 16777217 becomes 16777216 as a float.
        /// </summary>
        private int _maxWealth;
        private float _wealthRespawn;
        private float _overallQuality;
        /// <summary>
        /// An int id stored as given. An unset slot holds zero after construction, or when its
        /// member is absent from serialized input.
        /// </summary>
        private int _item01;
        /// <summary>
        /// Price for the item in the slot with the same suffix. Setting a price does not touch its
        /// Item field, and each of the two fires its own Notify.
        /// </summary>
        private float _itemPrice01;
        private int _item02;
        private float _itemPrice02;
        private int _item03;
        private float _itemPrice03;
        private int _item04;
        private float _itemPrice04;
        private int _item05;
        private float _itemPrice05;
        private int _item06;
        private float _itemPrice06;
        private int _item07;
        private float _itemPrice07;
        private int _item08;
        private float _itemPrice08;
        private int _item09;
        private float _itemPrice09;
        private int _item10;
        private float _itemPrice10;
        private int _item11;
        private float _itemPrice11;
        private int _item12;
        private float _itemPrice12;
        private int _item13;
        private float _itemPrice13;
        private int _item14;
        private float _itemPrice14;
        private int _item15;
        private float _itemPrice15;
        private int _item16;
        private float _itemPrice16;
        private int _item17;
        private float _itemPrice17;

        /// <summary>
        /// In ordinal member order, Item01 to Item17 come first, then ItemPrice01 to ItemPrice17,
        /// since '0' and '1' sort before 'P'. MaxWealth, OverallQuality, Type and WealthRespawn
        /// follow, so a slot's id and price are not adjacent on the wire.
        /// </summary>
        [DataMember]
        public int Type
        {
            get { return _type; }
            set
            {
                _type = value;
                Notify("Type");
            }
        }

        [DataMember]
        public int MaxWealth
        {
            get { return _maxWealth; }
            set
            {
                _maxWealth = value;
                Notify("MaxWealth");
            }
        }

        [DataMember]
        public float WealthRespawn
        {
            get { return _wealthRespawn; }
            set
            {
                _wealthRespawn = value;
                Notify("WealthRespawn");
            }
        }

        [DataMember]
        public float OverallQuality
        {
            get { return _overallQuality; }
            set
            {
                _overallQuality = value;
                Notify("OverallQuality");
            }
        }

        /// <summary>
        /// DefinitionReferenceTo names Item as the target type, but the property itself is a plain
        /// int; nothing in this class looks up or checks that an Item with this id exists.
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item01
        {
            get { return _item01; }
            set
            {
                _item01 = value;
                // Notify runs after the field is written, so a handler reading Item01 sees the new
                // id, while ItemPrice01 still holds its old value until it is set.
                Notify("Item01");
            }
        }

        [DataMember]
        public float ItemPrice01
        {
            get { return _itemPrice01; }
            set
            {
                _itemPrice01 = value;
                Notify("ItemPrice01");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item02
        {
            get { return _item02; }
            set
            {
                _item02 = value;
                Notify("Item02");
            }
        }

        [DataMember]
        public float ItemPrice02
        {
            get { return _itemPrice02; }
            set
            {
                _itemPrice02 = value;
                Notify("ItemPrice02");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item03
        {
            get { return _item03; }
            set
            {
                _item03 = value;
                Notify("Item03");
            }
        }

        [DataMember]
        public float ItemPrice03
        {
            get { return _itemPrice03; }
            set
            {
                _itemPrice03 = value;
                Notify("ItemPrice03");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item04
        {
            get { return _item04; }
            set
            {
                _item04 = value;
                Notify("Item04");
            }
        }

        [DataMember]
        public float ItemPrice04
        {
            get { return _itemPrice04; }
            set
            {
                _itemPrice04 = value;
                Notify("ItemPrice04");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item05
        {
            get { return _item05; }
            set
            {
                _item05 = value;
                Notify("Item05");
            }
        }

        [DataMember]
        public float ItemPrice05
        {
            get { return _itemPrice05; }
            set
            {
                _itemPrice05 = value;
                Notify("ItemPrice05");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item06
        {
            get { return _item06; }
            set
            {
                _item06 = value;
                Notify("Item06");
            }
        }

        [DataMember]
        public float ItemPrice06
        {
            get { return _itemPrice06; }
            set
            {
                _itemPrice06 = value;
                Notify("ItemPrice06");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item07
        {
            get { return _item07; }
            set
            {
                // Slots are independent: setting Item07 to zero leaves ItemPrice07 as it was, and
                // a separate assignment is needed to clear the price.
                _item07 = value;
                Notify("Item07");
            }
        }

        [DataMember]
        public float ItemPrice07
        {
            get { return _itemPrice07; }
            set
            {
                _itemPrice07 = value;
                Notify("ItemPrice07");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item08
        {
            get { return _item08; }
            set
            {
                _item08 = value;
                Notify("Item08");
            }
        }

        [DataMember]
        public float ItemPrice08
        {
            get { return _itemPrice08; }
            set
            {
                _itemPrice08 = value;
                Notify("ItemPrice08");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item09
        {
            get { return _item09; }
            set
            {
                _item09 = value;
                Notify("Item09");
            }
        }

        [DataMember]
        public float ItemPrice09
        {
            get { return _itemPrice09; }
            set
            {
                _itemPrice09 = value;
                Notify("ItemPrice09");
            }
        }

        /// <summary>
        /// From Item10 onward the same two-digit suffix keeps Item09 before Item10 in ordinal
        /// order; a one-digit Item9 would sort after Item10.
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item10
        {
            get { return _item10; }
            set
            {
                _item10 = value;
                Notify("Item10");
            }
        }

        [DataMember]
        public float ItemPrice10
        {
            get { return _itemPrice10; }
            set
            {
                _itemPrice10 = value;
                Notify("ItemPrice10");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item11
        {
            get { return _item11; }
            set
            {
                _item11 = value;
                Notify("Item11");
            }
        }

        [DataMember]
        public float ItemPrice11
        {
            get { return _itemPrice11; }
            set
            {
                _itemPrice11 = value;
                Notify("ItemPrice11");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item12
        {
            get { return _item12; }
            set
            {
                _item12 = value;
                Notify("Item12");
            }
        }

        [DataMember]
        public float ItemPrice12
        {
            get { return _itemPrice12; }
            set
            {
                _itemPrice12 = value;
                Notify("ItemPrice12");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item13
        {
            get { return _item13; }
            set
            {
                _item13 = value;
                Notify("Item13");
            }
        }

        [DataMember]
        public float ItemPrice13
        {
            get { return _itemPrice13; }
            set
            {
                _itemPrice13 = value;
                Notify("ItemPrice13");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item14
        {
            get { return _item14; }
            set
            {
                _item14 = value;
                Notify("Item14");
            }
        }

        [DataMember]
        public float ItemPrice14
        {
            get { return _itemPrice14; }
            set
            {
                _itemPrice14 = value;
                Notify("ItemPrice14");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item15
        {
            get { return _item15; }
            set
            {
                _item15 = value;
                Notify("Item15");
            }
        }

        [DataMember]
        public float ItemPrice15
        {
            get { return _itemPrice15; }
            set
            {
                _itemPrice15 = value;
                Notify("ItemPrice15");
            }
        }

        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item16
        {
            get { return _item16; }
            set
            {
                _item16 = value;
                Notify("Item16");
            }
        }

        [DataMember]
        public float ItemPrice16
        {
            get { return _itemPrice16; }
            set
            {
                _itemPrice16 = value;
                Notify("ItemPrice16");
            }
        }

        /// <summary>
        /// Item17 is the last slot. A trader with more stock needs new field and property pairs,
        /// and each new Notify string must match its property name exactly.
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(Item))]
        public int Item17
        {
            get { return _item17; }
            set
            {
                _item17 = value;
                Notify("Item17");
            }
        }

        /// <summary>
        /// The float setter stores whatever it gets, including negative, NaN or infinite values.
        /// </summary>
        [DataMember]
        public float ItemPrice17
        {
            get { return _itemPrice17; }
            set
            {
                _itemPrice17 = value;
                Notify("ItemPrice17");
            }
        }
    }
}
