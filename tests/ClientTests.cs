using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Ixsarix.Pegasus.Manager;
using Ixsarix.Pegasus.ThirdpartyApis;
using Xunit;

namespace Ixsarix.Pegasus.Tests {
    public class ClientTests {
        [Fact]
        public void ProcessManagerListsValidatesAndEndsClients() {
            string folder = Directory.CreateTempSubdirectory().FullName;
            string program = Path.Combine( folder , "gameclient" );
            // Copies /bin/sleep under the name gameclient, so the test needs that file. Each
            // started copy sleeps for 60 seconds.
            File.Copy( "/bin/sleep" , program );
            // The logs, defs and ini folders sit next to the program. Removing ini alone makes
            // IsValidClient return false.
            foreach ( string sub in new[] { "logs" , "defs" , "ini" } ) {
                Directory.CreateDirectory( Path.Combine( folder , sub ) );
            }
            using Process first = Process.Start( program , "60" );
            using Process second = Process.Start( program , "60" );

            var manager = new IxsarixProcessManager();
            // Any other processes the manager found are dropped, so the count and TerminateAll
            // only touch the two started here.
            manager.Processes.RemoveAll( process => process.Process.Id != first.Id && process.Process.Id != second.Id );
            IxsarixProcess client = manager.Processes.Single( process => process.Process.Id == first.Id );

            Assert.Equal( 2 , manager.Processes.Count );
            Assert.Equal( Path.Combine( folder , "defs" ) , client.DatabasePath );
            Assert.True( client.IsValidClient() );
            Directory.Delete( Path.Combine( folder , "ini" ) );
            Assert.False( client.IsValidClient() );

            Assert.False( manager.Terminate( Guid.NewGuid() ) );
            Assert.True( manager.Terminate( client.EntityIdentifier ) );
            Assert.True( first.WaitForExit( 5000 ) );
            manager.TerminateAll();
            Assert.True( second.WaitForExit( 5000 ) );
        }

        [Fact]
        public void ItemDatabaseSearchParsesTheServersReply() {
            // Binding to port 0 picks a free port. The listener is stopped to release it, so the
            // item db server can bind that port.
            var listener = new TcpListener( IPAddress.Loopback , 0 );
            listener.Start();
            int port = ( ( IPEndPoint ) listener.LocalEndpoint ).Port;
            listener.Stop();
            using var server = new ItemDbServer.ItemDbServer( port );
            var itemDb = new ThnItemDb( "127.0.0.1:" + port );

            ThnItem[] pistols = itemDb.QueryItem( "PISTOL" ).ToArray();

            Assert.Equal( new[] { "Light Pistol" , "Heavy Pistol" } , pistols.Select( item => item.Name ) );
            Assert.Equal( new[] { 5 , 12 } , pistols.Select( item => item.TechLevel ) );
            Assert.Equal( new[] { true , false } , pistols.Select( item => item.Researchable ) );
            Assert.Equal( " dex 12, p-c 10" , pistols[0].Requirements );
            Assert.Equal( " 2 scrap metal, 1 gun parts" , pistols[0].Parts );
            Assert.Equal( "No item matches 'Plasma'" , Assert.Throws<InvalidOperationException>( () => itemDb.QueryItem( "Plasma" ) ).Message );
        }
    }
}
