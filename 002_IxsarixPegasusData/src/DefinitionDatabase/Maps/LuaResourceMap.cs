/*
 * Maps the lines of an English INI text resource file onto LuaResource objects, using the same INI
 * converter for input and output. Each row starts with a prefix word, and its three columns hold a
 * section, an identifier and a quoted text.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using System;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class LuaResourceMap : IxsarixDefinitionDatabaseMap<Data.DefinitionDatabase.DefinitionDtos.LuaResource>
    {
        public LuaResourceMap()
            :base(false)
        {
            FileName = @"\language\en\luarsc.ini";
            DefinitionDatabaseInputConverter = new IxsarixTextIniConverter();
            // Setting an output converter here as well means writing uses the same INI format that
            // reading does.
            DefinitionDatabaseOutputConverter = new IxsarixTextIniConverter();
            RowPrefix = @"set";
            // Rows are given an empty terminator, so no end marker is expected after the last
            // column.
            RowTerminator = string.Empty;
        }
        public override void Configure(MappingDirection direction)
        {
            // No key property is declared here, unlike the other maps; only the activity flag is
            // registered.
            ActivityFlag(x => x.IsActive);
            Map(x => x.Section, 1);
            Map(x => x.Identifier, 2);
            // The text loses all double quotes on read and is wrapped in one pair on write.
            Map(x => x.Text, 3, (x, _) =>
            {
                return x.Replace("\"", string.Empty);

            }, (x, y) =>
            {
                return "\"" + x + "\"";
            });
        }
    }   
}
