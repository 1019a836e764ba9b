/*
 * Holds one serializable definition record of a name and three integers, built on
 * IxsarixDefinitionBase and IHaveName. Each property setter stores the value in its backing field
 * and then calls the inherited Notify with the property's name. No setter compares the old and new
 * values, so every assignment is announced.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    [Serializable]
    [DataContract]
    public class AppPlace : IxsarixDefinitionBase, IHaveName
    {
        private string _name;
        private int _exitWorldIdentifier;
        private int _exitWorldentitiy;
        private int _sewerLevel;

        /// <summary>
        /// Null or empty names are stored as given, because no validation runs before Notify.
        /// </summary>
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
        public int ExitWorldIdentifier
        {
            get => _exitWorldIdentifier;
            set
            {
                _exitWorldIdentifier = value;
                Notify("ExitWorldIdentifier");
            }
        }

        [DataMember]
        public int ExitWorldentitiy
        {
            get => _exitWorldentitiy;
            set
            {
                _exitWorldentitiy = value;
                Notify("ExitWorldentitiy");
            }
        }

        [DataMember]
        public int SewerLevel
        {
            get => _sewerLevel;
            set
            {
                _sewerLevel = value;
                Notify("SewerLevel");
            }
        }
    }
}
