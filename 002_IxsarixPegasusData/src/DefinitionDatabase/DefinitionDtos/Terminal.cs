/*
 * Holds one terminal definition as six serializable, field-backed properties, two strings and four
 * ints; each setter stores the value and then calls the base class's Notify with its property
 * name.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    using Attributes;

    [Serializable]
    [DataContract]
    public class Terminal : IxsarixDefinitionBase
    {
        private int _terminalId;
        private string _dataPath;
        private string _gfxPath;
        /// <summary>
        /// R, G and B accept any int; nothing here clamps or validates them.
        /// </summary>
        private int _r;
        private int _g;
        private int _b;

        /// <summary>
        /// DataContractSerializer writes these in ordinal order, B, DataPath, G, GfxPath, R,
        /// TerminalId, so the wire order differs from the declaration order.
        /// </summary>
        [DataMember]
        public int TerminalId
        {
            get { return _terminalId; }
            set
            {
                _terminalId = value;
                Notify("TerminalId");
            }
        }

        [DataMember]
        public string DataPath
        {
            get { return _dataPath; }
            set
            {
                _dataPath = value;
                Notify("DataPath");
            }
        }

        [DataMember]
        public string GfxPath
        {
            get { return _gfxPath; }
            set
            {
                _gfxPath = value;
                Notify("GfxPath");
            }
        }

        [DataMember]
        public int R
        {
            get { return _r; }
            set
            {
                _r = value;
                Notify("R");
            }
        }

        [DataMember]
        public int G
        {
            get { return _g; }
            set
            {
                _g = value;
                Notify("G");
            }
        }

        [DataMember]
        public int B
        {
            get { return _b; }
            set
            {
                _b = value;
                Notify("B");
            }
        }
    }
}
