/*
 * One board post with a parent id, the sending character, a timestamp, a subject and a body;
 * without a Table attribute, its table name comes from Entity Framework's conventions.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using uneX.Hurricane.Attributes;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract]
    public class BulletinBoard : IxsarixDatabaseDtoBase
    {
        [DataMember]
        public int Parent_Id { get; set; }

        [DataMember]
        public int From_Char { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Body { get; set; }
    }
}
