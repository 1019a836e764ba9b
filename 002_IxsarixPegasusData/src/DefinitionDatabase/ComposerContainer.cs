/*
 * Pairs a definition map with a virtual file system so that the entries of the map's data type can
 * be fetched from a definition pool service resolved through IoC. Entries is not cached, so every
 * read calls the pool service again. DefinitionMap and FileSystem must be set before Entries,
 * DataObjectType or ToString is used.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;
using Ixsarix.Pegasus.IO.VirtualFileSystem;
using System;
using System.Collections.Generic;
using System.Reflection;
using uneX.Hurricane;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase
{
    internal class ComposerContainer
    {
        private readonly IDefinitionPoolService _poolService;

        public Type DataObjectType => DefinitionMap.DataObjectType;
        public IEnumerable<IxsarixDefinitionBase> Entries => GetEntries();
        private IEnumerable<IxsarixDefinitionBase> GetEntries()
        {
            return _poolService.GetEntries(DefinitionMap.DataObjectType, FileSystem);
        }

        public ComposerContainer()
        {
            _poolService = IoC.Get<IDefinitionPoolService>(false);
        }

        public IEnumerable<PropertyInfo> Properties { get; set; }
        public IVirtualFileSystem FileSystem { get; set; }
        public IIxsarixDefinitionMap DefinitionMap { get; set; }

        public override string ToString() => DataObjectType.Name;
    }
}
