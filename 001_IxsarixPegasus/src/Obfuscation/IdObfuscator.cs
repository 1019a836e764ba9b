/*
 * Maps an int id to an uppercase hex string of id + _salt, computed in long, and parses it back;
 * the round trip holds while that sum is non-negative.
 */
using System.Globalization;

namespace Ixsarix.Pegasus.Obfuscation {
    public static class IdObfuscator {
        private static uint _salt = 541082937;

        public static string Obfuscate( int id ) {
            return string.Format( "{0:X}" , id + _salt );
        }

        public static int DeObfuscate( string key ) {
            return ( int ) ( int.Parse( key , NumberStyles.HexNumber ) - _salt );
        }
    }
}
