// Stand-in for the byte array extensions of the utility library uneX.Hurricane, which cannot be
// had: written from their callers only.
using System;
using System.Linq;

namespace uneX.Hurricane.Extensions {
    public static class ByteArrayExtensions {
        /// <summary>
        /// A new array: the old bytes, then the appended one.
        /// </summary>
        public static byte[] AppendByte( this byte[] data , byte value ) {
            return data.AppendBytes( new[] { value } );
        }

        /// <summary>
        /// A new array: the old bytes, then the appended ones.
        /// </summary>
        public static byte[] AppendBytes( this byte[] data , byte[] values ) {
            byte[] result = new byte[data.Length + values.Length];
            Buffer.BlockCopy( data , 0 , result , 0 , data.Length );
            Buffer.BlockCopy( values , 0 , result , data.Length , values.Length );
            return result;
        }

        public static bool IsEqual( this byte[] data , byte[] other ) {
            return data.SequenceEqual( other );
        }
    }
}
