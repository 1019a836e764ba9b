// Stand-in for the game's database server: EF6 on an SQLite file through the served SQLite
// provider, as no EF6 provider for MariaDB or PostgreSQL can be had. The SQLite provider has no
// store type for sbyte, so this context leaves Account.Paymentplan out of the model; that column
// is not stored here. The project's entity and context stay as they are.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;
using Ixsarix.Pegasus.Data.Dto;
using Ixsarix.Pegasus.Data.Entity;

namespace Ixsarix.Pegasus.Data.Database {
    /// <summary>
    /// The project's context on the SQLite file that the name IxsarixDb resolves to.
    /// </summary>
    public class SqliteIxsarixDatabaseContext : IxsarixDatabaseContext {
        protected override void OnModelCreating( DbModelBuilder modelBuilder ) {
            modelBuilder.Entity<Account>().Ignore( account => account.Paymentplan );
            base.OnModelCreating( modelBuilder );
        }
    }

    /// <summary>
    /// Found by EF6 beside the context: registers the SQLite provider, sets no database
    /// initializer (the provider cannot create databases) and resolves database names to files.
    /// </summary>
    public class SqliteDbConfiguration : DbConfiguration {
        public SqliteDbConfiguration() {
            SetProviderFactory( "System.Data.SQLite" , SQLiteFactory.Instance );
            SetProviderFactory( "System.Data.SQLite.EF6" , SQLiteProviderFactory.Instance );
            SetProviderServices( "System.Data.SQLite" , ( DbProviderServices ) SQLiteProviderFactory.Instance.GetService( typeof( DbProviderServices ) ) );
            SetDefaultConnectionFactory( new SqliteFileConnectionFactory() );
            SetDatabaseInitializer<SqliteIxsarixDatabaseContext>( null );
        }
    }

    /// <summary>
    /// Opens the database NAME as the file NAME.sqlite in <see cref="Folder"/>; a new file gets
    /// its tables from the schema shipped with the data library (IxsarixDb.sql).
    /// </summary>
    public class SqliteFileConnectionFactory : IDbConnectionFactory {
        public static string Folder { get; set; } = Directory.GetCurrentDirectory();

        public DbConnection CreateConnection( string nameOrConnectionString ) {
            string file = Path.Combine( Folder , nameOrConnectionString + ".sqlite" );
            bool isNew = File.Exists( file ) == false;
            var connection = new SQLiteConnection( $"Data Source={file}" );
            if ( isNew ) {
                connection.Open();
                using ( SQLiteCommand command = connection.CreateCommand() ) {
                    command.CommandText = File.ReadAllText( Path.Combine( System.AppContext.BaseDirectory , "IxsarixDb.sql" ) );
                    command.ExecuteNonQuery();
                }
                connection.Close();
            }
            return connection;
        }
    }
}
