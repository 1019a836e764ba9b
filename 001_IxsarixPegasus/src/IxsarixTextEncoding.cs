/*
 * Converts between strings and Windows code page 1252 bytes; the static constructor registers the
 * code-pages provider first, which .NET Core needs before GetEncoding(1252) works.
 */
using System.Text;

namespace Ixsarix.Pegasus {
    public class IxsarixTextEncoding {
        static IxsarixTextEncoding() {
            Encoding.RegisterProvider( CodePagesEncodingProvider.Instance );
        }

        public static Encoding Encoding {
            get { return Encoding.GetEncoding(1252); }
        }

        public static string GetString( params byte[] data ) {
            // A call with no arguments passes an empty array and returns an empty string; only
            // null yields null.
            return data == null ? null : Encoding.GetString( data );
        }

        public static byte[] GetData( string text ) {
            return text == null ? null : Encoding.GetBytes( text );
        }

        public static byte[] GetData( params char[] text ) {
            return Encoding.GetBytes( text );
        }
    }
}
