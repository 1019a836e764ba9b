/*
 * Maps each tab-separated row of the faction warzone definition file onto a FactionWarzone object.
 * Configure declares the key and activity properties, then maps five columns: identifier, a quoted
 * sector, type, reward and a maximum security unit count.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using System;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    /// <summary>
    /// Class FactionWarzoneMap.
    /// Implements the <see cref="Ixsarix.Pegasus.Data.DefinitionDatabase.Maps.IxsarixDefinitionDatabaseMap{Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.FactionWarzone}" />
    /// </summary>
    /// <seealso cref="Ixsarix.Pegasus.Data.DefinitionDatabase.Maps.IxsarixDefinitionDatabaseMap{Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.FactionWarzone}" />
    public class FactionWarzoneMap : IxsarixDefinitionDatabaseMap<Data.DefinitionDatabase.DefinitionDtos.FactionWarzone>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FactionWarzoneMap" /> class.
        /// </summary>
        public FactionWarzoneMap()
            : base(false)
        {
            FileName = @"\defs\factionwarzones.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        /// <summary>
        /// Configures the column mapping.
        /// </summary>
        /// <param name="direction">The direction.</param>
        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);
            Map(x => x.Identifier, 1);
            // The sector is stored without quotes and written with them: a file value "Sector7"
            // becomes Sector7 on read and "Sector7" again on write.
            Map(x => x.Sector, 2, (x, _) =>
            {
                return x.Replace("\"", string.Empty);

            }, (x, y) =>
            {
                return "\"" + x + "\"";
            });
            Map(x => x.Type, 3);
            Map(x => x.Reward, 4);
            Map(x => x.MaxSecurityUnits, 5);
        }
    }
}
