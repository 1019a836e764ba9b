/*
 * Links each record of the mission base definition file to properties of MissionBase, with the
 * same file-path and tab-separation converter setup as the map definition. Configure registers the
 * key and activity flag, then maps properties in column order starting at position 1. The index
 * returned by each Map call is passed into the next call. Dialog properties also get a pair of
 * string converters that strip and restore double quotes. The order of the Map calls therefore
 * defines the whole column layout.
 */
using System.Linq.Expressions;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class MissionbaseMap : IxsarixDefinitionDatabaseMap<MissionBase>
    {
        public MissionbaseMap() : base(false)
        {
            FileName = @"\defs\missionbase.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }
        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            // Positions are never written out. Each call receives the current index and its return
            // value becomes the position for the next call, so inserting, removing or reordering a
            // line shifts every later column.
            var baseIndex = 1;
            baseIndex = Map(x => x.Identifier, baseIndex);
            baseIndex = Map(x => x.SourceIdentifier, baseIndex);
            // The first lambda removes every double quote, not only the outer pair, so "Intro"
            // becomes Intro and a"b becomes ab. The second wraps the value in quotes again, so
            // Intro becomes "Intro". Both ignore their second argument.
            baseIndex = Map(x => x.StartDialog, baseIndex, (x, _) => x.Replace("\"", string.Empty), (x, _) => $"\"{x}\"");
            baseIndex = Map(x => x.DescriptionTextIdentifier, baseIndex);
            // Four NPC blocks follow, Npc0 to Npc3, each taking three consecutive columns:
            // identifier, dialog with the same quote handling as StartDialog, then dialog start
            // state.
            baseIndex = Map(x => x.Npc0_Identifier, baseIndex);
            baseIndex = Map(x => x.Npc0_Dialog, baseIndex, (x, _) => x.Replace("\"", string.Empty), (x, _) => $"\"{x}\"");
            baseIndex = Map(x => x.Npc0_DialogStartState, baseIndex);
            baseIndex = Map(x => x.Npc1_Identifier, baseIndex);
            baseIndex = Map(x => x.Npc1_Dialog, baseIndex, (x, _) => x.Replace("\"", string.Empty), (x, _) => $"\"{x}\"");
            baseIndex = Map(x => x.Npc1_DialogStartState, baseIndex);
            baseIndex = Map(x => x.Npc2_Identifier, baseIndex);
            baseIndex = Map(x => x.Npc2_Dialog, baseIndex, (x, _) => x.Replace("\"", string.Empty), (x, _) => $"\"{x}\"");
            baseIndex = Map(x => x.Npc2_DialogStartState, baseIndex);
            baseIndex = Map(x => x.Npc3_Identifier, baseIndex);
            baseIndex = Map(x => x.Npc3_Dialog, baseIndex, (x, _) => x.Replace("\"", string.Empty), (x, _) => $"\"{x}\"");
            baseIndex = Map(x => x.Npc3_DialogStartState, baseIndex);
            // Four target blocks, Target0 to Target3, each take four consecutive columns: the type
            // followed by three values.
            baseIndex = Map(x => x.Target0_Type, baseIndex);
            baseIndex = Map(x => x.Target0_Value1, baseIndex);
            baseIndex = Map(x => x.Target0_Value2, baseIndex);
            baseIndex = Map(x => x.Target0_Value3, baseIndex);
            baseIndex = Map(x => x.Target1_Type, baseIndex);
            baseIndex = Map(x => x.Target1_Value1, baseIndex);
            baseIndex = Map(x => x.Target1_Value2, baseIndex);
            baseIndex = Map(x => x.Target1_Value3, baseIndex);
            baseIndex = Map(x => x.Target2_Type, baseIndex);
            baseIndex = Map(x => x.Target2_Value1, baseIndex);
            baseIndex = Map(x => x.Target2_Value2, baseIndex);
            baseIndex = Map(x => x.Target2_Value3, baseIndex);
            baseIndex = Map(x => x.Target3_Type, baseIndex);
            baseIndex = Map(x => x.Target3_Value1, baseIndex);
            baseIndex = Map(x => x.Target3_Value2, baseIndex);
            baseIndex = Map(x => x.Target3_Value3, baseIndex);
            // Rewards, time limit, difficulty, faction value, points and flags close the record,
            // and Flags is the last column this configuration maps.
            baseIndex = Map(x => x.MoneyReward, baseIndex);
            baseIndex = Map(x => x.ExperienceRewardSkill, baseIndex);
            baseIndex = Map(x => x.ExperienceReward, baseIndex);
            baseIndex = Map(x => x.MaxTime, baseIndex);
            baseIndex = Map(x => x.Difficulty, baseIndex);
            baseIndex = Map(x => x.MinFactionValue, baseIndex);
            baseIndex = Map(x => x.Points, baseIndex);
            baseIndex = Map(x => x.Flags, baseIndex);

        }
    }
}
