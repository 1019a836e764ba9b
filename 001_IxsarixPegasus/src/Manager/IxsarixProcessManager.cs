/*
 * Builds, once in the constructor, a list of every process whose name contains client in any case,
 * each wrapped with its executable's directory. The list is not refreshed, so later processes are
 * missing and exited ones stay. Terminate by identifier kills at most the first match and returns
 * false when none matches; TerminateAll ignores each result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.Manager {
    /// <summary>
    ///     A manager class that's dealing with managing
    ///     Ixsarix process instances.
    /// </summary>
    public class IxsarixProcessManager {
        public List<IxsarixProcess> Processes { get; set; }

        public IxsarixProcessManager() {
            Processes = new List<IxsarixProcess>();

            CreateProcessList();
        }

        public void TerminateAll() {
            foreach ( IxsarixProcess process in Processes ) {
                process.Terminate();
            }
        }

        public bool Terminate( Guid identifier ) {
            // Where and Select are lazy, so FirstOrDefault runs Terminate only on the first match;
            // with no match it returns default false.
            return Processes.Where( ixsarixProcess => ixsarixProcess.EntityIdentifier == identifier )
                            .Select( ixsarixProcess => ixsarixProcess.Terminate() )
                            .FirstOrDefault();
        }

        #region Private Methods

        private void CreateProcessList() {
            foreach ( Process process in Process.GetProcesses() ) {
                try {
                    if ( process.ProcessName.ToLower().Contains( "client" ) ) {
                        string processExecutablePath = string.Empty;

                        // Reading MainModule can throw for processes that can't be inspected; the
                        // process is then kept with an empty path, while failures outside this
                        // block skip it.
                        try {
                            processExecutablePath = Path.GetDirectoryName( process.MainModule.FileName );
                        }
                        catch { }

                        IxsarixProcess ixsarixProcess = new IxsarixProcess( process , processExecutablePath );
                        Processes.Add( ixsarixProcess );
                    }
                }
                catch { }
            }
        }
        #endregion
    }
}
