/*
 * Row of table appartements that links a world and a place to an owning character and fraction. It
 * also holds access rights, an access code, a raw byte array of access names and a type number.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.Enums;
using uneX.Hurricane.Attributes;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract, Table("appartements")]
    public class Appartement : IxsarixDatabaseDtoBase
    {
        [DataMember]
        public int WorldId { get; set; }

        [DataMember]
        public int PlaceId { get; set; }

        [DataMember]
        public int OwnerCharId { get; set; }

        [DataMember]
        public int OwnerFractionId { get; set; }

        [DataMember]
        public int AccessRights { get; set; }

        [DataMember]
        public string AccessCode { get; set; }

        [DataMember]
        public byte[] AccessNames { get; set; }

        [DataMember]
        public int Type { get; set; }
    }
}
