using System;

// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.Genesis3d {
    /// <summary>
    /// Per-mip flag bits. Values combine bitwise.
    /// </summary>
    [Flags]
    public enum GeMipFlags {
        MIP_FLAG_COMPRESSED = 0x10 ,
        MIP_FLAG_PAETH_FILTERED = 0x20
    }
}
