/*
 * Maps Skill records to columns of a definition file. The constructor names the file, sets an
 * input converter and a semicolon row terminator. Configure binds each property to a fixed column,
 * and also registers the identifier and activity flag as such.
 */
using System;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class SkillMap : IxsarixDefinitionDatabaseMap<Skill>
    {
        public SkillMap() : base(false)
        {
            FileName = @"\defs\skills.def";
            DefinitionDatabaseInputConverter = new CommaSeparationConverter();
            // No other map shown here sets a row terminator.
            RowTerminator = ";";
      }

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);
            Map(x => x.Identifier, 1);
            // The first lambda strips every double quote and the second wraps the value in a
            // single pair, so a quoted Hack becomes Hack and back.
            Map(x => x.Name, 2,
                (x, source) => x.Replace("\"", String.Empty),
                (x, source) => string.Format("\"{0}\"", x));
            Map(x => x.Shortcut, 3,
                (x, source) => x.Replace("\"", String.Empty),
                (x, source) => string.Format("\"{0}\"", x));
            // Columns 5 to 20 always hold sixteen sub-skill slots; nothing here ties this count to
            // how many of them are filled.
            Map(x => x.NumberOfSubSkills, 4);
            Map(x => x.SubSkillId01, 5);
            Map(x => x.SubSkillId02, 6);
            Map(x => x.SubSkillId03, 7);
            Map(x => x.SubSkillId04, 8);
            Map(x => x.SubSkillId05, 9);
            Map(x => x.SubSkillId06, 10);
            Map(x => x.SubSkillId07, 11);
            Map(x => x.SubSkillId08, 12);
            Map(x => x.SubSkillId09, 13);
            Map(x => x.SubSkillId10, 14);
            Map(x => x.SubSkillId11, 15);
            Map(x => x.SubSkillId12, 16);
            Map(x => x.SubSkillId13, 17);
            Map(x => x.SubSkillId14, 18);
            Map(x => x.SubSkillId15, 19);
            Map(x => x.SubSkillId16, 20);
        }
    }
}
