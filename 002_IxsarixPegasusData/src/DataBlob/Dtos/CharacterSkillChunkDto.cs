/*
 * Converts the skill chunk between bytes and a Skill array, with a Wisdom of Ceres block stored
 * after it. The layout is a skill count and an entry-size byte. Each skill then has a level byte,
 * ushort training points and int experience, plus experience-grow and max-level bytes when entries
 * exceed 8 bytes. A 4-byte Wisdom of Ceres block follows. Read also copies selected skills into
 * the named Strenght, Dexterity, Constitution, Intelligence and Psi properties, while Write uses
 * only Skills and the Wisdom of Ceres properties.
 */
using System.Collections.Generic;
using System.Linq;
using Ixsarix.Pegasus.Data.Constants;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class CharacterSkillChunkDto : ICharacterChunkDto
    {
        public byte ChunkType => BlobConstants.BUFFERCHUNK_SKILL;

        public Skill[] Skills { get; set; }
        /// <summary>
        /// Read keeps the stored count; Write recomputes it from Skills.
        /// </summary>
        public byte SkillCount { get; set; }

        public byte WisdomOfCeresLevel { get; set; }
        public byte WisdomOfCeresSkill { get; set; }
        public ushort WisdomOfCeresAbilityTimer { get; set; }

        /// <summary>
        /// The named per-stat properties are filled only by Read and are never written back.
        /// Changes to them do not reach the output unless they are also made on the matching Skills
        /// entries.
        /// </summary>
        public int StrenghtLevel { get; set; }
        public int StrenghtMaxLevel { get; set; }
        public ushort StrenghtTrainingPoints { get; set; }
        public int StrenghtExperience { get; set; }
        public int StrenghtExperienceGrow { get; set; }

        public int DexterityLevel { get; set; }
        public int DexterityMaxLevel { get; set; }
        public ushort DexterityTrainingPoints { get; set; }
        public int DexterityExperience { get; set; }
        public int DexterityExperienceGrow { get; set; }

        public int ConstitutionLevel { get; set; }
        public int ConstitutionMaxLevel { get; set; }
        public ushort ConstitutionTrainingPoints { get; set; }
        public int ConstitutionExperience { get; set; }
        public int ConstitutionExperienceGrow { get; set; }

        public int IntelligenceLevel { get; set; }
        public int IntelligenceMaxLevel { get; set; }
        public ushort IntelligenceTrainingPoints { get; set; }
        public int IntelligenceExperience { get; set; }
        public int IntelligenceExperienceGrow { get; set; }

        public int PsiLevel { get; set; }
        public int PsiMaxLevel { get; set; }
        public ushort PsiTrainingPoints { get; set; }
        public int PsiExperience { get; set; }
        public int PsiExperienceGrow { get; set; }

        /**
         * read skill chunk (0x03)
         */
        public void Read(CharacterChunk characterChunk)
        {
            var buffer = characterChunk.Data;
            var offset = 0;
            
            SkillCount = buffer[offset];
            offset++;
            // A count of 0 ends the read at once: Skills, the Wisdom of Ceres values and the named
            // stats keep their previous values.
            if (SkillCount == 0)
            {
                return;
            }
            // The loop advances by the fields it reads, not by this size: 9 bytes per skill when
            // the size is above 8, otherwise 7. For example, 6 skills with size 9 occupy bytes 2
            // to 55.
            byte subSize = buffer[offset];
            offset++;
            var skillList = new List<Skill>();
            for (var i = 0; i < SkillCount; i++)
            {
                var skill = new Skill();
                skill.Index = i;
                skill.Level = buffer[offset];
                offset++;
                skill.TrainingPoints = System.BitConverter.ToUInt16(buffer, offset);
                offset += 2;
                skill.Experience = System.BitConverter.ToInt32(buffer, offset);
                offset += 4;
                // Smaller entries leave ExperienceGrow and MaxLevel at 0.
                if (subSize > 8)
                {
                    skill.ExperienceGrow = buffer[offset];
                    offset++;
                    skill.MaxLevel = buffer[offset];
                    offset++;
                }
                skillList.Add(skill);
            }
            // The Wisdom of Ceres block is optional on read; with fewer than 4 bytes left its
            // properties keep their previous values.
            if (buffer.Length - offset >= 4)
            {
                WisdomOfCeresLevel = buffer[offset];
                offset++;
                WisdomOfCeresSkill = buffer[offset];
                offset++;
                WisdomOfCeresAbilityTimer = System.BitConverter.ToUInt16(buffer, offset);
                offset += 2;
            }

            // Skills 1 to 5 are copied into the named Strenght to Psi properties when there are at
            // least 6 skills. Skill 0 has no named copy.
            if (skillList.Count < 6)
            {
                Skills = skillList.ToArray();
                return;
            }
            // Each stat takes the Skill at the SKillConstants index for it. The byte fields widen
            // to int, so levels, max levels and growth stay within 0 to 255.
            StrenghtLevel = skillList[SKillConstants.STRENGTH].Level;
            StrenghtMaxLevel = skillList[SKillConstants.STRENGTH].MaxLevel;
            StrenghtTrainingPoints = skillList[SKillConstants.STRENGTH].TrainingPoints;
            StrenghtExperience = skillList[SKillConstants.STRENGTH].Experience;
            StrenghtExperienceGrow = skillList[SKillConstants.STRENGTH].ExperienceGrow;
            DexterityLevel = skillList[SKillConstants.DEXTERITY].Level;
            DexterityMaxLevel = skillList[SKillConstants.DEXTERITY].MaxLevel;
            DexterityTrainingPoints = skillList[SKillConstants.DEXTERITY].TrainingPoints;
            DexterityExperience = skillList[SKillConstants.DEXTERITY].Experience;
            DexterityExperienceGrow = skillList[SKillConstants.DEXTERITY].ExperienceGrow;
            ConstitutionLevel = skillList[SKillConstants.CONSTITUTION].Level;
            ConstitutionMaxLevel = skillList[SKillConstants.CONSTITUTION].MaxLevel;
            ConstitutionTrainingPoints = skillList[SKillConstants.CONSTITUTION].TrainingPoints;
            ConstitutionExperience = skillList[SKillConstants.CONSTITUTION].Experience;
            ConstitutionExperienceGrow = skillList[SKillConstants.CONSTITUTION].ExperienceGrow;
            IntelligenceLevel = skillList[SKillConstants.INTELLIGENCE].Level;
            IntelligenceMaxLevel = skillList[SKillConstants.INTELLIGENCE].MaxLevel;
            IntelligenceTrainingPoints = skillList[SKillConstants.INTELLIGENCE].TrainingPoints;
            IntelligenceExperience = skillList[SKillConstants.INTELLIGENCE].Experience;
            IntelligenceExperienceGrow = skillList[SKillConstants.INTELLIGENCE].ExperienceGrow;
            PsiLevel = skillList[SKillConstants.PSYCHICPOWER].Level;
            PsiMaxLevel = skillList[SKillConstants.PSYCHICPOWER].MaxLevel;
            PsiTrainingPoints = skillList[SKillConstants.PSYCHICPOWER].TrainingPoints;
            PsiExperience = skillList[SKillConstants.PSYCHICPOWER].Experience;
            PsiExperienceGrow = skillList[SKillConstants.PSYCHICPOWER].ExperienceGrow;
            Skills = skillList.ToArray();
        }

        /**
         * write skill chunk (0x03)
         */
        public CharacterChunk Write()
        {
            var buffer = new byte[0];
            var characterChunk = new CharacterChunk
            {
                Type = ChunkType
            };
            var offset = 0;

            // A chunk read with count 0 leaves Skills null and is written with count 0.
            SkillCount = (byte)(Skills?.Length ?? 0);
            buffer = buffer.AppendByte(SkillCount);
            offset++;
            // Entry size is always 9, so every skill carries ExperienceGrow and MaxLevel, and Read
            // takes its longer branch on these bytes.
            buffer = buffer.AppendByte(0x09);
            offset++;
            for (var i = 0; i < SkillCount; i++)
            {
                var skill = Skills[i];
                buffer = buffer.AppendByte(skill.Level);
                offset++;
                buffer = buffer.AppendBytes(System.BitConverter.GetBytes(skill.TrainingPoints));
                offset += 2;
                buffer = buffer.AppendBytes(System.BitConverter.GetBytes(skill.Experience));
                offset += 4;

                buffer = buffer.AppendByte(skill.ExperienceGrow);
                offset++;
                buffer = buffer.AppendByte(skill.MaxLevel);
                offset++;
            }

            // The Wisdom of Ceres block is always written, so 2 skills give 1 + 1 + 18 + 4 = 24
            // bytes.
            buffer = buffer.AppendByte(WisdomOfCeresLevel);
            offset++;
            buffer = buffer.AppendByte(WisdomOfCeresSkill);
            offset++;
            buffer = buffer.AppendBytes(System.BitConverter.GetBytes(WisdomOfCeresAbilityTimer));
            offset += 2;


            characterChunk.Data = buffer;
            characterChunk.Size = (ushort)characterChunk.Data.Length;
            return characterChunk;
        }
    }

    public class Skill
    {
        /// <summary>
        /// Position of the skill in the chunk, set by Read and not written.
        /// </summary>
        public int Index { get; set; }
        public byte Level { get; set; }
        public byte MaxLevel { get; set; }
        public ushort TrainingPoints { get; set; }
        public int Experience { get; set; }
        public byte ExperienceGrow { get; set; }
    }
}
