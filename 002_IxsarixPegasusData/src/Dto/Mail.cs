/*
 * Mail row in the "mails" table between two characters, addressed by the Int32 ids From_Char and
 * To_Char, serialized as a data contract.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]       
    [Table("mails")]
    public class Mail : IxsarixDatabaseDtoBase 
    {
        [DataMember]
        public Int32 From_Char { get; set; }
        [DataMember]
        public Int32 To_Char { get; set; }
        [DataMember]
        public DateTime TimeStamp { get; set; }
        [DataMember]
        public String Subject { get; set; }
        [DataMember]
        public String Body { get; set; }
        [DataMember]
        public Int32 Replied { get; set; }
        [DataMember]
        public Int32 New { get; set; }
        [DataMember]
        public Int32 Handled { get; set; }
    }
}
