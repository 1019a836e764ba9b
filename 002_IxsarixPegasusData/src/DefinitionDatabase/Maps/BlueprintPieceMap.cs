using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;

using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

/// <summary>
/// Defines the mapping configuration to map an BlueprintPieces Definition database row to the <see cref="BlueprintPiece"/> type.
/// </summary>
/// <seealso cref="IxsarixDefinitionDatabaseMap{BlueprintPiece}" />
public class BlueprintPieceMap : IxsarixDefinitionDatabaseMap<BlueprintPiece>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="BlueprintPieceMap"/> class.
    /// </summary>
    public BlueprintPieceMap() : base(false)
    {
        this.FileName = "\\defs\\blueprintpieces.def";
        // This file is split on both spaces and tabs, so no column value here can hold a space.
        this.DefinitionDatabaseInputConverter = new SpaceAndTabSeperationConverter();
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
        this.Map(x => x.MaxPieceCount, 2);
        // All sixteen piece columns are mapped whatever PieceCount holds.
        this.Map(x => x.PieceCount, 3);
        // Piece type n sits at column n+3, so piece type 16 ends the row at column 19.
        this.Map(x => x.PieceType01, 4);
        this.Map(x => x.PieceType02, 5);
        this.Map(x => x.PieceType03, 6);
        this.Map(x => x.PieceType04, 7);
        this.Map(x => x.PieceType05, 8);
        this.Map(x => x.PieceType06, 9);
        this.Map(x => x.PieceType07, 10);
        this.Map(x => x.PieceType08, 11);
        this.Map(x => x.PieceType09, 12);
        this.Map(x => x.PieceType10, 13);
        this.Map(x => x.PieceType11, 14);
        this.Map(x => x.PieceType12, 15);
        this.Map(x => x.PieceType13, 16);
        this.Map(x => x.PieceType14, 17);
        this.Map(x => x.PieceType15, 18);
        this.Map(x => x.PieceType16, 19);
    }
}
