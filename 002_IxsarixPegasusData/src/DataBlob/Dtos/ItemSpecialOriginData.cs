using System;
using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob.Enums;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class ItemSpecialOriginData : ItemSpecialDataBase
    {
        /// <summary>
        /// Gets or sets the created by.
        /// </summary>
        /// <value>
        /// The created by.
        /// </value>
        public Byte CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the creator identifier.
        /// </summary>
        /// <value>
        /// The creator identifier.
        /// </value>
        public UInt32 CreatorId { get; set; }


        /// <summary>
        /// Gets the created by type.
        /// </summary>
        /// <value>
        /// The created by type.
        /// </value>
        public ItemOrign CreatedByType => Compute();

        /// <summary>
        /// A plain cast never throws. A CreatedBy outside 0 to 2 gives an unnamed ItemOrign value,
        /// which ToString prints as its number.
        /// </summary>
        private ItemOrign Compute()
        {
            return (ItemOrign)this.CreatedBy;
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // For CreatedBy 1 and CreatorId 42 this gives "Created by GameMaster ID: 42".
            return $"Created by {this.CreatedByType} ID: {this.CreatorId}";
        }
    }

}
