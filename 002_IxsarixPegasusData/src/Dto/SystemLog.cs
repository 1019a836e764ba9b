/*
 * Extends Log with a SystemLogEnums Type that classifies the entry.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.Enums;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract]
    public class SystemLog : Log
    {
        [DataMember]
        public SystemLogEnums Type { get; set; }
    }
}
