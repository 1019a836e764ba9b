/*
 * Holds one recycle definition: a result item id, a build time, a part count and eight numbered
 * part type ids. Each is a DataMember property whose setter stores the field and then calls the
 * inherited Notify with its name.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.Enums;
using Ixsarix.Pegasus.IO;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    [Serializable]
    [DataContractAttribute]
    public class Recycle : IxsarixDefinitionBase
    {
        /// <summary>
        /// None of these ints carries a reference attribute, so ResultItem and the part types are
        /// plain numbers here, and the setters accept any value, with 0 as the default for an unset
        /// slot.
        /// </summary>
        private int _resultItem;
        private int _buildTime;
        /// <summary>
        /// PartCount is not checked against the eight PartType slots; a count of 3 with all eight
        /// slots filled, or 9 with none, is stored unchanged.
        /// </summary>
        private int _partCount;
        private int _partType1;
        private int _partType2;
        private int _partType3;
        private int _partType4;
        private int _partType5;
        private int _partType6;
        private int _partType7;
        private int _partType8;
        [DataMember]
        public int ResultItem
        {
            get { return _resultItem; }
            set { _resultItem = value; Notify("ResultItem"); }
        }
        [DataMember]
        public int BuildTime
        {
            get { return _buildTime; }
            set { _buildTime = value; Notify("BuildTime"); }
        }
        [DataMember]
        public int PartCount
        {
            get { return _partCount; }
            set { _partCount = value; Notify("PartCount"); }
        }
        [DataMember]
        public int PartType1
        {
            get { return _partType1; }
            set { _partType1 = value; Notify("PartType1"); }
        }
        [DataMember]
        public int PartType2
        {
            get { return _partType2; }
            set { _partType2 = value; Notify("PartType2"); }
        }
        [DataMember]
        public int PartType3
        {
            get { return _partType3; }
            set { _partType3 = value; Notify("PartType3"); }
        }
        [DataMember]
        public int PartType4
        {
            get { return _partType4; }
            set { _partType4 = value; Notify("PartType4"); }
        }
        [DataMember]
        public int PartType5
        {
            get { return _partType5; }
            set { _partType5 = value; Notify("PartType5"); }
        }
        [DataMember]
        public int PartType6
        {
            get { return _partType6; }
            set { _partType6 = value; Notify("PartType6"); }
        }
        [DataMember]
        public int PartType7
        {
            get { return _partType7; }
            set { _partType7 = value; Notify("PartType7"); }
        }
        /// <summary>
        /// PartType8 is the last slot; more parts would need another field, property and Notify
        /// literal, since no array backs them.
        /// </summary>
        [DataMember]
        public int PartType8
        {
            get { return _partType8; }
            set { _partType8 = value; Notify("PartType8"); }
        }
    }
}
