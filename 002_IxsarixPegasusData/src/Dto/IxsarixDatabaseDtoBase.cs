/*
 * Base class for the database DTOs: supplies the Key-marked virtual int Id and a ToString that
 * gives, for example, "[7] - KillStatistic" for Id 7 on a KillStatistic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract]
    public class IxsarixDatabaseDtoBase : IIxsarixDatabaseDto, IIdentificableObject
    {
        [DataMember]
        [Key]
        public virtual int Id { get; set; }

        public override string ToString()
        {
            return $"[{Id}] - {GetType().Name}";
        }
    }
}
