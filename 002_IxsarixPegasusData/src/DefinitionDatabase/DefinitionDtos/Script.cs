/*
 * Holds one script definition of three strings, Name, File and Header, and declares IHaveName;
 * each setter stores its field and then calls the inherited Notify with the property's name.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;
using Ixsarix.Pegasus.Data.Enums;
using Ixsarix.Pegasus.IO;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    [Serializable]
    [DataContractAttribute]
    public class Script : IxsarixDefinitionBase, IHaveName
    {
        private string _name;
        /// <summary>
        /// All three strings start null and accept null or empty values; File is kept as text only,
        /// with no path check.
        /// </summary>
        private string _file;
        private string _header;
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; Notify("Name"); }
        }
        [DataMember]
        public string File
        {
            get { return _file; }
            set { _file = value; Notify("File"); }
        }
        [DataMember]
        public string Header
        {
            get { return _header; }
            set { _header = value; Notify("Header"); }
        }
    }
}
