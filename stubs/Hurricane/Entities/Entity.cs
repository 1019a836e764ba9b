// Stand-in for uneX.Hurricane.Entities.Entity of the utility library uneX.Hurricane, which cannot
// be had: written from its callers only.
using System;

namespace uneX.Hurricane.Entities {
    /// <summary>
    /// Base class of anything that is told apart by an identifier given once per instance.
    /// </summary>
    public abstract class Entity {
        public Guid EntityIdentifier { get; } = Guid.NewGuid();
    }
}
