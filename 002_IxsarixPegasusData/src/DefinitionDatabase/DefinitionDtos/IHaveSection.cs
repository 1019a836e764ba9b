namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Settable section name for definitions grouped by section.
    /// </summary>
    public interface IHaveSection
    {
        /// <summary>
        /// Gets or sets the section.
        /// </summary>
        /// <value>
        /// The section.
        /// </value>
        string Section { get; set; }

    }
}
