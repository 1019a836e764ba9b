/*
 * Maps Vehicle records onto the vehicles definition file, read through a tab-separation converter.
 * Configure registers the identifier and activity flag, then binds 37 properties in file order.
 * Unlike the other maps, column numbers are not written out. They are threaded through colCount,
 * starting at 1, with each Map call's return used as the column for the next field.
 */
using System;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class VehicleMap : IxsarixDefinitionDatabaseMap<Vehicle>
    {
        #region [ CTor ]

        public VehicleMap()
            : base(false)
        {
            FileName = @"\defs\vehicles.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        #endregion

        #region [ Overrides ]

        /// <inheritdoc />
        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            // Numbering starts at 1, matching the explicit maps where Identifier sits in column 1.
            int colCount = 1;
            // Each call's result replaces colCount and becomes the column passed to the next call.
            // The order of these lines, not a literal, therefore fixes every field's column.
            // Inserting, removing or moving a line can change the columns of all fields after it.
            colCount = Map(x => x.Identifier, colCount);
            // Name is quoted in the file. One lambda drops all double quotes and the other adds a
            // pair around the value.
            colCount = Map(x => x.Name, colCount, (x, _) => x.Replace(@"""", string.Empty), (x, _) => $@"""{x}""");
            colCount = Map(x => x.Health, colCount);
            colCount = Map(x => x.Weight, colCount);
            colCount = Map(x => x.ArmorId, colCount);
            colCount = Map(x => x.ModelId, colCount);
            colCount = Map(x => x.EffectsId, colCount);
            colCount = Map(x => x.AnimType, colCount);
            colCount = Map(x => x.SoundId, colCount);
            colCount = Map(x => x.NumWheels, colCount);
            colCount = Map(x => x.WheelSpeed, colCount);
            // The eight SitId fields take consecutive calls, so they stay together in this order.
            colCount = Map(x => x.SitId01, colCount);
            colCount = Map(x => x.SitId02, colCount);
            colCount = Map(x => x.SitId03, colCount);
            colCount = Map(x => x.SitId04, colCount);
            colCount = Map(x => x.SitId05, colCount);
            colCount = Map(x => x.SitId06, colCount);
            colCount = Map(x => x.SitId07, colCount);
            colCount = Map(x => x.SitId08, colCount);
            colCount = Map(x => x.Acceleration, colCount);
            colCount = Map(x => x.BrakeFactor, colCount);
            colCount = Map(x => x.FrictionForward, colCount);
            colCount = Map(x => x.FrictionDown, colCount);
            colCount = Map(x => x.FrictionSide, colCount);
            colCount = Map(x => x.TurnSpeed, colCount);
            colCount = Map(x => x.TurnDelay, colCount);
            colCount = Map(x => x.CollisionFront, colCount);
            colCount = Map(x => x.CollisionBack, colCount);
            colCount = Map(x => x.CollisionLeft, colCount);
            colCount = Map(x => x.CollisionRight, colCount);
            colCount = Map(x => x.SpeedTilt, colCount);
            colCount = Map(x => x.MaxDive, colCount);
            colCount = Map(x => x.SpeedGlide, colCount);
            colCount = Map(x => x.HoverMin, colCount);
            colCount = Map(x => x.HoverMax, colCount);
            colCount = Map(x => x.HoverLoop, colCount);
            colCount = Map(x => x.DebugBounce, colCount);
        }

        #endregion
    }
}
