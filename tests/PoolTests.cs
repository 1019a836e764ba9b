/*
 * Exercises DefinitionPoolService with drug definitions read from an in-memory client folder.
 * Watch subscribes to OnEntriesHaveChanged and records each change as an action and identifier
 * pair in arrival order, so tests can compare the event sequence. The first test takes entries
 * through add, clone, remove, persist and reset, then reloads after RemoveDatabase. The second
 * replaces the file under a loaded pool and checks that old and new entries are matched by
 * identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixsarix.Pegasus.Data.DefinitionDatabase;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.IO.VirtualFileSystem;
using Xunit;

namespace Ixsarix.Pegasus.Tests {
    public class PoolTests {
        private const string Drugs = @"\defs\drugs.def";

        private static (DefinitionPoolService Pool, List<(DefinitionPoolEntryAction, int)> Events) Watch() {
            var pool = new DefinitionPoolService();
            var events = new List<(DefinitionPoolEntryAction, int)>();
            // Only the action and the entry's identifier are kept, which is all the assertions
            // compare.
            pool.OnEntriesHaveChanged += ( _ , e ) => events.Add( (e.Action, e.Entry.Identifier) );
            return (pool, events);
        }

        [Fact]
        public void PoolAddsClonesRemovesPersistsAndResets() {
            // Each line gives the identifier, then the drug type, with 1.5 later read as Duration;
            // the first separator here is a space, while Persist writes tabs.
            FolderVirtualFileSystem fileSystem = ClientFolder.Create( (Drugs, "setentry 1\t2\t3\t1.5\t0|\nsetentry 2\t4\t3\t1.5\t0|\n") );
            var (pool, events) = Watch();
            // With no file system passed and no default set, the pool has nowhere to load from and
            // throws.
            Assert.Throws<InvalidOperationException>( () => pool.GetEntries<Drug>() );

            // Loading raises no events; the expected list below starts with the add of 5.
            List<Drug> drugs = pool.GetEntries<Drug>( fileSystem ).ToList();
            pool.AddEntry( new Drug { Identifier = 5 , IsActive = true , DrugType = 9 } , fileSystem );
            // The clone takes id 6, one above the highest id 5, and copies drug type 2 and
            // duration 1.5 from entry 1.
            Drug clone = pool.Clone( drugs[0] , fileSystem );
            pool.RemoveEntry( drugs[1] , fileSystem );

            Assert.Equal( (6, 2, 1.5f) , (clone.Identifier, clone.DrugType, clone.Duration) );
            Assert.Equal( new[] { (DefinitionPoolEntryAction.Add, 5) , (DefinitionPoolEntryAction.Add, 6) , (DefinitionPoolEntryAction.Remove, 2) } , events );

            pool.Persist<Drug>( fileSystem );
            string written = ClientFolder.Read( fileSystem , Drugs );
            // The written file holds the added and cloned entries with tab separators and no
            // longer holds entry 2.
            Assert.Contains( "setentry\t5\t9\t" , written );
            Assert.Contains( "setentry\t6\t2\t" , written );
            Assert.DoesNotContain( "setentry\t2\t" , written );

            // Once a default is set, the calls below can leave out the file system.
            pool.SetDefaultFileSystem( fileSystem );
            pool.AddEntry( new Drug { Identifier = 8 , IsActive = true } );
            // Reset drops entry 8, which was never persisted, and leaves the ids that Persist
            // wrote.
            pool.Reset<Drug>();
            Assert.Equal( new[] { 1 , 5 , 6 } , pool.GetEntries<Drug>().Select( drug => drug.Identifier ) );
            // After RemoveDatabase drops the Drug set, the next GetEntries reads the replaced file
            // and sees only id 3.
            pool.RemoveDatabase( typeof( Drug ) );
            fileSystem.Set( Drugs , IxsarixTextEncoding.GetData( "setentry 3\t1\t1\t1\t0|\n" ) );
            Assert.Equal( new[] { 3 } , pool.GetEntries<Drug>().Select( drug => drug.Identifier ) );
        }

        [Fact]
        public void ChangedFileIsReloadedWithEvents() {
            FolderVirtualFileSystem fileSystem = ClientFolder.Create( (Drugs, "setentry 1\t2\t3\t1.5\t0|\nsetentry 2\t4\t3\t1.5\t0|\nsetentry 3\t6\t3\t1.5\t0|\n") );
            var (pool, events) = Watch();
            Drug first = pool.GetEntries<Drug>( fileSystem ).First();

            // Setting the file triggers a reload with no further call: id 1 changes type from 2 to
            // 7, id 2 is gone, id 3 is unchanged and id 4 is new.
            fileSystem.Set( Drugs , IxsarixTextEncoding.GetData( "setentry 1\t7\t3\t1.5\t0|\nsetentry 3\t6\t3\t1.5\t0|\nsetentry 4\t8\t3\t1.5\t0|\n" ) );

            Assert.Contains( (DefinitionPoolEntryAction.Update, 1) , events );
            Assert.Contains( (DefinitionPoolEntryAction.Add, 4) , events );
            Assert.Contains( (DefinitionPoolEntryAction.Remove, 2) , events );
            // Update events are ignored by this check; apart from those, only the add of 4 and the
            // remove of 2 may appear.
            Assert.DoesNotContain( events , change => change.Item1 != DefinitionPoolEntryAction.Update && change.Item2 != 4 && change.Item2 != 2 );
            // The pool now holds exactly the ids of the new file.
            Assert.Equal( new[] { 1 , 3 , 4 } , pool.GetEntries<Drug>( fileSystem ).Select( drug => drug.Identifier ) );
            // The object already handed out takes the new values.
            Assert.Equal( 7 , first.DrugType );
        }
    }
}
