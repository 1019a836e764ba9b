/*
 * Log entry data contract whose constructor gives each new instance a fresh GUID string as its
 * Identifier.
 */
using System;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]
    public class Log 
    {
        public Log()
        {
            Identifier = Guid.NewGuid().ToString();
        }

        [DataMember]
        public String Identifier { get; set; }
        [DataMember]
        public String Context { get; set; }
        [DataMember]
        public Int32 Author { get; set; }
        [DataMember]
        public Int32 User { get; set; }
        [DataMember]
        public Int32 Character { get; set; }
        [DataMember]
        public DateTime TimeStamp { get; set; }
        [DataMember]
        public String Message { get; set; }
    }
}
