using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixsarix.Pegasus.Tests {
    /// <summary>
    /// Builds character blobs byte by byte in the layout the chunk readers expect.
    /// </summary>
    public static class Blobs {
        /// <summary>
        /// BitConverter follows the machine's byte order, which the readers expect to be
        /// little-endian. An uncast number literal is an int and becomes four bytes, so values
        /// meant as a byte or ushort need a cast. Any other type throws.
        /// </summary>
        public static byte[] Bytes( params object[] values ) {
            return values.SelectMany( value => value switch {
                byte b => new[] { b } ,
                ushort u => BitConverter.GetBytes( u ) ,
                int i => BitConverter.GetBytes( i ) ,
                uint u => BitConverter.GetBytes( u ) ,
                float f => BitConverter.GetBytes( f ) ,
                byte[] a => a ,
                _ => throw new ArgumentException( value.GetType().Name )
            } ).ToArray();
        }

        public static byte[] Chunk( byte type , params object[] values ) {
            byte[] data = Bytes( values );
            // A chunk is one type byte, then the ushort length of its data, then the data.
            return Bytes( type , ( ushort ) data.Length , data );
        }

        /// <summary>
        /// The int size of what follows it, then the chunks.
        /// </summary>
        public static byte[] Blob( params byte[][] chunks ) {
            byte[] data = chunks.SelectMany( chunk => chunk ).ToArray();
            return Bytes( data.Length , data );
        }

        /// <summary>
        /// The tests read the first eight bytes as Data1 to Data3 and the last eight as the Data4
        /// characters.
        /// </summary>
        public static readonly byte[] GuidBytes = { 1 , 2 , 3 , 4 , 5 , 6 , 7 , 8 , 0x90 , 0xA1 , 0xB2 , 0xC3 , 0xD4 , 0xE5 , 0xF6 , 0x07 };

        /// <summary>
        /// An item with tracked (14), origin (16), blueprint (5), tagged (12) and guid (15) special
        /// data, one inventory entry and a stack of 5.
        /// </summary>
        public static readonly byte[] TrackedItem = Bytes( ( ushort ) 100 , ( byte ) 0x2C , ( ushort ) 52 ,
                                                           ( byte ) 14 , ( byte ) 14 , 1u , 2u , 3u ,
                                                           ( byte ) 16 , ( byte ) 7 , ( byte ) 1 , 42u ,
                                                           ( byte ) 5 , ( byte ) 6 , 77 ,
                                                           ( byte ) 12 , ( byte ) 7 , ( ushort ) 9 , new byte[] { ( byte ) 'R' , ( byte ) 'e' , ( byte ) 'x' } ,
                                                           ( byte ) 15 , ( byte ) 18 , GuidBytes ,
                                                           ( ushort ) 3 , ( byte ) 2 , ( byte ) 0xAA , ( byte ) 0xBB , 5 );

        /// <summary>
        /// An item with nine qualifiers and weapon special data (1) at its end.
        /// </summary>
        public static readonly byte[] PlainItem = Bytes( ( ushort ) 200 , ( byte ) 0x22 , ( byte ) 9 , new byte[] { 1 , 2 , 3 , 4 , 5 , 6 , 7 , 8 , 9 } ,
                                                         ( ushort ) 4 , ( byte ) 1 , ( byte ) 4 , ( byte ) 7 , ( byte ) 8 );

        /// <summary>
        /// A character of the given kind with all chunk types 1 to 13. Levels and points are
        /// those of STR, DEX, CON, INT and PSI; the plain item is equipped in the given slot.
        /// </summary>
        public static byte[] Character( byte kind , byte[] levels , ushort[] points , byte[] subSkillLevels , byte version = 250 , ushort minimalVersion = 17 , byte slot = 0 ) {
            // After this header, each of the five skills adds a level byte, ushort points, the int
            // 1000 * i and the bytes 3 and 100. That is 1 + 2 + 4 + 1 + 1 = 9 bytes per skill.
            var skills = new List<object> { ( byte ) 6 , ( byte ) 9 , ( byte ) 0 , ( ushort ) 0 , 0 , ( byte ) 0 , ( byte ) 0 };
            for ( int i = 0; i < 5; i++ ) {
                skills.AddRange( new object[] { levels[i] , points[i] , 1000 * i , ( byte ) 3 , ( byte ) 100 } );
            }
            skills.AddRange( new object[] { ( byte ) 2 , ( byte ) 1 , ( ushort ) 60 } );
            var subSkills = new List<object> { ( byte ) subSkillLevels.Length , ( byte ) 2 };
            // Sub-skills are a count byte and a byte 2, then each level followed by a zero byte.
            subSkills.AddRange( subSkillLevels.SelectMany( level => new object[] { level , ( byte ) 0 } ) );

            // Each item entry length counts the bytes written before the item as well: plus 3 in
            // the inventory, plus 2 in the slots chunk and plus 1 in chunk 12. Chunk 13 is always
            // last and carries no data.
            return Blob( Chunk( 1 , version , kind , ( ushort ) 7 , 1234 , minimalVersion ) ,
                         Chunk( 2 , ( byte ) 4 , ( byte ) 4 , ( ushort ) 80 , ( ushort ) 100 , ( ushort ) 50 , ( ushort ) 60 , ( ushort ) 90 , ( ushort ) 95 , ( ushort ) 100 , ( ushort ) 100 ,
                                ( ushort ) 10 , ( ushort ) 20 , ( ushort ) 30 , ( byte ) 5 , ( byte ) 6 , ( ushort ) 3 ) ,
                         Chunk( 3 , skills.ToArray() ) ,
                         Chunk( 4 , subSkills.ToArray() ) ,
                         Chunk( 5 , ( ushort ) 2 , ( ushort ) ( TrackedItem.Length + 3 ) , ( byte ) 0 , ( byte ) 1 , ( byte ) 2 , TrackedItem ,
                                ( ushort ) ( PlainItem.Length + 3 ) , ( byte ) 0 , ( byte ) 3 , ( byte ) 4 , PlainItem ) ,
                         Chunk( 6 , ( byte ) 1 , ( ushort ) ( PlainItem.Length + 2 ) , slot , ( byte ) 0 , PlainItem ) ,
                         Chunk( 7 , ( byte ) 1 , 12.5f , ( ushort ) 77 , ( byte ) 200 , ( byte ) 3 , 20f ) ,
                         Chunk( 8 , ( byte ) 2 , 5000 , ( ushort ) 1 , ( byte ) 4 , ( ushort ) 1 , ( ushort ) 9 , ( byte ) 1 , ( byte ) 4 , ( byte ) 1 , 4321 ,
                                ( ushort ) 8 , new byte[] { 1 , 2 , 3 , 4 , 5 , 6 , 7 , 8 } , ( ushort ) 11 , ( byte ) 1 , ( byte ) 2 , ( byte ) 3 , ( byte ) 40 , 555 , ( byte ) 1 , ( ushort ) 12 , ( ushort ) 13 ) ,
                         Chunk( 9 , ( ushort ) 2 , ( ushort ) 1 , ( byte ) 4 , 25f , -25f , 100f , 6u , ( byte ) 3 ) ,
                         Chunk( 10 , ( ushort ) 6 , ( byte ) 0 , ( byte ) 1 , ( ushort ) 10 , ( ushort ) 2 ,
                                ( ushort ) 23 , ( byte ) 1 , ( byte ) 2 , ( ushort ) 30 , ( ushort ) 5 , ( byte ) 1 , 150f , ( ushort ) 9 , 0x3FFu , ( ushort ) 4 , 40f ) ,
                         Chunk( 11 , ( byte ) 2 ) ,
                         Chunk( 12 , ( byte ) 1 , ( ushort ) ( PlainItem.Length + 1 ) , ( byte ) 3 , PlainItem ) ,
                         Chunk( 13 ) );
        }
    }
}
