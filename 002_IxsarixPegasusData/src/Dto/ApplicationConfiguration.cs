/*
 * Row of table ApplicationConfigurations describing one application: its name, key, dependency,
 * update URI, news feed URL, description, icon, flags, type, endpoint, server and executable.
 * Every member is a string except Icon, which is held as raw bytes, and Flags, which is an int.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract, Table("ApplicationConfigurations")]
    public class ApplicationConfiguration : IxsarixDatabaseDtoBase
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Dependency { get; set; }

        [DataMember]
        public string UpdateUri { get; set; }

        [DataMember]
        public string NewsFeedUrl { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public byte[] Icon { get; set; }

        [DataMember]
        public int Flags { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Endpoint { get; set; }

        [DataMember]
        public string Server { get; set; }

        [DataMember]
        public string Executable { get; set; }
    }
}
