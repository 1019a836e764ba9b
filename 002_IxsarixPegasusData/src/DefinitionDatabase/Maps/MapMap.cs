/*
 * Links each record of the map definition file to properties of Map. The constructor sets the file
 * path and a tab-separation converter. Configure registers the key property and the activity flag,
 * then gives each property a fixed column number. Unlike an index chain, every number is written
 * out here.
 */
using System.Linq.Expressions;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class MapMap : IxsarixDefinitionDatabaseMap<Map>
    {
        public MapMap() : base(false)
        {

            FileName = @"\defs\maps.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();

        }

        public override void Configure(MappingDirection direction)
        {
            // Identifier is registered as the record key and is also mapped below as column 1, so
            // the key comes from the same column as that value.
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            // The value returned by Map is ignored here because every position is explicit, so
            // adding a column means renumbering every later call by hand.
            Map(x => x.Identifier, 1);
            Map(x => x.WorldId, 2);
            Map(x => x.Bitmap, 3);
            Map(x => x.BitmaPrefX, 4);
            Map(x => x.BitmaPrefY, 5);
            Map(x => x.RefpointX, 6);
            Map(x => x.RefpointY, 7);
            Map(x => x.Scale, 8);
            Map(x => x.WorldMapRefX, 9);
            Map(x => x.WorldMapRefY, 10);
            // Columns 11 to 42 hold sixteen Number/Name pairs. NumberNN sits at column 9 + 2·NN
            // and NameNN follows it, e.g. Number05 at 19 and Name05 at 20.
            Map(x => x.Number01, 11);
            Map(x => x.Name01, 12);
            Map(x => x.Number02, 13);
            Map(x => x.Name02, 14);
            Map(x => x.Number03, 15);
            Map(x => x.Name03, 16);
            Map(x => x.Number04, 17);
            Map(x => x.Name04, 18);
            Map(x => x.Number05, 19);
            Map(x => x.Name05, 20);
            Map(x => x.Number06, 21);
            Map(x => x.Name06, 22);
            Map(x => x.Number07, 23);
            Map(x => x.Name07, 24);
            Map(x => x.Number08, 25);
            Map(x => x.Name08, 26);
            Map(x => x.Number09, 27);
            Map(x => x.Name09, 28);
            Map(x => x.Number10, 29);
            Map(x => x.Name10, 30);
            Map(x => x.Number11, 31);
            Map(x => x.Name11, 32);
            Map(x => x.Number12, 33);
            Map(x => x.Name12, 34);
            Map(x => x.Number13, 35);
            Map(x => x.Name13, 36);
            Map(x => x.Number14, 37);
            Map(x => x.Name14, 38);
            Map(x => x.Number15, 39);
            Map(x => x.Name15, 40);
            Map(x => x.Number16, 41);
            Map(x => x.Name16, 42);

        }
    
    }
}
