/*
 * World row in the "worlds" table with its name, status, type and flags, plus the host, port,
 * address, id and process id of the server running it, serialized as a data contract.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]
    [Table("worlds")]
    public class World : IxsarixDatabaseDtoBase 
    {
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public String Online { get; set; }
        [DataMember]
        public Byte[] WorldDesc { get; set; }
        [DataMember]
        public Int32 WorldType { get; set; }
        [DataMember]
        public Int32 WorldPerfFactor { get; set; }
        [DataMember]
        public Int32 WorldFlags { get; set; }
        [DataMember]
        public Int32 WorldServerHostId { get; set; }
        [DataMember]
        public Int32 WorldServerPort { get; set; }
        [DataMember]
        public String WorldServerAddress { get; set; }
        [DataMember]
        public Int32 WorldServerId { get; set; }
        /// <summary>
        /// WorldServerPid is an Int64, while every other numeric field in this class is an Int32.
        /// </summary>
        [DataMember]
        public Int64 WorldServerPid { get; set; }
        [DataMember]
        public DateTime LastChange { get; set; }
    }
}
