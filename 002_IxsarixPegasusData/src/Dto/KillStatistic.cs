/*
 * Row of table killstats recording one kill: the killer and target character ids, weapon and
 * damage ids, world, damage region and time. Every id is a plain int.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract, Table("killstats")]
    public class KillStatistic : IxsarixDatabaseDtoBase
    {
        [DataMember]
        public int KillerCharacterId { get; set; }

        [DataMember]
        public int TargetCharacterId { get; set; }

        [DataMember]
        public int WeaponId { get; set; }

        [DataMember]
        public int DamageId { get; set; }

        [DataMember]
        public int WorldId { get; set; }

        [DataMember]
        public int DamageRegion { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }
    }
}
