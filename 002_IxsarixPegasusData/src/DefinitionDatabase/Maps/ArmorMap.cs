using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;

using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

/// <summary>
/// Defines the mapping configuration to map an Amor Definition database row to the <see cref="Armor"/> type.
/// </summary>
/// <seealso cref="IxsarixDefinitionDatabaseMap{Armor}" />
public class ArmorMap : IxsarixDefinitionDatabaseMap<Armor>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ArmorMap"/> class.
    /// </summary>
    public ArmorMap() : base(false)
    {
        this.FileName = "\\defs\\armor.def";
        // This file is split on tabs rather than with the default converter, so its text columns
        // must stay tab separated.
        this.DefinitionDatabaseInputConverter = new TabSeparationConverter();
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
        this.Map(x => x.TypeOfArmor, 2);
        this.Map(x => x.Duration, 3);

        // All eight modifier pairs are mapped whatever this count holds; the count does not limit
        // which columns are read.
        this.Map(x => x.NumberOfModifiers, 4);

        // Modifier pair n sits at columns 2n+3 and 2n+4, so pair 8 uses 19 and 20.
        this.Map(x => x.ModTarget1, 5);
        this.Map(x => x.ModValue1, 6);
        this.Map(x => x.ModTarget2, 7);
        this.Map(x => x.ModValue2, 8);
        this.Map(x => x.ModTarget3, 9);
        this.Map(x => x.ModValue3, 10);
        this.Map(x => x.ModTarget4, 11);
        this.Map(x => x.ModValue4, 12);
        this.Map(x => x.ModTarget5, 13);
        this.Map(x => x.ModValue5, 14);
        this.Map(x => x.ModTarget6, 15);
        this.Map(x => x.ModValue6, 16);
        this.Map(x => x.ModTarget7, 17);
        this.Map(x => x.ModValue7, 18);
        this.Map(x => x.ModTarget8, 19);
        this.Map(x => x.ModValue8, 20);
    }
}
