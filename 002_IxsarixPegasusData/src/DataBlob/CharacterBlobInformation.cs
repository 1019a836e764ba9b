/*
 * Groups one section object per character chunk type; CharacterBlobReader.Read fills them as
 * chunks arrive, and Write serializes them back in a fixed order.
 */
using Ixsarix.Pegasus.Data.DataBlob.Dtos;

namespace Ixsarix.Pegasus.Data.DataBlob
{
    public class CharacterBlobInformation
    {
        public CharacterEnergyChunkDto Energies { get; set; }
        public CharacterSkillChunkDto Skills { get; set; }
        public CharacterSubSkillChunk SubSkills { get; set; }
        public CharacterInventoryChunk Inventory { get; set; }
        public CharacterSlotsChunk Slots { get; set; }
        public CharacterBuildChunk Build { get; set; }
        public CharacterMiscChunk Misc { get; set; }
        public CharacterFactionChunk Faction { get; set; } 
        public CharacterTempEffectsChunk TempEffects { get; set; } 
        public CharacterMissionChunk Missions { get; set; }
        public CharacterGoguardianChunk GoGuardian { get; set; }
        public CharacterHeaderChunk Header { get; set; }
        public CharacterEndcheckChunk EndCheck { get; set; }

        /// <summary>
        /// Every section is created up front. Read can then call any section's Read without null
        /// checks, and Write can emit every chunk even when the source blob lacked it; a missing
        /// chunk is then written from that object's default state.
        /// </summary>
        public CharacterBlobInformation()
        {
            Energies = new CharacterEnergyChunkDto();
            Skills = new CharacterSkillChunkDto();
            SubSkills = new CharacterSubSkillChunk();
            Inventory = new CharacterInventoryChunk();
            Slots = new CharacterSlotsChunk();
            Build = new CharacterBuildChunk();
            Misc = new CharacterMiscChunk();
            Faction = new CharacterFactionChunk();
            TempEffects = new CharacterTempEffectsChunk();
            Missions = new CharacterMissionChunk();
            GoGuardian = new CharacterGoguardianChunk();
            Header = new CharacterHeaderChunk();
            EndCheck = new CharacterEndcheckChunk();
        }
    }
}
