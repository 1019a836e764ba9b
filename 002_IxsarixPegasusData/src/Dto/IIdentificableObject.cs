/*
 * Gives objects an integer Id that Entity Framework treats as the key and data contracts
 * serialize.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.Dto
{
    public interface IIdentificableObject
    {
        [DataMember]
        [Key]
        int Id { get; set; }
    }
}
