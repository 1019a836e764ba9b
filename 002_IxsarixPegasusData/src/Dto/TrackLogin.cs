/*
 * Row of table tracklogin with a time, an unsigned user id, a count and a MAC address string. It
 * implements the DTO interfaces itself instead of deriving from IxsarixDatabaseDtoBase, so its Id
 * lacks the Key attribute and it keeps the default ToString.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract, Table("tracklogin")]
    public class TrackLogin : IIxsarixDatabaseDto, IIdentificableObject
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public DateTime Time { get; set; }

        [DataMember]
        public uint UserId { get; set; }

        [DataMember]
        public uint Count { get; set; }

        [DataMember]
        public string MacAddress { get; set; }
    }
}
