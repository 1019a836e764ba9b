using System;
using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Blueprint payload with a full int item id, unlike the 16-bit id in
    /// ItemSpecialItemFractionData, plus a 16-bit Reserved field.
    /// </summary>
    public class ItemSpecialBluePrintData : ItemSpecialDataBase
    {

        /// <summary>
        /// Gets or sets the item identifier.
        /// </summary>
        /// <value>
        /// The item identifier.
        /// </value>
        public int ItemIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the reserved.
        /// </summary>
        /// <value>
        /// The reserved.
        /// </value>
        public UInt16 Reserved { get; set; }

    }
}
