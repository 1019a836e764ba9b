/*
 * Gives cached objects an expiry time that Entity Framework mapping and data-contract
 * serialization both skip.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.Dto
{
    public interface ICachableObject
    {
        [NotMapped]
        [IgnoreDataMember]
        DateTime CachedDataTimeOut { get; set; }
    }
}
