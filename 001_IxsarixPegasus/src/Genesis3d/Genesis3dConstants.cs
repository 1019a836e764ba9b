// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.Genesis3d {
    /// <summary>
    /// Shared constants for reading engine bitmaps.
    /// </summary>
    public static class Genesis3dConstants {
        #region GenesisPixelFormatDefinitions

        /// <summary>
        /// Indexed by GePixelFormat, so the order must match that enum exactly, including the
        /// trailing entry for GE_PIXELFORMAT_COUNT. Masks pick a channel from the packed pixel. A
        /// positive shift moves it right and a negative one moves it left, so the channel's top bit
        /// lands on bit 7. The Add value is then added. For example, 565 RGB red is (p &amp;
        /// 0xF800) &gt;&gt; 8, which gives 0xF8 for full red, plus 4. Entries with all-zero masks
        /// such as palette, wavelet and UV cannot be decoded through GetRgba. Only "8bit pal" sets
        /// HasPalette.
        /// </summary>
        public static GePixelFormatOperations[] PixelFormatOperationsArrayDef = {
                                                                                    new GePixelFormatOperations( 0x00000000U , 0x00000000 , 0x00000000 , 0x00000000 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , false , "invalid" ) ,
                                                                                    new GePixelFormatOperations( 0x00000000U , 0x00000000 , 0x00000000 , 0x00000000 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 1 , true , "8bit pal" ) ,
                                                                                    new GePixelFormatOperations( 0x000000ff , 0x000000ff , 0x000000ff , 0x00000000 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 255 , 1 , false , "8bit gray" ) ,
                                                                                    new GePixelFormatOperations( 0x00007c00 , 0x000003e0 , 0x0000001f , 0x00000000 , 7 , 2 , -3 , 0 , 4 , 4 , 4 , 255 , 2 , false , "555 RGB" ) ,
                                                                                    new GePixelFormatOperations( 0x0000001f , 0x000003e0 , 0x00007c00 , 0x00000000 , -3 , 2 , 7 , 0 , 4 , 4 , 4 , 255 , 2 , false , "555 BGR" ) ,
                                                                                    new GePixelFormatOperations( 0x0000f800 , 0x000007e0 , 0x0000001f , 0x00000000 , 8 , 3 , -3 , 0 , 4 , 2 , 4 , 255 , 2 , false , "565 RGB" ) ,
                                                                                    new GePixelFormatOperations( 0x0000001f , 0x000007E0 , 0x0000F800 , 0x00000000 , -3 , 3 , 8 , 0 , 4 , 2 , 4 , 255 , 2 , false , "565 BGR" ) ,
                                                                                    new GePixelFormatOperations( 0x00000f00 , 0x000000f0 , 0x0000000f , 0x0000F000 , 4 , 0 , -4 , 8 , 8 , 8 , 8 , 8 , 2 , false , "4444 ARGB" ) ,
                                                                                    new GePixelFormatOperations( 0x00007c00 , 0x000003e0 , 0x0000001f , 0x00008000 , 7 , 2 , -3 , 8 , 4 , 4 , 4 , 64 , 2 , false , "1555 ARGB" ) ,
                                                                                    new GePixelFormatOperations( 0x00ff0000 , 0x0000ff00 , 0x000000ff , 0x00000000 , 16 , 8 , 0 , 0 , 0 , 0 , 0 , 255 , 3 , false , "24bit RGB" ) ,
                                                                                    new GePixelFormatOperations( 0x000000ff , 0x0000ff00 , 0x00ff0000 , 0x00000000 , 0 , 8 , 16 , 0 , 0 , 0 , 0 , 255 , 3 , false , "24bit BGR" ) ,
                                                                                    new GePixelFormatOperations( 0x00ff0000 , 0x0000ff00 , 0x000000ff , 0x00000000 , 16 , 8 , 0 , 0 , 0 , 0 , 0 , 255 , 3 , false , "24bit YUV" ) ,
                                                                                    new GePixelFormatOperations( 0xff000000 , 0x00ff0000 , 0x0000ff00 , 0x00000000 , 24 , 16 , 8 , 0 , 0 , 0 , 0 , 255 , 4 , false , "32 bit RGBX" ) ,
                                                                                    new GePixelFormatOperations( 0x00ff0000 , 0x0000ff00 , 0x000000ff , 0x00000000 , 16 , 8 , 0 , 0 , 0 , 0 , 0 , 255 , 4 , false , "32 bit XRGB" ) ,
                                                                                    new GePixelFormatOperations( 0x0000ff00 , 0x00ff0000 , 0xff000000 , 0x00000000 , 8 , 16 , 24 , 0 , 0 , 0 , 0 , 255 , 4 , false , "32 bit BGRX" ) ,
                                                                                    new GePixelFormatOperations( 0x000000ff , 0x0000ff00 , 0x00ff0000 , 0x00000000 , 0 , 8 , 16 , 0 , 0 , 0 , 0 , 255 , 4 , false , "32 bit XBGR" ) ,
                                                                                    new GePixelFormatOperations( 0xff000000 , 0x00ff0000 , 0x0000ff00 , 0x000000ff , 24 , 16 , 8 , 0 , 0 , 0 , 0 , 0 , 4 , false , "32 bit RGBA" ) ,
                                                                                    new GePixelFormatOperations( 0x00ff0000 , 0x0000ff00 , 0x000000ff , 0xff000000 , 16 , 8 , 0 , 24 , 0 , 0 , 0 , 0 , 4 , false , "32 bit ARGB" ) ,
                                                                                    new GePixelFormatOperations( 0x0000ff00 , 0x00ff0000 , 0xff000000 , 0x000000ff , 8 , 16 , 24 , 0 , 0 , 0 , 0 , 0 , 4 , false , "32 bit BGRA" ) ,
                                                                                    new GePixelFormatOperations( 0x000000ff , 0x0000ff00 , 0x00ff0000 , 0xff000000 , 0 , 8 , 16 , 24 , 0 , 0 , 0 , 0 , 4 , false , "32 bit ABGR" ) ,
                                                                                    new GePixelFormatOperations( 0x00000000U , 0x00000000 , 0x00000000 , 0x00000000 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , false , "wavelet" ) ,
                                                                                    new GePixelFormatOperations( 0x00000000U , 0x00000000 , 0x00000000 , 0x00000000 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 2 , false , "16 bit UV" ) ,
                                                                                    new GePixelFormatOperations( 0x00000000U , 0x00000000 , 0x00000000 , 0x00000000 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 2 , false , "16 bit UVL" ) ,
                                                                                    new GePixelFormatOperations( 0x00000000U , 0x00000000 , 0x00000000 , 0x00000000 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 3 , false , "24 bit UVL" ) ,
                                                                                    new GePixelFormatOperations( 0x00000000U , 0x00000000 , 0x00000000 , 0x00000000 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , 0 , false , "invalid" )
                                                                                };

        #endregion

        #region ConstantDefinitions

        /// <summary>
        /// The four ASCII bytes "GeBm" read as a little-endian uint.
        /// </summary>
        public static uint GEBM_TAG = 0x6D426547; //GeBm => 0x6D426547;
        /// <summary>
        /// Version value kept beside GEBM_TAG. Because it is a static field rather than a const,
        /// other code reads it from this class at run time instead of having it copied in when
        /// compiled. So other assemblies pick up a changed value without being rebuilt. It also
        /// cannot be used where C# demands a compile-time constant, such as a switch case label, an
        /// attribute argument or a default parameter value.
        /// </summary>
        public static uint GEBM_VERSION = 64;
        /// <summary>
        /// Upper bound on mip levels per bitmap.
        /// </summary>
        public static uint MAXMIPLEVELS = 8;
        #endregion
    }
}
