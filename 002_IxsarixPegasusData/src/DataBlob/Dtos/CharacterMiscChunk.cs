/*
 * Converts the misc chunk between bytes and properties. In order it holds an active slot byte and
 * int money, then a gene replicator count with an entry-size byte and 4-byte world/station pairs.
 * Next come a character-list count with an id-size byte, and per list a count byte plus int ids.
 * The tail is a ushort last command id, 8 game switch bytes, a head model ushort, head/torso/leg
 * texture bytes, a combat rank byte, an int apartment id, an action flags byte carrying the trade
 * bit, and torso and leg model ushorts. Read returns early at several points when too few bytes
 * remain, leaving later properties as they were.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class CharacterMiscChunk : ICharacterChunkDto
    {
        public byte ChunkType => BlobConstants.BUFFERCHUNK_MISC;
        public byte ActiveSlot { get; set; }
        public int Money { get; set; }
        public ushort LastCommandId { get; set; }
        public Genereplicator[] GeneReplicators { get; set; }
        public CharacterList[] CharacterLists { get; set; }
        public byte[] GameSwitches { get; set; }
        public ushort HeadModelIdentifier { get; set; }
        public ushort TorsoModelIdentifier { get; set; }
        public ushort LegModelIdentifier { get; set; }
        public byte LegTexture { get; set; }
        public byte TorsoTexture { get; set; }
        public byte HeadTexture { get; set; }
        public int PrimaryAppartementIdentifier { get; set; }
        public byte CombatRank { get; set; }
        /// <summary>
        /// Mirrors the MISCFLAGS_MASK_ALLOWTRADE bits of ActionFlags: Read derives it from the
        /// flags, and Write pushes it back into ActionFlags before emitting the byte.
        /// </summary>
        public bool AllowTrade { get; set; }
        public byte ActionFlags { get; set; }

        /**
        * read misc chunk (0x08)
        */
        public void Read(CharacterChunk characterChunk)
        {
            // An empty chunk leaves every property at its previous value.
            if (characterChunk.Size == 0)
            {
                return;
            }
            var offset = 0;
            var buffer = characterChunk.Data;
            ActiveSlot = buffer[offset];
            offset++;
            Money = BitConverter.ToInt32(buffer, offset);
            offset += 4;
            // Needs 3 bytes for the replicator count and entry-size byte. A chunk holding only
            // slot and money ends here, with GeneReplicators and every later property untouched.
            if (buffer.Length - offset < 3)
            {
                return;
            }

            var geneReplicatorCount = BitConverter.ToUInt16(buffer, offset);
            offset += 2;
            byte subSize = buffer[offset];
            offset++;
            // Example: 3 replicators with entry size 4 need 12 remaining bytes. Each entry is then
            // read as two ushorts, 4 bytes, whatever the stored size.
            if (buffer.Length - offset < (geneReplicatorCount * subSize))
            {
                return;
            }
            var genereplicatorList = new List<Genereplicator>();
            for (var i = 0; i < geneReplicatorCount; i++)
            {
                var genereplicator = new Genereplicator
                {
                    WorldIdentifier = BitConverter.ToUInt16(buffer, offset)
                };
                offset += 2;
                genereplicator.StationIdentifier = BitConverter.ToUInt16(buffer, offset);
                offset += 2;
                genereplicatorList.Add(genereplicator);
            }
            GeneReplicators = genereplicatorList.ToArray();
            var characterListCount = buffer[offset];
            offset++;
            var characterListSize = buffer[offset];
            offset++;
            var characterLists = new List<CharacterList>();
            for (var i = 0; i < characterListCount; i++)
            {
                // At most NUMCHARACTERLISTS lists are parsed; any further lists are neither read
                // nor stepped over.
                if (i >= BlobConstants.NUMCHARACTERLISTS)
                {
                    break;
                }
                // Each list needs its count byte; a missing one ends the read before
                // CharacterLists is assigned.
                if (buffer.Length - offset < 1)
                {
                    return;
                }

                var characterCount = buffer[offset];
                offset++;
                var characterList = new CharacterList();
                var characters = new List<Character>();
                characterList.Index = i;
                
                // Ids are parsed only when the stored id size is 4. For any other size the list is
                // kept empty and its id bytes are not skipped.
                if (characterListSize == 4)
                {
                    for (var t = 0; t < characterCount; t++)
                    {
                        var characterIdentifier = BitConverter.ToInt32(buffer, offset);
                        offset += 4;
                        var character = new Character()
                        {
                            Index = t,
                            CharacterIdentifier = characterIdentifier
                        };
                        characters.Add(character);
                    }
                }
                characterList.Characters = characters.ToArray();
                characterLists.Add(characterList);
            }
            CharacterLists = characterLists.ToArray();
            LastCommandId = BitConverter.ToUInt16(buffer, offset);
            offset += 2;
            // With fewer than 8 bytes left, GameSwitches and every later property keep their
            // previous values.
            if (buffer.Length - offset < 8)
            {
                return;
            }
            var switches = new byte[8];
            Array.Copy(buffer, offset, switches, 0, switches.Length);
            GameSwitches = switches;
            offset += switches.Length;
            HeadModelIdentifier = BitConverter.ToUInt16(buffer, offset);
            offset += 2;
            HeadTexture = buffer[offset];
            offset++;
            TorsoTexture = buffer[offset];
            offset++;
            LegTexture = buffer[offset];
            offset++;
            CombatRank = buffer[offset];
            offset++;
            PrimaryAppartementIdentifier = BitConverter.ToInt32(buffer, offset);
            offset += 4;
            ActionFlags = buffer[offset];
            // AllowTrade is true when any bit of the mask is set in the flags byte.
            AllowTrade = (ActionFlags & BlobConstants.MISCFLAGS_MASK_ALLOWTRADE) != 0;
            offset++;
            TorsoModelIdentifier = BitConverter.ToUInt16(buffer, offset);
            offset += 2;
            LegModelIdentifier = BitConverter.ToUInt16(buffer, offset);
            offset += 2;
        }

        /**
         * write misc chunk (0x08)
         */
        public CharacterChunk Write()
        {
            var buffer = new byte[0];
            var characterChunk = new CharacterChunk
            {
                Type = ChunkType
            };
            var offset = 0;
            buffer = buffer.AppendByte(ActiveSlot);
            offset++;
            buffer = buffer.AppendBytes(BitConverter.GetBytes(Money));
            offset += 4;
            // GeneReplicators, CharacterLists (each with Characters) and GameSwitches must be set
            // before Write, since their lengths are read without a check.
            ushort geneReplicatorCount = (ushort)GeneReplicators.Length;
            buffer = buffer.AppendBytes(BitConverter.GetBytes(geneReplicatorCount));
            offset += 2;
            // Entry size 4 matches the two ushorts written per replicator.
            buffer = buffer.AppendByte(0x04);
            offset++;
            for (var i = 0; i < geneReplicatorCount; i++)
            {
                var genereplicator = GeneReplicators[i];
                buffer = buffer.AppendBytes(BitConverter.GetBytes(genereplicator.WorldIdentifier));
                offset += 2;
                buffer = buffer.AppendBytes(BitConverter.GetBytes(genereplicator.StationIdentifier));
                offset += 2;
            }
            byte characterListCount = (byte)CharacterLists.Length;
            buffer = buffer.AppendByte(characterListCount);
            offset++;
            // Id size 4 matches the int ids written below, so Read takes the branch that parses
            // them.
            buffer = buffer.AppendByte(0x04);
            offset++;
            for (var i = 0; i < CharacterLists.Length; i++)
            {
                if (i >= BlobConstants.NUMCHARACTERLISTS)
                {
                    break;
                }
                CharacterList characterList = CharacterLists[i];
                buffer = buffer.AppendByte((byte)characterList.Characters.Length);
                offset++;
                for (var t = 0; t < characterList.Characters.Length; t++)
                {
                    Character character = characterList.Characters[t];
                    buffer = buffer.AppendBytes(BitConverter.GetBytes(character.CharacterIdentifier));
                    offset += 4;
                }
            }
            buffer = buffer.AppendBytes(BitConverter.GetBytes(LastCommandId));
            offset += 2;
            // Written at whatever length it has; Read expects exactly 8 bytes here.
            buffer = buffer.AppendBytes(GameSwitches);
            offset += GameSwitches.Length;
            buffer = buffer.AppendBytes(BitConverter.GetBytes(HeadModelIdentifier));
            offset += 2;
            buffer = buffer.AppendByte(HeadTexture);
            offset++;
            buffer = buffer.AppendByte(TorsoTexture);
            offset++;
            buffer = buffer.AppendByte(LegTexture);
            offset++;
            buffer = buffer.AppendByte(CombatRank);
            offset++;
            buffer = buffer.AppendBytes(BitConverter.GetBytes(PrimaryAppartementIdentifier));
            offset += 4;
            // Syncs ActionFlags with AllowTrade, changing the property itself and not just the
            // written byte. The mask is added only when none of its bits are set, and removal
            // subtracts just the masked bits present, so bits outside the mask stay as they were.
            if(AllowTrade){
                if ((ActionFlags & BlobConstants.MISCFLAGS_MASK_ALLOWTRADE) <= 0)
                {
                    ActionFlags += BlobConstants.MISCFLAGS_MASK_ALLOWTRADE;
                }
            }
            else
            {
                ActionFlags -= (byte)(ActionFlags & BlobConstants.MISCFLAGS_MASK_ALLOWTRADE);
            }
            buffer = buffer.AppendByte(ActionFlags);
            offset++;
            buffer = buffer.AppendBytes(BitConverter.GetBytes(TorsoModelIdentifier));
            offset += 2;
            buffer = buffer.AppendBytes(BitConverter.GetBytes(LegModelIdentifier));
            offset += 2;


            characterChunk.Data = buffer;
            characterChunk.Size = (ushort)characterChunk.Data.Length;
            return characterChunk;
        }

    }
    public class Character
    {
        public int CharacterIdentifier { get; set; }
        public int Index { get; set; }
    }

    public class CharacterList
    {
        public Character[] Characters { get; set; }
        public int Index { get; set; }
    }

    public class Genereplicator
    {
        public ushort WorldIdentifier { get; set; }
        public ushort StationIdentifier { get; set; }
    }
}
