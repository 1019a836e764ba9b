/*
 * Splits a byte buffer, after its 4-byte header, into Chunk records made of a type byte, a 2-byte
 * length and the data, and writes such records back after a header copied from another buffer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixsarix.Pegasus.Data.DefinitionDatabase;

namespace Ixsarix.Pegasus.Data.Converters
{
    public class CharSysInfoConverter
    {
        public static byte[] WriteCharSysInfo(byte[] original, IEnumerable<Chunk> chunks)
        {
            // The output is always 4096 bytes: space after the last chunk stays zero, and chunks
            // totalling more than 4092 bytes make Array.Copy throw.
            var currentCharSysInfo = new byte[4096];
            Array.Copy(original, 0, currentCharSysInfo, 0, 4);

            int currentIndex = 4;
            foreach (var chunk in chunks)
            {
                var size = chunk.Lenght + 3;
                var chunkData = new byte[size];
                var lengthBytes = BitConverter.GetBytes(chunk.Lenght);
                chunkData[0] = chunk.Type;
                chunkData[1] = lengthBytes[0];
                chunkData[2] = lengthBytes[1];
                Array.Copy(chunk.Data, 0, chunkData, 3, chunk.Data.Length);
                Array.Copy(chunkData, 0, currentCharSysInfo, currentIndex, chunkData.Length);
                currentIndex += size;
            }

            return currentCharSysInfo;
        }

        public static List<Chunk> ReadChunks(byte[] buffer)
        {
            var chunks = new List<Chunk>();
            buffer = buffer.Skip(4).ToArray();
            while (buffer.Length >= 3)
            {
                byte type = buffer[0];
                // The length is read low byte first, so bytes 05 02 00 AA BB give type 5, length 2
                // and data AA BB.
                ushort length = (ushort)((buffer[1] | (buffer[2] << 8)));
                buffer = buffer.Skip(3).ToArray();
                // Take returns fewer bytes when the buffer ends early, so the last Data can be
                // shorter than its Lenght.
                byte[] data = buffer.Take(length).ToArray();
                buffer = buffer.Skip(length).ToArray();
                chunks.Add(new Chunk { Type = type, Lenght = length, Data = data });
            }

            return chunks;
        }
    }
}
