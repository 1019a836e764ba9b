// Stand-in for the object extensions of the utility library uneX.Hurricane, which cannot be had:
// written from their callers only.
using System.Reflection;

namespace uneX.Hurricane.Extensions {
    public static class ObjectExtensions {
        /// <summary>
        /// Copies every public read/write property of the source's type onto the target.
        /// </summary>
        public static void CopyPropertiesTo<T>( this T source , T target ) {
            foreach ( PropertyInfo property in source.GetType().GetProperties( BindingFlags.Public | BindingFlags.Instance ) ) {
                if ( property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0 ) {
                    property.SetValue( target , property.GetValue( source ) );
                }
            }
        }
    }
}
