/*
 * Converts the slot chunk between bytes and a Slot array indexed by slot id. Each stored entry is
 * a ushort length, a slot id byte, a flags byte and an item sub-chunk handled by Item.ReadSubChunk
 * and WriteSubChunk. The length counts the id and flags bytes plus the sub-chunk. Read places each
 * parsed slot at Slots[id], so Slots has FCS_MAXSLOTS elements with null for absent ids, and Write
 * emits one entry per array element.
 */
using System;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class CharacterSlotsChunk : ICharacterChunkDto
    {
        public Slot[] Slots { get; set; }
        public byte SlotCount { get; set; }
        public byte ChunkType => BlobConstants.BUFFERCHUNK_SLOTS;

        /**
         * read slot chunk (0x06)
         */
        public void Read(CharacterChunk characterChunk)
        {
            var buffer = characterChunk.Data;
            var offset = 0;
            SlotCount = buffer[offset];
            offset++;
            // Sized by FCS_MAXSLOTS rather than by the stored count; a repeated id overwrites the
            // earlier slot.
            var slots = new Slot[BlobConstants.FCS_MAXSLOTS];
            for (var i = 0; i < SlotCount; i++)
            {
                if (buffer.Length - offset < 3)
                {
                    break;
                }
                ushort size = BitConverter.ToUInt16(buffer, offset);
                offset += 2;
                byte slotIdentifier = buffer[offset];
                offset++;
                // Ids of 60 and above are skipped with their flags and sub-chunk bytes.
                if(slotIdentifier >= BlobConstants.FCS_MAXSLOTS)
                {
                    if (size > 0)
                    {
                        offset += size - 1;
                    }
                    continue;
                }
                // A zero-length entry has no body, so its slot stays null.
                if (size <= 0)
                {
                    continue;
                }
                // The length must cover at least the id and flags bytes and fit the remaining
                // buffer. Otherwise parsing stops, keeping the slots already placed.
                if (size < 2 || size - 1 > buffer.Length - offset)
                {
                    break;
                }

                var slot = new Slot
                {
                    Id = slotIdentifier,
                    Item = new Item()
                };
                var payload = new byte[size];
                // The flags byte is stepped over and not kept; Write always writes 0 in its place.
                var subItemFlags = buffer[offset];
                offset++;
                Array.Copy(buffer, offset, payload, 0, size - 2);
                // Example: a length of 42 gives a 40-byte sub-chunk starting after the flags byte.
                slot.Item.ReadSubChunk(payload, (ushort)(size - 2));
                offset += size - 2;
                slots[slotIdentifier] = slot;

            }
            Slots = slots;
        }

        /**
         * write slot chunk (0x06)
         */
        public CharacterChunk Write()
        {
            var buffer = new byte[0];
            var characterChunk = new CharacterChunk
            {
                Type = ChunkType
            };
            var offset = 0;
            // After Read, Slots.Length is FCS_MAXSLOTS, so every position is written, with each
            // empty one as a 3-byte entry.
            SlotCount = (Slots == null ? (byte)0 : (byte)Slots.Length);
            buffer = buffer.AppendByte(SlotCount);
            offset++;
            if (Slots != null)
            {
                for (var i = 0; i < SlotCount; i++)
                {
                    var slot = Slots[i];
                    buffer = buffer.AppendBytes(BitConverter.GetBytes(
                        (ushort)0));
                    int pos = offset;
                    offset += 2;
                    // An empty or null slot writes its zero length and its position as the id.
                    buffer = buffer.AppendByte(slot?.Item != null ? slot.Id : (byte)i);
                    offset++;
                    if (slot?.Item != null)
                    {
                        buffer = buffer.AppendByte(0x00);
                        offset++;

                        var subChunk = slot.Item.WriteSubChunk();
                        ushort subChunkSize = (ushort)subChunk.Length;
                        buffer = buffer.AppendBytes(subChunk);
                        offset += subChunkSize;
                        // The stored length is the sub-chunk plus the id and flags bytes, so a
                        // 40-byte sub-chunk gives 42.
                        buffer[pos] = BitConverter.GetBytes((ushort)(subChunkSize + 2))[0];
                        buffer[pos + 1] = BitConverter.GetBytes((ushort)(subChunkSize + 2))[1];
                    }

                }
            }

            characterChunk.Data = buffer;
            characterChunk.Size = (ushort)characterChunk.Data.Length;
            return characterChunk;
        }
    }

    /// <summary>
    /// Entry type for slot arrays: Id is the slot position and Item its contents. Write treats a
    /// null Item as an empty slot.
    /// </summary>
    public class Slot
    {
        public byte Id { get; set; }
        public Item Item { get; set; }
    }
}
