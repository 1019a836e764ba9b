/*
 * Maps "set" rows of the English text ini file onto TextSetting objects (section, identifier and
 * quoted text), using IxsarixTextIniConverter in both directions.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
	public class TextSettingMap : IxsarixDefinitionDatabaseMap<TextSetting>
	{
		public TextSettingMap()
			: base(false)
		{
			FileName = @"\language\en\text.ini";
			DefinitionDatabaseInputConverter = new IxsarixTextIniConverter();
			DefinitionDatabaseOutputConverter = new IxsarixTextIniConverter();
			RowPrefix = "set";
			RowTerminator = string.Empty;
		}

		public override void Configure( MappingDirection direction )
		{
			ActivityFlag( x => x.IsActive );
			Map( x => x.Section, 1 );
			Map( x => x.Identifier, 2 );
			// Because every quote is stripped, quotes inside the text are lost as well, and
			// writing the value back yields only the outer pair.
			Map( x => x.Text, 3, valueConversion: ( x, _ ) => x.Replace( "\"", string.Empty ), localValueConversion: ( x, _ ) => @"""" + x + @"""" );
		}
	}
}
