using System;
using System.IO;

// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.IO.VirtualFileSystem {
    /// <summary>
    /// The files of a game client folder on disk.
    /// </summary>
    public class FolderVirtualFileSystem : IVirtualFileSystem {
        public FolderVirtualFileSystem( string clientPath ) {
            ClientPath = clientPath;
        }

        public event EventHandler<VirtualFileSystemEntityChangedEventArgs> OnEntityHasChanged;

        public string ClientPath { get; private set; }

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
            return Path.Combine( ClientPath , path.Replace( '\\' , Path.DirectorySeparatorChar ).TrimStart( Path.DirectorySeparatorChar ) );
        }
    }
}
