/*
 * Maps each row of a tab-separated vehicle seat definition file onto a VehicleSeat object. Each
 * property is pinned to a fixed 1-based column number rather than a running position. Configure
 * declares the key and the activity flag, then lists the 34 columns in file order.
 */
namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps {
    using Converter;

    using DefinitionDtos;

    public class VehicleSeatMap : IxsarixDefinitionDatabaseMap <VehicleSeat> {
        public VehicleSeatMap() : base(false) {
            FileName = "\\defs\\vehiclesits.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        public override void Configure(MappingDirection direction) {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            // Because column numbers are literal, reordering these lines has no effect. Inserting
            // a column in the middle of the file requires renumbering every later line.
            Map(x => x.Identifier, 1);
            Map(x => x.SeatType, 2);
            // The first delegate removes all double quotes from the name and the second wraps it
            // in one pair, so "Driver" becomes Driver and then "Driver" again.
            Map(x => x.Name, 3, (x, _) => x.Replace("\"", string.Empty), (x, _) => string.Format("\"{0}\"", x));
            Map(x => x.BasePosX, 4);
            Map(x => x.BasePosY, 5);
            Map(x => x.BasePosZ, 6);
            Map(x => x.BaseAngleX, 7);
            Map(x => x.BaseAngleY, 8);
            Map(x => x.BaseAngleZ, 9);
            Map(x => x.LeavePosX, 10);
            Map(x => x.LeavePosY, 11);
            Map(x => x.LeavePosZ, 12);
            Map(x => x.LeaveAngleX, 13);
            Map(x => x.LeaveAngleY, 14);
            Map(x => x.LeaveAngleZ, 15);
            Map(x => x.FirePosX, 16);
            Map(x => x.FirePosY, 17);
            Map(x => x.FirePosZ, 18);
            Map(x => x.XLock, 19);
            Map(x => x.YLock, 20);
            Map(x => x.MinX, 21);
            Map(x => x.MaxX, 22);
            Map(x => x.TurnSpeed, 23);
            Map(x => x.ForceExternalCam, 24);
            Map(x => x.ShowActor, 25);
            // Unlike the three bone columns after it, SeatBone has no quote delegates, so any
            // quotes in its text are kept as they are.
            Map(x => x.SeatBone, 26);
            Map(x => x.RotateXBone, 27, (x, _) => x.Replace("\"", string.Empty), (x, _) => string.Format("\"{0}\"", x));
            Map(x => x.RotateYBone, 28, (x, _) => x.Replace("\"", string.Empty), (x, _) => string.Format("\"{0}\"", x));
            Map(x => x.WeaponBone, 29, (x, _) => x.Replace("\"", string.Empty), (x, _) => string.Format("\"{0}\"", x));
            Map(x => x.TechLevel, 30);
            Map(x => x.DamageFactor, 31);
            Map(x => x.SeatAnimType, 32);
            Map(x => x.SitYOffset, 33);
            Map(x => x.SeatFlags, 34);
        }
    }
}
