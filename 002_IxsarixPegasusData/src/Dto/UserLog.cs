/*
 * Log entry extended with a UserLogEnums Type and serialized together with the inherited Log
 * members.
 */
using System;
using Ixsarix.Pegasus.Data.Enums;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]
    public class UserLog : Log
    {
        [DataMember]
        public UserLogEnums Type { get; set; }
    }
}
