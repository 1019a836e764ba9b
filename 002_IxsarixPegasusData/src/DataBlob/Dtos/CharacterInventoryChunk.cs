/*
 * Converts the inventory chunk between bytes and an Item array. The chunk is a ushort item count
 * followed by one entry per item. Each entry holds a ushort length, a byte that Read skips and
 * Write sets to 0, a row byte, a column byte and the item's sub-chunk. Item.ReadSubChunk parses
 * the sub-chunk and Item.WriteSubChunk produces it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class CharacterInventoryChunk : ICharacterChunkDto
    {
        public Item[] Items { get; set; }
        /// <summary>
        /// Read keeps the stored count even when fewer entries parse; Write recomputes it from
        /// Items.
        /// </summary>
        public ushort ItemCount { get; set; }
        public byte ChunkType => BlobConstants.BUFFERCHUNK_INV;
        /**
         * read inventory chunk (0x05)
         */
        public void Read(CharacterChunk characterChunk)
        {
            var buffer = characterChunk.Data;
            var offset = 0;
            ItemCount = BitConverter.ToUInt16(buffer, offset);
            offset += 2;
            var itemList = new List<Item>();
            for (var i = 0; i < ItemCount; i++)
            {
                if (buffer.Length - offset < 2)
                {
                    break;
                }
                var size = BitConverter.ToUInt16(buffer, offset);
                offset += 2;
                // A zero-length entry has no body and is skipped, yet it still uses up one of the
                // counted entries.
                if (size <= 0)
                {
                    continue;
                }
                // The length covers the skipped byte, row, column and sub-chunk, so it must be at
                // least 3 and fit the remaining bytes. Otherwise parsing stops and only the items
                // read so far are kept.
                if (size < 3 || size > buffer.Length - offset)
                {
                    break;
                }
                offset++;
                var item = new Item
                {
                    Row = buffer[offset],
                    ItemSize = size,
                };
                offset++;
                item.Column = buffer[offset];
                offset++;
                var subBuffer = new byte[size - 3];
                Array.Copy(buffer, offset, subBuffer, 0, size - 3);
                // Example: a length of 23 gives a 20-byte sub-chunk starting right after the
                // column byte.
                item.ReadSubChunk(subBuffer, (ushort)(size-3));
                offset += size - 3;
                itemList.Add(item);
            }
            Items = itemList.ToArray();
        }

        /**
         * write inventory chunk (0x05)
         */
        public CharacterChunk Write()
        {
            var buffer = new byte[0];
            var characterChunk = new CharacterChunk
            {
                Type = ChunkType
            };
            var offset = 0;
            ItemCount = (Items == null ? (ushort)0 : (ushort)Items.Length);
            buffer = buffer.AppendBytes(BitConverter.GetBytes(ItemCount));
            offset += 2;
            if (Items != null)
            {
                for (var i = 0; i < ItemCount; i++)
                {
                    // Each element must be non-null, since its Row, Column and sub-chunk are read
                    // without a check.
                    var item = Items[i];
                    buffer = buffer.AppendBytes(BitConverter.GetBytes((ushort)0));
                    int pos = offset;
                    offset += 2;
                    
                    buffer = buffer.AppendByte(0);
                    offset++;
                    buffer = buffer.AppendByte(item.Row);
                    offset++;
                    buffer = buffer.AppendByte(item.Column);
                    offset++;

                    var payload = item.WriteSubChunk();
                    buffer = buffer.AppendBytes(payload);
                    ushort size = (ushort)payload.Length;
                    // size + 3 is an int, so only the first two of its four encoded bytes are
                    // patched into the placeholder; a 20-byte payload stores 23.
                    buffer[pos] = BitConverter.GetBytes(size+3)[0];
                    buffer[pos+1] = BitConverter.GetBytes(size+3)[1];
                    offset += payload.Length;
                }
            }

            characterChunk.Data = buffer;
            characterChunk.Size = (ushort)characterChunk.Data.Length;
            return characterChunk;
        }
    }
}
