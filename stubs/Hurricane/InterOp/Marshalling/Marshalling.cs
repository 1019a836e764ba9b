// Stand-in for uneX.Hurricane.InterOp.Marshalling of the utility library uneX.Hurricane, which
// cannot be had: written from its callers only. Values are read little-endian.
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace uneX.Hurricane.InterOp.Marshalling {
    public enum MarshallingOperation {
        UnMap
    }

    /// <summary>
    /// Describes a binary layout of T: Configure maps each member at its index and returns the
    /// index after the last one.
    /// </summary>
    public abstract class MarshalMap<T> {
        private T _instance;
        private byte[] _data;

        public abstract long Configure( T instance , int length , long startIndex , MarshallingOperation unMap );

        internal long UnMap( T instance , byte[] data , long startIndex ) {
            _instance = instance;
            _data = data;
            return Configure( instance , data.Length , startIndex , MarshallingOperation.UnMap );
        }

        /// <summary>
        /// Reads the value at index into the member at once and returns the bytes it took.
        /// </summary>
        protected int Map<TM>( Expression<Func<T , TM>> member , long index ) {
            return Map( member , index , System.Runtime.InteropServices.Marshal.SizeOf<TM>() );
        }

        protected int Map<TM>( Expression<Func<T , TM>> member , long index , int length ) {
            byte[] bytes = new byte[length];
            Array.Copy( _data , index , bytes , 0 , length );
            object value = typeof( TM ) == typeof( byte[] ) ? bytes : Convert( typeof( TM ) , bytes );
            MemberInfo memberInfo = ( ( MemberExpression ) member.Body ).Member;
            if ( memberInfo is PropertyInfo property ) {
                property.SetValue( _instance , value );
            }
            else {
                ( ( FieldInfo ) memberInfo ).SetValue( _instance , value );
            }
            return length;
        }

        private static object Convert( Type type , byte[] bytes ) {
            return Type.GetTypeCode( type ) switch {
                TypeCode.Byte => ( object ) bytes[0] ,
                TypeCode.UInt16 => ( object ) BitConverter.ToUInt16( bytes , 0 ) ,
                TypeCode.Int32 => BitConverter.ToInt32( bytes , 0 ) ,
                _ => throw new NotSupportedException( "Cannot marshal " + type )
            };
        }
    }

    public static class Marshaller {
        public static TObj GetInstance<TMap , TObj>( byte[] data ) where TMap : MarshalMap<TObj> , new() where TObj : new() {
            long index = 0;
            return GetInstance<TMap , TObj>( data , ref index , 0 );
        }

        /// <summary>
        /// Reads a TObj from startIndex and writes the index after it back into index.
        /// </summary>
        public static TObj GetInstance<TMap , TObj>( byte[] data , ref long index , long startIndex ) where TMap : MarshalMap<TObj> , new() where TObj : new() {
            TObj instance = new TObj();
            index = new TMap().UnMap( instance , data , startIndex );
            return instance;
        }
    }
}
