/*
 * Row of table bbs listing one board: a name, a Table_Name string and a category number.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract, Table("bbs")]
    public class BullentinBoardToc : IxsarixDatabaseDtoBase
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Table_Name { get; set; }

        [DataMember]
        public int Category { get; set; }
    }
}
