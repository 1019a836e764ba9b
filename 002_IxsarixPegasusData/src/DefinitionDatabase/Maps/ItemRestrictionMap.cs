/*
 * Describes the ItemRestriction layout of the itemres.def file, with a TabSeparationConverter as
 * its input converter. Configure binds the key, the activity flag and each property to a column
 * from 1 to 18.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class ItemRestrictionMap : IxsarixDefinitionDatabaseMap<ItemRestriction>
    {
        #region Basic related

        public ItemRestrictionMap() : base(false)
        {
            FileName = "\\defs\\itemres.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        #endregion

        #region Mapping related

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);
            Map(x => x.Identifier, 1);
            Map(x => x.NumberOfRestrictions, 2);
            // Eight target and factor pairs fill columns 3 to 18. Pair k sits at 2k + 1 and 2k +
            // 2, so pair 8 takes 17 and 18.
            Map(x => x.Target1, 3);
            Map(x => x.Factor1, 4);
            Map(x => x.Target2, 5);
            Map(x => x.Factor2, 6);
            Map(x => x.Target3, 7);
            Map(x => x.Factor3, 8);
            Map(x => x.Target4, 9);
            Map(x => x.Factor4, 10);
            Map(x => x.Target5, 11);
            Map(x => x.Factor5, 12);
            Map(x => x.Target6, 13);
            Map(x => x.Factor6, 14);
            Map(x => x.Target7, 15);
            Map(x => x.Factor7, 16);
            Map(x => x.Target8, 17);
            Map(x => x.Factor8, 18);
        }

        #endregion
    }
}
