/*
 * Describes how CharKind records are laid out in a tab-separated definition file by registering
 * one mapping per column with the inherited map base. The constructor sets the file path and the
 * input converter. Configure then marks the identifier and activity-flag properties and declares
 * every column in file order. It threads a running position through each Map call, so a field's
 * column depends on all the calls before it.
 */
namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    using Converter;
    using DefinitionDtos;

    /// <summary>
    /// The generic argument ties every property expression in Configure to CharKind; the file
    /// format itself lives entirely in the order of the Map calls.
    /// </summary>
    public class CharKindMap : IxsarixDefinitionDatabaseMap<CharKind>
    {
        public CharKindMap() : base(false)
        {
            // The path is a relative string with a leading backslash; how it is joined to a base
            // directory is up to the base class.
            FileName = "\\defs\\charkinds.def";
            // Input lines are split on tabs, so each Map call below corresponds to one
            // tab-delimited field.
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        /// <summary>
        /// The same column list serves whichever direction is passed, so reading and writing share
        /// one layout.
        /// </summary>
        public override void Configure(MappingDirection direction)
        {
            // Identifier is both flagged as the key here and mapped as a column below; these are
            // separate registrations.
            Identifier<int>(x => x.Identifier);
            // IsActive is flagged but never passed to Map, so it has no column of its own in this
            // layout.
            ActivityFlag<bool>(x => x.IsActive);

            // The first mapped field, Identifier, gets position 1; each later position is whatever
            // the previous Map call returned.
            var idx = 1;
            // Every line reassigns idx from Map's return value. Inserting, removing or reordering
            // a line shifts the column of every field after it, which would misalign existing
            // files.
            idx = Map<int>(x => x.Identifier, idx);
            // The name is the only field with converters: on read every double quote is removed,
            // and on write the value is wrapped in quotes. For example, a file value of "Soldier"
            // in quotes becomes Soldier, and Soldier is written back with quotes around it. Quotes
            // inside the name are also stripped on read, so they do not come back on write.
            idx = Map<string>(x => x.Name, idx, (x, y) => x.Replace("\"", string.Empty),
                (x, y) => $"\"{x}\"");
            // The fields from here through PsiGrow are plain ints in Start, Max, Grow triples for
            // each attribute, with no converter.
            idx = Map<int>(x => x.CharacterType, idx);
            idx = Map<int>(x => x.StrengthStart, idx);
            idx = Map<int>(x => x.StrengthMax, idx);
            idx = Map<int>(x => x.StrengthGrow, idx);
            idx = Map<int>(x => x.DexterityStart, idx);
            idx = Map<int>(x => x.DexterityMax, idx);
            idx = Map<int>(x => x.DexterityGrow, idx);
            idx = Map<int>(x => x.ConstitutionStart, idx);
            idx = Map<int>(x => x.ConstitutionMax, idx);
            idx = Map<int>(x => x.ConstitutionGrow, idx);
            idx = Map<int>(x => x.IntelligenceStart, idx);
            idx = Map<int>(x => x.IntelligenceMax, idx);
            idx = Map<int>(x => x.IntelligenceGrow, idx);
            idx = Map<int>(x => x.PsiStart, idx);
            idx = Map<int>(x => x.PsiMax, idx);
            idx = Map<int>(x => x.PsiGrow, idx);
            // Eight skill-id and value pairs follow, each id immediately followed by its value;
            // the numeric suffixes must stay in step with the column order.
            idx = Map<int>(x => x.PointsOnNextLevelUpSkillId01, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpValue01, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpSkillId02, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpValue02, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpSkillId03, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpValue03, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpSkillId04, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpValue04, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpSkillId05, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpValue05, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpSkillId06, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpValue06, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpSkillId07, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpValue07, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpSkillId08, idx);
            idx = Map<int>(x => x.PointsOnNextLevelUpValue08, idx);
            // JobInfo and JobId sit between the level-up pairs and the sub-skill pairs, so their
            // positions depend on exactly eight pairs coming before them.
            idx = Map<int>(x => x.JobInfo, idx);
            idx = Map<int>(x => x.JobId, idx);
            // Sixteen sub-skill id and value pairs, laid out id then value, in the same way as the
            // level-up pairs.
            idx = Map<int>(x => x.SubSkillId01, idx);
            idx = Map<int>(x => x.SubSkillValue01, idx);
            idx = Map<int>(x => x.SubSkillId02, idx);
            idx = Map<int>(x => x.SubSkillValue02, idx);
            idx = Map<int>(x => x.SubSkillId03, idx);
            idx = Map<int>(x => x.SubSkillValue03, idx);
            idx = Map<int>(x => x.SubSkillId04, idx);
            idx = Map<int>(x => x.SubSkillValue04, idx);
            idx = Map<int>(x => x.SubSkillId05, idx);
            idx = Map<int>(x => x.SubSkillValue05, idx);
            idx = Map<int>(x => x.SubSkillId06, idx);
            idx = Map<int>(x => x.SubSkillValue06, idx);
            idx = Map<int>(x => x.SubSkillId07, idx);
            idx = Map<int>(x => x.SubSkillValue07, idx);
            idx = Map<int>(x => x.SubSkillId08, idx);
            idx = Map<int>(x => x.SubSkillValue08, idx);
            idx = Map<int>(x => x.SubSkillId09, idx);
            idx = Map<int>(x => x.SubSkillValue09, idx);
            idx = Map<int>(x => x.SubSkillId10, idx);
            idx = Map<int>(x => x.SubSkillValue10, idx);
            idx = Map<int>(x => x.SubSkillId11, idx);
            idx = Map<int>(x => x.SubSkillValue11, idx);
            idx = Map<int>(x => x.SubSkillId12, idx);
            idx = Map<int>(x => x.SubSkillValue12, idx);
            idx = Map<int>(x => x.SubSkillId13, idx);
            idx = Map<int>(x => x.SubSkillValue13, idx);
            idx = Map<int>(x => x.SubSkillId14, idx);
            idx = Map<int>(x => x.SubSkillValue14, idx);
            idx = Map<int>(x => x.SubSkillId15, idx);
            idx = Map<int>(x => x.SubSkillValue15, idx);
            idx = Map<int>(x => x.SubSkillId16, idx);
            idx = Map<int>(x => x.SubSkillValue16, idx);
            // StartMoney is a single int column between the sub-skill block and the inventory
            // block.
            idx = Map<int>(x => x.StartMoney, idx);
            // Each of the sixteen inventory slots takes four consecutive columns: item id, count,
            // quality and slots.
            idx = Map<int>(x => x.InventoryItem01, idx);
            // Count and quality are mapped as float, unlike the surrounding int columns, so the
            // file may hold fractional values in these two positions.
            idx = Map<float>(x => x.InventoryItemCount01, idx);
            idx = Map<float>(x => x.InventoryItemQuality01, idx);
            idx = Map<int>(x => x.InventoryItemSlots01, idx);
            idx = Map<int>(x => x.InventoryItem02, idx);
            idx = Map<float>(x => x.InventoryItemCount02, idx);
            idx = Map<float>(x => x.InventoryItemQuality02, idx);
            idx = Map<int>(x => x.InventoryItemSlots02, idx);
            idx = Map<int>(x => x.InventoryItem03, idx);
            idx = Map<float>(x => x.InventoryItemCount03, idx);
            idx = Map<float>(x => x.InventoryItemQuality03, idx);
            idx = Map<int>(x => x.InventoryItemSlots03, idx);
            idx = Map<int>(x => x.InventoryItem04, idx);
            idx = Map<float>(x => x.InventoryItemCount04, idx);
            idx = Map<float>(x => x.InventoryItemQuality04, idx);
            idx = Map<int>(x => x.InventoryItemSlots04, idx);
            idx = Map<int>(x => x.InventoryItem05, idx);
            idx = Map<float>(x => x.InventoryItemCount05, idx);
            idx = Map<float>(x => x.InventoryItemQuality05, idx);
            idx = Map<int>(x => x.InventoryItemSlots05, idx);
            idx = Map<int>(x => x.InventoryItem06, idx);
            idx = Map<float>(x => x.InventoryItemCount06, idx);
            idx = Map<float>(x => x.InventoryItemQuality06, idx);
            idx = Map<int>(x => x.InventoryItemSlots06, idx);
            idx = Map<int>(x => x.InventoryItem07, idx);
            idx = Map<float>(x => x.InventoryItemCount07, idx);
            idx = Map<float>(x => x.InventoryItemQuality07, idx);
            idx = Map<int>(x => x.InventoryItemSlots07, idx);
            idx = Map<int>(x => x.InventoryItem08, idx);
            idx = Map<float>(x => x.InventoryItemCount08, idx);
            idx = Map<float>(x => x.InventoryItemQuality08, idx);
            idx = Map<int>(x => x.InventoryItemSlots08, idx);
            idx = Map<int>(x => x.InventoryItem09, idx);
            idx = Map<float>(x => x.InventoryItemCount09, idx);
            idx = Map<float>(x => x.InventoryItemQuality09, idx);
            idx = Map<int>(x => x.InventoryItemSlots09, idx);
            idx = Map<int>(x => x.InventoryItem10, idx);
            idx = Map<float>(x => x.InventoryItemCount10, idx);
            idx = Map<float>(x => x.InventoryItemQuality10, idx);
            idx = Map<int>(x => x.InventoryItemSlots10, idx);
            idx = Map<int>(x => x.InventoryItem11, idx);
            idx = Map<float>(x => x.InventoryItemCount11, idx);
            idx = Map<float>(x => x.InventoryItemQuality11, idx);
            idx = Map<int>(x => x.InventoryItemSlots11, idx);
            idx = Map<int>(x => x.InventoryItem12, idx);
            idx = Map<float>(x => x.InventoryItemCount12, idx);
            idx = Map<float>(x => x.InventoryItemQuality12, idx);
            idx = Map<int>(x => x.InventoryItemSlots12, idx);
            idx = Map<int>(x => x.InventoryItem13, idx);
            idx = Map<float>(x => x.InventoryItemCount13, idx);
            idx = Map<float>(x => x.InventoryItemQuality13, idx);
            idx = Map<int>(x => x.InventoryItemSlots13, idx);
            idx = Map<int>(x => x.InventoryItem14, idx);
            idx = Map<float>(x => x.InventoryItemCount14, idx);
            idx = Map<float>(x => x.InventoryItemQuality14, idx);
            idx = Map<int>(x => x.InventoryItemSlots14, idx);
            idx = Map<int>(x => x.InventoryItem15, idx);
            idx = Map<float>(x => x.InventoryItemCount15, idx);
            idx = Map<float>(x => x.InventoryItemQuality15, idx);
            idx = Map<int>(x => x.InventoryItemSlots15, idx);
            // The last inventory group ends the layout; the position returned by the final Map
            // call is assigned to idx but not used afterwards.
            idx = Map<int>(x => x.InventoryItem16, idx);
            idx = Map<float>(x => x.InventoryItemCount16, idx);
            idx = Map<float>(x => x.InventoryItemQuality16, idx);
            idx = Map<int>(x => x.InventoryItemSlots16, idx);
        }
    }
}
