/*
 * Subscription record that carries account, contact and billing-address fields as a data contract.
 * Unlike most DTOs here, it has no Table attribute and does not import
 * System.ComponentModel.DataAnnotations.Schema, so any table mapping follows the mapper's naming
 * convention rather than a fixed name.
 */
using System;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]
    public class DowelSubscription : IxsarixDatabaseDtoBase 
    {
        [DataMember]
        public DateTime Created { get; set; }
        [DataMember]
        public DateTime Updated { get; set; }
        [DataMember]
        public String Account { get; set; }
        [DataMember]
        public UInt32 NC1AId { get; set; }
        [DataMember]
        public String Email { get; set; }
        [DataMember]
        public Int32 PPlan { get; set; }
        [DataMember]
        public String Typ { get; set; }
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public String Surname { get; set; }
        [DataMember]
        public String Street { get; set; }
        [DataMember]
        public String City { get; set; }
        [DataMember]
        public String ZipCode { get; set; }
        [DataMember]
        public String NcCountry { get; set; }
        [DataMember]
        public String Country { get; set; }
        [DataMember]
        public String C2PEmail { get; set; }
        [DataMember]
        public String SubscrId { get; set; }
        [DataMember]
        public Int32 SubscrStatus { get; set; }
        [DataMember]
        public String CdKey { get; set; }
    }
}
