namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;

using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

/// <summary>
/// Defines the mapping configuration to map an Action Mod Definition database row to the <see cref="ActionMod"/> type.
/// </summary>
/// <seealso cref="IxsarixDefinitionDatabaseMap{ActionMod}" />
public class ActionModMap : IxsarixDefinitionDatabaseMap<ActionMod>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ActionModMap"/> class.
    /// </summary>
    public ActionModMap() : base(false)
    {
        // Backslashes here are matched only by file name, so the folder part is never used for
        // lookup.
        this.FileName = "\\defs\\actionmod.def";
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
        // Columns count from 1 with the identifier first, so this row has 19 columns in a fixed
        // order.
        this.Map(x => x.Base, 2);
        this.Map(x => x.Nom, 3);
        // Targets and factors alternate in pairs: pair n sits at columns 2n+2 and 2n+3, so pair 8
        // uses 18 and 19.
        this.Map(x => x.Target1, 4);
        this.Map(x => x.Factor1, 5);
        this.Map(x => x.Target2, 6);
        this.Map(x => x.Factor2, 7);
        this.Map(x => x.Target3, 8);
        this.Map(x => x.Factor3, 9);
        this.Map(x => x.Target4, 10);
        this.Map(x => x.Factor4, 11);
        this.Map(x => x.Target5, 12);
        this.Map(x => x.Factor5, 13);
        this.Map(x => x.Target6, 14);
        this.Map(x => x.Factor6, 15);
        this.Map(x => x.Target7, 16);
        this.Map(x => x.Factor7, 17);
        this.Map(x => x.Target8, 18);
        this.Map(x => x.Factor8, 19);
    }
}
