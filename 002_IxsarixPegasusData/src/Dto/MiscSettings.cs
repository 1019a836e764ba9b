/*
 * Field and value setting pair with an update time, carried as a data contract.
 */
using System;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]
    public class MiscSettings
    {
        [DataMember]
        public String Field { get; set; }
        [DataMember]
        public String Value { get; set; }
        [DataMember]
        public DateTime Updated { get; set; }

        /// <summary>
        /// This property has no DataMember attribute, so DataContractSerializer leaves it out.
        /// </summary>
        public DateTime CachedDataTimeOut { get; set; }
    }
}
