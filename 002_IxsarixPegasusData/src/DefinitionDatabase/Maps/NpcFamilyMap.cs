/*
 * Maps rows of the npc family definition file onto NpcFamily objects, keyed by Identifier, with
 * column numbers chained through columnIndex.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
	public class NpcFamilyMap : IxsarixDefinitionDatabaseMap<NpcFamily>
	{
		public NpcFamilyMap() : base(false)
		{
			FileName = @"\defs\npcfamily.def";
		}

		public override void Configure(MappingDirection direction)
		{
			Identifier( x => x.Identifier );
			ActivityFlag( x => x.IsActive );

			var columnIndex = 1;

			columnIndex = Map( x => x.Identifier, columnIndex );
			// The first conversion strips all double quotes from FamilyName and the second wraps
			// the value in a single pair.
			columnIndex = Map( x => x.FamilyName, columnIndex, ( x, _ ) => x.Replace( "\"", string.Empty ), ( x, _ ) => @"""" + x + @"""" );
			columnIndex = Map( x => x.ParentId, columnIndex );
		}
	}
}
