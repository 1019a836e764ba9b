/*
 * Maps Trader records from the trader definition file onto five header fields followed by
 * seventeen item and price pairs. Unlike the other maps, columns are not written as literals. Each
 * Map call returns a column number that is passed into the next call, so one running position is
 * threaded through Configure.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class TraderMap : IxsarixDefinitionDatabaseMap<Trader>
    {
        public TraderMap() : base(false)
        {
            FileName = @"\defs\trader.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            // Starting at 1 puts Identifier in the first column, as in the maps that use literal
            // numbers.
            int start = 1;
            // Because each result feeds the next call, line order alone fixes the layout; adding,
            // removing or reordering a line shifts every column after it.
            start = Map(x => x.Identifier, start);
            start = Map(x => x.Type, start);
            start = Map(x => x.MaxWealth, start);
            start = Map(x => x.WealthRespawn, start);
            start = Map(x => x.OverallQuality, start);
            // Each item is immediately followed by its price, with pairs 01 through 17 in order.
            start = Map(x => x.Item01, start);
            start = Map(x => x.ItemPrice01, start);
            start = Map(x => x.Item02, start);
            start = Map(x => x.ItemPrice02, start);
            start = Map(x => x.Item03, start);
            start = Map(x => x.ItemPrice03, start);
            start = Map(x => x.Item04, start);
            start = Map(x => x.ItemPrice04, start);
            start = Map(x => x.Item05, start);
            start = Map(x => x.ItemPrice05, start);
            start = Map(x => x.Item06, start);
            start = Map(x => x.ItemPrice06, start);
            start = Map(x => x.Item07, start);
            start = Map(x => x.ItemPrice07, start);
            start = Map(x => x.Item08, start);
            start = Map(x => x.ItemPrice08, start);
            start = Map(x => x.Item09, start);
            start = Map(x => x.ItemPrice09, start);
            start = Map(x => x.Item10, start);
            start = Map(x => x.ItemPrice10, start);
            start = Map(x => x.Item11, start);
            start = Map(x => x.ItemPrice11, start);
            start = Map(x => x.Item12, start);
            start = Map(x => x.ItemPrice12, start);
            start = Map(x => x.Item13, start);
            start = Map(x => x.ItemPrice13, start);
            start = Map(x => x.Item14, start);
            start = Map(x => x.ItemPrice14, start);
            start = Map(x => x.Item15, start);
            start = Map(x => x.ItemPrice15, start);
            start = Map(x => x.Item16, start);
            start = Map(x => x.ItemPrice16, start);
            start = Map(x => x.Item17, start);
            start = Map(x => x.ItemPrice17, start);
        }
    }
}
