using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Constructor payload holding one int character id, with the kind code in the inherited Type.
    /// </summary>
    public class ItemSpecialConstructorData : ItemSpecialDataBase
    {

        /// <summary>
        /// Gets or sets the character identifier.
        /// </summary>
        /// <value>
        /// The character identifier.
        /// </value>
        public int CharacterIdentifier { get; set; }

    }
}
