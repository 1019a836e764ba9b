using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Vehicle key payload of an int vehicle id and an int owner character id, the same owner field
    /// type as ItemSpecialCreditCardData.
    /// </summary>
    public class ItemSpecialVehicleKeyData : ItemSpecialDataBase
    {

        /// <summary>
        /// Gets or sets the vehicle identifier.
        /// </summary>
        /// <value>
        /// The vehicle identifier.
        /// </value>
        /// 
        public int VehicleIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the owner character identifier.
        /// </summary>
        /// <value>
        /// The owner character identifier.
        /// </value>
        public int OwnerCharIdentifier { get; set; }


       
    }
}
