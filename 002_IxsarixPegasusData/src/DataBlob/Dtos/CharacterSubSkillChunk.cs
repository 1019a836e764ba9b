/*
 * Reads and writes the subskill chunk: a count byte, an entry-size byte, and two bytes per
 * subskill holding its level and training point fee.
 */
using System.Collections.Generic;
using System.Linq;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class CharacterSubSkillChunk : ICharacterChunkDto
    {
        public SubSkill[] SubSkills { get; set; }
        public byte SubSkillCount { get; set; }
        public byte ChunkType => BlobConstants.BUFFERCHUNK_SUBSKILL;


        /**
         * read subskill chunk (0x04)
         */
        public void Read(CharacterChunk characterChunk)
        {
            var buffer = characterChunk.Data;
            var offset = 0;
            SubSkillCount = buffer[0];
            offset++;
            // The stored entry size is not applied; each entry is read as exactly 2 bytes, so 3
            // subskills take bytes 2 to 7.
            byte subSize = buffer[1];
            offset++;
            var subSkillList = new List<SubSkill>();
            for (var i = 0; i < SubSkillCount; i++)
            {
                var subSkill = new SubSkill
                {
                    Level = buffer[offset]
                };
                // Index is the list position and is not stored in the chunk.
                subSkill.Index = i;
                offset++;
                subSkill.TrainingPointFee = buffer[offset];
                offset++;
                subSkillList.Add(subSkill);
            }
            SubSkills = subSkillList.ToArray();
        }

        /**
         * write subskill chunk (0x04)
         */
        public CharacterChunk Write()
        {
            var buffer = new byte[0];
            var characterChunk = new CharacterChunk
            {
                Type = ChunkType
            };
            var offset = 0;
            // Write uses SubSkillCount as stored rather than SubSkills.Length, so SubSkills must
            // hold at least that many entries.
            buffer = buffer.AppendByte(SubSkillCount);
            offset++;
            // Entry size 2 matches the level and fee bytes written per entry, so 3 subskills give
            // an 8-byte chunk.
            buffer = buffer.AppendByte(0x2);
            offset++;

            for (var i = 0; i < SubSkillCount; i++)
            {
                var subSkill = SubSkills[i];
                buffer = buffer.AppendByte(subSkill.Level);
                offset++;
                buffer = buffer.AppendByte(subSkill.TrainingPointFee);
                offset++;
            }

            characterChunk.Data = buffer;
            characterChunk.Size = (ushort)characterChunk.Data.Length;
            return characterChunk;
        }
    }

    public class SubSkill
    {
        public int Index { get; set; }
        public byte Level { get; set; }
        public byte TrainingPointFee { get; set; }
    }
}
