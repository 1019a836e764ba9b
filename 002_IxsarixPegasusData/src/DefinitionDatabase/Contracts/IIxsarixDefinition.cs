using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts
{
    /// <summary>
    /// Identifier is an int and serves as the default lookup key, since IDefinitionComposer uses
    /// "Identifier" as its default property name.
    /// </summary>
    public interface IIxsarixDefinition : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets or sets a value indicating whether this entry is active.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this entry is active; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        bool IsActive { get; set; }


        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [DataMember]
        int Identifier { get; set; }


        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        /// <value>
        /// The comments.
        /// </value>
        [DataMember]
        List<string> Comments { get; set; }

    }
}
