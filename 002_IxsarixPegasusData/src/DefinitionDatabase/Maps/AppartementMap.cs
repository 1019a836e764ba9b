namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;


using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

/// <summary>
/// Defines the mapping configuration to map an Appartement Definition database row to the <see cref="Appartement"/> type.
/// </summary>
/// <seealso cref="IxsarixDefinitionDatabaseMap{Appartement}" />
public class AppartementMap : IxsarixDefinitionDatabaseMap<Appartement>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="AppartementMap"/> class.
    /// </summary>
    public AppartementMap() : base(false)
    {
        // The lookup matches only "appartements.def", spelled as on disk.
        this.FileName = "\\defs\\appartements.def";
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
        // Quotes are stripped on read and added back on write, so a round trip keeps the original
        // quoting; a name with quotes inside it loses them.
        this.Map(
            x => x.Name,
            2,
            valueConversion: (x, _) => x.Replace("\"", string.Empty),
            localValueConversion: (x, _) => $"\"{x}\"");
        this.Map(
            x => x.WorldName,
            3,
            valueConversion: (x, _) => x.Replace("\"", string.Empty),
            localValueConversion: (x, _) => $"\"{x}\"");
        this.Map(x => x.Value, 4);
        // Place columns 6 to 13 are always mapped, whatever PlaceCount holds.
        this.Map(x => x.PlaceCount, 5);
        this.Map(x => x.Place1, 6);
        this.Map(x => x.Place2, 7);
        this.Map(x => x.Place3, 8);
        this.Map(x => x.Place4, 9);
        this.Map(x => x.Place5, 10);
        this.Map(x => x.Place6, 11);
        this.Map(x => x.Place7, 12);
        this.Map(x => x.Place8, 13);
        // Faction comes after all eight place columns, so the row has 14 columns.
        this.Map(x => x.Faction, 14);
    }
}
