using System;
using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Name is a string with no length limit in this type, and TagIdentifier is 16-bit, 0 to
    /// 65,535.
    /// </summary>
    public class ItemSpecialTaggedItemData : ItemSpecialDataBase
    {

        /// <summary>
        /// Gets or sets the tag identifier.
        /// </summary>
        /// <value>
        /// The tag identifier.
        /// </value>
        public UInt16 TagIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

       
    }
}
