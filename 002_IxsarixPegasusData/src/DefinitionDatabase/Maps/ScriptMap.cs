/*
 * Maps Script records onto scripts.def. Fields in that file are split on spaces and tabs, and rows
 * end with a pipe. Name, File and Header are quoted text columns that follow the key.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class ScriptMap : IxsarixDefinitionDatabaseMap<Script>
    {
        public ScriptMap() : base(false)
        {
            FileName = "\\defs\\scripts.def";
            DefinitionDatabaseInputConverter = new SpaceAndTabSeperationConverter();
            RowTerminator = "|";
        }

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            // Columns are chained rather than numbered by hand: each Map call returns the index
            // that is passed to the next call, starting from 1 for the key.
            var mappingIndex = 1;
            mappingIndex = Map(x => x.Identifier, mappingIndex);
            mappingIndex = Map(x => x.Name, mappingIndex, 
                (x, _) => x.Replace("\"", string.Empty), 
                (x, _) => $"\"{x}\"");
            mappingIndex = Map(x => x.File, mappingIndex, 
                (x, _) => x.Replace("\"", string.Empty), 
                (x, _) => $"\"{x}\"");
            mappingIndex = Map(x => x.Header, mappingIndex, 
                (x, _) => x.Replace("\"", string.Empty), 
                (x, _) => $"\"{x}\"");
        }
    }
}
