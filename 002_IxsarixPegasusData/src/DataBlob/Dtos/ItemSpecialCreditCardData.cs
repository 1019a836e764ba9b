using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Money is a signed int, so it can hold negative values and tops out at 2,147,483,647.
    /// </summary>
    public class ItemSpecialCreditCardData : ItemSpecialDataBase
    {

        /// <summary>
        /// Gets or sets the money.
        /// </summary>
        /// <value>
        /// The money.
        /// </value>
        public int Money { get; set; }

        /// <summary>
        /// Gets or sets the owner character identifier.
        /// </summary>
        /// <value>
        /// The owner character identifier.
        /// </value>
        public int OwnerCharIdentifier { get; set; }

       
    }
}
