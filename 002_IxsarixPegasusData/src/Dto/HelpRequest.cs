/*
 * Help request row in the "helprequests" table that links a runner, a world and a supporter by
 * Int32 id, with a date and a short description, serialized as a data contract.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]
    [Table("helprequests")]
    public class HelpRequest : IxsarixDatabaseDtoBase 
    {
        [DataMember]
        public Int32 Type { get; set; }
        [DataMember]
        public Int32 RunnerId { get; set; }
        [DataMember]
        public Int32 WorldId { get; set; }
        [DataMember]
        public Int32 SupporterId { get; set; }
        [DataMember]
        public DateTime Date { get; set; }
        [DataMember]
        public String ShortDesc { get; set; }
        [DataMember]
        public Int32 TryToFix { get; set; }
        [DataMember]
        public Int32 Finished { get; set; }
    }
}
