using System.IO;
using Ixsarix.Pegasus.IO.VirtualFileSystem;

namespace Ixsarix.Pegasus.Tests {
    /// <summary>
    /// A temporary game client folder holding the given tables, opened through the folder
    /// virtual file system.
    /// </summary>
    public static class ClientFolder {
        public static FolderVirtualFileSystem Create( params (string Path, string Text)[] files ) {
            var fileSystem = new FolderVirtualFileSystem( Directory.CreateTempSubdirectory().FullName );
            foreach ( var (path, text) in files ) {
                fileSystem.Set( path , IxsarixTextEncoding.GetData( text ) );
            }
            return fileSystem;
        }

        public static string Read( FolderVirtualFileSystem fileSystem , string path ) {
            return IxsarixTextEncoding.GetString( fileSystem.Get( path ) );
        }
    }
}
