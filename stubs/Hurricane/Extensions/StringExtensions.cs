// Stand-in for the string extensions of the utility library uneX.Hurricane, which cannot be had:
// written from their callers only.
using System;
using System.Globalization;

namespace uneX.Hurricane.Extensions {
    public static class StringExtensions {
        /// <summary>
        /// The text between the first <paramref name="start"/> and the next <paramref name="end"/>
        /// after it. An empty start reads from the beginning, an empty end to the end; a marker
        /// that is missing gives "".
        /// </summary>
        public static string Extract( this string s , string start , string end ) {
            int from = start.Length == 0 ? 0 : s.IndexOf( start , StringComparison.Ordinal );
            if ( from < 0 ) {
                return string.Empty;
            }
            from += start.Length;
            int to = end.Length == 0 ? s.Length : s.IndexOf( end , from , StringComparison.Ordinal );
            return to < 0 ? string.Empty : s.Substring( from , to - from );
        }

        public static bool IsNumeric( this string s ) {
            return double.TryParse( s , NumberStyles.Float , CultureInfo.InvariantCulture , out _ );
        }

        public static T ParseTo<T>( this string s ) {
            return ( T ) s.TryParseTo( typeof( T ) , CultureInfo.InvariantCulture );
        }

        /// <summary>
        /// Parses into int, float, byte, bool ("1"/"0" or "true"/"false"), enum and nullable
        /// types; blank text gives null for a nullable type. Throws when the text does not parse.
        /// </summary>
        public static object TryParseTo( this string s , Type type , CultureInfo culture ) {
            Type underlying = Nullable.GetUnderlyingType( type );
            if ( underlying != null ) {
                if ( string.IsNullOrWhiteSpace( s ) ) {
                    return null;
                }
                type = underlying;
            }
            if ( type.IsEnum ) {
                return Enum.Parse( type , s.Trim() , true );
            }
            if ( type == typeof( bool ) && int.TryParse( s , NumberStyles.Integer , culture , out int number ) ) {
                return number != 0;
            }
            return Convert.ChangeType( s.Trim() , type , culture );
        }
    }
}
