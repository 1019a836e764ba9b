// Stand-in for the string extensions of the utility library uneX.Hurricane, which cannot be had:
// written from their callers only.
using System;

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
    }
}
