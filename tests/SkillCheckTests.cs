/*
 * Runs CharacterService.VerifySkills on character blobs built by the Blobs helper, checked against
 * the sample client folder. A consistent character must pass silently. A character with wrong
 * values must throw CharacterDataValidationException, with a message naming each mismatch. A kind
 * the folder gives no rules for is not checked.
 */
using System;
using System.IO;
using Ixsarix.Pegasus.Data.Services;
using Ixsarix.Pegasus.IO.VirtualFileSystem;
using Xunit;
using static Ixsarix.Pegasus.Tests.Blobs;

namespace Ixsarix.Pegasus.Tests {
    public class SkillCheckTests {
        /// <summary>
        /// The example's client folder: kind 2 starts every attribute at level 1 with maximum 40,
        /// 20, 10, 10 and 10, and brings 20 points of melee combat (STR) and 10 of pistol combat
        /// (DEX).
        /// </summary>
        private static readonly FolderVirtualFileSystem Client = new FolderVirtualFileSystem( Path.Combine( AppContext.BaseDirectory , "sample" ) );

        /// <summary>
        /// Melee combat 101 costs 50 + 25 * 2 + 25 * 3 + 5 = 180, pistol combat 60 costs 70, and
        /// body health 5 costs 5.
        /// </summary>
        private static byte[] Character( byte kind , byte strength , ushort strengthPoints , byte constitution ) {
            // The attribute levels are STR, 13, CON, 1 and 1, and only STR carries stored points;
            // 101, 60 and 5 are the melee, pistol and body health values priced above.
            return Blobs.Character( kind , new byte[] { strength , 13 , constitution , 1 , 1 } , new ushort[] { strengthPoints , 0 , 0 , 0 , 0 } , new byte[] { 0 , 101 , 0 , 60 , 5 , 0 , 0 } );
        }

        [Fact]
        public void ConsistentCharacterPasses() {
            byte[] sample = File.ReadAllBytes( Path.Combine( AppContext.BaseDirectory , "sample" , "character.blob" ) );

            // The sample file equals the blob built with STR points 5 and CON 2, so it serves as
            // the consistent case.
            Assert.Equal( Character( 2 , 34 , 5 , 2 ) , sample );
            new CharacterService( Client ).VerifySkills( sample );
        }

        [Fact]
        public void WrongCharacterListsEveryMismatch() {
            // Two values differ from the sample: STR points are 6 instead of 5, and the CON level
            // is 12, above its maximum of 10.
            var exception = Assert.Throws<CharacterDataValidationException>( () => new CharacterService( Client ).VerifySkills( Character( 2 , 34 , 6 , 12 ) ) );

            Assert.Contains( "CON level is 12 but the maxmimum is 10" , exception.Message );
            // All problems are gathered into one message rather than stopping at the first; the
            // single extra STR point makes the stored STR 186 against the expected 185.
            Assert.Contains( "CON is 5 but should be 55" , exception.Message );
            Assert.Contains( "STR is 186 but should be 185" , exception.Message );
            // The melee skill that feeds STR is listed under the mismatch as a tab-indented line.
            Assert.Contains( "\t* 101 - M-C [MELEE COMBAT]" , exception.Message );
            // Pistol values match the passing character, so no DEX line appears.
            Assert.DoesNotContain( "DEX" , exception.Message );
        }

        [Fact]
        public void KindWithoutDefinitionIsNotChecked() {
            // The same inconsistent values pass under kind 9 without an exception.
            new CharacterService( Client ).VerifySkills( Character( 9 , 34 , 6 , 12 ) );
        }
    }
}
