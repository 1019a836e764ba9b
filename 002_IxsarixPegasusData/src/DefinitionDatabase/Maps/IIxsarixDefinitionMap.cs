/*
 * Contract that ties one text definition file to a data object type: it supplies the markers that
 * delimit rows and comments, an output converter, a multi-core switch, and a Configure call that
 * takes a mapping direction.
 */
using System;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public interface IIxsarixDefinitionMap
    {
        IDefinitionDatabaseConverter DefinitionDatabaseOutputConverter { get; }

        string FileName { get; }

        string RowPrefix { get; }

        string CommentPrefix { get; }

        string RowTerminator { get; }

        bool UseMultiCoreSupport { get; set; }

        Type DataObjectType { get; }

        void Configure(MappingDirection direction);
    }
}
