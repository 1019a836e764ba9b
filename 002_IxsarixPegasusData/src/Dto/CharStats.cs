/*
 * Row of table charsstats holding a character's summary figures: name, skill level, faction, job,
 * elective, short description, PrimaryAppPlaceId, overall ranking, soullight, money, and player
 * and NPC kill counts, plus the GM level. Every number is an int, so money and the counts are
 * limited to the int range.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract, Table("charsstats")]
    public class CharStats : IxsarixDatabaseDtoBase
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int SkillLevel { get; set; }

        [DataMember]
        public int FactionId { get; set; }

        [DataMember]
        public int Job { get; set; }

        [DataMember]
        public int Elective { get; set; }

        [DataMember]
        public string ShortDesc { get; set; }

        [DataMember]
        public int PrimaryAppPlaceId { get; set; }

        [DataMember]
        public int OverallRanking { get; set; }

        [DataMember]
        public int Soullight { get; set; }

        [DataMember]
        public int Money { get; set; }

        [DataMember]
        public int PlayerKills { get; set; }

        [DataMember]
        public int NpcKills { get; set; }

        [DataMember]
        public int GmLevel { get; set; }
    }
}
