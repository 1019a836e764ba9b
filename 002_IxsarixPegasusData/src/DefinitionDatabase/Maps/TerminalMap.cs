/*
 * Maps Terminal records to seven fixed columns of the terminals definition file, with a different
 * input converter from the other maps and quote handling on both path columns.
 */
using System;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class TerminalMap : IxsarixDefinitionDatabaseMap<Terminal>
    {
        public TerminalMap() : base(false)
        {
            FileName = @"\defs\terminals.def";
            DefinitionDatabaseInputConverter = new SpaceAndTabSeperationConverter();
        }

        /// <summary>
        /// The direction argument is not read, so the layout does not vary with it.
        /// </summary>
        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);
            Map(x => x.Identifier, 1);
            Map(x => x.TerminalId, 2);
            // Replace removes every quote, including any inside the path, while the second lambda
            // restores only the outer pair.
            Map(x => x.DataPath, 3,
                (x, source) => x.Replace("\"", String.Empty),
                (x, source) => string.Format("\"{0}\"", x));
            Map(x => x.GfxPath, 4,
                (x, source) => x.Replace("\"", String.Empty),
                (x, source) => string.Format("\"{0}\"", x));
            Map(x => x.R, 5);
            Map(x => x.G, 6);
            Map(x => x.B, 7);
        }
    }
}
