/*
 * Encodes the build-progress section: a type byte, and when that byte is nonzero a float time
 * left, a ushort target, a quality byte, a tech level byte and a float total time. Read accepts
 * shorter payloads by filling in defaults. Write always emits either the full 13-byte form or a
 * single zero byte.
 */
using System;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class CharacterBuildChunk : ICharacterChunkDto
    {
        public byte ChunkType => BlobConstants.BUFFERCHUNK_BUILD;

        public byte Type { get; set; }
        public float TimeLeft { get; set; }
        public float TotalTime { get; set; }
        public ushort TargetIdentifier { get; set; }
        public byte Quality { get; set; }
        public byte TechLevel { get; set; }

        /// <summary>
        /// The payload needs at least one byte, since byte 0 is read unconditionally.
        /// </summary>
        public void Read(CharacterChunk characterChunk)
        {
            var index = 0;
            var data = characterChunk.Data;
            Type = data[index];
            index++;
            // A nonzero type with fewer than 8 bytes is reset to 0, and the other properties keep
            // the values they had before this call.
            if (Type > 0 && data.Length >= 8)
            {
                TimeLeft = BitConverter.ToSingle(data, index);
                index += 4;
                TargetIdentifier = BitConverter.ToUInt16(data, index);
                index += 2;
                Quality = data[index];
                index++;

                // TechLevel defaults to 1 for payloads of 8 to 10 bytes; at 11 bytes or more it is
                // read from offset 8.
                if (data.Length >= 11)
                {
                    TechLevel = data[index];
                    index++;
                }
                else
                {
                    TechLevel = 1;
                }

                // Example: an 11-byte payload reads TechLevel and leaves index at 9, so TotalTime
                // would need 13 bytes; with only 11 it falls back to TimeLeft. An 8-byte payload
                // leaves index at 8 and would need 12.
                if (data.Length >= index + 4)
                {
                    TotalTime = BitConverter.ToSingle(data, index);
                    index += 4;
                }
                else
                {
                    // For fully backward compatibility
                    TotalTime = TimeLeft;
                }
            }
            else
            {
                Type = 0;
            }
        }

        public CharacterChunk Write()
        {
            var buffer = new byte[0];
            var chunk = new CharacterChunk
            {
                Type = ChunkType
            };
            var index = 0;
            buffer = buffer.AppendByte(Type);
            index++;
            // Type 0 writes only the type byte; any other type writes 1 + 4 + 2 + 1 + 1 + 4 = 13
            // bytes, which Read parses in full.
            if (Type > 0)
            {
                buffer = buffer.AppendBytes(BitConverter.GetBytes(TimeLeft));
                index += 4;
                buffer = buffer.AppendBytes(BitConverter.GetBytes(TargetIdentifier));
                index += 2;
                buffer = buffer.AppendByte(Quality);
                index++;
                buffer = buffer.AppendByte(TechLevel);
                index++;
                buffer = buffer.AppendBytes(BitConverter.GetBytes(TotalTime));
                index += 4;
            }

            chunk.Data = buffer;
            chunk.Size = (ushort) chunk.Data.Length;
            return chunk;
        }
    }
}
