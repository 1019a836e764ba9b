using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Apartment key payload. The kind code lives in the inherited Type byte.
    /// </summary>
    public class ItemSpecialAppKeyData : ItemSpecialDataBase
    {

        /// <summary>
        /// Gets or sets the apartment identifier.
        /// </summary>
        /// <value>
        /// The apartment identifier.
        /// </value>
        /// 
        public int AppartementIdentifier { get; set; }

    }
}
