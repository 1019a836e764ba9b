/*
 * Row of table chars_revisions keeping a saved copy of a character: name, world, the CharInfo and
 * CharSysInfo byte buffers, last connect time, faction and clan data, flags, creation time and a
 * revision number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase;
using Ixsarix.Pegasus.Data.Enums;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract, Table("chars_revisions")]
    public class CharacterRevision : IxsarixDatabaseDtoBase
    {
        /// <summary>
        /// RevisionId carries the Key attribute, so each saved copy gets its own key while several
        /// rows can hold the same character Id.
        /// </summary>
        [DataMember, Key]
        public long RevisionId { get; set; }

        /// <summary>
        /// The new modifier hides the base class's virtual Id, and this declaration has no Key
        /// attribute.
        /// </summary>
        [DataMember]
        public new int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int World { get; set; }

        [DataMember]
        public byte[] CharInfo { get; set; }

        [DataMember]
        public byte[] CharSysInfo { get; set; }

        [DataMember]
        public DateTime LastConnectTime { get; set; }

        [DataMember]
        public int FactionId { get; set; }

        [DataMember]
        public int FactionSympathy { get; set; }

        [DataMember]
        public int ClanId { get; set; }

        [DataMember]
        public int ClanLevel { get; set; }

        [DataMember]
        public int ShowInfo { get; set; }

        [DataMember]
        public long Flags { get; set; }

        [DataMember]
        public DateTime CreatedOn { get; set; }

        [DataMember]
        public long Revision { get; set; }
    }
}
