using System;

// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.IO.VirtualFileSystem {
    /// <summary>
    /// Files of a game client addressed by paths relative to its folder, such as
    /// \defs\skills.def.
    /// </summary>
    public interface IVirtualFileSystem {
        event EventHandler<VirtualFileSystemEntityChangedEventArgs> OnEntityHasChanged;

        /// <summary>
        /// The file's bytes, or null when the file is missing.
        /// </summary>
        byte[] Get( string path );

        void Set( string path , byte[] data );
    }

    public enum VirtualFileSystemEntityAction {
        Update
    }

    public class VirtualFileSystemEntityChangedEventArgs : EventArgs {
        public VirtualFileSystemEntityAction Action { get; set; }

        public string File { get; set; }

        public IVirtualFileSystem FileSystem { get; set; }
    }
}
