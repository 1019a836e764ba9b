/*
 * Maps Recycle records onto the tab-separated recycles.def. Column 1 is the key, followed by
 * result item, build time and part count, then eight part type columns in 5 to 12. IsActive is the
 * activity flag and has no column.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class RecycleMap : IxsarixDefinitionDatabaseMap<Recycle>
    {
        public RecycleMap() : base(false)
        {
            FileName = @"\defs\recycles.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            Map(x => x.Identifier, 1);
            Map(x => x.ResultItem, 2);
            Map(x => x.BuildTime, 3);
            // PartCount sits just before the eight fixed part slots, but this map does not tie the
            // count to how many slots are filled.
            Map(x => x.PartCount, 4);
            Map(x => x.PartType1, 5);
            Map(x => x.PartType2, 6);
            Map(x => x.PartType3, 7);
            Map(x => x.PartType4, 8);
            Map(x => x.PartType5, 9);
            Map(x => x.PartType6, 10);
            Map(x => x.PartType7, 11);
            Map(x => x.PartType8, 12);
        }
    }
}
