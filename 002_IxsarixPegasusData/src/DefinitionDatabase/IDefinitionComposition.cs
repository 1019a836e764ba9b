using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using System.Collections.Generic;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase
{
    public interface IDefinitionComposition
    {
        /// <summary>
        /// Gets the definition entry.
        /// </summary>
        /// <value>
        /// The definition entry.
        /// </value>
        IxsarixDefinitionBase DefinitionEntry { get; }


        /// <summary>
        /// Gets or sets the parent.
        /// </summary>
        /// <value>
        /// The parent.
        /// </value>
        IDefinitionComposition Parent { get; set; }
        /// <summary>
        /// Child compositions. The list is get-only, so callers add to it rather than replace it,
        /// while Parent can be reassigned.
        /// </summary>
        List<IDefinitionComposition> References { get; }
    }
}
