/*
 * Maps each tab-separated row of the drug definition file onto a Drug object. The constructor
 * selects the file and converter, and Configure declares the key and activity properties, then
 * maps columns 1 to 13. After the identifier come type, sound and duration, then a modifier count
 * and four fixed target/value pairs.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    /// <summary>
    /// Class DrugMap.
    /// Implements the <see cref="Ixsarix.Pegasus.Data.DefinitionDatabase.Maps.IxsarixDefinitionDatabaseMap{Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.Drug}" />
    /// </summary>
    /// <seealso cref="Ixsarix.Pegasus.Data.DefinitionDatabase.Maps.IxsarixDefinitionDatabaseMap{Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.Drug}" />
    public class DrugMap : IxsarixDefinitionDatabaseMap<Data.DefinitionDatabase.DefinitionDtos.Drug>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DrugMap" /> class.
        /// </summary>
        public DrugMap()
            :base(false)
        {
            FileName = @"\defs\drugs.def";
            // Tab-only splitting lets a single column contain spaces.
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        /// <summary>
        /// Configures the column mapping.
        /// </summary>
        /// <param name="direction">The direction.</param>
        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);
            Map(x => x.Identifier, 1);
            Map(x => x.DrugType, 2);
            Map(x => x.SoundId, 3);
            Map(x => x.Duration, 4);
            // The modifier count in column 5 does not move the pairs after it: modifier n always
            // sits at columns 6 + 2 × (n − 1) and 7 + 2 × (n − 1), so modifier 4 uses columns 12
            // and 13.
            Map(x => x.NumberOfModifiers, 5);
            Map(x => x.ModTarget1, 6);
            Map(x => x.ModValue1, 7);
            Map(x => x.ModTarget2, 8);
            Map(x => x.ModValue2, 9);
            Map(x => x.ModTarget3, 10);
            Map(x => x.ModValue3, 11);
            Map(x => x.ModTarget4, 12);
            Map(x => x.ModValue4, 13);
        }
    }
}
