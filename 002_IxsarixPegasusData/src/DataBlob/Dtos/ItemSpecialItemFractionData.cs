using System;
using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// ItemIdentifier is 16-bit here, so item ids above 65,535 cannot be stored, unlike the int id
    /// of the blueprint payload.
    /// </summary>
    public class ItemSpecialItemFractionData : ItemSpecialDataBase
    {

        /// <summary>
        /// Gets or sets the item identifier.
        /// </summary>
        /// <value>
        /// The item identifier.
        /// </value>
        public UInt16 ItemIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the part identifier.
        /// </summary>
        /// <value>
        /// The part identifier.
        /// </value>
        public Byte PartIdentifier { get; set; }

    }
}
