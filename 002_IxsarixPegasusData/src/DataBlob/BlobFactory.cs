/*
 * Chooses a parser for a raw blob from its first twelve bytes. An int of 8 at offset 0 followed by
 * 1036239 at offset 4 means an empty world blob and yields null. The same pair shifted four bytes
 * later goes to WorldBlobReader, and anything else goes to CharacterBlobReader.
 */
using System;

namespace Ixsarix.Pegasus.Data.DataBlob
{
    public static class BlobFactory
    {
        public static object Read(byte[] data)
        {
            // Anything under 12 bytes is rejected because the second test reads an int at offset
            // 8, which needs bytes 8 through 11.
            if (data == null || data.Length < 12)
                throw new InvalidOperationException("Invalid data");

            if (BitConverter.ToInt32(data, 0) == 8 && BitConverter.ToInt32(data, 4) == 1036239)
            {
                // empty world.blob
                return null;
            }

            if (BitConverter.ToInt32(data, 4) == 8 && BitConverter.ToInt32(data, 8) == 1036239)
            {
                // world desc
                return new WorldBlobReader().Read(data);
            }

            // character
            return new CharacterBlobReader().Read(data);
        }
    }
}
