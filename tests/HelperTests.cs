/*
 * Pins the static Helper lookups and the weapon list extensions with fixed input and output pairs.
 * Each fact tests one group of conversions at its boundaries, such as the last valid faction id or
 * the values on either side of a rank change, so a shifted threshold fails here. The theory checks
 * which damage cause each weapon type must give. The last fact checks how free identifiers are
 * found in a list and then used by Create and Clone.
 */
using System.Collections.Generic;
using System.Drawing;
using Ixsarix.Pegasus.Data;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.Enums;
using Ixsarix.Pegasus.Data.Extensions;
using Xunit;

namespace Ixsarix.Pegasus.Tests {
    public class HelperTests {
        [Fact]
        public void FactionNamesAndCombatRankBounds() {
            Assert.Equal( "SoulLight" , Helper.GetFactionById( 0 ) );
            Assert.Equal( "LowSL" , Helper.GetFactionById( 20 ) );
            // Id 20 still has a name but 21 gives an empty string rather than an exception.
            Assert.Equal( string.Empty , Helper.GetFactionById( 21 ) );
            // The rank sign changes between 75 and 76 and again between 5 and 6, so each pair sits
            // on either side of one threshold.
            Assert.Equal( "***" , Helper.GetCombatRangSign( 76 ) );
            Assert.Equal( "**" , Helper.GetCombatRangSign( 75 ) );
            Assert.Equal( "//" , Helper.GetCombatRangSign( 6 ) );
            Assert.Equal( "/" , Helper.GetCombatRangSign( 5 ) );
        }

        [Fact]
        public void QualityBucketsColoursAndPercentages() {
            // Quality is signed: -1 and -25 fall in different named buckets below zero, while 100
            // and 1000 land in the normal and artifact buckets.
            Assert.Equal( "worthless" , Helper.GetNameByQuality( -1 ) );
            Assert.Equal( "normal" , Helper.GetNameByQuality( 100 ) );
            // 124 is drawn in opaque white, and -25 in dark grey with full alpha.
            Assert.Equal( Color.FromArgb( 255 , 255 , 255 , 255 ) , Helper.GetColorByQuality( 124 ) );
            Assert.Equal( "artifact" , Helper.GetNameByQuality( 1000 ) );
            Assert.Equal( "wrecked" , Helper.GetNameByQuality( -25 ) );
            Assert.Equal( Color.FromArgb( 255 , 60 , 60 , 60 ) , Helper.GetColorByQuality( -25 ) );
            // The two conversions do not round-trip: 128 becomes 60 percent, but 60 percent maps
            // back to 127, not 128.
            Assert.Equal( 60 , Helper.GetItemQualityPercentage( 128 ) );
            Assert.Equal( 127 , Helper.GetCharSystemQualifier( 60 ) );
        }

        [Fact]
        public void ExperienceBandsAndSympathySign() {
            // Start and total are separate functions: for level 0 they give 400 and 434.
            Assert.Equal( 400 , Helper.GetLevelStartExperience( 0 ) );
            Assert.Equal( 1344 , Helper.GetLevelStartExperience( 2 ) );
            Assert.Equal( 434 , Helper.GetLevelTotalExperience( 0 ) );
            // Sympathy scales by 50 between the normalized and blob forms, so -0.5 becomes -25 and
            // back again, with the sign kept both ways; values are compared to three decimal
            // places.
            Assert.Equal( -25f , Helper.NormalizedSympToBlob( -0.5f ) , 3 );
            Assert.Equal( -0.5f , Helper.BlobSympToNormalized( -25f ) , 3 );
            Assert.Equal( 0.5f , Helper.BlobSympToNormalized( 25f ) , 3 );
        }

        /// <summary>
        /// Several weapon types share one cause, such as Psi for both the exotic and hacknet kinds,
        /// and UseItem falls through to Unknown.
        /// </summary>
        [Theory]
        [InlineData( WeaponTypeIdentifier.MeleeHighTech , DamageCause.Melee )]
        [InlineData( WeaponTypeIdentifier.Pistol , DamageCause.Pistol )]
        [InlineData( WeaponTypeIdentifier.RifleHightech , DamageCause.Rifle )]
        [InlineData( WeaponTypeIdentifier.Heavy , DamageCause.Heavy )]
        [InlineData( WeaponTypeIdentifier.PsiExotic , DamageCause.Psi )]
        [InlineData( WeaponTypeIdentifier.HacknetAggressive , DamageCause.Psi )]
        [InlineData( WeaponTypeIdentifier.Remote , DamageCause.Drone )]
        [InlineData( WeaponTypeIdentifier.InjectorEnergy , DamageCause.Injector )]
        [InlineData( WeaponTypeIdentifier.GameMaster , DamageCause.GameMaster )]
        [InlineData( WeaponTypeIdentifier.UseItem , DamageCause.Unknown )]
        public void WeaponTypeGivesDamageCause( WeaponTypeIdentifier type , DamageCause cause ) {
            // WeaponType is stored as an int, so the enum is cast before GetDamageCause reads it.
            Assert.Equal( cause , new Weapon { WeaponType = ( int ) type }.GetDamageCause() );
        }

        [Fact]
        public void FreeIdsCreateAndClone() {
            // Ids 1, 2 and 4 leave a gap at 3 and a highest id of 4; only the last weapon carries
            // data for the clone check.
            var weapons = new List<Weapon> { new Weapon { Identifier = 1 } , new Weapon { Identifier = 2 } , new Weapon { Identifier = 4 , Name = "Pistol" , ClipSize = 12 , FpsPosX = 1.5f } };

            // An empty list has no highest id, and FindLastFreeId then gives 1.
            Assert.Equal( 1 , new List<Weapon>().FindLastFreeId() );
            // FindLastFreeId returns the highest id plus one and ignores the gap, while FindFreeId
            // returns the first gap.
            Assert.Equal( 5 , weapons.FindLastFreeId() );
            Assert.Equal( 3 , weapons.FindFreeId() );

            // Create takes the last free id, 5, and marks the new weapon active.
            Weapon created = weapons.Create();
            Assert.Equal( 5 , created.Identifier );
            Assert.True( created.IsActive );

            // The clone also gets 5, so the id Create produced is not counted as taken in this
            // list. Name, ClipSize and FpsPosX are copied from the source, but Identifier is not.
            Weapon clone = weapons[2].Clone( weapons );
            Assert.Equal( 5 , clone.Identifier );
            Assert.Equal( "Pistol" , clone.Name );
            Assert.Equal( 12 , clone.ClipSize );
            Assert.Equal( 1.5f , clone.FpsPosX );
        }
    }
}
