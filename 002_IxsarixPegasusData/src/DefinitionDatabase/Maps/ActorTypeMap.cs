/*
 * Describes how ActorType records line up with numbered positions in the worldmodel definition
 * file, with Identifier as the key and IsActive as the activity flag.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class ActorTypeMap : IxsarixDefinitionDatabaseMap<ActorType>
    {
        public ActorTypeMap() : base(false)
        {
            FileName = "\\defs\\worldmodel.def";
        }

        public override void Configure(MappingDirection direction)
        {
            //ID
            Identifier(x => x.Identifier);

            //ActivityFlag
            ActivityFlag(x => x.IsActive);

            Map(x => x.Identifier, 1);
            // One converter removes every double quote and the other wraps the value in quotes, so
            // "Door" and Door convert into each other.
            Map(x => x.Name, 2, (x, _) => x.Replace("\"", string.Empty), (x, _) => $"\"{x}\"");
            Map(x => x.UseFlags, 3);
            Map(x => x.FunctionType, 4);
            Map(x => x.FunctionValue, 5);
            Map(x => x.HackDifficulty, 6);
            Map(x => x.HackPenalty, 7);
            Map(x => x.UseSound, 8);
        }
    }
}
