using System;
using System.Collections.Generic;
using System.Linq;


using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Character chunk of type 0x0A holding the timed effects as a run of length-prefixed records.
    /// </summary>
    public class CharacterTempEffectsChunk : ICharacterChunkDto
    {
        public TempEffect[] TempEffects { get; set; }

        public byte ChunkType { get { return BlobConstants.BUFFERCHUNK_TEMPEFFECT; } }

        /// <summary>
        /// Parses records until fewer than eight bytes remain. A length prefix under 4, or a target
        /// cut short, ends parsing early, and then TempEffects is left unassigned rather than
        /// holding the records already read.
        /// </summary>
        public void Read(CharacterChunk characterChunk)
        {
            int c = 0;
            var d = characterChunk.Data;

            var effects = new List<TempEffect>();

            while (c + 8 <= d.Length)
            {
                var effect = new TempEffect();
                // The prefix rejects short records and tells where the record ends. The cursor
                // follows the field sizes.
                var len = BitConverter.ToUInt16(d, c);
                c += 2;
                var end = Math.Min(c + len, d.Length);
                if (len < 0x04)
                {
                    return;
                }
                var targetsCount = d[c];
                effect.Count = targetsCount;
                c += 1;
                var effectType = d[c];
                effect.Type = effectType;
                c += 1;
                var effectDuration = BitConverter.ToUInt16(d, c);
                effect.Duration = effectDuration;
                c += 2;
                var tempEffectTarget = BitConverter.ToUInt16(d, c);
                effect.Target = tempEffectTarget;
                c += 2;

                var list = new List<EffectTarget>();
                for (int targetNum = 0; targetNum < targetsCount; targetNum++)
                {
                    // Each target takes seven bytes: a type byte, a float scale and a ushort
                    // identifier.
                    if (d.Length - c < 7)
                    {
                        return;
                    }
                    var effectTarget = new EffectTarget();
                    effectTarget.Type = d[c];
                    c += 1;
                    // Stored scaled by 100, so a stored 150.0 reads as 1.5. Write multiplies back
                    // by 100.
                    effectTarget.Scale = BitConverter.ToSingle(d, c) / 100f;
                    c += 4;
                    effectTarget.TargetIdentifier = BitConverter.ToUInt16(d, c);
                    c += 2;
                    list.Add(effectTarget);
                }
                effect.Targets = list.ToArray();
                // The applier block is optional. With fewer than six bytes left in the record, it
                // ends after its targets and gets the default applier 0x3FF with weapon 0.
                if (c + 6 <= end)
                {
                    effect.Applier = BitConverter.ToUInt32(d, c);
                    c += 4;
                    effect.WeaponIdentifier = BitConverter.ToUInt16(d, c);
                    c += 2;
                    // InitialDuration is read only when four bytes remain in the record, and
                    // otherwise defaults to 32.
                    if (c + 4 <= end)
                    {
                        effect.InitialDuration = BitConverter.ToSingle(d, c);
                        c += 4;
                    } else
                    {
                        effect.InitialDuration = 32f;
                    }
                } else
                {
                    effect.Applier = 0x3FF;
                    effect.WeaponIdentifier = 0x000;
                }
                effects.Add(effect);
            }

            this.TempEffects = effects.ToArray();
        }        

        /// <summary>
        /// Serialises every effect in the order Read expects. Each record's ushort length counts
        /// the bytes after the prefix, and the prefix is patched once the record is complete.
        /// </summary>
        public CharacterChunk Write()
        {
            byte[] d = new byte[0];

            var tempEffectsChunk = new CharacterChunk()
            {
                Type = this.ChunkType
            };

            int c = 0;

            for (int e = 0; e < this.TempEffects.Length; e++)
            {
                var effect = this.TempEffects[e];
                // Placeholder for the record length. sI remembers where it sits.
                d = d.AppendBytes(BitConverter.GetBytes((UInt16)0x00));
                var sI = c;
                int iLen = 0;
                c += 2;
                // The target count comes from the array length, not from Count, so the two cannot
                // disagree on disk.
                d = d.AppendByte((byte)effect.Targets.Length);
                c += 1;
                iLen += 1;
                d = d.AppendByte(effect.Type);
                c += 1;
                iLen += 1;
                d = d.AppendBytes(BitConverter.GetBytes(effect.Duration));
                c += 2;
                iLen += 2;
                d = d.AppendBytes(BitConverter.GetBytes(effect.Target));
                c += 2;
                iLen += 2;

                for (int i = 0; i < effect.Targets.Length; i++)
                {
                    var effectTarget = effect.Targets[i];
                    d = d.AppendByte(effectTarget.Type);
                    c += 1;
                    iLen += 1;
                    d = d.AppendBytes(BitConverter.GetBytes(effectTarget.Scale * 100f));
                    c += 4;
                    iLen += 4;
                    d = d.AppendBytes(BitConverter.GetBytes(effectTarget.TargetIdentifier));
                    c += 2;
                    iLen += 2;
                }

                // The applier block is written only when applier or weapon is non-zero. Unlike
                // Read, Write always includes InitialDuration in it, making the block ten bytes.
                if (effect.Applier != 0x0000000 || effect.WeaponIdentifier > 0)
                {
                    d = d.AppendBytes(BitConverter.GetBytes(effect.Applier));
                    c += 4;
                    iLen += 4;
                    d = d.AppendBytes(BitConverter.GetBytes(effect.WeaponIdentifier));
                    c += 2;
                    iLen += 2;
                    d = d.AppendBytes(BitConverter.GetBytes(effect.InitialDuration));
                    c += 4;
                    iLen += 4;
                }

                // Example: two targets and an applier block give 6 + 2*7 + 10 = 30.
                var buf = BitConverter.GetBytes((ushort)iLen);
                d[sI] = buf[0];
                d[sI+1] = buf[1];
            }

            tempEffectsChunk.Data = d;
            // Size is cast to ushort, so a payload above 65535 bytes would report a wrapped size.
            tempEffectsChunk.Size = (ushort)tempEffectsChunk.Data.Length;

            return tempEffectsChunk;
        }
    }
}
