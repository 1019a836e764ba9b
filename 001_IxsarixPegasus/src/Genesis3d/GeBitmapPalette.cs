// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.Genesis3d {
    /// <summary>
    /// Copying this struct copies LockCount and RefCount by value but shares the ColorKeyIndex and
    /// Data arrays.
    /// </summary>
    public struct GeBitmapPalette {
        public int LockCount;
        public int RefCount;
        public GePixelFormat Format;
        public int Size;
        public bool HasColorKey;
        public uint ColorKey;
        public byte[] ColorKeyIndex;
        public byte[] Data;
    }
}
