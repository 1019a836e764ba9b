using System;
using System.Collections.Generic;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.Extensions;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;
using Ixsarix.Pegasus.IO.VirtualFileSystem;
using Ninject;
using Ninject.Extensions.Factory;
using uneX.Hurricane.Attributes;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase
{
    /// <summary>
    /// Converts between raw bytes and definition entries through a definition map, found either by
    /// file path or by DTO type. GetEntrys reads bytes into entries and GetData writes entries back
    /// to bytes, both with the same map. GetDefinitionDatabaseByMap returns the database for a map.
    /// </summary>
    public interface IDefinitionService
    {
        /// <summary>
        /// Gets the map by file path.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        IIxsarixDefinitionMap GetMapByFilePath(string filePath);


        /// <summary>
        /// Gets the map by dto type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        IIxsarixDefinitionMap GetMapByDtoType(Type type);


        /// <summary>
        /// Gets the entry.
        /// </summary>
        /// <param name="definitionMap">The definition map.</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        IEnumerable<IIxsarixDefinition> GetEntrys(IIxsarixDefinitionMap definitionMap, Byte[] data);


        /// <summary>
        /// Gets the type of the data.
        /// </summary>
        /// <param name="definitionMap">The definition map.</param>
        /// <param name="definitionDtos">The definition dtos.</param>
        /// <returns></returns>
        Byte[] GetData(IIxsarixDefinitionMap definitionMap, IEnumerable<IIxsarixDefinition> definitionDtos);


        /// <summary>
        /// Gets the definition database by map.
        /// </summary>
        /// <param name="definitionMap">The definition map.</param>
        /// <returns></returns>
        IDefinitionDatabase GetDefinitionDatabaseByMap(IIxsarixDefinitionMap definitionMap);
    }
}
