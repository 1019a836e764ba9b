/*
 * Describes the ItemMod layout of the itemmod.def file, with a TabSeparationConverter as its input
 * converter. Configure binds the key, the activity flag and each property to a column from 1 to
 * 19.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class ItemModMap : IxsarixDefinitionDatabaseMap<ItemMod>
    {
        #region Basic related

        public ItemModMap() : base(false)
        {
            FileName = "\\defs\\itemmod.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        #endregion

        #region Mapping related

        /// <summary>
        /// The direction argument is not consulted, so the same mappings are registered for either
        /// value.
        /// </summary>
        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);
            Map(x => x.Identifier, 1);
            Map(x => x.ItemType, 2);
            Map(x => x.ImplantType, 3);
            Map(x => x.BaseBuildTime, 4);
            Map(x => x.NumberOfMods, 5);
            // Four qualifier groups of id, add and scale fill columns 6 to 17. Group k starts at
            // 3k + 3, so group 4 takes 15, 16 and 17.
            Map(x => x.QualifierId01, 6);
            Map(x => x.QualifierAdd01, 7);
            Map(x => x.QualifierScale01, 8);
            Map(x => x.QualifierId02, 9);
            Map(x => x.QualifierAdd02, 10);
            Map(x => x.QualifierScale02, 11);
            Map(x => x.QualifierId03, 12);
            Map(x => x.QualifierAdd03, 13);
            Map(x => x.QualifierScale03, 14);
            Map(x => x.QualifierId04, 15);
            Map(x => x.QualifierAdd04, 16);
            Map(x => x.QualifierScale04, 17);
            Map(x => x.Prefix, 18, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            Map(x => x.ModIconId, 19);
        }

        #endregion
    }
}
