/*
 * Extra per-user account data stored in table additionaluserdata: assigned user, security question
 * and answer, consent flags, and creation and update times.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract, Table("additionaluserdata")]
    public class AdditionalUserData : IxsarixDatabaseDtoBase
    {
        [DataMember]
        public string AssignedUser { get; set; }

        [DataMember]
        public string SecurityQuestion { get; set; }

        [DataMember]
        public string SecurityAnswer { get; set; }

        /// <summary>
        /// The consent fields are ints that default to 0 on a new object rather than bools.
        /// </summary>
        [DataMember] 
        public int HasAcceptedGdpr { get; set; } = 0;

        [DataMember]
        public int HasAcceptedAgeCheck { get; set; } = 0;

        [DataMember]
        public int HasAcceptedMailing { get; set; } = 0;

        [DataMember]
        public DateTime CreatedOn { get; set; }

        [DataMember]
        public DateTime LastUpdateOn { get; set; }
    }
}
