/*
 * Clan row mapped to the "clans" table and serialized through its DataMember properties.
 * OwnerCharId and FactionId are Int32 ids with no navigation properties, so linking a clan to its
 * owner Character or its faction is left to the caller.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]
    [Table("clans")]
    public class Clan : IxsarixDatabaseDtoBase 
    {
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public String ShortName { get; set; }
        [DataMember]
        public Int32 AppId { get; set; }
        [DataMember]
        public Int32 OwnerCharId { get; set; }
        [DataMember]
        public Int32 ClanMoney { get; set; }
        [DataMember]
        public Byte[] Settings { get; set; }
        [DataMember]
        public Int32 FactionId { get; set; }
        [DataMember]
        public Int32 MinSympathy { get; set; }
        [DataMember]
        public Int32 ClanFactionSympathy { get; set; }
        [DataMember]
        public Int32 ClanMission { get; set; }
        [DataMember]
        public Int32 Locked { get; set; }
    }
}
