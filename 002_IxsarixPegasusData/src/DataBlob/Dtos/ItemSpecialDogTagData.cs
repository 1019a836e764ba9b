using System;
using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Dog tag payload of an int character id plus three one-byte values, so faction, combat level
    /// and skill level each range 0 to 255. BlobConstants.FACTIONCOUNT is 21.
    /// </summary>
    public class ItemSpecialDogTagData : ItemSpecialDataBase
    {

        /// <summary>
        /// Gets or sets the character identifier.
        /// </summary>
        /// <value>
        /// The character identifier.
        /// </value>
        public int CharacterIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the faction identifier.
        /// </summary>
        /// <value>
        /// The faction identifier.
        /// </value>
        public Byte FactionIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the combat level.
        /// </summary>
        /// <value>
        /// The combat level.
        /// </value>
        public Byte CombatLevel { get; set; }

        /// <summary>
        /// Gets or sets the skill level.
        /// </summary>
        /// <value>
        /// The skill level.
        /// </value>
        public Byte SkillLevel { get; set; }

    }
}
