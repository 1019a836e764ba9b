using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.Converters;
using Ixsarix.Pegasus.Data.DataBlob;
using Ixsarix.Pegasus.Data.DataBlob.Dtos;
using Ixsarix.Pegasus.Data.DataBlob.Exceptions;
using Ixsarix.Pegasus.Data.DataBlob.Extensions;
using Newtonsoft.Json;
using Xunit;
using static Ixsarix.Pegasus.Tests.Blobs;

namespace Ixsarix.Pegasus.Tests {
    public class BlobTests {
        /// <summary>
        /// Character kind 2, levels 3 to 7 and points 1 to 5 in STR, DEX, CON, INT, PSI order,
        /// three sub-skill levels, and the plain item equipped in slot 4, which the Slots[4]
        /// assertion relies on.
        /// </summary>
        private static readonly byte[] Sample = Character( 2 , new byte[] { 3 , 4 , 5 , 6 , 7 } , new ushort[] { 1 , 2 , 3 , 4 , 5 } , new byte[] { 10 , 20 , 30 } , slot: 4 );

        [Fact]
        public void CharacterBlobReadsWritesAndReadsAgain() {
            var reader = new CharacterBlobReader();
            CharacterBlobInformation first = reader.Read( Sample );

            Assert.Equal( 1234 , first.Header.CharacterIdentifier );
            Assert.Equal( 2 , first.Header.CharacterType );
            Assert.Equal( 80 , first.Energies.Health );
            Assert.Equal( 3 , first.Skills.StrenghtLevel );
            // The fifth points entry is 5, so the PSI points come from the last position.
            Assert.Equal( 5 , first.Skills.PsiTrainingPoints );
            Assert.Equal( new byte[] { 10 , 20 , 30 } , first.SubSkills.SubSkills.Select( subSkill => subSkill.Level ) );
            Assert.Equal( 2 , first.Inventory.Items.Length );
            Assert.Equal( new byte[] { 1 , 2 , 3 , 4 , 5 , 6 , 7 , 8 , 9 } , first.Slots.Slots[4].Item.Qualifiers );
            Assert.Equal( 77 , first.Build.TargetIdentifier );
            Assert.Equal( 5000 , first.Misc.Money );
            Assert.Equal( new[] { 4321 } , first.Misc.CharacterLists[0].Characters.Select( character => character.CharacterIdentifier ) );
            Assert.Equal( -0.5f , first.Faction.Factions[1].Sympathy , 3 );
            Assert.Equal( 1.5f , first.TempEffects.TempEffects[1].Targets[0].Scale , 3 );
            Assert.Equal( new[] { 0x3FFu , 0x3FFu } , first.TempEffects.TempEffects.Select( effect => effect.Applier ) );
            Assert.Equal( new[] { 0f , 40f } , first.TempEffects.TempEffects.Select( effect => effect.InitialDuration ) );
            Assert.Equal( 2 , first.Missions.MissionCount );
            Assert.Equal( 3 , first.GoGuardian.Slots.Single().Id );

            // Writing and reading again must give the same graph. Comparing the JSON makes every
            // public property count, not just the ones asserted above.
            CharacterBlobInformation second = reader.Read( reader.Write( first ) );

            Assert.Equal( JsonConvert.SerializeObject( first ) , JsonConvert.SerializeObject( second ) );
            // A slot with Id 1 is put in front, yet after a round trip the only slot left is the
            // one with Id 3.
            second.GoGuardian.Slots = new[] { new Slot { Id = 1 } , second.GoGuardian.Slots[0] };
            Assert.Equal( 3 , reader.Read( reader.Write( second ) ).GoGuardian.Slots.Single().Id );
            var noSkills = new CharacterSkillChunkDto();
            noSkills.Read( new CharacterChunk { Data = new byte[] { 0 } } );
            Assert.Equal( 0 , noSkills.Write().Data[0] );
        }

