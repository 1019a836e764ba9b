namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Type bytes of an item's special data that Item reads as tracked and origin data.
    /// </summary>
    public enum SpecialDataTypes : ushort
    {
        IxsarixXTrackingData = 14,
        OriginData = 16
    }
}
