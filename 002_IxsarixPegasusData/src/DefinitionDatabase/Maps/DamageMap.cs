/*
 * Maps each row of the damage definition file onto a Damage object, splitting columns on spaces
 * and tabs. The constructor fixes the file and converter, and Configure registers the key and
 * activity properties before assigning every property a fixed column from 1 to 29. Column 1 is
 * both the row key and the Identifier value. The layout is a sound and graphics column, then a
 * count followed by four instant-damage target/value pairs, then a count followed by four
 * damage-over-time groups of target, type, value and duration.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    /// <summary>
    /// Class DamageMap.
    /// Implements the <see cref="Ixsarix.Pegasus.Data.DefinitionDatabase.Maps.IxsarixDefinitionDatabaseMap{Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.Damage}" />
    /// </summary>
    /// <seealso cref="Ixsarix.Pegasus.Data.DefinitionDatabase.Maps.IxsarixDefinitionDatabaseMap{Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.Damage}" />
    public class DamageMap : IxsarixDefinitionDatabaseMap<Data.DefinitionDatabase.DefinitionDtos.Damage>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DamageMap" /> class.
        /// </summary>
        public DamageMap()
            : base(false)
        {
            FileName = @"\defs\damage.def";
            // Spaces as well as tabs end a column here, whereas the other maps in this folder use
            // tab-only splitting, so a value in this file cannot contain a space.
            DefinitionDatabaseInputConverter = new SpaceAndTabSeperationConverter();
        }

        /// <summary>
        /// Configures the column mapping.
        /// </summary>
        /// <param name="direction">The direction.</param>
        public override void Configure(MappingDirection direction)
        {
            // The row key and the activity flag are declared before any column mapping; the key
            // property is also mapped as an ordinary column in the next lines.
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);
            Map(x => x.Identifier, 1);
            Map(x => x.SoundId, 2);
            Map(x => x.GfxType, 3);
            // Column 4 holds how many instant damages are used, but all four slots are mapped at
            // fixed positions, so the count never shifts later columns.
            Map(x => x.NumberOfInstantDamages, 4);
            Map(x => x.InstantDamageTarget1, 5);
            Map(x => x.InstantDamageValue1, 6);
            Map(x => x.InstantDamageTarget2, 7);
            Map(x => x.InstantDamageValue2, 8);
            Map(x => x.InstantDamageTarget3, 9);
            Map(x => x.InstantDamageValue3, 10);
            Map(x => x.InstantDamageTarget4, 11);
            Map(x => x.InstantDamageValue4, 12);
            // Each damage-over-time slot spans four columns starting at 14 + 4 × (slot − 1), so
            // slot 3 begins at column 22 and slot 4 ends at column 29.
            Map(x => x.NumberOfDamageOverTimes, 13);
            Map(x => x.DamageOverTimeTarget1, 14);
            Map(x => x.DamageOverTimeType1, 15);
            Map(x => x.DamageOverTimeValue1, 16);
            Map(x => x.DamageOverTimeDuration1, 17);
            Map(x => x.DamageOverTimeTarget2, 18);
            Map(x => x.DamageOverTimeType2, 19);
            Map(x => x.DamageOverTimeValue2, 20);
            Map(x => x.DamageOverTimeDuration2, 21);
            Map(x => x.DamageOverTimeTarget3, 22);
            Map(x => x.DamageOverTimeType3, 23);
            Map(x => x.DamageOverTimeValue3, 24);
            Map(x => x.DamageOverTimeDuration3, 25);
            Map(x => x.DamageOverTimeTarget4, 26);
            Map(x => x.DamageOverTimeType4, 27);
            Map(x => x.DamageOverTimeValue4, 28);
            Map(x => x.DamageOverTimeDuration4, 29);
        }
    }
}
