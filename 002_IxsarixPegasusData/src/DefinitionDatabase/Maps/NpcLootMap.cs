/*
 * Defines the layout of NpcLoot records in npcloot.def, which is read through a
 * CommaSeparationConverter, with Identifier as the key and IsActive as the activity flag.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
	public class NpcLootMap : IxsarixDefinitionDatabaseMap<NpcLoot>
	{
		public NpcLootMap() : base(false)
		{
			FileName = @"\defs\npcloot.def";
			DefinitionDatabaseInputConverter = new CommaSeparationConverter();
		}

		public override void Configure(MappingDirection direction)
		{
			Identifier(x => x.Identifier);
			ActivityFlag(x => x.IsActive);

			// Every column index is written out and Map's return value is not used, so these lines
			// can be reordered without moving any column. Columns 1 to 3 hold the identifier and
			// two counts, and drop probabilities 01 to 16 sit in columns 4 to 19.
			Map(x => x.Identifier, 1);
			Map(x => x.NumberOfEntries, 2);
			Map(x => x.NumberOfItems, 3);
			Map(x => x.DropProbability01, 4);
			Map(x => x.DropProbability02, 5);
			Map(x => x.DropProbability03, 6);
			Map(x => x.DropProbability04, 7);
			Map(x => x.DropProbability05, 8);
			Map(x => x.DropProbability06, 9);
			Map(x => x.DropProbability07, 10);
			Map(x => x.DropProbability08, 11);
			Map(x => x.DropProbability09, 12);
			Map(x => x.DropProbability10, 13);
			Map(x => x.DropProbability11, 14);
			Map(x => x.DropProbability12, 15);
			Map(x => x.DropProbability13, 16);
			Map(x => x.DropProbability14, 17);
			Map(x => x.DropProbability15, 18);
			Map(x => x.DropProbability16, 19);
		}
	}
}
