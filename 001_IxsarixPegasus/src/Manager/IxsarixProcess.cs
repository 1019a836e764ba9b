/*
 * Wraps one running process with the folder layout expected beside its executable: logs, defs, ini
 * and shots under the base path, and console.log inside logs. All paths, the window title and the
 * window handle are captured once in the constructor and never refreshed. IsValidClient checks
 * that layout on disk, Terminate kills the process, and EntityIdentifier, inherited from Entity,
 * is what IxsarixProcessManager matches on.
 */
using System;
using System.Diagnostics;
using System.IO;
using uneX.Hurricane.Entities;

// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.Manager {
    public class IxsarixProcess : Entity {
        public IxsarixProcess( Process process , string path ) {
            Process        = process;
            BasePath       = path;
            // With an empty base path, as the manager passes when the module path can't be read,
            // Path.Combine returns bare relative names such as Client.exe.
            ClientPath     = Path.Combine( BasePath , "Client.exe" );
            LogPath        = Path.Combine( BasePath , "logs" );
            DatabasePath   = Path.Combine( BasePath , "defs" );
            IniPath        = Path.Combine( BasePath , "ini" );
            ScreenShotPath = Path.Combine( BasePath , "shots" );
            ConsoleLog     = Path.Combine( LogPath , "console.log" );

            Name   = process.MainWindowTitle;
            Handle = process.MainWindowHandle;
        }

        #region Properties

        public string Name { get; private set; }

        public IntPtr Handle { get; private set; }

        public Process Process { get; private set; }

        public string BasePath { get; private set; }

        public string ClientPath { get; private set; }

        public string LogPath { get; private set; }

        public string DatabasePath { get; private set; }

        public string IniPath { get; private set; }

        public string ScreenShotPath { get; private set; }

        public string ConsoleLog { get; private set; }

        public bool IsRunning => Process.HasExited == false;

        #endregion

        #region Methods

        public bool IsValidClient() {
            // An empty BasePath fails here; ClientPath and ScreenShotPath are not checked.
            if ( Directory.Exists( BasePath ) == false ) {
                return false;
            }

            if ( Directory.Exists( LogPath ) == false ) {
                return false;
            }

            if ( Directory.Exists( DatabasePath ) == false ) {
                return false;
            }

            if ( Directory.Exists( IniPath ) == false ) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Any exception from Kill, such as for an already exited process, is reported as false
        /// rather than thrown.
        /// </summary>
        public bool Terminate() {
            try {
                Process.Kill();
                return true;
            }
            catch {
                return false;
            }
        }

        #endregion
    }
}
