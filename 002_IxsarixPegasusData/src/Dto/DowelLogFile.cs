/*
 * Log record holding a timestamp ts, an unsigned AccId and a LogData string, keyed by the
 * inherited Id.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract]
    public class DowelLogFile : IxsarixDatabaseDtoBase
    {
        [DataMember]
        public DateTime ts { get; set; }
        [DataMember]
        public UInt32 AccId { get; set; }
        [DataMember]
        public String LogData { get; set; }
    }
}
