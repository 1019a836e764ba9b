/*
 * Record of a flagged user and character, carried as a data contract. Count, LastCount, Handled
 * and Ignored are plain Int32 values, so any meaning given to them lives in calling code.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    /// <summary>
    /// Mapped to the "cheater" table. Its key and shared columns come from IxsarixDatabaseDtoBase.
    /// </summary>
    [Serializable]
    [DataContract]
    [Table("cheater")]
    public class Cheater : IxsarixDatabaseDtoBase 
    {
        [DataMember]
        public DateTime Time { get; set; }
        [DataMember]
        public DateTime LastCheck { get; set; }
        [DataMember]
        public Int32 UserId { get; set; }
        [DataMember]
        public Int32 CharId { get; set; }
        [DataMember]
        public String Message { get; set; }
        [DataMember]
        public Int32 Count { get; set; }
        [DataMember]
        public Int32 Handled { get; set; }
        [DataMember]
        public Int32 Ignored { get; set; }
        [DataMember]
        public Int32 LastCount { get; set; }
    }
}
