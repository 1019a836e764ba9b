/*
 * Character backup snapshot with its own Int32 Identifier, a server name, both character blobs and
 * faction, clan and world values. It has no base class and no Table attribute, and it holds
 * Character's fields under longer names, such as FactionIdentifier for FactionId and
 * WorldIdentifier for World.
 */
using System;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]       
    public class PegasusCharacterBackup 
    {
        [DataMember]
        public Int32 Identifier { get; set; }
        [DataMember]
        public String Server { get; set; }
        [DataMember]
        public String CharacterName { get; set; }
        [DataMember]
        public Int32 CharacterIdentifier { get; set; }
        [DataMember]
        public Byte[] CharSysInfo { get; set; }
        [DataMember]
        public Byte[] CharInfo { get; set; }
        [DataMember]
        public DateTime TimeStamp { get; set; }
        [DataMember]
        public Int32 FactionIdentifier { get; set; }
        [DataMember]
        public Int32 FactionSympathy { get; set; }
        [DataMember]
        public Int32 ClanIdentifier { get; set; }
        [DataMember]
        public Int32 ClanLevel { get; set; }
        [DataMember]
        public Int32 WorldIdentifier { get; set; }

        //Other
        public DateTime CachedDataTimeOut { get; set; }
    }
}
