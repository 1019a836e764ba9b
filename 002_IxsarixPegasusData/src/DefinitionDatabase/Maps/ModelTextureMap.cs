/*
 * Binds each row of the tab-separated model texture definition file to a ModelTexture record. The
 * constructor fixes the file path and the tab converter. Configure registers the identifier and
 * the activity flag, then assigns fixed column positions to the identifier and 90 texture ids.
 * After the identifier in column 1, the texture ids run in three contiguous blocks of thirty
 * (head, torso, then leg), so a row carries 91 mapped columns.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class ModelTextureMap : IxsarixDefinitionDatabaseMap<ModelTexture>
    {
        /// <summary>
        /// Sets where the definitions are read from and how each line is split into fields; the
        /// path starts with a backslash and is kept verbatim, and the converter splits fields on
        /// tabs.
        /// </summary>
        public ModelTextureMap() : base(false)
        {
            FileName = @"\defs\modeltextures.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        /// <summary>
        /// Column numbers start at 1 and must match the file layout exactly; inserting a field
        /// anywhere means renumbering every mapping after it, or every later value shifts into the
        /// wrong property.
        /// </summary>
        public override void Configure(MappingDirection direction)
        {
            // The identifier is registered here as the record key and is also read from a column
            // below, so it serves in both roles.
            this.Identifier(x => x.Identifier);
            this.ActivityFlag(x => x.IsActive);
            // Column 1 holds the identifier, so texture columns begin at 2.
            this.Map(x => x.Identifier, 1);
            // Head ids occupy columns 2 to 31: HeadTextureIdNN sits at column NN + 1, so
            // HeadTextureId01 is at 2 and HeadTextureId30 is at 31.
            this.Map(x => x.HeadTextureId01, 2);
            this.Map(x => x.HeadTextureId02, 3);
            this.Map(x => x.HeadTextureId03, 4);
            this.Map(x => x.HeadTextureId04, 5);
            this.Map(x => x.HeadTextureId05, 6);
            this.Map(x => x.HeadTextureId06, 7);
            this.Map(x => x.HeadTextureId07, 8);
            this.Map(x => x.HeadTextureId08, 9);
            this.Map(x => x.HeadTextureId09, 10);
            this.Map(x => x.HeadTextureId10, 11);
            this.Map(x => x.HeadTextureId11, 12);
            this.Map(x => x.HeadTextureId12, 13);
            this.Map(x => x.HeadTextureId13, 14);
            this.Map(x => x.HeadTextureId14, 15);
            this.Map(x => x.HeadTextureId15, 16);
            this.Map(x => x.HeadTextureId16, 17);
            this.Map(x => x.HeadTextureId17, 18);
            this.Map(x => x.HeadTextureId18, 19);
            this.Map(x => x.HeadTextureId19, 20);
            this.Map(x => x.HeadTextureId20, 21);
            this.Map(x => x.HeadTextureId21, 22);
            this.Map(x => x.HeadTextureId22, 23);
            this.Map(x => x.HeadTextureId23, 24);
            this.Map(x => x.HeadTextureId24, 25);
            this.Map(x => x.HeadTextureId25, 26);
            this.Map(x => x.HeadTextureId26, 27);
            this.Map(x => x.HeadTextureId27, 28);
            this.Map(x => x.HeadTextureId28, 29);
            this.Map(x => x.HeadTextureId29, 30);
            this.Map(x => x.HeadTextureId30, 31);
            // Torso ids follow directly at columns 32 to 61, with TorsoTextureIdNN at NN + 31; for
            // example, TorsoTextureId05 lands at 36.
            this.Map(x => x.TorsoTextureId01, 32);
            this.Map(x => x.TorsoTextureId02, 33);
            this.Map(x => x.TorsoTextureId03, 34);
            this.Map(x => x.TorsoTextureId04, 35);
            this.Map(x => x.TorsoTextureId05, 36);
            this.Map(x => x.TorsoTextureId06, 37);
            this.Map(x => x.TorsoTextureId07, 38);
            this.Map(x => x.TorsoTextureId08, 39);
            this.Map(x => x.TorsoTextureId09, 40);
            this.Map(x => x.TorsoTextureId10, 41);
            this.Map(x => x.TorsoTextureId11, 42);
            this.Map(x => x.TorsoTextureId12, 43);
            this.Map(x => x.TorsoTextureId13, 44);
            this.Map(x => x.TorsoTextureId14, 45);
            this.Map(x => x.TorsoTextureId15, 46);
            this.Map(x => x.TorsoTextureId16, 47);
            this.Map(x => x.TorsoTextureId17, 48);
            this.Map(x => x.TorsoTextureId18, 49);
            this.Map(x => x.TorsoTextureId19, 50);
            this.Map(x => x.TorsoTextureId20, 51);
            this.Map(x => x.TorsoTextureId21, 52);
            this.Map(x => x.TorsoTextureId22, 53);
            this.Map(x => x.TorsoTextureId23, 54);
            this.Map(x => x.TorsoTextureId24, 55);
            this.Map(x => x.TorsoTextureId25, 56);
            this.Map(x => x.TorsoTextureId26, 57);
            this.Map(x => x.TorsoTextureId27, 58);
            this.Map(x => x.TorsoTextureId28, 59);
            this.Map(x => x.TorsoTextureId29, 60);
            this.Map(x => x.TorsoTextureId30, 61);
            // Leg ids fill columns 62 to 91, with LegTextureIdNN at NN + 61; LegTextureId30 lands
            // at 91, the last mapped column.
            this.Map(x => x.LegTextureId01, 62);
            this.Map(x => x.LegTextureId02, 63);
            this.Map(x => x.LegTextureId03, 64);
            this.Map(x => x.LegTextureId04, 65);
            this.Map(x => x.LegTextureId05, 66);
            this.Map(x => x.LegTextureId06, 67);
            this.Map(x => x.LegTextureId07, 68);
            this.Map(x => x.LegTextureId08, 69);
            this.Map(x => x.LegTextureId09, 70);
            this.Map(x => x.LegTextureId10, 71);
            this.Map(x => x.LegTextureId11, 72);
            this.Map(x => x.LegTextureId12, 73);
            this.Map(x => x.LegTextureId13, 74);
            this.Map(x => x.LegTextureId14, 75);
            this.Map(x => x.LegTextureId15, 76);
            this.Map(x => x.LegTextureId16, 77);
            this.Map(x => x.LegTextureId17, 78);
            this.Map(x => x.LegTextureId18, 79);
            this.Map(x => x.LegTextureId19, 80);
            this.Map(x => x.LegTextureId20, 81);
            this.Map(x => x.LegTextureId21, 82);
            this.Map(x => x.LegTextureId22, 83);
            this.Map(x => x.LegTextureId23, 84);
            this.Map(x => x.LegTextureId24, 85);
            this.Map(x => x.LegTextureId25, 86);
            this.Map(x => x.LegTextureId26, 87);
            this.Map(x => x.LegTextureId27, 88);
            this.Map(x => x.LegTextureId28, 89);
            this.Map(x => x.LegTextureId29, 90);
            this.Map(x => x.LegTextureId30, 91);
        }
    }
}
