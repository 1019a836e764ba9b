/*
 * Personal contact and address details in the "userdetails" table, serialized as a data contract.
 * AssignedUser is a String, so it links to a user by a text value rather than by an Int32 id as
 * used elsewhere.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
 
namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable]
    [DataContract]
    [Table("userdetails")]
    public class UserDetails : IxsarixDatabaseDtoBase 
    {
        [DataMember]
        public String AssignedUser { get; set; }
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public String Surname { get; set; }
        [DataMember]
        public String Street { get; set; }
        [DataMember]
        public String Zip { get; set; }
        [DataMember]
        public String City { get; set; }
        [DataMember]
        public String Email { get; set; }
        [DataMember]
        public String CdKey { get; set; }
        [DataMember]
        public String Telephone { get; set; }
        [DataMember]
        public String Title { get; set; }
        [DataMember]
        public String Country { get; set; }
    }
}
