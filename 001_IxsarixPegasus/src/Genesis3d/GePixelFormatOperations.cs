// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.Genesis3d {
    /// <summary>
    /// Describes how to pull 8-bit channels out of a packed pixel: per channel a mask, a shift and
    /// an added offset, plus the pixel's byte width.
    /// </summary>
    public struct GePixelFormatOperations {
        public GePixelFormatOperations( uint RMask , uint GMask , uint BMask , uint AMask ,
                                        int RShift , int GShift , int BShift , int AShift ,
                                        int RAdd , int GAdd , int BAdd , int AAdd , int BytesPerPel , bool HasPalette , string Description ) {
            this.RMask         = RMask;
            this.GMask         = GMask;
            this.BMask         = BMask;
            this.AMask         = AMask;
            this.RShift        = RShift;
            this.GShift        = GShift;
            this.BShift        = BShift;
            this.AShift        = AShift;
            this.RAdd          = RAdd;
            this.GAdd          = GAdd;
            this.BAdd          = BAdd;
            this.AAdd          = AAdd;
            this.BytesPerPel   = BytesPerPel;
            this.HasPalette    = HasPalette;
            this.Description   = Description;
        }

        public uint RMask;
        public uint GMask;
        public uint BMask;
        public uint AMask;
        public int RShift;
        public int GShift;
        public int BShift;
        public int AShift;
        public int RAdd;
        public int GAdd;
        public int BAdd;
        public int AAdd;
        public int BytesPerPel;
        public bool HasPalette;
        public string Description;

        /// <summary>
        /// Copies BytesPerPel bytes (1 to 4, since chunk has four slots) from index, right-aligned
        /// into a 4-byte buffer. Widths 1 to 3 are read big-endian, so bytes 12 34 give 0x1234,
        /// while width 4 is read little-endian, so bytes 01 02 03 04 give 0x04030201.
        /// </summary>
        public void GetRgba( byte[] inData , int index , out byte R , out byte G , out byte B , out byte A ) {
            int pixel;
            byte[] chunk = new byte[4];
            for ( int j = 0; j < BytesPerPel; j++ ) {
                chunk[j + ( 4 - BytesPerPel)] = inData[j + index];
            }
            if ( BytesPerPel != 4) {
                pixel = (chunk[0] << 24) + (chunk[1] << 16) + (chunk[2] << 8) + chunk[3];
            } else {
                pixel = (chunk[3] << 24) + (chunk[2] << 16) + (chunk[1] << 8) + chunk[0];
            }

            R = ExtractChannel( pixel , RMask , RShift );
            // The offset is added after extraction and the byte cast wraps, e.g. 250 + 10 gives 4.
            R = (byte)(R + RAdd);
            G = ExtractChannel( pixel , GMask , GShift );
            G = (byte)(G + GAdd);
            B = ExtractChannel( pixel , BMask , BShift );
            B = (byte)(B + BAdd);
            A = ExtractChannel( pixel , AMask , AShift );
            A = (byte)(A + AAdd);
        }

        /// <summary>
        /// The int and uint are widened to long before masking, so a pixel with its top bit set
        /// still masks to a non-negative value. A positive shift moves right, a negative one left,
        /// and only the low 8 bits survive, e.g. mask 0xF800 with shift 8 on 0x1234 gives 0x10.
        /// </summary>
        private static byte ExtractChannel( int value , uint mask , int shift ) {
            long masked = value & mask;
            return (byte)( shift >= 0 ? masked >> shift : masked << -shift );
        }
    }
}
