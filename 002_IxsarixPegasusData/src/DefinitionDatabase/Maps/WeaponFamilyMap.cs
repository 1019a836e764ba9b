/*
 * Maps WeaponFamily records onto the weapon families definition file, with Identifier in column 1
 * and a quoted Name in column 2.
 */
using System;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class WeaponFamilyMap : IxsarixDefinitionDatabaseMap<WeaponFamily>
    {
        #region [ CTor ]

        public WeaponFamilyMap()
            : base(false)
        {
            FileName = @"\defs\weaponfamilies.def";
        }

        #endregion

        #region [ Overrides ]

        /// <inheritdoc />
        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            Map(x => x.Identifier, 1);
            // Quotes are stripped by one lambda and added back around the value by the other, so
            // "Rifles" and Rifles convert into each other.
            Map(x => x.Name, 2, (x, _) => x.Replace(@"""", string.Empty), (x, _) => $@"""{x}""");
        }

        #endregion
    }
}
