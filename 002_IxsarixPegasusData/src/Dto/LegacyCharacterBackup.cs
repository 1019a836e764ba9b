/*
 * Backup snapshot of a character's system info, with no base class and no Table attribute.
 */
using System;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]       
    public class LegacyCharacterBackup 
    {
        [DataMember]
        public DateTime Time { get; set; }
        [DataMember]
        public Int32 CharId { get; set; }
        [DataMember]
        public Byte[] CharSysInfo { get; set; }
        /// <summary>
        /// CharSysInfoSize is set separately and is not checked against CharSysInfo.Length.
        /// </summary>
        [DataMember]
        public Int32 CharSysInfoSize { get; set; }

        //Other
        public DateTime CachedDataTimeOut { get; set; }
    }
}
