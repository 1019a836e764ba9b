namespace Ixsarix.Pegasus.Data.DefinitionDatabase;

using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;
using uneX.Hurricane.Attributes;
using uneX.Hurricane.InterOp.Reflection;

/// <summary>
/// Provides access to the definition database.
/// </summary>
[DefaultImplementationOf(Type = typeof(IDefinitionService), InstanceType = InstanceType.Singleton)]
public class DefinitionService : IDefinitionService
{
    /// <summary>
    /// The loaded definition maps.
    /// </summary>
    private readonly List<IIxsarixDefinitionMap> _maps;

    /// <summary>
    /// Initializes a new instance of the <see cref="DefinitionService"/> class.
    /// </summary>
    public DefinitionService()
    {
        // TypeActivator collects one instance of every IIxsarixDefinitionMap implementation, so a
        // new map class is picked up here without being registered by hand.
        var typeActivator = new TypeActivator<IIxsarixDefinitionMap>();
        typeActivator.Start();
        // This list is filled once, and the service is a singleton, so maps are shared by every
        // caller for the life of the process.
        this._maps = typeActivator.LoadedTypeInstances;
    }

    /// <summary>
    /// Gets the map by file path.
    /// </summary>
    /// <param name="filePath">The file path.</param>
    /// <returns></returns>
    public IIxsarixDefinitionMap GetMapByFilePath(string filePath)
    {
        // Only the file name is compared, so any directory in the given path is ignored and a file
        // in any folder matches.
        var fileName = Path.GetFileName(filePath.Replace('\\', '/'));
        foreach (var map in this._maps)
        {
            // The comparison ignores case and surrounding spaces on both sides; if two maps share
            // a file name, the first one loaded wins.
            if (Path.GetFileName(map.FileName.Replace('\\', '/')).ToLower().Trim() == fileName.ToLower().Trim())
            {
                return map;
            }
        }

        // Null means no map knows this file, and callers must check for it before asking for a
        // database.
        return null;
    }

    /// <summary>
    /// Gets the map by dto type.
    /// </summary>
    /// <param name="type">The type.</param>
    /// <returns></returns>
    public IIxsarixDefinitionMap GetMapByDtoType(System.Type type)
    {
        foreach (var map in this._maps)
        {
            // The DTO type must match exactly; a subclass of a mapped DTO does not find its base
            // map.
            if (map.DataObjectType == type)
                return map;
        }

        return null;
    }

    /// <summary>
    /// Gets the by map.
    /// </summary>
    /// <param name="definitionMap">The definition map.</param>
    /// <param name="data">The Def database in binary format</param>
    /// <returns></returns>
    public IEnumerable<IIxsarixDefinition> GetEntrys(IIxsarixDefinitionMap definitionMap, byte[] data)
    {
        var definitionDatabase = this.GetDefinitionDatabaseByMap(definitionMap);

        // No extra context is passed, so the conversions get null as their second argument.
        return definitionDatabase.GetAsBase(data, null);
    }

    /// <summary>
    /// Builds Ixsarix Def database file.
    /// </summary>
    /// <param name="definitionMap">The definition map.</param>
    /// <param name="definitionDtos">The definition dtos.</param>
    /// <returns></returns>
    public byte[] GetData(IIxsarixDefinitionMap definitionMap, IEnumerable<IIxsarixDefinition> definitionDtos)
    {
        var definitionDatabase = this.GetDefinitionDatabaseByMap(definitionMap);

        // Each item is cast to IxsarixDefinitionBase, so a sequence typed as the interface works.
        return definitionDatabase.BuildFromBase(definitionDtos.Cast<IxsarixDefinitionBase>(), null);
    }

    /// <summary>
    /// Creates an instance of <see cref="IDefinitionDatabase"/>.
    /// </summary>
    /// <param name="definitionMap">The definition map.</param>
    /// <returns></returns>
    public IDefinitionDatabase GetDefinitionDatabaseByMap(IIxsarixDefinitionMap definitionMap)
    {
        return DefinitionDatabaseFactory.CreateInstanceFrom(definitionMap);
    }
}
