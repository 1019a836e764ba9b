/*
 * Maps rows of the implant definition file onto Implant objects, keyed by Identifier with IsActive
 * as the activity flag. Columns 1 to 4 hold the identifier, implant type, duration and modifier
 * count, and eight modifier slots follow as target/value pairs.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
	public class ImplantMap : IxsarixDefinitionDatabaseMap<Implant>
	{
		public ImplantMap() : base(false)
		{
			FileName = @"\defs\implants.def";
		}

		public override void Configure(MappingDirection direction)
		{
			Identifier( x => x.Identifier );
			ActivityFlag( x => x.IsActive );
			Map( x => x.Identifier, 1 );
			Map( x => x.TypeOfImplant, 2 );
			Map( x => x.Duration, 3 );
			Map( x => x.NumberOfModifiers, 4 );
			// Pair n sits at columns 2n+3 and 2n+4, so pair 1 is at 5 and 6 and pair 8 at 19 and
			// 20.
			Map( x => x.ModTarget1, 5 );
			Map( x => x.ModValue1, 6 );
			Map( x => x.ModTarget2, 7 );
			Map( x => x.ModValue2, 8 );
			Map( x => x.ModTarget3, 9 );
			Map( x => x.ModValue3, 10 );
			Map( x => x.ModTarget4, 11 );
			Map( x => x.ModValue4, 12 );
			Map( x => x.ModTarget5, 13 );
			Map( x => x.ModValue5, 14 );
			Map( x => x.ModTarget6, 15 );
			Map( x => x.ModValue6, 16 );
			Map( x => x.ModTarget7, 17 );
			Map( x => x.ModValue7, 18 );
			Map( x => x.ModTarget8, 19 );
			Map( x => x.ModValue8, 20 );
		}
	}
}
