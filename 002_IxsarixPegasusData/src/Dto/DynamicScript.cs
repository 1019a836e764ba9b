/*
 * Named script text with an author, description, category and timestamp, mapped to the
 * "dynamicscripts" table and serialized as a data contract.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]
    [Table("dynamicscripts")]
    public class DynamicScript : IxsarixDatabaseDtoBase 
    {
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public String Script { get; set; }
        [DataMember]
        public String Author { get; set; }
        [DataMember]
        public String Description { get; set; }
        [DataMember]
        public String Category { get; set; }
        [DataMember]
        public DateTime TimeStamp { get; set; }
    }
}
