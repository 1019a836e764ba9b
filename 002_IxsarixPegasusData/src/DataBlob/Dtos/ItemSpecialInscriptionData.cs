using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Inscription payload holding only an int inscription id, with the kind code in the inherited
    /// Type.
    /// </summary>
    public class ItemSpecialInscriptionData : ItemSpecialDataBase
    {
        /// <summary>
        /// Gets or sets the inscription identifier.
        /// </summary>
        /// <value>
        /// The inscription identifier.
        /// </value>
        public int InscriptionIdentifier { get; set; }

    }
}
