/*
 * Small row in the "worldinfo" table that ties a Category and a name to a world through the Int32
 * WorldId, serialized as a data contract.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]
    [Table("worldinfo")]
    public class WorldInfo : IxsarixDatabaseDtoBase 
    {
        [DataMember]
        public Int32 Category { get; set; }
        [DataMember]
        public Int32 WorldId { get; set; }
        [DataMember]
        public String Name { get; set; }
    }
}
