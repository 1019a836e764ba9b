/*
 * Maps RouteSubMenu records onto routesubmenu.def as four columns: the key, a quoted description,
 * and a destination type and subtype. The base map's default converter and row terminator apply.
 */
using System;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class RouteSubMenuMap: IxsarixDefinitionDatabaseMap<RouteSubMenu>
    {
        public RouteSubMenuMap(): base(false)
        {
            FileName = @"\defs\routesubmenu.def";
        }

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            Map(x => x.Identifier, 1);
            // Replace removes every double quote in the description, so quotes inside the text are
            // not kept.
            Map(x => x.Description, 2, 
                (x, _) => x.Replace("\"", string.Empty),
                (x, _) => $"\"{x}\"");
            Map(x => x.DestType, 3);
            Map(x => x.DestSubType, 4);
        }
    }
}
