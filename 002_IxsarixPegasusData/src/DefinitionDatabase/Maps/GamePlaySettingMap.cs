using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using System;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    /// <summary>
    /// Class GamePlaySettingMap.
    /// Implements the <see cref="IxsarixDefinitionDatabaseMap{GamePlaySetting}" />
    /// </summary>
    /// <seealso cref="IxsarixDefinitionDatabaseMap{GamePlaySetting}" />
    public class GamePlaySettingMap : IxsarixDefinitionDatabaseMap<Data.DefinitionDatabase.DefinitionDtos.GamePlaySetting>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GamePlaySettingMap" /> class.
        /// </summary>
        public GamePlaySettingMap()
            :base(false)
        {
            // No converter is set here, so the base class default input handling applies.
            FileName = @"\defs\gameplaysettings.def";
        }
        /// <summary>
        /// Configures the column mapping.
        /// </summary>
        /// <param name="direction">The direction.</param>
        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);
            Map(x => x.Identifier, 1);
            // The setting name is quoted in the file; quotes are removed on read and restored on
            // write.
            Map(x => x.Name, 2, (x, _) =>
            {
                return x.Replace("\"", string.Empty);           
            }, (x,y)=> 
            {
                return $"\"{x}\"";
            });            
            // The value is mapped without any quote handling.
            Map(x => x.Value, 3);
        }
    }
}
