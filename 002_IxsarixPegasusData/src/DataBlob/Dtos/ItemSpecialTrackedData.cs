using System;
using System.Linq;
using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class ItemSpecialTrackedData : ItemSpecialDataBase
    {
        /// <summary>
        /// Gets the unique identifier.
        /// </summary>
        /// <value>
        /// The unique identifier.
        /// </value>
        public UInt32[] UniqueIdentifierData { get; set; }

        /// <summary>
        /// Gets the unique identifier.
        /// </summary>
        /// <value>
        /// The unique identifier.
        /// </value>
        public Guid UniqueIdentifier => Compute();


        private Guid Compute()
        {
            // Takes the first three entries at four bytes each, in the machine's byte order, then
            // appends four zero bytes. That gives 12 + 4 = 16, the length the Guid constructor
            // needs. Fewer than three entries throws, and extra entries are ignored.
            var data = this.UniqueIdentifierData?.Select(BitConverter.GetBytes)?.ToArray()?[0]?.Concat(this.UniqueIdentifierData?.Select(BitConverter.GetBytes)?.ToArray()?[1])?.Concat(this.UniqueIdentifierData?.Select(BitConverter.GetBytes)?.ToArray()?[2])?.Concat(new Byte[4]);

            // A null array gives Guid.Empty.
            return data == null ? Guid.Empty : new Guid(data?.ToArray());
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return this.UniqueIdentifier.ToString();
        }

    }
}
