/*
 * Maps the CharAction definition type onto a comma-separated definition file. Each property gets a
 * fixed field position, so a record's values line up with CharAction members.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class CharActionMap : IxsarixDefinitionDatabaseMap<CharAction>
    {
        public CharActionMap() : base(false)
        {
            // The comma converter decides how a record is split into fields, and the positions
            // given to Map in Configure refer to those fields.
            DefinitionDatabaseInputConverter = new CommaSeparationConverter();

            // The verbatim string keeps the backslashes as literal characters in the path.
            FileName = @"\defs\charaction.def";
        }

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            // Identifier is both the key declared above and the value at position 1. Positions
            // then run without gaps up to 18, with target and scale alternating in eight pairs.
            Map(x => x.Identifier,                  1);
            Map(x => x.NumMods,                     2);
            Map(x => x.CharActionTarget1,           3);
            Map(x => x.CharActionScale1,            4);
            Map(x => x.CharActionTarget2,           5);
            Map(x => x.CharActionScale2,            6);
            Map(x => x.CharActionTarget3,           7);
            Map(x => x.CharActionScale3,            8);
            Map(x => x.CharActionTarget4,           9);
            Map(x => x.CharActionScale4,            10);
            Map(x => x.CharActionTarget5,           11);
            Map(x => x.CharActionScale5,            12);
            Map(x => x.CharActionTarget6,           13);
            Map(x => x.CharActionScale6,            14);
            Map(x => x.CharActionTarget7,           15);
            Map(x => x.CharActionScale7,            16);
            Map(x => x.CharActionTarget8,           17);
            Map(x => x.CharActionScale8,            18);
        }
    }
}
