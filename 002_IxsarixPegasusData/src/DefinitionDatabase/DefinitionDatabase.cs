/*
 * Reads and writes one definition table whose layout is described by the map type TMap. Loading
 * turns bytes into text through IxsarixTextEncoding, parses that text into a grid with a
 * converter, and turns the grid into typed objects with the map's DoMapping. Building runs the
 * same path in reverse through DoMappingBack, a converter's Conflate and the encoding. Each call
 * creates a fresh map instance. The GetAsBase and BuildFromBase overloads expose these paths
 * through the non-generic interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;
using Ixsarix.Pegasus.IO.VirtualFileSystem;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase
{
    public class DefinitionDatabase<TMap, TDataObject> : IDefinitionDatabase where TMap : IxsarixDefinitionDatabaseMap<TDataObject> where TDataObject : IxsarixDefinitionBase
    {
        public IEnumerable<TDataObject> Get(IVirtualFileSystem virtualFileSystem, IDefinitionDatabaseConverter definitionDatabaseConverter = null)
        {
            var map = Activator.CreateInstance<TMap>();
            // Paths in the virtual file system start with a backslash, so a map file name
            // "items.txt" becomes "\items.txt", and "\items.txt" is kept as it is.
            var filePath = map.FileName.StartsWith("\\") ? map.FileName : "\\" + map.FileName;
            var data = virtualFileSystem.Get(filePath);
            // A missing file returns null rather than an empty sequence, so callers of this
            // overload and of its GetAsBase wrapper must check for null.
            if (data == null)
                return null;
            var stream = IxsarixTextEncoding.GetString(data);
            return Get(stream, definitionDatabaseConverter);
        }

        public IEnumerable<TDataObject> Get(byte[] data, IDefinitionDatabaseConverter definitionDatabaseConverter = null)
        {
            var stream = IxsarixTextEncoding.GetString(data);
            return Get(stream, definitionDatabaseConverter);
        }

        public IEnumerable<TDataObject> Get(string stream, IDefinitionDatabaseConverter definitionDatabaseConverter = null)
        {
            var map = Activator.CreateInstance<TMap>();
            // A converter passed in takes priority; when none is given, the map's own input
            // converter decides how the text is split into a grid.
            var csvGrid = (definitionDatabaseConverter ?? map.DefinitionDatabaseInputConverter).Parse(stream, map);

            // ToList forces the mapping to run now, so the caller gets a list that can be
            // enumerated more than once without mapping again.
            return map.DoMapping(csvGrid).ToList();
        }

        public IEnumerable<IxsarixDefinitionBase> GetAsBase(byte[] data, IDefinitionDatabaseConverter definitionDatabaseConverter = null)
        {
            return Get(data, definitionDatabaseConverter);
        }

        public IEnumerable<IxsarixDefinitionBase> GetAsBase(string stream, IDefinitionDatabaseConverter definitionDatabaseConverter = null)
        {
            return Get(stream, definitionDatabaseConverter);
        }

        public IEnumerable<IxsarixDefinitionBase> GetAsBase(IVirtualFileSystem virtualFileSystem, IDefinitionDatabaseConverter definitionDatabaseConverter = null)
        {
            return Get(virtualFileSystem, definitionDatabaseConverter);
        }

        public string BuildText(IEnumerable<TDataObject> dataObjects, IDefinitionDatabaseConverter definitionDatabaseConverter = null)
        {
            var map = Activator.CreateInstance<TMap>();
            // The map's default output converter is used here, and it can differ from the input
            // converter used when reading.
            var outputConverter = definitionDatabaseConverter ?? map.DefinitionDatabaseOutputConverter;
            var csvGrid = map.DoMappingBack(dataObjects);
            return outputConverter.Conflate(csvGrid, map);
        }

        public byte[] Build(IEnumerable<TDataObject> dataObjects, IDefinitionDatabaseConverter definitionDatabaseConverter = null)
        {
            return IxsarixTextEncoding.GetData(BuildText(dataObjects, definitionDatabaseConverter));
        }

        public void Build(IVirtualFileSystem virtualFileSystem, IEnumerable<TDataObject> dataObjects, IDefinitionDatabaseConverter definitionDatabaseConverter = null)
        {
            var map = Activator.CreateInstance<TMap>();
            // This applies the same leading-backslash rule as Get, so a build writes to the same
            // entry that a read loads.
            var filePath = map.FileName.StartsWith("\\") ? map.FileName : "\\" + map.FileName;
            virtualFileSystem.Set(filePath, IxsarixTextEncoding.GetData(BuildText(dataObjects, definitionDatabaseConverter)));
        }

        public byte[] BuildFromBase(IEnumerable<IxsarixDefinitionBase> dataObjects, IDefinitionDatabaseConverter definitionDatabaseConverter = null)
        {
            // Cast is lazy, so an element that is not a TDataObject throws InvalidCastException
            // only when the mapping enumerates the sequence.
            return Build(dataObjects.Cast<TDataObject>(), definitionDatabaseConverter);
        }

        public void BuildFromBase(IVirtualFileSystem virtualFileSystem, IEnumerable<IxsarixDefinitionBase> dataObjects, IDefinitionDatabaseConverter definitionDatabaseConverter = null)
        {
            Build(virtualFileSystem, dataObjects.Cast<TDataObject>(), definitionDatabaseConverter);
        }
    }
}
