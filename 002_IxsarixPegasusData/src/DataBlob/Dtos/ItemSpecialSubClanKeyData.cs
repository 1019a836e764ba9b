using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Same field layout as ItemSpecialClanKeyData. Only the inherited Type byte distinguishes a
    /// sub-clan key from a clan key.
    /// </summary>
    public class ItemSpecialSubClanKeyData : ItemSpecialDataBase
    {

        /// <summary>
        /// Gets or sets the clan identifier.
        /// </summary>
        /// <value>
        /// The clan identifier.
        /// </value>
        public int ClanIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the apartment identifier.
        /// </summary>
        /// <value>
        /// The apartment identifier.
        /// </value>
        public int AppartementIdentifier { get; set; }

      
    }
}
