/*
 * Bit flags for a bitmap's stored info, combined with bitwise OR; bit 0x10 has no named value.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.Genesis3d {
    [Flags]
    public enum GeInfoFlags {
        INFO_FLAG_NONE = 0,
        INFO_FLAG_WH_ARE_LOG2 = 1,
        INFO_FLAG_HAS_CK = 2,
        INFO_FLAG_HAS_ALPHA = 4,
        INFO_FLAG_HAS_PAL = 8,
        INFO_FLAG_IF_NOT_LOG2_ARE_BYTE = 0x20
    }
}
