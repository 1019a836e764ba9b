/*
 * Row of table missiondatastorage storing a float Value under a string Key for one character and
 * mission. Because Value is a float, large whole numbers lose precision.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract, Table("missiondatastorage")]
    public class MissionDataStorage : IxsarixDatabaseDtoBase
    {
        [DataMember]
        public int CharacterId { get; set; }

        [DataMember]
        public int MissionId { get; set; }

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public float Value { get; set; }
    }
}
