using Ixsarix.Pegasus;
using Ixsarix.Pegasus.Genesis3d;
using Ixsarix.Pegasus.Obfuscation;
using Xunit;

namespace Ixsarix.Pegasus.Tests {
    public class PegasusBasicsTests {
        [Fact]
        public void TextEncodingIsCodePage1252BothWays() {
            byte[] data = IxsarixTextEncoding.GetData( "Café €" );

            // Code page 1252 stores é as 0xE9 and the euro sign as 0x80, one byte per character,
            // so six characters give six bytes.
            Assert.Equal( new byte[] { 0x43 , 0x61 , 0x66 , 0xE9 , 0x20 , 0x80 } , data );
            Assert.Equal( "Café €" , IxsarixTextEncoding.GetString( data ) );
            // Null passes through both directions as null rather than throwing.
            Assert.Null( IxsarixTextEncoding.GetData( ( string ) null ) );
            Assert.Null( IxsarixTextEncoding.GetString( null ) );
        }

        [Fact]
        public void IdObfuscatorRoundTripsAndKnowsItsKey() {
            Assert.Equal( "20404539" , IdObfuscator.Obfuscate( 0 ) );
            Assert.Equal( 123456 , IdObfuscator.DeObfuscate( IdObfuscator.Obfuscate( 123456 ) ) );
        }

        /// <summary>
        /// For the 32-bit row, the bytes read low first form 0x44112233, which splits into alpha
        /// 0x44, red 0x11, green 0x22 and blue 0x33; formats without alpha report 0xFF.
        /// </summary>
        [Theory]
        // 2 and 3 byte pixels are read high byte first, 4 byte pixels low byte first.
        [InlineData( GePixelFormat.GE_PIXELFORMAT_8BIT_GRAY , new byte[] { 0x80 } , 0x80 , 0x80 , 0x80 , 0xFF )]
        [InlineData( GePixelFormat.GE_PIXELFORMAT_16BIT_565_RGB , new byte[] { 0xF8 , 0x00 } , 0xFC , 0x02 , 0x04 , 0xFF )]
        [InlineData( GePixelFormat.GE_PIXELFORMAT_24BIT_RGB , new byte[] { 0x11 , 0x22 , 0x33 } , 0x11 , 0x22 , 0x33 , 0xFF )]
        [InlineData( GePixelFormat.GE_PIXELFORMAT_32BIT_ARGB , new byte[] { 0x33 , 0x22 , 0x11 , 0x44 } , 0x11 , 0x22 , 0x33 , 0x44 )]
        public void GetRgbaUnpacksPixel( GePixelFormat format , byte[] pixel , int r , int g , int b , int a ) {
            // The table is indexed by the enum's integer value, so its entries must stay in enum
            // order; reading starts at offset 0 of the pixel array.
            Genesis3dConstants.PixelFormatOperationsArrayDef[( int ) format].GetRgba( pixel , 0 , out byte red , out byte green , out byte blue , out byte alpha );

            // Comparing all four channels as one array shows every channel in a single failure.
            Assert.Equal( new[] { r , g , b , a } , new int[] { red , green , blue , alpha } );
        }
    }
}
