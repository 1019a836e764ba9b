/*
 * Maps "set" rows ending in ";" from the models ini file onto ModelSetting objects, reading and
 * writing with IxsarixIniConverter. The columns hold section, identifier, quoted file, hitbox
 * radius and height, animation id and three level-of-detail distances.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
	public class ModelSettingMap : IxsarixDefinitionDatabaseMap<ModelSetting>
	{
		public ModelSettingMap()
			: base(false)
		{
			FileName = @"\models\models.ini";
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
			// valueConversion removes every double quote from the file name and
			// localValueConversion wraps it in one pair, so "m\ship.x" becomes m\ship.x and is
			// quoted again on the way back.
			Map( x => x.File, 3, valueConversion: ( x, _ ) => x.Replace( "\"", string.Empty ), localValueConversion: ( x, _ ) => string.Format( "\"{0}\"", x ) );
			Map( x => x.HitBoxRadius, 4 );
			Map( x => x.HitBoxHeight, 5 );
			Map( x => x.AnimationIdentifier, 6 );
			Map( x => x.LevelOfDetailDistance0, 7 );
			Map( x => x.LevelOfDetailDistance1, 8 );
			Map( x => x.LevelOfDetailDistance2, 9 );
		}
	}
}
