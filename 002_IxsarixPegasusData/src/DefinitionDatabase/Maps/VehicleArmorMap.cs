/*
 * Maps VehicleArmor records to eleven fixed columns of the vehicle armor definition file, with the
 * identifier first and Vehicle last.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class VehicleArmorMap : IxsarixDefinitionDatabaseMap<VehicleArmor>
    {
        public VehicleArmorMap() : base(false)
        {
            FileName = @"\defs\vehiclearmor.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);
            Map(x => x.Identifier, 1);
            Map(x => x.FullDamage, 2);
            Map(x => x.Force, 3);
            Map(x => x.Piercing, 4);
            Map(x => x.Fire, 5);
            Map(x => x.Energy, 6);
            Map(x => x.Xray, 7);
            Map(x => x.Poison, 8);
            // Columns 9 and 10 are bound to Unused01 and Unused02 rather than skipped, and Vehicle
            // keeps its literal column 11.
            Map(x => x.Unused01, 9);
            Map(x => x.Unused02, 10);
            Map(x => x.Vehicle, 11);
        }
    }
}
