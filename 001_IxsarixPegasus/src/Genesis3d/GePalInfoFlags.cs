/*
 * Palette flags on separate bits, 0x20 and 0x40, so they combine.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.Genesis3d {
    [Flags]
    public enum GePalInfoFlags {
        PALETTE_INFO_FLAG_SIZE256 = 32 ,
        PALETTE_INFO_FLAG_COMPRESS = 0x40
    }
}
