// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.Genesis3d {
    /// <summary>
    /// Values run from 0 to 23 with no gaps, so a format can index an array of GE_PIXELFORMAT_COUNT
    /// entries; reordering or inserting members changes the stored numbers.
    /// </summary>
    public enum GePixelFormat {
        /// <summary>
        /// Being 0, this is what a default-initialised GeBitmapInfo or GeBitmapPalette holds in
        /// Format.
        /// </summary>
        GE_PIXELFORMAT_NO_DATA = 0 ,
        GE_PIXELFORMAT_8BIT = 1 ,
        GE_PIXELFORMAT_8BIT_GRAY = 2 ,
        GE_PIXELFORMAT_16BIT_555_RGB = 3 ,
        GE_PIXELFORMAT_16BIT_555_BGR = 4 ,
        GE_PIXELFORMAT_16BIT_565_RGB = 5 ,
        GE_PIXELFORMAT_16BIT_565_BGR = 6 ,
        GE_PIXELFORMAT_16BIT_4444_ARGB = 7 ,
        GE_PIXELFORMAT_16BIT_1555_ARGB = 8 ,
        GE_PIXELFORMAT_24BIT_RGB = 9 ,
        GE_PIXELFORMAT_24BIT_BGR = 10 ,
        GE_PIXELFORMAT_24BIT_YUV = 11 ,
        GE_PIXELFORMAT_32BIT_RGBX = 12 ,
        GE_PIXELFORMAT_32BIT_XRGB = 13 ,
        GE_PIXELFORMAT_32BIT_BGRX = 14 ,
        GE_PIXELFORMAT_32BIT_XBGR = 15 ,
        GE_PIXELFORMAT_32BIT_RGBA = 16 ,
        GE_PIXELFORMAT_32BIT_ARGB = 17 ,
        GE_PIXELFORMAT_32BIT_BGRA = 18 ,
        GE_PIXELFORMAT_32BIT_ABGR = 19 ,
        GE_PIXELFORMAT_WAVELET = 20 ,
        GE_PIXELFORMAT_16BIT_88_UV = 21 ,
        GE_PIXELFORMAT_16BIT_556_UVL = 22 ,
        GE_PIXELFORMAT_24BIT_888_UVL = 23 ,
        /// <summary>
        /// Equals the number of members above it, so a loop while i &lt; GE_PIXELFORMAT_COUNT
        /// visits every format once.
        /// </summary>
        GE_PIXELFORMAT_COUNT = 24
    }
}