        [Fact]
        public void PatchReplacesOneChunkAndKeepsTheOthers() {
            var reader = new CharacterBlobReader();
            CharacterBlobInformation information = reader.Read( Sample );
            information.Missions.MissionCount = 9;

            byte[] patched = reader.Patch( Sample , information.Missions );

            List<CharacterChunk> before = CharacterBlobReader.ReadChunks( Sample ).Chunks;
            List<CharacterChunk> after = CharacterBlobReader.ReadChunks( patched ).Chunks;
            Assert.Equal( before.Select( chunk => chunk.Type ) , after.Select( chunk => chunk.Type ) );
            foreach ( var (old, now) in before.Zip( after ) ) {
                // Only the missions chunk, type 11, changes, and its data becomes the single count
                // byte 9.
                Assert.Equal( old.Type == 11 ? new byte[] { 9 } : old.Data , now.Data );
            }
            // The leading int holds the size of everything after it, so it equals the length minus
            // its own 4 bytes.
            Assert.Equal( patched.Length - 4 , BitConverter.ToInt32( patched , 0 ) );
        }

        [Fact]
        public void VersionOutsideTheReadersRangeThrows() {
            // 251 is one above the Blobs default version of 250, and 16 is one below the default
            // minimal version of 17. Both throw unless Read gets false as its second argument.
            byte[] tooNew = Character( 2 , new byte[5] , new ushort[5] , new byte[0] , version: 251 );
            byte[] tooOld = Character( 2 , new byte[5] , new ushort[5] , new byte[0] , minimalVersion: 16 );
            var reader = new CharacterBlobReader();

            Assert.Equal( 251 , Assert.Throws<CharacterDataVersionException>( () => reader.Read( tooNew ) ).Version );
            Assert.Equal( 17 , Assert.Throws<CharacterDataVersionException>( () => reader.Read( tooOld ) ).ExpectedVersion );
            Assert.Equal( 251 , reader.Read( tooNew , false ).Header.Version );
            Assert.Equal( 16 , reader.Read( tooOld , false ).Header.MinimalVersion );
            // From version 0xFC on, the header has no character id.
            var header = new CharacterHeaderChunk();
            // With no int id in the data, the minimal version 17 follows directly after the ushort
            // 7.
            header.Read( new CharacterChunk { Data = Bytes( ( byte ) 0xFC , ( byte ) 2 , ( ushort ) 7 , ( ushort ) 17 ) } );
            Assert.Equal( 17 , header.MinimalVersion );
        }

        private static byte[] WorldDescription( int headerCheck ) {
            byte[] overrideInfo = Bytes( ( ushort ) 2 , 55 , 3 , new byte[] { 1 , 2 , 3 } );
            byte[] chunks = Bytes( 65487 , 5 , overrideInfo.Length , 0 , overrideInfo , 65487 , 0 , 0 , 0 );
            // The first int counts the whole description including itself: five header ints are 20
            // bytes, plus the chunks. Only the check value varies between calls.
            return Bytes( 20 + chunks.Length , 8 , headerCheck , 1 , 0 , chunks );
        }

        [Fact]
        public void WorldBlobReaderReadsTheChunkList() {
            IEnumerable<WorldDescChunk> chunks = new WorldBlobReader().Read( WorldDescription( 1036239 ) );

            Assert.Equal( new[] { typeof( WorldOverrideChunk ) , typeof( EndChunk ) } , chunks.Select( chunk => chunk.GetType() ) );
            // A wrong check value makes Read return null instead of throwing.
            Assert.Null( new WorldBlobReader().Read( WorldDescription( 1 ) ) );
        }

        [Fact]
        public void BlobFactoryTellsTheBlobsApart() {
            Assert.IsType<CharacterBlobInformation>( BlobFactory.Read( Sample ) );
            Assert.IsType<List<WorldDescChunk>>( BlobFactory.Read( WorldDescription( 1036239 ) ) );
            // Eight bytes with the world check value and no chunk list give null, while eleven
            // zero bytes throw.
            Assert.Null( BlobFactory.Read( Bytes( 8 , 1036239 , 0 ) ) );
            Assert.Throws<InvalidOperationException>( () => BlobFactory.Read( new byte[11] ) );
        }

