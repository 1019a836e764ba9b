/*
 * Converts the faction chunk between its bytes and properties: Read walks the buffer with a
 * running offset, and Write appends the same fields in the same order to a new array. The layout
 * is a ushort faction count, a ushort current faction, an entry-size byte, one sympathy float per
 * faction, a max soul light float, a uint of epic run flags and a clan faction byte. Sympathy and
 * soul light pass through Helper.BlobSympToNormalized on read and Helper.NormalizedSympToBlob on
 * write.
 */
using System.Collections.Generic;
using System.Linq;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class CharacterFactionChunk : ICharacterChunkDto
    {
        public byte ChunkType => BlobConstants.BUFFERCHUNK_FRACTION;

        public ushort CurrentFaction { get; set; }
        /// <summary>
        /// Read rebuilds this with one entry per stored faction; Write takes the count from its
        /// length, so it must be set before Write is called.
        /// </summary>
        public Faction[] Factions { get; set; }
        public float MaxSoulLight { get; set; }
        public uint EpicRunFlags { get; set; }
        public byte ClanFactionIdentifier { get; set; }

        /**
         * read faction chunk (0x09)
         */
        public void Read(CharacterChunk characterChunk)
        {
            var offset = 0;
            var buffer = characterChunk.Data;
            var factionCount = System.BitConverter.ToUInt16(buffer, offset);
            offset += 2;
            CurrentFaction = System.BitConverter.ToUInt16(buffer, offset);
            offset += 2;
            // Bytes per faction entry. Only the first 4 are read as the sympathy float, but the
            // loop steps by this size, so any bytes past the float in an entry are skipped.
            byte subSize = buffer[offset];
            offset++;
            var factionList = new List<Faction>();
            for (var i = 0; i < factionCount; i++)
            {
                var faction = new Faction();
                // The identifier is the entry's position in the list, not a value taken from the
                // buffer.
                faction.Identifier = i;
                float fsymp = System.BitConverter.ToSingle(buffer, offset);
                faction.Sympathy = Helper.BlobSympToNormalized(fsymp);
                offset += subSize;
                factionList.Add(faction);
            }
            Factions = factionList.ToArray();
            MaxSoulLight = Helper.BlobSympToNormalized(System.BitConverter.ToSingle(buffer, offset));
            offset += 4;
            EpicRunFlags = System.BitConverter.ToUInt32(buffer, offset);
            offset += 4;
            ClanFactionIdentifier = buffer[offset];
            offset++;
        }

        /**
         * write faction chunk (0x09)
         */
        public CharacterChunk Write()
        {
            var buffer = new byte[0];
            var characterChunk = new CharacterChunk
            {
                Type = ChunkType
            };
            var offset = 0;
            // The count is the number of factions written below.
            buffer = buffer.AppendBytes(System.BitConverter.GetBytes((ushort)Factions.Length));
            offset += 2;
            buffer = buffer.AppendBytes(System.BitConverter.GetBytes(CurrentFaction));
            offset += 2;
            // The entry size is always written as 4, matching the one float per faction below;
            // with 3 factions the chunk is 2+2+1+12+4+4+1 = 26 bytes.
            buffer = buffer.AppendByte(4);
            offset++;
            
            for (var i = 0; i < Factions.Length; i++)
            {
                var faction = Factions[i];
                buffer = buffer.AppendBytes(System.BitConverter.GetBytes(Helper.NormalizedSympToBlob(faction.Sympathy)));
                offset += 4;
            }
            buffer = buffer.AppendBytes(System.BitConverter.GetBytes(Helper.NormalizedSympToBlob(MaxSoulLight)));
            offset += 4;
            buffer = buffer.AppendBytes(System.BitConverter.GetBytes(EpicRunFlags));
            offset += 4;
            buffer = buffer.AppendByte(ClanFactionIdentifier);
            offset++;

            characterChunk.Data = buffer;
            characterChunk.Size = (ushort)characterChunk.Data.Length;
            return characterChunk;
        }
    }

    public class Faction
    {
        public int Identifier { get; set; }
        public float Sympathy { get; set; }
    }
}
