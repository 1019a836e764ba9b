using System.Linq;
using Ixsarix.Pegasus.Data.Services;
using Ixsarix.Pegasus.IO.VirtualFileSystem;
using Xunit;
using static Ixsarix.Pegasus.Tests.Blobs;

namespace Ixsarix.Pegasus.Tests {
    public class SkillCheckTests {
        private static string Zeros( int count ) => string.Concat( Enumerable.Repeat( "\t0" , count ) );

        /// <summary>
        /// Kind 2 starts every attribute at level 1 with maximum 40, 20, 10, 10 and 10, and brings
        /// 20 points of melee combat (STR) and 10 of pistol combat (DEX).
        /// </summary>
        private static readonly FolderVirtualFileSystem Client = ClientFolder.Create(
            (@"\defs\charkinds.def", "setentry 2\t\"Spy\"\t1\t1\t40\t0\t1\t20\t0\t1\t10\t0\t1\t10\t0\t1\t10\t0" + Zeros( 18 ) + "\t1\t20\t3\t10" + Zeros( 28 ) + "|\n"),
            (@"\defs\skills.def", "setentry 1 \"Strength\",\"STR\",2,1,2" + Zeros( 14 ) + ";\nsetentry 2 \"Dexterity\",\"DEX\",1,3" + Zeros( 15 ) + ";\n" +
                                  "setentry 3 \"Constitution\",\"CON\",1,4" + Zeros( 15 ) + ";\nsetentry 4 \"Intelligence\",\"INT\",1,5" + Zeros( 15 ) + ";\nsetentry 5 \"Psi\",\"PSI\",1,6" + Zeros( 15 ) + ";\n"),
            (@"\defs\subskill.def", "setentry 1 \"Melee Combat\",\"M-C\",1;\nsetentry 2 \"Heavy Combat\",\"H-C\",1;\nsetentry 3 \"Pistol Combat\",\"P-C\",1;\n" +
                                    "setentry 4 \"Body Health\",\"BH\",1;\nsetentry 5 \"Hacking\",\"HCK\",1;\nsetentry 6 \"Psi Use\",\"PPU\",1;\n") );

        /// <summary>
        /// Melee combat 101 costs 50 + 25 * 2 + 25 * 3 + 5 = 180, pistol combat 60 costs 70, and
        /// body health 5 costs 5.
        /// </summary>
        private static byte[] Character( byte kind , byte strength , ushort strengthPoints , byte constitution ) {
            return Blobs.Character( kind , new byte[] { strength , 13 , constitution , 1 , 1 } , new ushort[] { strengthPoints , 0 , 0 , 0 , 0 } , new byte[] { 0 , 101 , 0 , 60 , 5 , 0 , 0 } );
        }

        [Fact]
        public void ConsistentCharacterPasses() {
            new CharacterService( Client ).VerifySkills( Character( 2 , 34 , 5 , 2 ) );
        }

        [Fact]
        public void WrongCharacterListsEveryMismatch() {
            var exception = Assert.Throws<CharacterDataValidationException>( () => new CharacterService( Client ).VerifySkills( Character( 2 , 34 , 6 , 12 ) ) );

            Assert.Contains( "CON level is 12 but the maxmimum is 10" , exception.Message );
            Assert.Contains( "CON is 5 but should be 55" , exception.Message );
            Assert.Contains( "STR is 186 but should be 185" , exception.Message );
            Assert.Contains( "\t* 101 - M-C [MELEE COMBAT]" , exception.Message );
            Assert.DoesNotContain( "DEX" , exception.Message );
        }

        [Fact]
        public void KindWithoutDefinitionIsNotChecked() {
            new CharacterService( Client ).VerifySkills( Character( 9 , 34 , 6 , 12 ) );
        }
    }
}
