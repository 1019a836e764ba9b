/*
 * Checks a character's stored attribute data against the definition of its character kind. The
 * constructor reads the kind, skill and sub-skill definitions through the virtual file system, and
 * the public VerifySkills parses a blob with CharacterBlobReader and hands it to the private
 * overload. That overload checks each of the five attributes twice. The attribute's level must not
 * exceed the kind's maximum. The points spent on its sub-skills, priced by CollectSkillPoints,
 * plus its retained training points must equal the kind's preset points plus five per level
 * gained. Every failure goes into one report, detailed by ListSubSkills, which is thrown as a
 * CharacterDataValidationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixsarix.Pegasus.Data.Constants;
using Ixsarix.Pegasus.Data.DataBlob;
using Ixsarix.Pegasus.Data.DefinitionDatabase;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;
using Ixsarix.Pegasus.IO.VirtualFileSystem;

namespace Ixsarix.Pegasus.Data.Services
{
    public class CharacterService
    {
        private readonly IVirtualFileSystem _virtualFileSystem;
        private readonly DefinitionDatabase<CharKindMap, CharKind> _characterKindDefinitionDatabase;
        /// <summary>
        /// Read in the constructor and searched by identifier on every verification, as are the
        /// skill and sub-skill sets below.
        /// </summary>
        private IEnumerable<CharKind> _characterKindDefinitions;
        private readonly DefinitionDatabase<SkillMap, Skill> _skillsDefinitionDatabase;
        private readonly DefinitionDatabase<SubSkillMap, SubSkill> _subSkillsDefinitionDatabase;
        private IEnumerable<Skill> _skillDefinitions;
        private IEnumerable<SubSkill> _subSkillDefinitions;

        public CharacterService(IVirtualFileSystem virtualFileSystem)
        {
            _virtualFileSystem = virtualFileSystem;
            _characterKindDefinitionDatabase = new DefinitionDatabase<CharKindMap, CharKind>();
            _characterKindDefinitions = _characterKindDefinitionDatabase.Get(_virtualFileSystem);
            _skillsDefinitionDatabase = new DefinitionDatabase<SkillMap, Skill>();
            _subSkillsDefinitionDatabase = new DefinitionDatabase<SubSkillMap, SubSkill>();
            _skillDefinitions = _skillsDefinitionDatabase.Get(_virtualFileSystem);
            _subSkillDefinitions = _subSkillsDefinitionDatabase.Get(_virtualFileSystem);
        }

        /// <summary>
        /// Returns normally when the data is consistent. Any mismatch surfaces as a
        /// CharacterDataValidationException, and a blob without a sub-skill list surfaces as an
        /// InvalidOperationException.
        /// </summary>
        public void VerifySkills(byte[] characterBlob)
        {
            var reader = new CharacterBlobReader();
            VerifySkills(reader.Read(characterBlob, true));
        }

        private void VerifySkills(CharacterBlobInformation blob)
        {
            // A character type with no matching kind definition skips every check and returns
            // without error.
            var characterTypeDefinition = _characterKindDefinitions.FirstOrDefault(x => x.Identifier == blob.Header.CharacterType);

            if (characterTypeDefinition == null)
                return;

            // Per-kind limits: each Max caps the stored level, and each Start is the baseline from
            // which gained levels are counted below.
            var dexterityMaxByKind = characterTypeDefinition.DexterityMax;
            var dexterityStartByKind = characterTypeDefinition.DexterityStart;

            var intelligenceMaxByKind = characterTypeDefinition.IntelligenceMax;
            var intelligenceStartByKind = characterTypeDefinition.IntelligenceStart;

            var strengthMaxByKind = characterTypeDefinition.StrengthMax;
            var strengthStartByKind = characterTypeDefinition.StrengthStart;

            var constitutionMaxByKind = characterTypeDefinition.ConstitutionMax;
            var constitutionStartByKind = characterTypeDefinition.ConstitutionStart;

            var psiMaxByKind = characterTypeDefinition.PsiMax;
            var psiStartByKind = characterTypeDefinition.PsiStart;

            // Points the kind grants through its preset sub-skill slots, summed per attribute by
            // the loop below.
            var dexterityByKind = 0;
            var intelligenceByKind = 0;
            var strengthByKind = 0;
            var constitutionByKind = 0;
            var psiByKind = 0;

            // The kind's sixteen preset sub-skill slots are summed: SubSkillValueNN holds the points
            // and SubSkillIdNN the sub-skill they train.
            for (var i = 1; i < 17; i++)
            {
                var trainPropertyName = $"SubSkillValue{i:00}";
                // Each SubSkillValueNN and SubSkillIdNN property must exist and hold an int, as
                // the reflection lookup and the unboxing cast require.
                var trainPropertyValue = (int)characterTypeDefinition.GetType().GetProperty(trainPropertyName).GetValue(characterTypeDefinition);

                var trainSkillPropertyName = $"SubSkillId{i:00}";
                var skillIdentifier = (int)characterTypeDefinition.GetType().GetProperty(trainSkillPropertyName).GetValue(characterTypeDefinition);

                // A slot whose identifier matches no sub-skill definition adds nothing.
                var subSkill = _subSkillDefinitions.FirstOrDefault(x => x.Identifier == skillIdentifier);

                if (subSkill == null)
                    continue;

                // Finds the first skill that lists this sub-skill in any of its sixteen slots;
                // that skill's Shortcut decides which attribute receives the points.
                var skill = _skillDefinitions.FirstOrDefault(x => x.SubSkillId01 == subSkill.Identifier ||
                                                                  x.SubSkillId02 == subSkill.Identifier ||
                                                                  x.SubSkillId03 == subSkill.Identifier ||
                                                                  x.SubSkillId04 == subSkill.Identifier ||
                                                                  x.SubSkillId05 == subSkill.Identifier ||
                                                                  x.SubSkillId06 == subSkill.Identifier ||
                                                                  x.SubSkillId07 == subSkill.Identifier ||
                                                                  x.SubSkillId08 == subSkill.Identifier ||
                                                                  x.SubSkillId09 == subSkill.Identifier ||
                                                                  x.SubSkillId10 == subSkill.Identifier ||
                                                                  x.SubSkillId11 == subSkill.Identifier ||
                                                                  x.SubSkillId12 == subSkill.Identifier ||
                                                                  x.SubSkillId13 == subSkill.Identifier ||
                                                                  x.SubSkillId14 == subSkill.Identifier ||
                                                                  x.SubSkillId15 == subSkill.Identifier ||
                                                                  x.SubSkillId16 == subSkill.Identifier);

                if (skill == null)
                    continue;

                // Shortcuts are compared in lower case; a skill whose shortcut is none of the five
                // attributes contributes nothing.
                if (skill.Shortcut.ToLower() == "str")
                    strengthByKind += trainPropertyValue;

                if (skill.Shortcut.ToLower() == "con")
                    constitutionByKind += trainPropertyValue;

                if (skill.Shortcut.ToLower() == "dex")
                    dexterityByKind += trainPropertyValue;

                if (skill.Shortcut.ToLower() == "int")
                    intelligenceByKind += trainPropertyValue;

                if (skill.Shortcut.ToLower() == "psi")
                    psiByKind += trainPropertyValue; 
            }

            // Expected points are the preset points plus five for every level above the kind's
            // start. With 10 preset STR points, a start of 3 and a stored level of 5, strTotal is
            // 10 + (5 - 3) * 5 = 20. A level below the start lowers the total.
            var strTotal = strengthByKind + (blob.Skills.StrenghtLevel - strengthStartByKind) * 5;
            var conTotal = constitutionByKind + (blob.Skills.ConstitutionLevel - constitutionStartByKind) * 5;
            var dexTotal = dexterityByKind + (blob.Skills.DexterityLevel - dexterityStartByKind) * 5;
            var intTotal = intelligenceByKind + (blob.Skills.IntelligenceLevel - intelligenceStartByKind) * 5;
            var psiTotal = psiByKind + (blob.Skills.PsiLevel - psiStartByKind) * 5;


            // Actual points are the price of every stored sub-skill level of the attribute plus
            // the retained training points. Each of the five SKillConstants identifiers must be
            // found in the skill definitions, since CollectSkillPoints reads properties from the
            // skill it receives.
            int strActual = CollectSkillPoints(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.STRENGTH), blob) + blob.Skills.StrenghtTrainingPoints;
            int conActual = CollectSkillPoints(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.CONSTITUTION), blob) + blob.Skills.ConstitutionTrainingPoints;
            int dexActual = CollectSkillPoints(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.DEXTERITY), blob) + blob.Skills.DexterityTrainingPoints;
            int intActual = CollectSkillPoints(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.INTELLIGENCE), blob) + blob.Skills.IntelligenceTrainingPoints;
            int psiActual = CollectSkillPoints(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.PSYCHICPOWER), blob) + blob.Skills.PsiTrainingPoints;

            // Every check appends to this one report instead of stopping early, so a single
            // exception lists every problem. An attribute can appear twice, once for its level
            // limit and once for its point balance.
            string exceptionString = string.Empty;

            // Limit checks run first, in the order STR, INT, DEX, CON, PSI. Each is followed by
            // the retained points and the attribute's trained sub-skills.
            if (strengthMaxByKind < blob.Skills.StrenghtLevel)
            {
                exceptionString += $"STR level is {blob.Skills.StrenghtLevel} but the maxmimum is {strengthMaxByKind}{Environment.NewLine}";
                exceptionString += $"\t* Retained: {blob.Skills.StrenghtTrainingPoints} {Environment.NewLine}";
                exceptionString += ListSubSkills(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.STRENGTH), blob);
            }

            if (intelligenceMaxByKind < blob.Skills.IntelligenceLevel)
            {
                exceptionString += $"INT level is {blob.Skills.IntelligenceLevel} but the maxmimum is {intelligenceMaxByKind}{Environment.NewLine}";
                exceptionString += $"\t* Retained: {blob.Skills.IntelligenceTrainingPoints} {Environment.NewLine}";
                exceptionString += ListSubSkills(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.INTELLIGENCE), blob);
            }

            if (dexterityMaxByKind < blob.Skills.DexterityLevel)
            {
                exceptionString += $"DEX level is {blob.Skills.DexterityLevel} but the maxmimum is {dexterityMaxByKind}{Environment.NewLine}";
                exceptionString += $"\t* Retained: {blob.Skills.DexterityTrainingPoints} {Environment.NewLine}";
                exceptionString += ListSubSkills(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.DEXTERITY), blob);
            }

            if (constitutionMaxByKind < blob.Skills.ConstitutionLevel)
            {
                exceptionString += $"CON level is {blob.Skills.ConstitutionLevel} but the maxmimum is {constitutionMaxByKind}{Environment.NewLine}";
                exceptionString += $"\t* Retained: {blob.Skills.ConstitutionTrainingPoints} {Environment.NewLine}";
                exceptionString += ListSubSkills(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.CONSTITUTION), blob);
            }

            if (psiMaxByKind < blob.Skills.PsiLevel)
            {
                exceptionString += $"PSI level is {blob.Skills.PsiLevel} but the maxmimum is {psiMaxByKind}{Environment.NewLine}";
                exceptionString += $"\t* Retained: {blob.Skills.PsiTrainingPoints} {Environment.NewLine}";
                exceptionString += ListSubSkills(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.PSYCHICPOWER), blob);
            }

            // Balance checks follow, in the order STR, CON, DEX, INT, PSI, and report the actual
            // points against the expected ones.
            if (strActual != strTotal)
            {
                exceptionString += $"STR is {strActual} but should be {strTotal}{Environment.NewLine}";
                exceptionString += $"\t* Retained: {blob.Skills.StrenghtTrainingPoints} {Environment.NewLine}";
                exceptionString += ListSubSkills(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.STRENGTH), blob);
            }

            if (conActual != conTotal)
            {
                exceptionString += $"CON is {conActual} but should be {conTotal}{Environment.NewLine}";
                exceptionString += $"\t* Retained: {blob.Skills.ConstitutionTrainingPoints} {Environment.NewLine}";
                exceptionString += ListSubSkills(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.CONSTITUTION), blob);
            }

            if (dexActual != dexTotal)
            {
                exceptionString += $"DEX is {dexActual} but should be {dexTotal}{Environment.NewLine}";
                exceptionString += $"\t* Retained: {blob.Skills.DexterityTrainingPoints} {Environment.NewLine}";
                exceptionString += ListSubSkills(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.DEXTERITY), blob);
            }

            if (intActual != intTotal)
            {
                exceptionString += $"INT is {intActual} but should be {intTotal}{Environment.NewLine}";
                exceptionString += $"\t* Retained: {blob.Skills.IntelligenceTrainingPoints} {Environment.NewLine}";
                exceptionString += ListSubSkills(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.INTELLIGENCE), blob);
            }

            if (psiActual != psiTotal)
            {
                exceptionString += $"PSI is {psiActual} but should be {psiTotal}{Environment.NewLine}";
                exceptionString += $"\t* Retained: {blob.Skills.PsiTrainingPoints} {Environment.NewLine}";
                exceptionString += ListSubSkills(_skillDefinitions.FirstOrDefault(x => x.Identifier == SKillConstants.PSYCHICPOWER), blob);
            }

            // Thrown only when at least one check appended text.
            if(!string.IsNullOrWhiteSpace(exceptionString))
                throw new CharacterDataValidationException(exceptionString);
        }

        /// <summary>
        /// Builds indented report lines for the skill's trained sub-skills. Each nonzero slot is
        /// matched to the blob entry whose Index equals the sub-skill identifier, and only entries
        /// with a level above zero are listed. Sub-skills missing from the blob produce no line.
        /// </summary>
        private string ListSubSkills(Skill skill, CharacterBlobInformation blob)
        {
            string itemName = string.Empty;
            for (int i = 1; i < 17; i++)
            {
                var propertyName = $"SubSkillId{i:00}";
                var subSkillValue = (int)skill.GetType().GetProperty(propertyName).GetValue(skill);

                if (subSkillValue == 0)
                    continue;

                var subSkillDefinition = _subSkillDefinitions.FirstOrDefault(x => x.Identifier == subSkillValue);

                // A blob without a sub-skill list is rejected here rather than being read as
                // having no trained sub-skills.
                if(blob.SubSkills.SubSkills == null)
                    throw new InvalidOperationException("Damage character blob detected!");

                var calculatedBlobSkill = blob.SubSkills.SubSkills.FirstOrDefault(x => x.Index == subSkillValue);

                // With both a blob entry and a definition, the line shows level, shortcut and
                // upper-cased name. With only the blob entry, it shows the level and the raw
                // identifier.
                if (calculatedBlobSkill != null && subSkillDefinition != null)
                {
                    if (calculatedBlobSkill.Level > 0)
                        itemName += $"\t* {calculatedBlobSkill.Level} - {subSkillDefinition.Shortcut} [{subSkillDefinition.Name.ToUpper()}]  {Environment.NewLine}";
                }
                else
                {
                    if (calculatedBlobSkill != null && calculatedBlobSkill.Level > 0)
                        itemName += $"\t* {calculatedBlobSkill.Level} - {subSkillValue} {Environment.NewLine}";
                }
            }
            return itemName;
        }

        /// <summary>
        /// Prices every stored level of the skill's sub-skills, counting each level down to zero.
        /// Levels 1 to 50 cost 1 point each, 51 to 75 cost 2, 76 to 100 cost 3 and above 100 cost
        /// 5. A level of 80 costs 5 * 3 + 25 * 2 + 50 * 1 = 115. A level of 0 or less, or a
        /// sub-skill missing from the blob, costs nothing.
        /// </summary>
        private int CollectSkillPoints(Skill skill, CharacterBlobInformation blob)
        {
            int collected = 0;
            for (int i = 1; i < 17; i++)
            {
                var propertyName = $"SubSkillId{i:00}";
                var subSkillValue = (int)skill.GetType().GetProperty(propertyName).GetValue(skill);

                // A slot holding 0 names no sub-skill and is skipped, as in ListSubSkills.
                if (subSkillValue == 0)
                    continue;

                var subSkillDefinition = _subSkillDefinitions.FirstOrDefault(x => x.Identifier == subSkillValue);

                if (blob.SubSkills.SubSkills == null)
                    throw new InvalidOperationException("Damage character blob detected!");

                var calculatedBlobSkill = blob.SubSkills.SubSkills.FirstOrDefault(x => x.Index == subSkillValue);

                if (calculatedBlobSkill != null)
                {
                    var level = (int)calculatedBlobSkill.Level;

                    // The tier is chosen by the level currently being counted, so each level is
                    // priced by its own rank, not by the sub-skill's highest level.
                    while (level > 0)
                    {
                        if (level > 100)
                        {
                            level--;
                            collected+=5;
                        }
                        else if (level > 75)
                        {
                            level--;
                            collected+=3;
                        }
                        else if (level > 50)
                        {
                            level--;
                            collected+=2;
                        }
                        else
                        {
                            level--;
                            collected++;
                        }
                    }
                }
            }
            return collected;
        }
    }
}
