/*
 * Maps rows of the tab-separated item container definition file onto ItemContainer objects, keyed
 * by Identifier with IsActive as the activity flag. Four leading fields (identifier, items at
 * once, respawn time, item count) are followed by eight item slots, each a group, quality and
 * chance triple. Column numbers are not written out: each Map call takes the running columnIndex,
 * and its return value becomes the column for the next call.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
	public class ItemContainerMap : IxsarixDefinitionDatabaseMap<ItemContainer>
	{
		public ItemContainerMap() : base(false)
		{
			FileName = @"\defs\itemcontainer.def";
			DefinitionDatabaseInputConverter = new TabSeparationConverter();
		}

		public override void Configure(MappingDirection direction)
		{
			Identifier( x => x.Identifier );
			ActivityFlag( x => x.IsActive );

			// Counting starts at 1. Because each call receives the previous call's result,
			// inserting, removing or reordering a line changes the column passed to every call
			// after it.
			var columnIndex = 1;

			columnIndex = Map( x => x.Identifier, columnIndex );
			columnIndex = Map( x => x.NumberOfItemsAtOnce, columnIndex );
			columnIndex = Map( x => x.RespawnTime, columnIndex );
			columnIndex = Map( x => x.NumberOfItems, columnIndex );
			columnIndex = Map( x => x.ItemGroup01, columnIndex );
			columnIndex = Map( x => x.QualityOfItem01, columnIndex );
			columnIndex = Map( x => x.ChanceOfItem01, columnIndex );
			columnIndex = Map( x => x.ItemGroup02, columnIndex );
			columnIndex = Map( x => x.QualityOfItem02, columnIndex );
			columnIndex = Map( x => x.ChanceOfItem02, columnIndex );
			columnIndex = Map( x => x.ItemGroup03, columnIndex );
			columnIndex = Map( x => x.QualityOfItem03, columnIndex );
			columnIndex = Map( x => x.ChanceOfItem03, columnIndex );
			columnIndex = Map( x => x.ItemGroup04, columnIndex );
			columnIndex = Map( x => x.QualityOfItem04, columnIndex );
			columnIndex = Map( x => x.ChanceOfItem04, columnIndex );
			columnIndex = Map( x => x.ItemGroup05, columnIndex );
			columnIndex = Map( x => x.QualityOfItem05, columnIndex );
			columnIndex = Map( x => x.ChanceOfItem05, columnIndex );
			columnIndex = Map( x => x.ItemGroup06, columnIndex );
			columnIndex = Map( x => x.QualityOfItem06, columnIndex );
			columnIndex = Map( x => x.ChanceOfItem06, columnIndex );
			columnIndex = Map( x => x.ItemGroup07, columnIndex );
			columnIndex = Map( x => x.QualityOfItem07, columnIndex );
			columnIndex = Map( x => x.ChanceOfItem07, columnIndex );
			columnIndex = Map( x => x.ItemGroup08, columnIndex );
			columnIndex = Map( x => x.QualityOfItem08, columnIndex );
			columnIndex = Map( x => x.ChanceOfItem08, columnIndex );
		}
	}
}
