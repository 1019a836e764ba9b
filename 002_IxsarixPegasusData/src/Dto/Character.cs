/*
 * Character row mapped to the "chars" table and exposed as a data contract, where only members
 * marked DataMember are serialized; the table key and any shared columns come from
 * IxsarixDatabaseDtoBase. Several blobs are held as raw byte arrays and left for other code to
 * decode.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]
    [Table("chars")]
    public class Character : IxsarixDatabaseDtoBase 
    {
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public Int32 World { get; set; }
        [DataMember]
        public Byte[] CharInfo { get; set; }
        [DataMember]
        public Byte[] CharSysInfo { get; set; }
        [DataMember]
        public Byte[] GoguardianItems { get; set; }
        [DataMember]
        public DateTime LastConnectTime { get; set; }
        [DataMember]
        public String Online { get; set; }
        [DataMember]
        public Int32 FactionId { get; set; }
        [DataMember]
        public Int32 FactionSympathy { get; set; }
        [DataMember]
        public Int32 ClanId { get; set; }
        [DataMember]
        public Int32 ClanLevel { get; set; }
        [DataMember]
        public Int32 ShowInfo { get; set; }
        [DataMember]
        public Int64 Flags { get; set; }
        [DataMember]
        public DateTime CreatedOn { get; set; }
        [DataMember]
        public DateTime LastUpdateOn { get; set; }
        [DataMember]
        public Int64 Revision { get; set; }
    }
}
