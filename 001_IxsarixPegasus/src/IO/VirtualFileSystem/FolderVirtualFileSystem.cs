using System;
using System.IO;

// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.IO.VirtualFileSystem {
    /// <summary>
    /// The files of a game client folder on disk.
    /// </summary>
    public class FolderVirtualFileSystem : IVirtualFileSystem {
        private readonly string _clientPath;

        public FolderVirtualFileSystem( string clientPath ) {
            _clientPath = clientPath;
        }

        public event EventHandler<VirtualFileSystemEntityChangedEventArgs> OnEntityHasChanged;

        public byte[] Get( string path ) {
            string fullPath = GetFullPath( path );
            return File.Exists( fullPath ) ? File.ReadAllBytes( fullPath ) : null;
        }

        /// <summary>
        /// Writes the file, then raises Update for it.
        /// </summary>
        public void Set( string path , byte[] data ) {
            string fullPath = GetFullPath( path );
            Directory.CreateDirectory( Path.GetDirectoryName( fullPath ) );
            File.WriteAllBytes( fullPath , data );
            OnEntityHasChanged?.Invoke( this , new VirtualFileSystemEntityChangedEventArgs { Action = VirtualFileSystemEntityAction.Update , File = path , FileSystem = this } );
        }

        /// <summary>
        /// Backslash paths, with or without the leading one, become paths below the folder.
        /// </summary>
        private string GetFullPath( string path ) {
            return Path.Combine( _clientPath , path.Replace( '\\' , Path.DirectorySeparatorChar ).TrimStart( Path.DirectorySeparatorChar ) );
        }
    }
}
