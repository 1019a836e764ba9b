using System;
using System.Collections.Generic;
using System.Linq;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.IO.VirtualFileSystem;
using Ninject;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase
{
    /// <summary>
    /// Kind of change to an entry. None is 0, so a default-initialized value means no change.
    /// </summary>
    public enum DefinitionPoolEntryAction
    {
        None = 0,
        Add = 1,
        Remove = 2,
        Update = 3
    }

    /// <summary>
    /// Reads definition entries from bytes, a string or a virtual file system, and writes them back
    /// as bytes or into a file system. Every member takes an optional converter that defaults to
    /// null, so the text handling can differ per call.
    /// </summary>
    public interface IDefinitionDatabase
    {
        /// <summary>
        /// Gets the entries from the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="definitionDatabaseConverter">The definition database converter.</param>
        /// <returns></returns>
        IEnumerable<IxsarixDefinitionBase> GetAsBase(Byte[] data, IDefinitionDatabaseConverter definitionDatabaseConverter = null);


        /// <summary>
        /// Gets the entries from the specified stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="definitionDatabaseConverter">The definition database converter.</param>
        /// <returns></returns>
        IEnumerable<IxsarixDefinitionBase> GetAsBase(string stream, IDefinitionDatabaseConverter definitionDatabaseConverter = null);


        /// <summary>
        /// Gets the entries from the specified virtual file system.
        /// </summary>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        /// <param name="definitionDatabaseConverter">The definition database converter.</param>
        /// <returns></returns>
        IEnumerable<IxsarixDefinitionBase> GetAsBase(IVirtualFileSystem virtualFileSystem, IDefinitionDatabaseConverter definitionDatabaseConverter = null);


        /// <summary>
        /// Builds the data from the specified data objects.
        /// </summary>
        /// <param name="dataObjects">The data objects.</param>
        /// <param name="definitionDatabaseConverter">The definition database converter.</param>
        /// <returns></returns>
        Byte[] BuildFromBase(IEnumerable<IxsarixDefinitionBase> dataObjects, IDefinitionDatabaseConverter definitionDatabaseConverter = null);


        /// <summary>
        /// Builds the data from the specified data objects into the virtual file system.
        /// </summary>
        /// <param name="virtualFileSystem">The virtual file system.</param>
        /// <param name="dataObjects">The data objects.</param>
        /// <param name="definitionDatabaseConverter">The definition database converter.</param>
        void BuildFromBase(IVirtualFileSystem virtualFileSystem, IEnumerable<IxsarixDefinitionBase> dataObjects, IDefinitionDatabaseConverter definitionDatabaseConverter = null);
    }
}
