/*
 * Holds one NPC loot definition: two integer counts and sixteen float drop probabilities numbered
 * 01 to 16. Each is a DataMember property whose setter stores the value and then calls the
 * inherited Notify with the property's name. The counts and the probabilities are independent
 * fields. Nothing here ties NumberOfEntries or NumberOfItems to how many probabilities are filled,
 * and unset probabilities read 0.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.Enums;
using Ixsarix.Pegasus.IO;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Only the DataMember properties form the data contract; the sixteen probabilities are
    /// separate members rather than an array, so each is serialized under its own name.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class NpcLoot : IxsarixDefinitionBase
    {
        /// <summary>
        /// NumberOfEntries and NumberOfItems are plain ints with no bounds; a value above 16 or
        /// below 0 is stored unchanged.
        /// </summary>
        private int _numberOfEntries;
        private int _numberOfItems;
        /// <summary>
        /// The two-digit suffixes make the names sort in slot order, so DropProbability02 precedes
        /// DropProbability10 when members are ordered by name; with single digits, 10 through 16
        /// would fall between 1 and 2.
        /// </summary>
        private float _dropProbability01;
        private float _dropProbability02;
        private float _dropProbability03;
        private float _dropProbability04;
        private float _dropProbability05;
        private float _dropProbability06;
        private float _dropProbability07;
        private float _dropProbability08;
        private float _dropProbability09;
        private float _dropProbability10;
        private float _dropProbability11;
        private float _dropProbability12;
        private float _dropProbability13;
        private float _dropProbability14;
        private float _dropProbability15;
        private float _dropProbability16;
        [DataMember]
        public int NumberOfEntries
        {
            get { return _numberOfEntries; }
            set { _numberOfEntries = value; Notify("NumberOfEntries"); }
        }
        [DataMember]
        public int NumberOfItems
        {
            get { return _numberOfItems; }
            set { _numberOfItems = value; Notify("NumberOfItems"); }
        }
        /// <summary>
        /// Floats are stored exactly as given: nothing limits them to 0 through 1 or requires the
        /// sixteen to add up to any total, and NaN or negative values pass through the setter.
        /// </summary>
        [DataMember]
        public float DropProbability01
        {
            get { return _dropProbability01; }
            set { _dropProbability01 = value; Notify("DropProbability01"); }
        }
        [DataMember]
        public float DropProbability02
        {
            get { return _dropProbability02; }
            set { _dropProbability02 = value; Notify("DropProbability02"); }
        }
        [DataMember]
        public float DropProbability03
        {
            get { return _dropProbability03; }
            set { _dropProbability03 = value; Notify("DropProbability03"); }
        }
        [DataMember]
        public float DropProbability04
        {
            get { return _dropProbability04; }
            set { _dropProbability04 = value; Notify("DropProbability04"); }
        }
        [DataMember]
        public float DropProbability05
        {
            get { return _dropProbability05; }
            set { _dropProbability05 = value; Notify("DropProbability05"); }
        }
        [DataMember]
        public float DropProbability06
        {
            get { return _dropProbability06; }
            set { _dropProbability06 = value; Notify("DropProbability06"); }
        }
        [DataMember]
        public float DropProbability07
        {
            get { return _dropProbability07; }
            set { _dropProbability07 = value; Notify("DropProbability07"); }
        }
        [DataMember]
        public float DropProbability08
        {
            get { return _dropProbability08; }
            set { _dropProbability08 = value; Notify("DropProbability08"); }
        }
        [DataMember]
        public float DropProbability09
        {
            get { return _dropProbability09; }
            set { _dropProbability09 = value; Notify("DropProbability09"); }
        }
        [DataMember]
        public float DropProbability10
        {
            get { return _dropProbability10; }
            set { _dropProbability10 = value; Notify("DropProbability10"); }
        }
        [DataMember]
        public float DropProbability11
        {
            get { return _dropProbability11; }
            set { _dropProbability11 = value; Notify("DropProbability11"); }
        }
        [DataMember]
        public float DropProbability12
        {
            get { return _dropProbability12; }
            set { _dropProbability12 = value; Notify("DropProbability12"); }
        }
        [DataMember]
        public float DropProbability13
        {
            get { return _dropProbability13; }
            set { _dropProbability13 = value; Notify("DropProbability13"); }
        }
        [DataMember]
        public float DropProbability14
        {
            get { return _dropProbability14; }
            set { _dropProbability14 = value; Notify("DropProbability14"); }
        }
        [DataMember]
        public float DropProbability15
        {
            get { return _dropProbability15; }
            set { _dropProbability15 = value; Notify("DropProbability15"); }
        }
        /// <summary>
        /// DropProbability16 is the last slot; a seventeenth would need its own field, property and
        /// Notify literal, since no collection backs these values.
        /// </summary>
        [DataMember]
        public float DropProbability16
        {
            get { return _dropProbability16; }
            set { _dropProbability16 = value; Notify("DropProbability16"); }
        }
    }
}
