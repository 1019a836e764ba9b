namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;

using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

/// <summary>
/// Defines the mapping configuration to map an Ammo Definition database row to the <see cref="Ammo"/> type.
/// </summary>
/// <seealso cref="IxsarixDefinitionDatabaseMap{Ammo}" />
public class AmmoMap : IxsarixDefinitionDatabaseMap<Ammo>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="AmmoMap"/> class.
    /// </summary>
    public AmmoMap() : base(false)
    {
        // The lookup matches only "ammo.def", so this file name must stay unique among maps.
        this.FileName = "\\defs\\ammo.def";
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
        // Column order must stay as in the file, because each value is read by its column number.
        this.Map(x => x.DamageId, 2);
        this.Map(x => x.ShotType, 3);
        this.Map(x => x.ShotId, 4);
        this.Map(x => x.ClipSize, 5);
    }
}
