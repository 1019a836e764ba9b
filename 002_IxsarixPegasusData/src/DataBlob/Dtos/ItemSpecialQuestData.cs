using System;
using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Quest item payload of an int mission id and a 16-bit quest item id, so the quest item id
    /// stays within 0 to 65,535.
    /// </summary>
    public class ItemSpecialQuestData : ItemSpecialDataBase
    {

        /// <summary>
        /// Gets or sets the mission identifier.
        /// </summary>
        /// <value>
        /// The mission identifier.
        /// </value>
        public int MissionIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the quest item identifier.
        /// </summary>
        /// <value>
        /// The quest item identifier.
        /// </value>
        public UInt16 QuestItemIdentifier { get; set; }

    }
}
