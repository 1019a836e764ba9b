/*
 * Holds one route submenu definition: a description string and two destination integers, DestType
 * and DestSubType. Each is set through a property that stores the field and then calls the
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
    public class RouteSubMenu : IxsarixDefinitionBase
    {
        private string _description;
        /// <summary>
        /// Both destination values are plain ints with no attribute or range check; 0 is their
        /// value until set.
        /// </summary>
        private int _destType;
        private int _destSubType;
        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; Notify("Description"); }
        }
        [DataMember]
        public int DestType
        {
            get { return _destType; }
            set { _destType = value; Notify("DestType"); }
        }
        [DataMember]
        public int DestSubType
        {
            get { return _destSubType; }
            set { _destSubType = value; Notify("DestSubType"); }
        }
    }
}
