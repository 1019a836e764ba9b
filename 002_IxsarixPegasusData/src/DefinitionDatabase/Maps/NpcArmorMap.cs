/*
 * Binds each tab-separated row of the NPC armor definition file to an NpcArmor record. Column 1
 * holds the identifier, and columns 2 to 8 hold full damage and six per-type values. Columns 9 to
 * 11 fill the three Unused fields.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class NpcArmorMap : IxsarixDefinitionDatabaseMap<NpcArmor>
    {
        public NpcArmorMap() : base(false)
        {
            FileName = @"\defs\npcarmor.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        public override void Configure(MappingDirection direction)
        {
            this.Identifier(x => x.Identifier);
            this.ActivityFlag(x => x.IsActive);
            this.Map(x => x.Identifier, 1);
            this.Map(x => x.FullDamage, 2);
            this.Map(x => x.Force, 3);
            this.Map(x => x.Piercing, 4);
            this.Map(x => x.Fire, 5);
            this.Map(x => x.Energy, 6);
            this.Map(x => x.Xray, 7);
            this.Map(x => x.Poison, 8);
            // These three columns are still mapped, so each row is read through column 11.
            this.Map(x => x.Unused1, 9);
            this.Map(x => x.Unused2, 10);
            this.Map(x => x.Unused3, 11);
        }
    }
}
