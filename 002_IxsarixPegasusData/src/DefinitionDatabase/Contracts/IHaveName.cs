namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts
{
    /// <summary>
    /// Settable name for definition types that carry one.
    /// </summary>
    public interface IHaveName
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        string Name { get; set; }

    }
}
