/*
 * Describes how rows of the tab-separated hack definition file map onto Hack objects: Identifier
 * is the key, IsActive is the activity flag, and columns 1 to 6 hold the identifier, hack level,
 * target count and three target ids.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
	public class HackMap : IxsarixDefinitionDatabaseMap<Hack>
	{
		public HackMap() : base(false)
		{
			FileName = @"\defs\hack.def";
			DefinitionDatabaseInputConverter = new TabSeparationConverter();
		}

		public override void Configure(MappingDirection direction)
		{
			Identifier( x => x.Identifier );
			ActivityFlag( x => x.IsActive );
			Map( x => x.Identifier, 1 );
			Map( x => x.HackLevel, 2 );
			Map( x => x.NumberOfTargets, 3 );
			Map( x => x.TargetId01, 4 );
			Map( x => x.TargetId02, 5 );
			Map( x => x.TargetId03, 6 );
		}
	}
}
