/*
 * Maps each tab-separated row of the jones definition file onto a Jones object, one identifier
 * followed by thirteen profession NPC ids. Instead of writing fixed numbers, Configure threads one
 * running column variable through the calls, so the order of the statements sets the column
 * layout.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    /// <summary>
    /// Class JonesMap.
    /// Implements the <see cref="IxsarixDefinitionDatabaseMap{Jones}" />
    /// </summary>
    /// <seealso cref="IxsarixDefinitionDatabaseMap{Jones}" />
    public class JonesMap : IxsarixDefinitionDatabaseMap<Data.DefinitionDatabase.DefinitionDtos.Jones>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JonesMap" /> class.
        /// </summary>
        public JonesMap()
            :base(false)
        {
            FileName = @"\defs\jones.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        /// <summary>
        /// Configures the column mapping.
        /// </summary>
        /// <param name="direction">The direction.</param>
        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);
            // The running column starts at 1, where the identifier is stored.
            int id = 1;
            // Each call receives the column from the previous call's return value, so inserting,
            // removing or reordering a line changes where every later property is read.
            id = Map(x => x.Identifier, id);
            id = Map(x => x.Profession0npcID, id);
            id = Map(x => x.Profession1npcID, id);
            id = Map(x => x.Profession2npcID, id);
            id = Map(x => x.Profession3npcID, id);
            id = Map(x => x.Profession4npcID, id);
            id = Map(x => x.Profession5npcID, id);
            id = Map(x => x.Profession6npcID, id);
            id = Map(x => x.Profession7npcID, id);
            id = Map(x => x.Profession8npcID, id);
            id = Map(x => x.Profession9npcID, id);
            id = Map(x => x.Profession10npcID, id);
            id = Map(x => x.Profession11npcID, id);
            id = Map(x => x.Profession12npcID, id);
        }
    }
}
