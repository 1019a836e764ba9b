/*
 * Describes how Npc records are laid out in the npc.def file: the constructor picks the file, and
 * Configure binds each Npc property to a numbered column. Identifier is the record key and
 * IsActive is the activity flag, which has no column of its own. The Map calls fill columns 1 to
 * 26 in order. No input converter or row terminator is set here, so the base map's defaults apply.
 */
using System;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class NpcMap: IxsarixDefinitionDatabaseMap<Npc>
    {
        public NpcMap() : base(false)
        {
            FileName = @"\defs\npc.def";
        }

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            Map(x => x.Identifier, 1);
            Map(x => x.FactionId, 2);
            Map(x => x.Gender, 3);
            Map(x => x.Ngt, 4);
            Map(x => x.Skill, 5);
            Map(x => x.Health, 6);
            Map(x => x.Weight, 7);
            Map(x => x.WeaponId, 8);
            Map(x => x.DamageMod, 9);
            Map(x => x.Frequency, 10);
            Map(x => x.ArmorId, 11);
            Map(x => x.LootId, 12);
            Map(x => x.FunctionType, 13);
            // The four parameter and script text columns share one converter pair. One lambda
            // strips every double quote, not only the outer pair, and the other wraps the value in
            // quotes, so abc becomes "abc"; the second lambda argument is ignored.
            Map(x => x.StandartParameters, 14, 
                (x, _) => x.Replace("\"", string.Empty), 
                (x, _) => $"\"{x}\"");
            Map(x => x.ModelId, 15);
            Map(x => x.ModelScaling, 16);
            Map(x => x.MovementType, 17);
            Map(x => x.MoneyLoose, 18);
            Map(x => x.SoundId, 19);
            Map(x => x.StartHour, 20);
            Map(x => x.EndHour, 21);
            Map(x => x.DialogScript, 22, 
                (x, _) => x.Replace("\"", string.Empty), 
                (x, _) => $"\"{x}\"");
            Map(x => x.AiScript, 23, 
                (x, _) => x.Replace("\"", string.Empty), 
                (x, _) => $"\"{x}\"");
            Map(x => x.TemporaryScript, 24, 
                (x, _) => x.Replace("\"", string.Empty), 
                (x, _) => $"\"{x}\"");
            Map(x => x.Flags, 25);
            Map(x => x.Family, 26);
        }
    }
}
