/*
 * Bundles a user, its account details, its characters and extra user data into one data contract.
 * It maps to no table, and Characters is null until it is assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto.Links
{
    [Serializable]
    [DataContract]
    public class AccountData 
    {
        [DataMember]
        public User Account { get; set; }
        [DataMember]
        public Dto.Account Details { get; set; }
        [DataMember]
        public List<Dto.Character> Characters { get; set; }
        [DataMember]
        public AdditionalUserData AdditionalData { get; set; }
    }
}
