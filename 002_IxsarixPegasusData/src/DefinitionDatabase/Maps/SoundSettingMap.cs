/*
 * Maps "set" rows ending in ";" from the sound ini file onto SoundSetting objects (section,
 * identifier and a quoted file name), reading and writing with IxsarixIniConverter.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
	public class SoundSettingMap : IxsarixDefinitionDatabaseMap<SoundSetting>
	{
		public SoundSettingMap()
			: base(false)
		{
			FileName = @"sound\sound.ini";
			DefinitionDatabaseInputConverter = new IxsarixIniConverter();
			DefinitionDatabaseOutputConverter = new IxsarixIniConverter();
			RowPrefix = "set";
			RowTerminator = ";";
		}

		public override void Configure( MappingDirection direction )
		{
			ActivityFlag( x => x.IsActive );
			Map( x => x.Section, 1 );
			Map( x => x.Identifier, 2 );
			// valueConversion removes every double quote from File, and localValueConversion adds
			// one enclosing pair.
			Map( x => x.File, 3, valueConversion: ( x, _ ) => x.Replace( "\"", string.Empty ), localValueConversion: ( x, _ ) => @"""" + x + @"""" );
		}
	}
}
