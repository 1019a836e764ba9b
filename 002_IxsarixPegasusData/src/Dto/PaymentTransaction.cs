/*
 * Serializable record of one payment: a string transaction id, an int user id, a product id, a
 * description, a double value, a timestamp and flags. It does not derive from
 * IxsarixDatabaseDtoBase, so it has no Id and DataRepository.SaveOrUpdate cannot take it.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract]
    public class PaymentTransaction
    {
        [DataMember]
        public string TransactionIdentifier { get; set; }

        [DataMember]
        public int UserIdentifier { get; set; }

        [DataMember]
        public string ProductIdentifier { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public double Value { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }

        [DataMember]
        public int Flags { get; set; }
    }
}
