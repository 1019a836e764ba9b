namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;

using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

/// <summary>
/// Defines the mapping configuration to map an Character Definition database row to the <see cref="Character"/> type.
/// </summary>
/// <seealso cref="IxsarixDefinitionDatabaseMap{Character}" />
public class CharacterMap : IxsarixDefinitionDatabaseMap<Character>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="CharacterMap"/> class.
    /// </summary>
    public CharacterMap() : base(false)
    {
        // The lookup matches only "characters.def".
        this.FileName = "\\defs\\characters.def";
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
        // The name is the only quoted column: quotes are removed on read and added on write.
        this.Map(
            x => x.Name,
            2,
            valueConversion: (x, _) => x.Replace("\"", string.Empty),
            localValueConversion: (x, _) => $"\"{x}\"");
        this.Map(x => x.Model, 3);
        this.Map(x => x.SoundGroupIndex, 4);
        this.Map(x => x.HeadTextureId, 5);
        this.Map(x => x.TorsoTextureId, 6);
        this.Map(x => x.LegTextureId, 7);
        this.Map(x => x.Color, 8);
        this.Map(x => x.Brightness, 9);
        // Model parts follow the texture and color columns in file order.
        this.Map(x => x.HeadModel, 10);
        this.Map(x => x.TorsoModel, 11);
        this.Map(x => x.LegsModel, 12);
        // Attached model columns 13 to 16 end the row and are always mapped.
        this.Map(x => x.AttachedModelId1, 13);
        this.Map(x => x.AttachedModelId2, 14);
        this.Map(x => x.AttachedModelId3, 15);
        this.Map(x => x.AttachedModelId4, 16);
    }
}
