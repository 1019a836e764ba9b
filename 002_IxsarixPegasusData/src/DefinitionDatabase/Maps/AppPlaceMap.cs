namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;

using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

/// <summary>
/// Defines the mapping configuration to map an Appplace Definition database row to the <see cref="AppPlace"/> type.
/// </summary>
/// <seealso cref="IxsarixDefinitionDatabaseMap{AppPlace}" />
public class AppPlaceMap : IxsarixDefinitionDatabaseMap<AppPlace>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="AppPlaceMap"/> class.
    /// </summary>
    public AppPlaceMap() : base(false)
    {
        // The lookup matches only "appplaces.def".
        this.FileName = "\\defs\\appplaces.def";
    }

    /// <summary>
    /// Configures the defintion map.
    /// </summary>
    public override void Configure(MappingDirection direction)
    {
        // Identifier
        this.Identifier(x => x.Identifier);

        // IsActive flag
        this.ActivityFlag(x => x.IsActive);

        // Mapping
        this.Map(x => x.Identifier, 1);
        // Quotes are stripped on read and put back on write, so the stored name has none.
        this.Map(
            x => x.Name,
            2,
            valueConversion: (x, _) => x.Replace("\"", string.Empty),
            localValueConversion: (x, _) => $"\"{x}\"");
        // Exit world columns follow the name and must keep this order.
        this.Map(x => x.ExitWorldIdentifier, 3);
        this.Map(x => x.ExitWorldentitiy, 4);
        this.Map(x => x.SewerLevel, 5);
    }
}