        [Fact]
        public void InventoryItemsCarryTheirSpecialData() {
            Item[] items = new CharacterBlobReader().Read( Sample ).Inventory.Items;

            Assert.Equal( new byte[] { 1 , 3 } , items.Select( item => item.Row ) );
            // The GUID comes from the tracked special data 1u, 2u, 3u and a zero fourth word. The
            // second item has no such data and gives Guid.Empty.
            Assert.Equal( new Guid( Bytes( 1u , 2u , 3u , 0u ) ) , items[0].GetUniqueIdentifier() );
            Assert.Equal( 42u , items[0].GetOrigin().CreatorId );
            Assert.Equal( Guid.Empty , items[1].GetUniqueIdentifier() );
            Assert.Null( items[1].GetOrigin() );
            Assert.Equal( 5 , items[0].StackSize );
            // The ushort 3 before these bytes is their length, so InventoryData is exactly 2,
            // 0xAA, 0xBB.
            Assert.Equal( new byte[] { 2 , 0xAA , 0xBB } , items[0].InventoryData );
            Assert.Equal( (77, 0) , (( ( ItemSpecialBluePrintData ) items[0].SpecialData[2] ).ItemIdentifier, ( int ) ( ( ItemSpecialBluePrintData ) items[0].SpecialData[2] ).Reserved) );
            Assert.Equal( "Rex" , ( ( ItemSpecialTaggedItemData ) items[0].SpecialData[3] ).Name );
            var guid = ( ItemSpecialGuidData ) items[0].SpecialData[4];
            Assert.Equal( GuidBytes.Skip( 8 ).Select( value => ( char ) value ) , guid.Data4 );
            // The first eight GuidBytes are read little-endian: bytes 1 to 4 give 0x04030201, 5
            // and 6 give 0x0605, and 7 and 8 give 0x0807. The last eight bytes become the Data4
            // characters.
            Assert.Equal( (0x04030201u, 0x0605, 0x0807) , (guid.Data1, ( int ) guid.Data2, ( int ) guid.Data3) );
            Assert.Equal( 7 , ( ( ItemSpecialWeaponData ) items[1].SpecialData.Single() ).AmmoType );
            Assert.Equal( 9 , items[1].Qualifiers.Length );
            // This only checks that an item with special data serializes to XML without throwing.
            new XmlSerializer( typeof( Item ) ).Serialize( new StringWriter() , items[0] );
        }

        [Fact]
        public void CharSysInfoChunksReadAndWrite() {
            // The layout is a leading int, then chunks of type byte, ushort length and data: type
            // 1 with 7 and 8, then type 2 with the single byte 9.
            byte[] original = Bytes( 1 , ( byte ) 1 , ( ushort ) 2 , ( byte ) 7 , ( byte ) 8 , ( byte ) 2 , ( ushort ) 1 , ( byte ) 9 );

            List<Chunk> chunks = CharSysInfoConverter.ReadChunks( original );
            chunks[1].Data[0] = 10;
            byte[] written = CharSysInfoConverter.WriteCharSysInfo( original , chunks );

            Assert.Equal( new byte[] { 1 , 2 } , chunks.Select( chunk => chunk.Type ) );
            Assert.Equal( new byte[] { 7 , 8 } , chunks[0].Data );
            // The written form is padded to 4096 bytes. Its prefix matches the original except
            // that the 9 is now 10.
            Assert.Equal( 4096 , written.Length );
            Assert.Equal( Bytes( 1 , ( byte ) 1 , ( ushort ) 2 , ( byte ) 7 , ( byte ) 8 , ( byte ) 2 , ( ushort ) 1 , ( byte ) 10 ) , written.Take( original.Length ) );
        }
    }
}
