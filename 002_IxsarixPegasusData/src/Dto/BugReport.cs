/*
 * Row of table bugreport holding a report's type and state numbers, its texts, date, world, author
 * and supporter ids and flags; its members carry no DataMember attributes.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Table("bugreport")]
    public class BugReport : IxsarixDatabaseDtoBase
    {
        public int Type { get; set; }
        public int State { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Remarks { get; set; }
        public DateTime Date { get; set; }
        public int WorldId { get; set; }
        public int AuthorId { get; set; }
        public int SupporterId { get; set; }
        public int Flags { get; set; }
    }
}
