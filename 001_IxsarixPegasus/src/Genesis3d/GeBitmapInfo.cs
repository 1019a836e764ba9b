/*
 * Describes one bitmap: size, stride, pixel format, mip range, colour key, palette and flags, with
 * byte arrays kept in Data by integer key.
 */
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.Genesis3d {
    public struct GeBitmapInfo {
        public int Width;
        public int Height;
        public int Stride;
        public GePixelFormat Format;
        public int MinimumMip;
        public int MaximumMip;
        public bool HasColorKey;
        public byte[] ColorKey;
        public GeBitmapPalette Palette;

        public bool IsNormalMap;
        public bool IsHeightMap;
        public GeInfoFlags flags;

        public bool Completed { get; set; }

        /// <summary>
        /// Copies of this struct share one Data dictionary, so a change made through any copy shows
        /// in all of them.
        /// </summary>
        public Dictionary<int , byte[]> Data { get; set; }
    }
}
