/*
 * Maps Respawn records onto respawn.def: six columns keyed on Identifier, with IsActive as the
 * activity flag.
 */
using System;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class RespawnMap: IxsarixDefinitionDatabaseMap<Respawn>
    {
        public RespawnMap() : base(false)
        {
            FileName = @"\defs\respawn.def";
            // Rows in this file end with a pipe instead of the base default terminator.
            RowTerminator = "|";
        }

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            Map(x => x.Identifier, 1);
            Map(x => x.WorldId, 2);
            Map(x => x.StationId, 3);
            Map(x => x.Hazardlevel, 4);
            // Description is stored in quotes; one lambda strips them and the other restores them.
            Map(x => x.Description, 5,
                (x, _) => x.Replace("\"", string.Empty),
                (x, _) => $"\"{x}\"");
            Map(x => x.LocationValue, 6);
        }
    }
}
