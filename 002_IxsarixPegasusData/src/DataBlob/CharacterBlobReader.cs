/*
 * Converts character blobs between bytes and CharacterBlobInformation. ReadChunks splits a blob
 * into a four-byte length and a run of chunks, each a type byte, a little-endian ushort size and
 * the payload. Read hands each chunk to the matching section object and enforces the version
 * window taken from the header chunk. Write rebuilds a blob from all sections in a fixed order,
 * while Patch re-encodes an existing blob and swaps in one section's fresh bytes; both end by
 * overwriting the first four bytes with the length of what follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixsarix.Pegasus.Data.DataBlob.Dtos;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob
{
    using Data.DataBlob.Exceptions;

    public class CharacterBlobReader : ICharacterBlobReader
    {
        /// <summary>
        /// Upper bound for the header's Version when Read checks versions; it is a public field, so
        /// a caller may change it before calling Read.
        /// </summary>
        public int CharacterBlobVersion = BlobConstants.CSBUFFERVERSION;
        /// <summary>
        /// Lower bound, compared against the header's MinimalVersion rather than its Version.
        /// </summary>
        public int MinimalCharacterBlobVersion = BlobConstants.CSBUFFERVERSIONMIN;

        /// <summary>
        /// Walks the chunks in blob order and calls Read on the section whose type byte matches.
        /// Unknown type bytes are skipped, and a repeated type calls Read again on the same section
        /// object. With throwExOnIllegalVersion false, out-of-range versions are accepted and
        /// parsing continues.
        /// </summary>
        public CharacterBlobInformation Read(byte[] data, bool throwExOnIllegalVersion = true)
        {
            var characterInformation = new CharacterBlobInformation();
            var blob = ReadChunks(data);
            var blobChunks = blob.Chunks;
            foreach (var blobChunk in blobChunks)
            {
                switch (blobChunk.Type)
                {
                    // Header
                    case BlobConstants.BUFFERCHUNK_HEADER:
                    {
                        characterInformation.Header.Read(blobChunk);
                        // Example with CharacterBlobVersion 5: a header Version of 6 throws here,
                        // while 5 or below passes this check.
                        if (characterInformation.Header.Version > CharacterBlobVersion && throwExOnIllegalVersion)
                        {
                            throw new CharacterDataVersionException($"Wrong character data version found '{characterInformation.Header.Version}' expected was '{CharacterBlobVersion}' or above!") {Version = characterInformation.Header.Version, ExpectedVersion = CharacterBlobVersion };
                        }
                        // A blob passes only if Version is at most CharacterBlobVersion and
                        // MinimalVersion is at least MinimalCharacterBlobVersion.
                        if (characterInformation.Header.MinimalVersion < MinimalCharacterBlobVersion && throwExOnIllegalVersion)
                        {
                            throw new CharacterDataVersionException($"Wrong character data version found '{characterInformation.Header.MinimalVersion}' expected was '{MinimalCharacterBlobVersion}' or above!") { Version = characterInformation.Header.MinimalVersion, ExpectedVersion = MinimalCharacterBlobVersion };
                        }

                        break;
                    }
                    // Energy
                    case BlobConstants.BUFFERCHUNK_ENERGY:
                        characterInformation.Energies.Read(blobChunk);
                        break;
                    // Normal Skills
                    case BlobConstants.BUFFERCHUNK_SKILL:
                        characterInformation.Skills.Read(blobChunk);
                        break;
                    // Special Skills
                    case BlobConstants.BUFFERCHUNK_SUBSKILL:
                        characterInformation.SubSkills.Read(blobChunk);
                        break;
                    // Inventory
                    case BlobConstants.BUFFERCHUNK_INV:
                        // Header.Version is whatever the header chunk set earlier in this loop, so
                        // the gate relies on the header chunk coming before the inventory chunk,
                        // as Write emits it. Above CSBUFFERVERSION4 the payload is not parsed and
                        // the inventory is emptied.
                        if (characterInformation.Header.Version > BlobConstants.CSBUFFERVERSION4)
                        {
                            characterInformation.Inventory.Items = new Item[0];
                            characterInformation.Inventory.ItemCount = 0;
                        }
                        else
                        {
                            characterInformation.Inventory.Read(blobChunk);
                        }
                        break;
                    // Actor Slots
                    case BlobConstants.BUFFERCHUNK_SLOTS:
                        // Same version gate as the inventory: blobs above CSBUFFERVERSION4 get an
                        // empty slot list instead of a parsed one.
                        if (characterInformation.Header.Version > BlobConstants.CSBUFFERVERSION4)
                        {
                            characterInformation.Slots.Slots = new Slot[0];
                            characterInformation.Slots.SlotCount = 0;
                        }
                        else
                        {
                            characterInformation.Slots.Read(blobChunk);
                        }

                        break;
                    // Build
                    case BlobConstants.BUFFERCHUNK_BUILD:
                        characterInformation.Build.Read(blobChunk);
                        break;
                    // Misc
                    case BlobConstants.BUFFERCHUNK_MISC:
                        characterInformation.Misc.Read(blobChunk);
                        break;
                    // Faction
                    case BlobConstants.BUFFERCHUNK_FRACTION:
                        characterInformation.Faction.Read(blobChunk);
                        break;
                    // TempEffects
                    case BlobConstants.BUFFERCHUNK_TEMPEFFECT:
                        characterInformation.TempEffects.Read(blobChunk);
                        break;
                    // Missions
                    case BlobConstants.BUFFERCHUNK_MISSIONS:
                        characterInformation.Missions.Read(blobChunk);
                        break;
                    // Go Guardian
                    case BlobConstants.BUFFERCHUNK_GOGO:
                        // Same gate again, applied to the GoGuardian slots.
                        if (characterInformation.Header.Version > BlobConstants.CSBUFFERVERSION4)
                        {
                            characterInformation.GoGuardian.Slots = new Slot[0];
                            characterInformation.GoGuardian.SlotCount = 0;
                        }
                        else
                        {
                            characterInformation.GoGuardian.Read(blobChunk);
                        }
                        break;
                    // End
                    case BlobConstants.BUFFERCHUNK_ENDCHECK:
                        characterInformation.EndCheck.Read(blobChunk);
                        var b = characterInformation.EndCheck.Write().Data;
                        var n = blobChunk.Data.ToArray();
                        var equal = n.IsEqual(b);
                        break;
                    // Reserved
                    case BlobConstants.BUFFERCHUNK_STARTUPCOMPLEX:
                        break;

                    case BlobConstants.BUFFERCHUNK_STARTUP:
                        break;
                }
            }
            return characterInformation;
        }

        /// <summary>
        /// Writes every section, including ones never read, in the order Header, Energies, Skills,
        /// SubSkills, Inventory, Slots, Build, GoGuardian, Misc, Faction, TempEffects, Missions,
        /// EndCheck. Header goes first so that a later Read sees the version before the chunks it
        /// gates.
        /// </summary>
        public byte[] Write(CharacterBlobInformation characterInformation)
        {
            // These four bytes occupy the leading length field; the end of the method overwrites
            // them with the byte count of the chunks that follow.
            var data = new byte[] { 255, 253, 3, 0 };             

            // Header
            data = AttachChunk(data, characterInformation.Header.Write());
            // Energy
            data = AttachChunk(data, characterInformation.Energies.Write());
            // Normal Skills
            data = AttachChunk(data, characterInformation.Skills.Write());
            // Special Skills
            data = AttachChunk(data, characterInformation.SubSkills.Write());
            // Inventory
            data = AttachChunk(data, characterInformation.Inventory.Write());
            // Actor Slots
            data = AttachChunk(data, characterInformation.Slots.Write());
            // Build
            data = AttachChunk(data, characterInformation.Build.Write());
            // Go Guardian
            data = AttachChunk(data, characterInformation.GoGuardian.Write());
            // Misc
            data = AttachChunk(data, characterInformation.Misc.Write());
            // Faction
            data = AttachChunk(data, characterInformation.Faction.Write());
            // TempEffects
            data = AttachChunk(data, characterInformation.TempEffects.Write());
            // Missions
            data = AttachChunk(data, characterInformation.Missions.Write());
            // End
            data = AttachChunk(data, characterInformation.EndCheck.Write());

            // The length excludes the four-byte field itself: with 96 bytes of chunks the array is
            // 100 bytes long and 96 is stored. BitConverter uses machine byte order, which matches
            // ReadChunks' little-endian decoding on little-endian hosts.
            var length = data.Length - 0x4;

            var lengthBytes = BitConverter.GetBytes(length);

            data[0] = lengthBytes[0];
            data[1] = lengthBytes[1];
            data[2] = lengthBytes[2];
            data[3] = lengthBytes[3];
            
            return data;
        }

        /// <summary>
        /// Re-encodes an existing blob, replacing every chunk whose type equals
        /// characterChunkDto.ChunkType with that DTO's Write output. Other chunks are copied byte
        /// for byte and keep their order. If no chunk has that type, the result is a re-encoding of
        /// the input and the DTO is not added.
        /// </summary>
        public byte[] Patch(byte[] data, ICharacterChunkDto characterChunkDto)
        {
            var newData  = new byte[0];

            var blob = ReadChunks(data);
            // The old size only reserves the four-byte length field; it is overwritten once all
            // chunks are appended.
            newData = newData.AppendBytes(BitConverter.GetBytes(blob.Size));

            foreach (var characterChunk in blob.Chunks)
            {
                if (characterChunk.Type == characterChunkDto.ChunkType)
                {
                    // If we found our position, rewrite Data using writing implementation
                    newData = AttachChunk(newData, characterChunkDto.Write());
                }
                else
                {
                    // Otherwise, write data of characterBlob as is
                    newData = AttachChunk(newData, characterChunk);
                }
            }

            // The length is recomputed because the replacement payload can be longer or shorter
            // than the chunk it replaced.
            var length = newData.Length - 0x4;

            var lengthBytes = BitConverter.GetBytes(length);

            newData[0] = lengthBytes[0];
            newData[1] = lengthBytes[1];
            newData[2] = lengthBytes[2];
            newData[3] = lengthBytes[3];

            return newData;
        }

        /// <summary>
        /// Appends one chunk as a type byte, a two-byte length and the payload. The length comes
        /// from Data.Length rather than the Size field, so a truncated chunk from ReadChunks is
        /// re-encoded with its actual payload length.
        /// </summary>
        private byte[] AttachChunk(byte[] data, CharacterChunk chunk)
        {
            data = data.AppendByte(chunk.Type);
            // Payloads must fit in a ushort, because the cast keeps only the low 16 bits; a
            // 65536-byte payload would be recorded as length 0.
            data = data.AppendBytes(BitConverter.GetBytes((ushort) chunk.Data.Length));
            data = data.AppendBytes(chunk.Data);
            return data;
        }

        /// <summary>
        /// Splits a blob into its leading int and a list of chunks without interpreting any
        /// payload. The leading int is stored but does not bound the loop, so parsing runs to the
        /// end of the array. Fewer than four bytes make the first ToInt32 throw.
        /// </summary>
        public static CharacterBlob ReadChunks(byte[] data)
        {
            var remainingData = new byte[data.Length];
            Array.Copy(data, 0, remainingData, 0, remainingData.Length);

            var characterBlob = new CharacterBlob
            {
                Size = BitConverter.ToInt32(remainingData, 0)
            };

            remainingData = remainingData.Skip(4).ToArray(); // Skip first 4 bytes --> length of session data
            // A chunk header needs three bytes, so one or two trailing bytes are ignored.
            while (remainingData.Length >= 3)
            {
                var chunkType = remainingData[0];
                // The size is little-endian on any platform: bytes 0x10 and 0x01 give 0x0110,
                // which is 272. The shift binds tighter than the OR.
                var chunkSize = (ushort)(remainingData[1] | remainingData[2] << 8);
                remainingData = remainingData.Skip(3).ToArray();
                // Take stops at the end of the array. A chunk whose declared size exceeds the
                // remaining bytes therefore keeps its declared Size but gets a shorter Data, and
                // the loop then ends.
                var chunkData = remainingData.Take(chunkSize).ToArray();
                remainingData = remainingData.Skip(chunkSize).ToArray();

                var currentChunk = new CharacterChunk
                {
                    Type = chunkType,
                    Size = chunkSize,
                    Data = chunkData
                };
                characterBlob.Chunks.Add(currentChunk);
            }

            return characterBlob;
        }
    }

    /// <summary>
    /// Raw result of ReadChunks: the leading int as read and the chunks in blob order.
    /// </summary>
    public class CharacterBlob
    {
        public List<CharacterChunk> Chunks { get; set; }
        public int Size { get; set; }

        public CharacterBlob()
        {
            Chunks = new List<CharacterChunk>();
        }
    }
}
