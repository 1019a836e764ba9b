/*
 * Maps Outpost records onto outposts.def, which is split with a TabSeparationConverter instead of
 * the base default. Configure keys records on Identifier, uses IsActive as the activity flag and
 * binds fifteen columns. The eight influence values fill columns 8 to 15.
 */
using System;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class OutpostMap : IxsarixDefinitionDatabaseMap<Outpost>
    {
        public OutpostMap(): base(false)
        {
            FileName = @"\defs\outposts.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            Map(x => x.Identifier, 1);
            // Name is the only quoted column here: one lambda removes its double quotes and the
            // other puts a pair back around the value.
            Map(x => x.Name, 2,
                (x, _) => x.Replace("\"", string.Empty),
                (x, _) => $"\"{x}\"");
            Map(x => x.Type, 3);
            Map(x => x.DefaultFaction, 4);
            Map(x => x.Revenue, 5);
            Map(x => x.Reward, 6);
            Map(x => x.MaxSecurity, 7);
            Map(x => x.Influence01, 8);
            Map(x => x.Influence02, 9);
            Map(x => x.Influence03, 10);
            Map(x => x.Influence04, 11);
            Map(x => x.Influence05, 12);
            Map(x => x.Influence06, 13);
            Map(x => x.Influence07, 14);
            Map(x => x.Influence08, 15);
        }
    }
}
