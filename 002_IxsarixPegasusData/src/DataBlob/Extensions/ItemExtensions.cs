/*
 * Looks up an item's special-data entries by type. GetUniqueIdentifier returns the first tracking
 * entry's identifier, or Guid.Empty when SpecialData is null or holds none. GetOrigin returns the
 * first origin entry, or null.
 */
using System;
using System.Linq;
using Ixsarix.Pegasus.Data.DataBlob.Dtos;

namespace Ixsarix.Pegasus.Data.DataBlob.Extensions
{
    public static class ItemExtensions
    {
        public static Guid GetUniqueIdentifier(this Item item)
        {
            var specialData = item.SpecialData?.FirstOrDefault(x => x.Type == (ushort)SpecialDataTypes.IxsarixXTrackingData);
            // The cast throws if an entry carrying the tracking type is not an
            // ItemSpecialTrackedData.
            return specialData == null ? Guid.Empty : ((ItemSpecialTrackedData) specialData).UniqueIdentifier;
        }

        public static ItemSpecialOriginData GetOrigin(this Item item)
        {
            return (ItemSpecialOriginData) item.SpecialData?.FirstOrDefault(x => x.Type == (ushort)SpecialDataTypes.OriginData);
        }
    }
}
