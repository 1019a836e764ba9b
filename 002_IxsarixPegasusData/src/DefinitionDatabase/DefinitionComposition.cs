/*
 * Wraps one definition entry of type T as a node in a tree. References holds child compositions
 * and starts empty. Parent points back up the tree, but neither link is filled in here.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using System.Collections.Generic;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase
{
    public class DefinitionComposition<T> : IDefinitionComposition where T : IxsarixDefinitionBase
    {
        public T Data { get; set; }
        public List<IDefinitionComposition> References { get; set; }

        public DefinitionComposition()
        {
            References = new List<IDefinitionComposition>();
        }

        public IxsarixDefinitionBase DefinitionEntry => Data;
        public IDefinitionComposition Parent { get; set; }
    }
}
