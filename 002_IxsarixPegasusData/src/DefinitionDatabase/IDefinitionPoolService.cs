using System;
using System.Collections.Generic;
using Ixsarix.Pegasus.Data.Extensions;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;
using Ixsarix.Pegasus.IO.VirtualFileSystem;
using Ninject;
using Ninject.Extensions.Factory;
using uneX.Hurricane.Attributes;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase
{
    /// <summary>
    /// Access to definition databases and their entries, keyed by data object type, mostly in
    /// generic and Type-based pairs. GetEntriesByMapType keys by map type instead. Each member
    /// takes an optional file system that defaults to null, alongside the DefaultVirtualFileSystem
    /// property and SetDefaultFileSystem. AddEntry, RemoveEntry and Clone take a persist flag that
    /// defaults to false. The Persist overloads store one type, given as T or Type, or all types,
    /// and Reset comes in a per-type and an all-types form. OnEntriesHaveChanged reports changes
    /// through DefinitionPoolServiceEntryEventArgs. Clone returns the copy typed like its input, as
    /// T or as IxsarixDefinitionBase.
    /// </summary>
    public interface IDefinitionPoolService
    {

        /// <summary>
        /// Gets the database.
        /// </summary>
        /// <param name="dataObjectType">Type of the data object.</param>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        /// <returns></returns>
        IDefinitionDatabase GetDatabase(Type dataObjectType, IVirtualFileSystem virtualFileSystem = null);


        /// <summary>
        /// Gets the database.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        /// <returns></returns>
        IDefinitionDatabase GetDatabase<T>(IVirtualFileSystem virtualFileSystem = null);


        /// <summary>
        /// Gets the entries.
        /// </summary>
        /// <param name="dataObjectType">Type of the data object.</param>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        /// <returns></returns>
        IEnumerable<IxsarixDefinitionBase> GetEntries(Type dataObjectType, IVirtualFileSystem virtualFileSystem = null);


        /// <summary>
        /// Removes the database.
        /// </summary>
        /// <param name="dataObjectType">Type of the data object.</param>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        void RemoveDatabase(Type dataObjectType, IVirtualFileSystem virtualFileSystem = null);


        /// <summary>
        /// Persists the specified virtual file system.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        void Persist<T>(IVirtualFileSystem virtualFileSystem = null);


        /// <summary>
        /// Persists the specified data object type.
        /// </summary>
        /// <param name="dataObjectType">Type of the data object.</param>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        void Persist(Type dataObjectType, IVirtualFileSystem virtualFileSystem = null);


        /// <summary>
        /// Persists the specified virtual file system.
        /// </summary>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        void Persist(IVirtualFileSystem virtualFileSystem = null);


        /// <summary>
        /// Gets the entries by map type.
        /// </summary>
        /// <param name="dataObjectMapType">Type of the data object map.</param>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        /// <returns></returns>
        IEnumerable<IxsarixDefinitionBase> GetEntriesByMapType(Type dataObjectMapType, IVirtualFileSystem virtualFileSystem = null);


        /// <summary>
        /// Gets the entries.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        /// <returns></returns>
        IEnumerable<T> GetEntries<T>(IVirtualFileSystem virtualFileSystem = null);


        /// <summary>
        /// Adds the entry.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataObject">The data object.</param>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        /// <param name="persist">if set to <c>true</c> [persist].</param>
        void AddEntry<T>(T dataObject, IVirtualFileSystem virtualFileSystem = null, bool persist = false) where T : IxsarixDefinitionBase;


        /// <summary>
        /// Occurs when [on entries have changed].
        /// </summary>
        event EventHandler<DefinitionPoolServiceEntryEventArgs> OnEntriesHaveChanged;



        /// <summary>
        /// Removes the entry.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataObject">The data object.</param>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        /// <param name="persist">if set to <c>true</c> [persist].</param>
        void RemoveEntry<T>(T dataObject, IVirtualFileSystem virtualFileSystem = null, bool persist = false) where T : IxsarixDefinitionBase;


        /// <summary>
        /// Removes the entry.
        /// </summary>
        /// <param name="dataObjectType">Type of the data object.</param>
        /// <param name="dataObject">The data object.</param>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        /// <param name="persist">if set to <c>true</c> [persist].</param>
        void RemoveEntry(Type dataObjectType, IxsarixDefinitionBase dataObject, IVirtualFileSystem virtualFileSystem = null, bool persist = false);


        /// <summary>
        /// Adds the entry.
        /// </summary>
        /// <param name="dataObjectType">Type of the data object.</param>
        /// <param name="dataObject">The data object.</param>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        /// <param name="persist">if set to <c>true</c> [persist].</param>
        void AddEntry(Type dataObjectType, IxsarixDefinitionBase dataObject, IVirtualFileSystem virtualFileSystem = null, bool persist = false);


        /// <summary>
        /// Clones the specified data object.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataObject">The data object.</param>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        /// <param name="persist">if set to <c>true</c> [persist].</param>
        /// <returns></returns>
        T Clone<T>(T dataObject, IVirtualFileSystem virtualFileSystem = null, bool persist = false) where T : IxsarixDefinitionBase;


        /// <summary>
        /// Clones the specified data object type.
        /// </summary>
        /// <param name="dataObjectType">Type of the data object.</param>
        /// <param name="dataObject">The data object.</param>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        /// <param name="persist">if set to <c>true</c> [persist].</param>
        /// <returns></returns>
        IxsarixDefinitionBase Clone(Type dataObjectType, IxsarixDefinitionBase dataObject, IVirtualFileSystem virtualFileSystem = null, bool persist = false);


        /// <summary>
        /// Gets the default virtual file system.
        /// </summary>
        /// <value>
        /// The default virtual file system.
        /// </value>
        IVirtualFileSystem DefaultVirtualFileSystem { get; }


        /// <summary>
        /// Sets the default file system.
        /// </summary>
        /// <param name="fileSystem">The file system.</param>
        void SetDefaultFileSystem(IVirtualFileSystem fileSystem);


        /// <summary>
        /// Resets a database entry
        /// </summary>
        /// <typeparam name="T"></typeparam>
        void Reset<T>(IVirtualFileSystem virtualFileSystem = null);


        /// <summary>
        /// Resets a database entry
        /// </summary>
        void Reset(IVirtualFileSystem virtualFileSystem = null);

    }
}
