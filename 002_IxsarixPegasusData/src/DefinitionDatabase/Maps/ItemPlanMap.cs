/*
 * Describes the ItemPlan layout of the itemplan.def file, with a TabSeparationConverter as its
 * input converter. Configure binds the key, the activity flag and each property to a column from 1
 * to 32, whatever direction it is given.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class ItemPlanMap : IxsarixDefinitionDatabaseMap<ItemPlan>
    {
        #region Basic related

        public ItemPlanMap() : base(false)
        {
            FileName = "\\defs\\itemplan.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        #endregion

        #region Mapping related

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);
            // Identifier serves as the record key above and is also mapped as column 1.
            Map(x => x.Identifier, 1);
            Map(x => x.ItemType, 2);
            Map(x => x.BuildTime, 3);
            Map(x => x.Difficulty, 4);
            Map(x => x.HdwSkillScale, 5);
            Map(x => x.ElectronicSkillScale, 6);
            Map(x => x.ChemistrySkillScale, 7);
            Map(x => x.ItemCount, 8);
            // Twelve item type and qualifier id pairs fill columns 9 to 32. Pair n puts its item
            // type at 2n + 7 and its qualifier at 2n + 8, so pair 12 lands on 31 and 32.
            Map(x => x.ItemType01, 9);
            Map(x => x.QualifierId01, 10);
            Map(x => x.ItemType02, 11);
            Map(x => x.QualifierId02, 12);
            Map(x => x.ItemType03, 13);
            Map(x => x.QualifierId03, 14);
            Map(x => x.ItemType04, 15);
            Map(x => x.QualifierId04, 16);
            Map(x => x.ItemType05, 17);
            Map(x => x.QualifierId05, 18);
            Map(x => x.ItemType06, 19);
            Map(x => x.QualifierId06, 20);
            Map(x => x.ItemType07, 21);
            Map(x => x.QualifierId07, 22);
            Map(x => x.ItemType08, 23);
            Map(x => x.QualifierId08, 24);
            Map(x => x.ItemType09, 25);
            Map(x => x.QualifierId09, 26);
            Map(x => x.ItemType10, 27);
            Map(x => x.QualifierId10, 28);
            Map(x => x.ItemType11, 29);
            Map(x => x.QualifierId11, 30);
            Map(x => x.ItemType12, 31);
            Map(x => x.QualifierId12, 32);
        }

        #endregion
    }
}
