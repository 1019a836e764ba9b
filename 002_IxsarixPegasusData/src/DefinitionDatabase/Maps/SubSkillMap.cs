/*
 * Describes how SubSkill records are laid out in the subskill definition file. The constructor
 * sets the file path, a comma-separation input converter and a semicolon row terminator. Configure
 * registers the identifier and activity flag, then binds each SubSkill property to a fixed,
 * 1-based column number.
 */
using System;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class SubSkillMap : IxsarixDefinitionDatabaseMap<SubSkill>
    {
        #region [ CTor ]

        public SubSkillMap()
            : base(false)
        {
            // Only this map sets a row terminator as well as a converter, so each row here is
            // ended by ';'.
            DefinitionDatabaseInputConverter = new CommaSeparationConverter();
            FileName = @"\defs\subskill.def";
            RowTerminator = ";";
        }

        #endregion

        #region [ Overrides ]

        /// <inheritdoc />
        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            Map(x => x.Identifier, 1);
            // Name and Shortcut are stored quoted. One lambda strips every double quote and the
            // other wraps the value in a pair, so "Knife" and Knife convert into each other.
            Map(x => x.Name, 2, (x, _) => x.Replace(@"""", string.Empty), (x, _) => $@"""{x}""");
            Map(x => x.Shortcut, 3, (x, _) => x.Replace(@"""", string.Empty), (x, _) => $@"""{x}""");
            Map(x => x.StrengthenFactor, 4);
            Map(x => x.NumberOfActionModifiers, 5);
            // Columns 6 to 13 always hold eight modifier slots, whatever count column 5 gives.
            Map(x => x.Actionmodifier1, 6);
            Map(x => x.Actionmodifier2, 7);
            Map(x => x.Actionmodifier3, 8);
            Map(x => x.Actionmodifier4, 9);
            Map(x => x.Actionmodifier5, 10);
            Map(x => x.Actionmodifier6, 11);
            Map(x => x.Actionmodifier7, 12);
            Map(x => x.Actionmodifier8, 13);
        }

        #endregion
    }
}
