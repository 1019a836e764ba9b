/*
 * Holds one respawn definition: a World-tagged world id, a station id, a hazard level, a
 * description and a location value, each stored by a setter that assigns the field and then calls
 * the inherited Notify with the property's name.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;
using Ixsarix.Pegasus.Data.Enums;
using Ixsarix.Pegasus.IO;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    [Serializable]
    [DataContractAttribute]
    public class Respawn : IxsarixDefinitionBase
    {
        private int _worldId;
        private int _stationId;
        private int _hazardlevel;
        private string _description;
        private int _locationValue;
        /// <summary>
        /// Only WorldId carries DefinitionReferenceTo; StationId next to it has no attribute and is
        /// stored as a bare int.
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(World))]
        public int WorldId
        {
            get { return _worldId; }
            set { _worldId = value; Notify("WorldId"); }
        }
        [DataMember]
        public int StationId
        {
            get { return _stationId; }
            set { _stationId = value; Notify("StationId"); }
        }
        /// <summary>
        /// The Notify literal "Hazardlevel" matches the property's lower-case l exactly, so
        /// renaming either one needs the other changed to match.
        /// </summary>
        [DataMember]
        public int Hazardlevel
        {
            get { return _hazardlevel; }
            set { _hazardlevel = value; Notify("Hazardlevel"); }
        }
        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; Notify("Description"); }
        }
        [DataMember]
        public int LocationValue
        {
            get { return _locationValue; }
            set { _locationValue = value; Notify("LocationValue"); }
        }
    }
}
