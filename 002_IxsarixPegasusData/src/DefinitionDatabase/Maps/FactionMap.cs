/*
 * Maps each tab-separated row of the faction definition file onto a Faction object, with rows
 * marked by a prefix word. Configure declares the key and activity properties, then maps 27 fixed
 * columns. The name column is converted in both directions so the object holds the bare text while
 * the file holds it quoted. Columns 6 to 27 carry 22 faction values in order.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using System;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    /// <summary>
    /// Class FactionMap.
    /// Implements the <see cref="IxsarixDefinitionDatabaseMap{Faction}" />
    /// </summary>
    /// <seealso cref="IxsarixDefinitionDatabaseMap{Faction}" />
    public class FactionMap : IxsarixDefinitionDatabaseMap<Data.DefinitionDatabase.DefinitionDtos.Faction>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FactionMap" /> class.
        /// </summary>
        public FactionMap()
            :base(false)
        {
            FileName = @"\defs\fractions.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
            // The base class is told that rows in this file begin with this prefix word.
            RowPrefix = "setfrac";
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
            // Reading strips every double quote and writing wraps the value in one pair. For
            // example, "Guards" is read as Guards and written back as "Guards". Quotes inside a
            // name are also removed, so such a name is not written back unchanged.
            Map(x => x.Name, 2, (x, _) =>
            {
                return x.Replace("\"", string.Empty);
                
            }, (x,y)=> 
            {
                return "\"" + x + "\"";
            });
            Map(x => x.StartValue, 3);
            Map(x => x.Affected, 4);
            Map(x => x.SoulLight, 5);
            // FactionValue n is at column n + 5, so FactionValue22 ends the row at column 27.
            Map(x => x.FactionValue01, 6);
            Map(x => x.FactionValue02, 7);
            Map(x => x.FactionValue03, 8);
            Map(x => x.FactionValue04, 9);
            Map(x => x.FactionValue05, 10);
            Map(x => x.FactionValue06, 11);
            Map(x => x.FactionValue07, 12);
            Map(x => x.FactionValue08, 13);
            Map(x => x.FactionValue09, 14);
            Map(x => x.FactionValue10, 15);
            Map(x => x.FactionValue11, 16);
            Map(x => x.FactionValue12, 17);
            Map(x => x.FactionValue13, 18);
            Map(x => x.FactionValue14, 19);
            Map(x => x.FactionValue15, 20);
            Map(x => x.FactionValue16, 21);
            Map(x => x.FactionValue17, 22);
            Map(x => x.FactionValue18, 23);
            Map(x => x.FactionValue19, 24);
            Map(x => x.FactionValue20, 25);
            Map(x => x.FactionValue21, 26);
            Map(x => x.FactionValue22, 27);
        }
    }
}
