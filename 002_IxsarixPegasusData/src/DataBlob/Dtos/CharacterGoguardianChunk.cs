using System.Collections.Generic;
using System.Linq;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Guarded item storage chunk: byte slot count, then per slot a ushort length, a slot id byte
    /// and the item sub-chunk.
    /// </summary>
    public class CharacterGoguardianChunk : ICharacterChunkDto
    {
        public byte ChunkType => BlobConstants.BUFFERCHUNK_GOGO;
        public Slot[] Slots { get; set; }
        public byte SlotCount { get; set; }
        /**
         * read goguardian chunk (0x0c)
         */
        public void Read(CharacterChunk characterChunk)
        {
            var buffer = characterChunk.Data;
            var offset = 0;
            SlotCount = buffer[offset];
            offset++;
            var slots = new List<Slot>();
            for (var i = 0; i < SlotCount; i++)
            {
                // Fewer than 3 bytes cannot hold a length and a slot id. The cursor does not move,
                // so every remaining iteration skips as well.
                if (buffer.Length - offset < 3)
                {
                    continue;
                }
                var size = System.BitConverter.ToUInt16(buffer, offset);
                offset += 2;
                byte slotIdentifier = buffer[offset];
                offset++;
                // Slot ids run from 0 to 59; a higher id's payload is stepped over. A zero length,
                // or one reaching past the buffer end, also drops the entry.
                if(slotIdentifier >= BlobConstants.FCS_MAXSLOTS || size - 1 > buffer.Length - offset || size <= 0)
                {
                    if (slotIdentifier >= BlobConstants.FCS_MAXSLOTS && size > 0)
                    {
                        offset += size - 1;
                    }
                    continue;
                }
                var slot = new Slot
                {
                    Id = slotIdentifier,
                    Item = new Item()
                };
                // The payload array is one byte longer than the size - 1 bytes copied into it, so
                // its last byte stays zero.
                var payload = new byte[size];
                System.Array.Copy(buffer, offset, payload, 0, size - 1);
                slot.Item.ReadSubChunk(payload, size);
                offset += size - 1;
                slots.Add(slot);
            }
            Slots = slots.ToArray();
        }

        /**
         * write goguardian chunk (0x0c)
         */
        public CharacterChunk Write()
        {
            var buffer = new byte[0];
            var characterChunk = new CharacterChunk
            {
                Type = ChunkType
            };
            var offset = 0;
            // The byte cast keeps only the low 8 bits, so 256 slots would be written as count 0.
            SlotCount = (Slots == null ? (byte)0 : (byte)Slots.Length);
            buffer = buffer.AppendByte(SlotCount);
            offset++;
            if (Slots != null)
            {
                for (var i = 0; i < SlotCount; i++)
                {
                    var slot = Slots[i];
                    // Length placeholder, patched once the sub-chunk size is known. An empty slot
                    // keeps it at 0 and writes its position as the id byte, as Read takes it.
                    buffer = buffer.AppendBytes(System.BitConverter.GetBytes(
                        (ushort)0));
                    int pos = offset;
                    offset += 2;
                    buffer = buffer.AppendByte(slot?.Item != null ? slot.Id : (byte)i);
                    offset++;
                    if (slot?.Item != null)
                    {
                        var subChunk = slot.Item.WriteSubChunk();
                        ushort subChunkSize = (ushort)subChunk.Length;
                        buffer = buffer.AppendBytes(subChunk);
                        offset += subChunkSize;
                        // The stored length is the sub-chunk size plus 1 for the id byte, e.g. a
                        // 40-byte sub-chunk gives 41.
                        buffer[pos] = System.BitConverter.GetBytes((ushort)(subChunkSize + 1))[0];
                        buffer[pos + 1] = System.BitConverter.GetBytes((ushort)(subChunkSize + 1))[1];

                    }
                }
            }
            characterChunk.Data = buffer;
            characterChunk.Size = (ushort)characterChunk.Data.Length;
            return characterChunk;
        }
    }
}
