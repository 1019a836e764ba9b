using System;
using System.IO;
using System.Linq;
using Ixsarix.Pegasus.Data.Database;
using Ixsarix.Pegasus.Data.Dto;
using Ixsarix.Pegasus.Data.Entity;
using uneX.Hurricane;
using Xunit;

namespace Ixsarix.Pegasus.Tests {
    /// <summary>
    /// Runs on the SQLite stand-in; each repository opens IxsarixDb in a fresh folder.
    /// </summary>
    [Collection( "Database" )]
    public class DatabaseTests {
        private static DataRepository<SqliteIxsarixDatabaseContext> FreshRepository() {
            SqliteFileConnectionFactory.Folder = Directory.CreateTempSubdirectory().FullName;
            return new DataRepository<SqliteIxsarixDatabaseContext>();
        }

        [Fact]
        public void SaveOrUpdateStoresOnceAndGetQueriesBack() {
            var repository = FreshRepository();
            var user = new User { Id = 7 , Name = "runner" , LastCreateTime = new DateTime( 2026 , 1 , 2 ) , LastConnectTime = new DateTime( 2026 , 1 , 3 ) };

            repository.SaveOrUpdate( user , new Character { Id = 1 , Name = "Nova" , World = 3 } , new Account { Id = 7 , Email = "runner@example.org" , Paymentplan = 2 } );
            repository.SaveOrUpdate( new User { Id = 7 , Name = "other" } , new Character { Id = 1 , Name = "other" } );

            var reader = new DataRepository<SqliteIxsarixDatabaseContext>();
            Assert.Equal( new[] { "runner" } , reader.Get<User>().Where( stored => stored.Id == 7 ).Select( stored => stored.Name ).ToArray() );
            Assert.Equal( new DateTime( 2026 , 1 , 3 ) , reader.Get<User>().Single().LastConnectTime );
            Assert.Equal( "Nova" , reader.Get<Character>().Single().Name );
            Assert.Equal( "runner@example.org" , reader.Get<Account>().Single().Email );
            Assert.Null( reader.Get<UserDetails>() );
        }

        [Fact]
        public void DoCommitsAndRollsBackOnError() {
            var repository = FreshRepository();

            Assert.Equal( 1 , repository.Do( context => {
                context.Worlds.Add( new World { Id = 1 , Name = "plaza" , LastChange = DateTime.Today } );
                return context.SaveChanges();
            } ) );
            Assert.Throws<InvalidOperationException>( () => repository.Do<int>( context => {
                context.Worlds.Add( new World { Id = 2 , Name = "pepper" , LastChange = DateTime.Today } );
                context.SaveChanges();
                context.Worlds.Add( new World { Id = 3 , Name = "desert" , LastChange = DateTime.Today } );
                throw new InvalidOperationException();
            } ) );
            repository.Dispose();

            Assert.Equal( new[] { "plaza" } , new DataRepository<SqliteIxsarixDatabaseContext>().Get<World>().Select( world => world.Name ).ToArray() );
            Assert.NotSame( IoC.Get<IIxsarixDatabaseContext>( true ) , IoC.Get<IIxsarixDatabaseContext>( true ) );
        }
    }
}
