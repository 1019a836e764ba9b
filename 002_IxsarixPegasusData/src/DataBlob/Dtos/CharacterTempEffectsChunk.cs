/*
 * Converts a character blob's temp-effect chunk between its raw bytes and an array of TempEffect
 * objects. Read walks length-prefixed records and collects them into TempEffects. Each record has
 * a six-byte header, a run of seven-byte targets and an optional applier block. Write rebuilds the
 * same layout from TempEffects, patching each record's length prefix after that record's fields
 * are appended. Multi-byte values go through BitConverter, so they use the machine's byte order in
 * both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class CharacterTempEffectsChunk : ICharacterChunkDto
    {
        /// <summary>
        /// Write requires this array and each effect's Targets to be non-null, and emits the
        /// effects in array order.
        /// </summary>
        public TempEffect[] TempEffects { get; set; }

        public byte ChunkType { get { return BlobConstants.BUFFERCHUNK_TEMPEFFECT; } }

        /// <summary>
        /// Parses records until fewer than eight bytes remain. A length prefix under 4, or a target
        /// cut short, ends parsing early, and then TempEffects is left unassigned rather than
        /// holding the records already read.
        /// </summary>
        public void Read(CharacterChunk characterChunk)
        {
            int offset = 0;
            var buffer = characterChunk.Data;

            var effects = new List<TempEffect>();

            // Eight bytes are the two-byte length prefix plus the six-byte header (count, type,
            // duration, target), so the header reads below stay inside the buffer; a tail of one
            // to seven bytes is ignored.
            while (offset + 8 <= buffer.Length)
            {
                var effect = new TempEffect();
                // The prefix rejects short records and tells where the record ends. The cursor
                // follows the field sizes.
                var len = BitConverter.ToUInt16(buffer, offset);
                offset += 2;
                // The end is measured from just after the prefix, so the prefix does not count
                // itself. For example, a prefix of 23 at offset 0 gives end 25, clamped to the
                // buffer length if shorter.
                var end = Math.Min(offset + len, buffer.Length);
                if (len < 0x04)
                {
                    return;
                }
                var targetsCount = buffer[offset];
                // Count keeps the stored byte as read, while Write emits Targets.Length instead.
                effect.Count = targetsCount;
                offset += 1;
                var effectType = buffer[offset];
                effect.Type = effectType;
                offset += 1;
                var effectDuration = BitConverter.ToUInt16(buffer, offset);
                effect.Duration = effectDuration;
                offset += 2;
                var tempEffectTarget = BitConverter.ToUInt16(buffer, offset);
                effect.Target = tempEffectTarget;
                offset += 2;

                var list = new List<EffectTarget>();
                for (int targetNum = 0; targetNum < targetsCount; targetNum++)
                {
                    // This check is against the buffer end, not the record end, so a target may be
                    // read from bytes past what the prefix declared.
                    if (buffer.Length - offset < 7)
                    {
                        return;
                    }
                    var effectTarget = new EffectTarget();
                    effectTarget.Type = buffer[offset];
                    offset += 1;
                    // The stored float is a percentage: 150.0 on disk becomes Scale 1.5, and Write
                    // multiplies by 100 again.
                    effectTarget.Scale = BitConverter.ToSingle(buffer, offset) / 100f;
                    offset += 4;
                    effectTarget.TargetIdentifier = BitConverter.ToUInt16(buffer, offset);
                    offset += 2;
                    list.Add(effectTarget);
                }
                // Targets is always assigned, as an empty array when the count byte is zero.
                effect.Targets = list.ToArray();
                // The applier block is optional. With fewer than six bytes left in the record, it
                // ends after its targets and gets the default applier 0x3FF with weapon 0.
                if (offset + 6 <= end)
                {
                    effect.Applier = BitConverter.ToUInt32(buffer, offset);
                    offset += 4;
                    effect.WeaponIdentifier = BitConverter.ToUInt16(buffer, offset);
                    offset += 2;
                    // InitialDuration is read only when four bytes remain in the record, and
                    // otherwise defaults to 32.
                    if (offset + 4 <= end)
                    {
                        effect.InitialDuration = BitConverter.ToSingle(buffer, offset);
                        offset += 4;
                    } else
                    {
                        effect.InitialDuration = 32f;
                    }
                } else
                {
                    // InitialDuration is not set on this path and keeps its float default of 0.
                    effect.Applier = 0x3FF;
                    effect.WeaponIdentifier = 0x000;
                }
                // The cursor is not moved to end, so the next record starts wherever the field
                // reads stopped.
                effects.Add(effect);
            }

            // Reached only when the loop ends on the eight-byte condition; every early return
            // skips this assignment.
            this.TempEffects = effects.ToArray();
        }        

        public CharacterChunk Write()
        {
            // Each Append call's result is assigned back to buffer, so buffer always holds
            // everything written so far.
            byte[] buffer = new byte[0];

            var tempEffectsChunk = new CharacterChunk()
            {
                Type = this.ChunkType
            };

            int offset = 0;

            for (int e = 0; e < this.TempEffects.Length; e++)
            {
                var effect = this.TempEffects[e];
                // Placeholder for the record length. lengthOffset remembers where it sits.
                buffer = buffer.AppendBytes(BitConverter.GetBytes((UInt16)0x00));
                // Offset tracks every append, so lengthOffset is the index of the placeholder's
                // first byte.
                var lengthOffset = offset;
                // recordLength excludes the two prefix bytes, matching Read, which measures a
                // record's end from after the prefix.
                int recordLength = 0;
                offset += 2;
                // The count is one byte, so Read can find all the targets only when an effect has
                // at most 255 of them.
                buffer = buffer.AppendByte((byte)effect.Targets.Length);
                offset += 1;
                recordLength += 1;
                buffer = buffer.AppendByte(effect.Type);
                offset += 1;
                recordLength += 1;
                buffer = buffer.AppendBytes(BitConverter.GetBytes(effect.Duration));
                offset += 2;
                recordLength += 2;
                buffer = buffer.AppendBytes(BitConverter.GetBytes(effect.Target));
                offset += 2;
                recordLength += 2;

                for (int i = 0; i < effect.Targets.Length; i++)
                {
                    var effectTarget = effect.Targets[i];
                    buffer = buffer.AppendByte(effectTarget.Type);
                    offset += 1;
                    recordLength += 1;
                    buffer = buffer.AppendBytes(BitConverter.GetBytes(effectTarget.Scale * 100f));
                    offset += 4;
                    recordLength += 4;
                    buffer = buffer.AppendBytes(BitConverter.GetBytes(effectTarget.TargetIdentifier));
                    offset += 2;
                    recordLength += 2;
                }

                // When either field is nonzero, all ten bytes are written, including
                // InitialDuration. An effect that Read gave the default Applier 0x3FF therefore
                // gets the block on write, with InitialDuration 0.
                if (effect.Applier != 0x0000000 || effect.WeaponIdentifier > 0)
                {
                    buffer = buffer.AppendBytes(BitConverter.GetBytes(effect.Applier));
                    offset += 4;
                    recordLength += 4;
                    buffer = buffer.AppendBytes(BitConverter.GetBytes(effect.WeaponIdentifier));
                    offset += 2;
                    recordLength += 2;
                    buffer = buffer.AppendBytes(BitConverter.GetBytes(effect.InitialDuration));
                    offset += 4;
                    recordLength += 4;
                }

                // For example, one target plus the applier block gives 6 + 7 + 10 = 23, written
                // into the two placeholder bytes.
                var buf = BitConverter.GetBytes((ushort)recordLength);
                buffer[lengthOffset] = buf[0];
                buffer[lengthOffset+1] = buf[1];
            }

            tempEffectsChunk.Data = buffer;
            // Size is the total data length cast to ushort.
            tempEffectsChunk.Size = (ushort)tempEffectsChunk.Data.Length;

            return tempEffectsChunk;
        }
    }
}
