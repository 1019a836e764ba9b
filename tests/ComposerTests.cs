using System;
using System.Linq;
using Ixsarix.Pegasus.Data.DefinitionDatabase;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;
using Ixsarix.Pegasus.Data.Enums;
using uneX.Hurricane;
using Xunit;

namespace Ixsarix.Pegasus.Tests {
    /// <summary>
    /// A test table whose Target points to a Damage row, or to a Shot row for a negative id, and
    /// whose Next points to another Alias row.
    /// </summary>
    public class Alias : IxsarixDefinitionBase {
        public int Kind { get; set; }

        /// <summary>
        /// Rows are read with Identifier, Kind, Target and Next in columns 1 to 4.
        /// </summary>
        [DefinitionReferenceTo( typeof( Damage ) , nameof( Kind ) , 1 , typeof( Shot ) )]
        public int Target { get; set; }

        [DefinitionReferenceTo( typeof( Alias ) )]
        public int Next { get; set; }
    }

    public class AliasMap : IxsarixDefinitionDatabaseMap<Alias> {
        public AliasMap() {
            FileName = @"\defs\aliases.def";
        }

        public override void Configure( MappingDirection direction ) {
            Identifier( x => x.Identifier );
            ActivityFlag( x => x.IsActive );
            Map( x => x.Identifier , 1 );
            Map( x => x.Kind , 2 );
            Map( x => x.Target , 3 );
            Map( x => x.Next , 4 );
        }
    }

    public class ComposerTests {
        /// <summary>
        /// Alias1 has Kind 1, Target -7 and Next 2. Alias2 has Kind 1, Target 5 and Next 1, so Next
        /// forms a cycle between the two rows.
        /// </summary>
        private static readonly DefinitionComposer Composer = new DefinitionComposer( ClientFolder.Create( (@"\defs\damage.def", "setentry 5 0 0 0|\n") ,
                                                                                                           (@"\defs\shots.def", "setentry 7\t5|\n") ,
                                                                                                           (@"\defs\ammo.def", "setentry 1\t5\t33\t7\t30|\nsetentry 2\t5\t1\t7\t30|\n") ,
                                                                                                           (@"\defs\aliases.def", "setentry 1\t1\t-7\t2|\nsetentry 2\t1\t5\t1|\n") ) );

        private static string Tree( IDefinitionComposition composition ) {
            // References is read through dynamic and cast to a list of compositions. Output is the
            // type name plus id, with any children in parentheses, for example Ammo2(Damage5).
            dynamic node = composition;
            var references = ( ( System.Collections.Generic.List<IDefinitionComposition> ) node.References ).Select( Tree );
            return composition.DefinitionEntry.GetType().Name + composition.DefinitionEntry.Identifier + ( references.Any() ? "(" + string.Join( " " , references ) + ")" : "" );
        }

        [Fact]
        public void ComposerBuildsTheReferenceTreeThroughThePoolFromIoC() {
            // IoC hands out one shared pool service, so repeated calls return the same instance.
            Assert.Same( IoC.Get<IDefinitionPoolService>( false ) , IoC.Get<IDefinitionPoolService>( false ) );
            Assert.IsType<DefinitionPoolService>( IoC.Get<IDefinitionPoolService>( false ) );

            Assert.Equal( "Ammo1(Damage5 Shot7(Damage5))" , Tree( Composer.Get<Ammo>( 1 ) ) );
            // ShotType 1 is no custom shot, so ShotId points nowhere.
            Assert.Equal( "Ammo2(Damage5)" , Tree( Composer.Get<Ammo>( 2 ) ) );
            // -7 selects the alternate type Shot; the cycle of Next stops where a row repeats one
            // above its parent, while the deep Shot7(Damage5) below the repeat is kept.
            Assert.Equal( "Alias1(Shot7(Damage5) Alias2(Damage5 Alias1(Shot7(Damage5))))" , Tree( Composer.Get<Alias>( 1 ) ) );
            // An id with no row gives null instead of throwing.
            Assert.Null( Composer.Get<Ammo>( 9 ) );
        }

        [Fact]
        public void ComposerValuesTypesAndEntries() {
            Ammo ammo = ( Ammo ) Composer.GetEntry( typeof( Ammo ) , 1 );

            Assert.Equal( WeaponTypeClass.CustomShot , Composer.GetValue<Ammo>( 1 , "ShotType" ) );
            Assert.Null( Composer.GetValue<Ammo>( 9 , "ShotType" ) );
            Assert.Equal( typeof( Shot ) , Composer.GetType( ammo , "ShotId" ) );
            Assert.Null( Composer.GetType( Composer.GetEntry( typeof( Ammo ) , 2 ) , "ShotId" ) );
            Assert.Equal( new[] { typeof( Damage ) , typeof( Shot ) } , Composer.GetType( typeof( Alias ) , "Target" ) );
            Assert.Equal( "ShotType" , Composer.DependsOnProperty( typeof( Ammo ) , "ShotId" ) );
            Assert.Null( Composer.DependsOnProperty( typeof( Ammo ) , "DamageId" ) );
            // GetEntries returns both ammo rows, 1 and 2.
            Assert.Equal( 2 , Composer.GetEntries( typeof( Ammo ) ).Count() );

            var copy = new Ammo { ShotType = 33 };
            // The string "1" is converted to the int property type, replacing 33.
            Composer.SetValue( copy , "ShotType" , "1" );
            Assert.Equal( 1 , copy.ShotType );
        }

        [Fact]
        public void ChangeTypeRules() {
            // An empty string becomes 0 for int but null for int?.
            Assert.Equal( 0 , Composer.ChangeType<int>( "" ) );
            Assert.Null( Composer.ChangeType<int?>( "" ) );
            Assert.Equal( 7 , Composer.ChangeType<int?>( "7" ) );
            Assert.Equal( "12" , Composer.ChangeType<string>( 12 ) );
            Guid guid = Guid.NewGuid();
            Assert.Equal( guid , Composer.ChangeType<Guid>( guid.ToString() ) );
        }
    }
}
