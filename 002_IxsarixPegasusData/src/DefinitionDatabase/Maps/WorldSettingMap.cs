/*
 * Maps WorldSetting objects to space-separated "set" rows in the worlds.ini file, ended by ";".
 * Column 1 holds the identifier and column 2 holds the world file. On read, the world file is
 * stripped of quotes and semicolons, and on write it is wrapped in quotes again.
 */
using System;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class WorldSettingMap : IxsarixDefinitionDatabaseMap<WorldSetting>
    {
        #region Ctor

        public WorldSettingMap()
            : base(false)
        {
            // These replace the base's tab-separation converters and its "setentry" and "|"
            // defaults before any mapping runs.
            DefinitionDatabaseInputConverter = new SpaceSeperationConverter();
            DefinitionDatabaseOutputConverter = new SpaceSeperationConverter();
            FileName = "\\worlds\\worlds.ini";
            RowPrefix = "set";
            RowTerminator = ";";
        }

        #endregion

        #region Methods

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            // IsActive carries the row's active state, so a row written as "// set" is read as
            // inactive and written back in the same form.
            ActivityFlag(x => x.IsActive);
            this.Map(x => x.Identifier, 1);
            // Example: a column reading "a.wld"; is read as a.wld, and a.wld is written back as
            // "a.wld" with the quotes restored.
            this.Map(x => x.WorldFile, 2, 
                (x, _) => x.Replace("\"", string.Empty).Replace(";", string.Empty),
                (x, _) => "\"" + x + "\"");
        }
        #endregion
    }
}
