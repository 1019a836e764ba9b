/*
 * Outpost row in the "outposts" table that holds the owning ClanId, an EnemyId, a security
 * setting, pay and conquer times and a reward, serialized as a data contract.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]
    [Table("outposts")]
    public class Outpost : IxsarixDatabaseDtoBase 
    {
        [DataMember]
        public Int32 EnemyId { get; set; }
        [DataMember]
        public Int32 ClanId { get; set; }
        [DataMember]
        public Int32 SecuritySetting { get; set; }
        [DataMember]
        public DateTime LastpayTime { get; set; }
        [DataMember]
        public DateTime ConquerTime { get; set; }
        [DataMember]
        public Int32 Reward { get; set; }
    }
}
