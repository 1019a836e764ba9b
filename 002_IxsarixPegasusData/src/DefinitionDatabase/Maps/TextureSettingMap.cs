/*
 * Maps "set" rows ending in ";" from the gfx ini file onto TextureSetting objects with section,
 * identifier, two quoted file names and a Reserved number. When reading into the DTO, the fourth
 * column may hold either the second file name or the Reserved value.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
	public class TextureSettingMap : IxsarixDefinitionDatabaseMap<TextureSetting>
	{
		public TextureSettingMap()
			: base(false)
		{
			FileName = @"\gfx\gfx.ini";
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

			if( direction == MappingDirection.ToDto )
			{
				Map( x => x.File0, 3, valueConversion: ( x, _ ) => x.Replace( "\"", string.Empty ), localValueConversion: ( x, _ ) => @"""" + x + @"""" );
				// A blank or numeric fourth field is treated as Reserved: it is converted with
				// ParseTo<int?> and stored on the instance, and File1 becomes null. For example, a
				// fourth field 3 gives Reserved 3, while "b.dds" gives File1 b.dds.
				Map( x => x.File1, 4, valueConversion: delegate ( string x, TextureSetting instance )
				{
					if( string.IsNullOrWhiteSpace(x) || x.IsNumeric() )
					{
						Map( y => y.Reserved, 4 );
						instance.Reserved = x.ParseTo<int?>();
						return null;
					}

					return x.Replace( "\"", string.Empty );
				}, localValueConversion: ( x, _ ) => @"""" + x + @"""" );
				Map( x => x.Reserved, 5 );
			}
			else
			{
				// Writing uses fixed columns 3, 4 and 5, without checking the fourth field.
				Map( x => x.File0, 3, valueConversion: ( x, _ ) => x.Replace( "\"", string.Empty ), localValueConversion: ( x, _ ) => @"""" + x + @"""" );
				Map( x => x.File1, 4, valueConversion: ( x, _ ) => x.Replace( "\"", string.Empty ), localValueConversion: ( x, _ ) => @"""" + x + @"""" );
				Map( x => x.Reserved, 5 );
			}
		}
	}
}
