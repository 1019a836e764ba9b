/*
 * Maps each row of a tab-separated vehicle effects definition file onto a VehicleFx object. The
 * constructor sets the file path and the input converter, and Configure declares the key, the
 * activity flag and the column layout. Each Map call receives a running position and returns the
 * position for the next call. The file's column order is therefore exactly the order of these
 * calls: the identifier, then eight repeated groups of bone, script and type.
 */
namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps {
    using Converter;

    using DefinitionDtos;

    public class VehicleFxMap : IxsarixDefinitionDatabaseMap <VehicleFx> {
        public VehicleFxMap() : base(false) {
            FileName = "\\defs\\vehiclefx.def";
            // The converter set here splits the raw file input into the fields that the column
            // positions below index.
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        public override void Configure(MappingDirection direction) {
            // Identifier is both the record key and the first mapped column below.
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            // Positions are 1-based, so column 1 is the identifier.
            var _currentPosition = 1;

            // Inserting, removing or reordering any of these lines shifts every later column. The
            // value returned by the last call is not used.
            _currentPosition = Map(x => x.Identifier, _currentPosition);
            // For bone and script columns, the first delegate removes every double-quote character
            // and the second wraps the value in one pair of quotes. For example, "hull" becomes
            // hull, and hull becomes "hull". Quotes inside a value are removed and are not
            // restored.
            _currentPosition = Map(x => x.EffectBone01, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectScript01, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            // Type columns have no delegates, so their text is mapped without quote handling.
            _currentPosition = Map(x => x.EffectType01, _currentPosition);
            _currentPosition = Map(x => x.EffectBone02, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectScript02, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectType02, _currentPosition);
            _currentPosition = Map(x => x.EffectBone03, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectScript03, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectType03, _currentPosition);
            _currentPosition = Map(x => x.EffectBone04, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectScript04, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectType04, _currentPosition);
            _currentPosition = Map(x => x.EffectBone05, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectScript05, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectType05, _currentPosition);
            _currentPosition = Map(x => x.EffectBone06, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectScript06, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectType06, _currentPosition);
            _currentPosition = Map(x => x.EffectBone07, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectScript07, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectType07, _currentPosition);
            _currentPosition = Map(x => x.EffectBone08, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectScript08, _currentPosition, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            _currentPosition = Map(x => x.EffectType08, _currentPosition);
        }

    }
}
