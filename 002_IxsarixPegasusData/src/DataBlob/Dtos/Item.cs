/*
 * Converts one item's sub-chunk between bytes and the properties of Item. The sub-chunk holds a
 * two-byte type and a class-flags byte, followed by optional sections in a fixed order: additional
 * flags, load, qualifiers, gfx mods, mods, special data, inventory and stack size. ReadSubChunk
 * attempts each section whose bit is set in the raw flags and ORs that bit into ClassFlags as it
 * takes the section, so a section that is missing or cut short can leave its bit out.
 * WriteSubChunk emits the sections in the same order, chosen by ClassFlags. It recomputes the
 * special-data sizes and patches the flags byte for the stack-size section. SpecialDataLength
 * supplies the per-type minimum payload that the read loop checks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class Item
    {
        public byte Column { get; set; }
        public byte Row { get; set; }
        public ushort Type { get; set; }
        /// <summary>
        /// WriteSubChunk uses these bits to choose which sections to write, and it may set or clear
        /// the stack-size bit on this object while doing so.
        /// </summary>
        public byte ClassFlags { get; set; }
        public byte AdditionalFlags { get; set; }
        /// <summary>
        /// When ReadSubChunk takes the qualifiers, it sizes this array to QualifierCount.
        /// WriteSubChunk indexes it up to QualifierCount whenever the qualifier bit is set.
        /// </summary>
        public byte[] Qualifiers { get; set; }
        public byte QualifierCount { get; set; }
        public byte GfxModFlags { get; set; }
        /// <summary>
        /// Sized by Slots, not by ModCount. ModCount is only read and written back as one byte.
        /// </summary>
        public ushort[] Mods { get; set; }
        public byte ModCount { get; set; }
        public byte Slots { get; set; }
        public byte Color { get; set; }
        /// <summary>
        /// ReadSubChunk keeps the stack-size bit only for values from 2 to 65535, while
        /// WriteSubChunk writes the section for any value above 1.
        /// </summary>
        public Int32 StackSize { get; set; }
        public bool IsInventoryItem { get { return (ClassFlags & BlobConstants.ITEMCLASS_INVENTORY) != 0; } }
        /// <summary>
        /// On read, this is the declared length of the special-data block. WriteSubChunk overwrites
        /// it with the length of the payload it builds.
        /// </summary>
        public ushort SpecialDataSize { get; set; }
        /// <summary>
        /// Written back exactly as read, together with whatever InventoryData holds, so the two can
        /// disagree when the entry walk stopped early.
        /// </summary>
        public ushort InventoryDataSize { get; set; }
        /// <summary>
        /// The inventory entries' bytes as read, written back after InventoryDataSize.
        /// </summary>
        public byte[] InventoryData { get; set; }
        public String Text { get; set; }
        public byte Load { get; set; }
        public ushort ItemSize { get; set; }
        /// <summary>
        /// The number of bytes after the three-byte type and flags header.
        /// </summary>
        public Int32 DescriptionBufferSize { get; set; }

        public ItemSpecialDataBase[] SpecialData { get; set; }

        /// <summary>
        /// itemSize bounds both the whole inventory block and each inventory entry. ClassFlags is
        /// only ORed into here, never reset first, so calling this on a fresh Item leaves it
        /// holding just the bits the parse took.
        /// </summary>
        public void ReadSubChunk(byte[] subChunk, int itemSize)
        {
            // Sub-chunks of six bytes or fewer leave the item untouched. For example, length 6
            // gives 6 - 3 = 3, which returns, while length 7 proceeds.
            if (subChunk.Length - 3 <= 3)
            {
                return;
            }

            int offset = 0;
            this.Type = BitConverter.ToUInt16(subChunk, offset);
            offset += 2;
            // The raw flags byte only decides which sections to attempt; ClassFlags is built
            // separately from what is actually taken.
            var cflags = subChunk[offset];
            offset += 1;
            this.DescriptionBufferSize = subChunk.Length - 3;
            // bufsize starts as the bytes after the header; the sections below test it before
            // reading and subtract what they take.
            int bufsize = this.DescriptionBufferSize;
            if (this.DescriptionBufferSize == 0)
            {
                this.ClassFlags = 0;
                return;
            }
            // Sections must be read in this order because each starts where the previous one left
            // the cursor, and WriteSubChunk emits them in the same order.
            if ((cflags & BlobConstants.ITEMCLASS_ADDITIONALFLAGS) != 0)
            {
                if(bufsize > 0)
                {
                    this.AdditionalFlags = subChunk[offset];
                    --bufsize;
                    ++offset;
                    this.ClassFlags |= BlobConstants.ITEMCLASS_ADDITIONALFLAGS;
                }
            }
            if ((cflags & BlobConstants.ITEMCLASS_LOAD) != 0)
            {
                if (bufsize > 0)
                {
                    this.Load = subChunk[offset];
                    ++offset;
                    this.ClassFlags |= BlobConstants.ITEMCLASS_LOAD;
                }
            }
            if ((cflags & BlobConstants.ITEMCLASS_QUALIFIER) != 0)
            {
                if (bufsize > 0)
                {
                    // The count byte is consumed before checking whether the qualifier bytes fit.
                    this.QualifierCount = subChunk[offset];
                    --bufsize;
                    ++offset;
                    // Qualifiers are taken when they fit. Otherwise the count is kept, Qualifiers
                    // stays null, and bit 0x02 is still set.
                    if (bufsize >= this.QualifierCount && offset + this.QualifierCount <= subChunk.Length)
                    {
                        this.Qualifiers = new byte[this.QualifierCount];
                        for (int i = 0; i < this.QualifierCount; ++i)
                        {
                            this.Qualifiers[i] = subChunk[offset];
                            --bufsize;
                            ++offset;
                        }
                    }
                    this.ClassFlags |= BlobConstants.ITEMCLASS_QUALIFIER;
                }
            }
            if ((cflags & BlobConstants.ITEMCLASS_GFXMODS) != 0)
            {
                if (bufsize > 0 && offset < subChunk.Length)
                {
                    this.GfxModFlags = subChunk[offset];
                    --bufsize;
                    ++offset;
                    this.ClassFlags |= BlobConstants.ITEMCLASS_GFXMODS;
                }
            }
            if ((cflags & BlobConstants.ITEMCLASS_MODS) != 0)
            {
                if (bufsize > 0)
                {
                    // The mods section is a count byte, a slot count byte, then Slots ushorts.
                    // Both header bytes are consumed even when the ushorts do not fit, so later
                    // sections start after them while the mods bit stays clear.
                    if (bufsize >= 2 && offset + 2 <= subChunk.Length)
                    {
                        this.ModCount = subChunk[offset];
                        ++offset;
                        --bufsize;
                        this.Slots = subChunk[offset];
                        ++offset;
                        --bufsize;
                        // For example, Slots 3 needs six more bytes; only when they fit is the
                        // array read and the mods bit set.
                        if (bufsize >= 2 + this.Slots && offset + this.Slots * 2 <= subChunk.Length)
                        {
                            this.Mods = new ushort[this.Slots];
                            for (int i = 0; i < this.Slots; ++i)
                            {
                                this.Mods[i] = BitConverter.ToUInt16(subChunk, offset);
                                offset += 2;
                                bufsize -= 2;
                            }
                            this.ClassFlags |= BlobConstants.ITEMCLASS_MODS;
                        }
                    }
                }
            }
            if ((cflags & BlobConstants.ITEMCLASS_SPECIAL) != 0)
            {
                // The special-data block is a ushort total followed by entries of type byte, size
                // byte and payload. The loop ends on a zero type, a zero size, too few bytes or
                // the end of the total, where the next section starts.
                if (bufsize > 0 && offset + 2 <= subChunk.Length)
                {
                    var specialData = new List<ItemSpecialDataBase>();
                    // The declared size counts only the entry bytes after these two size bytes.
                    this.SpecialDataSize = BitConverter.ToUInt16(subChunk, offset);
                    bufsize -= 2;
                    offset += 2;
                    // For example, a size of 10 read with offset now at 20 gives an end of 30, or
                    // the buffer length if that is smaller.
                    var specialDataEnd = Math.Min(offset + this.SpecialDataSize, subChunk.Length);
                    // The first entry's type and size are peeked here. A zero type, or no size
                    // byte, skips the loop and leaves SpecialData null.
                    var dataType = subChunk.Length <= offset ? (byte)0 : subChunk[offset];
                    if(dataType != 0 && subChunk.Length > offset + 1)
                    {
                        var dataSize = subChunk[offset + 1];
                        // The loop needs more than two bytes left before the end, and the size it
                        // tests comes from the last entry header read.
                        while (specialDataEnd > offset + 2 && this.SpecialDataSize > 0 && dataSize > 0)
                        {
                            dataType = subChunk[offset];
                            ++offset;
                            --bufsize;
                            if (subChunk.Length <= offset)
                            {
                                break;
                            }
                            dataSize = subChunk[offset];
                            ++offset;
                            --bufsize;
                            // At least two payload bytes must follow the size byte.
                            if (dataSize < 1 || subChunk.Length < offset + 2)
                            {
                                break;
                            }
                            // This gives the minimum payload for the entry's type, so the reads in
                            // the matching case stay inside the buffer. Types that
                            // SpecialDataLength does not list get 0, so only the two-byte check
                            // above applies to them.
                            if (subChunk.Length < offset + SpecialDataLength(dataType))
                            {
                                break;
                            }
                            // Each case advances by its field sizes rather than by dataSize.
                            // StructSize counts the two header bytes as well, so a weapon entry
                            // stores a size of 4.
                            switch (dataType)
                            {
                                case BlobConstants.ITEMSPECIAL_WEAPON:
                                    var weaponData = new ItemSpecialWeaponData()
                                    {
                                        Type = dataType,
                                        StructSize = dataSize,
                                        AmmoType = subChunk[offset],
                                    };
                                    ++offset;
                                    --bufsize;
                                    weaponData.AmmoAvailFlags = subChunk[offset];
                                    ++offset;
                                    --bufsize;
                                    specialData.Add(weaponData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_APPKEY:
                                    var appKeyData = new ItemSpecialAppKeyData();
                                    appKeyData.Type = dataType;
                                    appKeyData.StructSize = dataSize;
                                    appKeyData.AppartementIdentifier = BitConverter.ToInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    specialData.Add(appKeyData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_QUESTITEM:
                                    var questData = new ItemSpecialQuestData();
                                    questData.Type = dataType;
                                    questData.StructSize = dataSize;
                                    questData.MissionIdentifier = BitConverter.ToInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    questData.QuestItemIdentifier = BitConverter.ToUInt16(subChunk, offset);
                                    offset += 2;
                                    bufsize -= 2;
                                    specialData.Add(questData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_CLANKEY:
                                    var clanKeyData = new ItemSpecialClanKeyData();
                                    clanKeyData.Type = dataType;
                                    clanKeyData.StructSize = dataSize;
                                    clanKeyData.ClanIdentifier = BitConverter.ToInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    clanKeyData.AppartementIdentifier = BitConverter.ToUInt16(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    specialData.Add(clanKeyData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_BLUEPRINT:
                                    var bluePrintData = new ItemSpecialBluePrintData();
                                    bluePrintData.Type = dataType;
                                    bluePrintData.StructSize = dataSize;
                                    bluePrintData.ItemIdentifier = BitConverter.ToInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    // The reserved ushort is optional: it is there when the entry
                                    // size holds it.
                                    if (dataSize >= 8 && offset + 2 <= subChunk.Length)
                                    {
                                        bluePrintData.Reserved = BitConverter.ToUInt16(subChunk, offset);
                                        offset += 2;
                                        bufsize -= 2;
                                    }
                                    specialData.Add(bluePrintData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_CREDITCARD:
                                    var creditCardData = new ItemSpecialCreditCardData();
                                    creditCardData.Type = dataType;
                                    creditCardData.StructSize = dataSize;
                                    creditCardData.Money = BitConverter.ToInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    creditCardData.OwnerCharIdentifier = BitConverter.ToInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    specialData.Add(creditCardData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_SUBCLANKEY:
                                    var subClanData = new ItemSpecialSubClanKeyData();
                                    subClanData.Type = dataType;
                                    subClanData.StructSize = dataSize;
                                    subClanData.ClanIdentifier = BitConverter.ToInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    subClanData.AppartementIdentifier = BitConverter.ToInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    specialData.Add(subClanData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_VEHICLEKEY:
                                    var vehicleKeyData = new ItemSpecialVehicleKeyData();
                                    vehicleKeyData.Type = dataType;
                                    vehicleKeyData.StructSize = dataSize;
                                    vehicleKeyData.VehicleIdentifier = BitConverter.ToInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    vehicleKeyData.OwnerCharIdentifier = BitConverter.ToInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    specialData.Add(vehicleKeyData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_ITEMFRACTION:
                                    var itemFractionData = new ItemSpecialItemFractionData();
                                    itemFractionData.Type = dataType;
                                    itemFractionData.StructSize = dataSize;
                                    itemFractionData.ItemIdentifier = BitConverter.ToUInt16(subChunk, offset);
                                    offset += 2;
                                    bufsize -= 2;
                                    itemFractionData.PartIdentifier = subChunk[offset];
                                    ++offset;
                                    --bufsize;
                                    specialData.Add(itemFractionData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_CONSTRUCTOR:
                                    var constructorData = new ItemSpecialConstructorData();
                                    constructorData.Type = dataType;
                                    constructorData.StructSize = dataSize;
                                    constructorData.CharacterIdentifier = BitConverter.ToInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    specialData.Add(constructorData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_DOGTAG:
                                    var dogTagData = new ItemSpecialDogTagData();
                                    dogTagData.Type = dataType;
                                    dogTagData.StructSize = dataSize;
                                    dogTagData.CharacterIdentifier = BitConverter.ToInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    dogTagData.FactionIdentifier = subChunk[offset];
                                    ++offset;
                                    --bufsize;
                                    dogTagData.CombatLevel = subChunk[offset];
                                    ++offset;
                                    --bufsize;
                                    dogTagData.SkillLevel = subChunk[offset];
                                    ++offset;
                                    --bufsize;
                                    specialData.Add(dogTagData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_TAGGEDITEM:
                                    var taggedData = new ItemSpecialTaggedItemData();
                                    taggedData.Type = dataType;
                                    taggedData.StructSize = dataSize;
                                    taggedData.TagIdentifier = BitConverter.ToUInt16(subChunk, offset);
                                    offset += 2;
                                    bufsize -= 2;
                                    // The name takes the rest of the entry, capped at 32.
                                    var nameSize = Math.Max(0, dataSize - 4);
                                    if (nameSize < BlobConstants.MAXNAMESIZE)
                                    {
                                        // GetString is clipped at the buffer end, but offset still
                                        // advances by the full nameSize.
                                        taggedData.Name = Encoding.ASCII.GetString(subChunk, offset, Math.Max(0, Math.Min(nameSize, subChunk.Length - offset)));
                                        offset += nameSize;
                                        bufsize -= nameSize;
                                    }
                                    else
                                    {
                                        taggedData.Name = Encoding.ASCII.GetString(subChunk, offset, Math.Max(0, Math.Min(BlobConstants.MAXNAMESIZE, subChunk.Length - offset)));
                                        offset += BlobConstants.MAXNAMESIZE;
                                        bufsize -= BlobConstants.MAXNAMESIZE;
                                    }
                                    specialData.Add(taggedData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_INSCRIPTION:
                                    var inscriptionData = new ItemSpecialInscriptionData();
                                    inscriptionData.Type = dataType;
                                    inscriptionData.StructSize = dataSize;
                                    inscriptionData.InscriptionIdentifier = BitConverter.ToInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    specialData.Add(inscriptionData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_TRACKED:
                                    var trackedData = new ItemSpecialTrackedData();
                                    trackedData.Type = dataType;
                                    trackedData.StructSize = dataSize;
                                    var identifierData = new List<uint>();
                                    identifierData.Add(BitConverter.ToUInt32(subChunk, offset));
                                    offset += 4;
                                    bufsize -= 4;
                                    identifierData.Add(BitConverter.ToUInt32(subChunk, offset));
                                    offset += 4;
                                    bufsize -= 4;
                                    identifierData.Add(BitConverter.ToUInt32(subChunk, offset));
                                    offset += 4;
                                    bufsize -= 4;
                                    trackedData.UniqueIdentifierData = identifierData.ToArray();
                                    specialData.Add(trackedData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_GUID:
                                    var guidData = new ItemSpecialGuidData();
                                    guidData.Type = dataType;
                                    guidData.StructSize = dataSize;
                                    // The sixteen payload bytes: three numbers, then eight bytes
                                    // held one per char.
                                    guidData.Data1 = BitConverter.ToUInt32(subChunk, offset);
                                    guidData.Data2 = BitConverter.ToUInt16(subChunk, offset + 4);
                                    guidData.Data3 = BitConverter.ToUInt16(subChunk, offset + 6);
                                    // Latin-1 maps each byte 0 to 255 to the char with the same
                                    // code, so WriteSubChunk's Latin1.GetBytes returns the same
                                    // eight bytes.
                                    guidData.Data4 = Encoding.Latin1.GetChars(subChunk, offset + 8, 8);
                                    offset += 16;
                                    bufsize -= 16;
                                    specialData.Add(guidData);
                                    break;
                                case BlobConstants.ITEMSPECIAL_ORIGIN:
                                    var originData = new ItemSpecialOriginData();
                                    originData.Type = dataType;
                                    originData.StructSize = dataSize;
                                    originData.CreatedBy = subChunk[offset];
                                    ++offset;
                                    --bufsize;
                                    originData.CreatorId = BitConverter.ToUInt32(subChunk, offset);
                                    offset += 4;
                                    bufsize -= 4;
                                    specialData.Add(originData);
                                    break;
                                // An unknown type consumes only its two header bytes, so its
                                // payload bytes are read next as another entry's header.
                                default:
                                    break;
                            };
                        }
                        // SpecialData is assigned only on this path; when the first type peek
                        // fails, it stays as it was.
                        this.SpecialData = specialData.ToArray();
                    }
                    // The cursor jumps to the declared end of the block whatever the loop
                    // consumed. Bytes the loop did not parse are skipped, and the inventory
                    // section starts exactly there.
                    bufsize -= specialDataEnd - offset;
                    offset = specialDataEnd;
                    // The bit is set whenever the two size bytes were present, even if no entries
                    // were parsed.
                    this.ClassFlags |= BlobConstants.ITEMCLASS_SPECIAL;
                }
            }
            if ((cflags & BlobConstants.ITEMCLASS_INVENTORY) != 0)
            {
                if (bufsize >= 2 && offset + 2 <= subChunk.Length)
                {
                    this.InventoryDataSize = BitConverter.ToUInt16(subChunk, offset);
                    bufsize -= 2;
                    offset += 2;
                    // Marks where the inventory entries begin, so that their raw bytes can be
                    // copied out afterwards.
                    var inventoryDataOfs = offset;
                    // When the declared size exceeds itemSize, no entries are walked and
                    // InventoryData ends up empty.
                    if (this.InventoryDataSize <= itemSize)
                    {
                        ushort remaining = this.InventoryDataSize;
                        // Each entry is a size byte followed by that many bytes, and remaining
                        // drops by 1 plus the size. For example, a declared size of 5 with a first
                        // byte of 4 skips four bytes, leaves remaining at 0, and ends the walk
                        // having consumed all five bytes.
                        while (remaining > 0 && offset < subChunk.Length)
                        {
                            byte entrySize = subChunk[offset];
                            ++offset;
                            --bufsize;
                            --remaining;
                            if (entrySize <= remaining && entrySize >= 2 && entrySize <= itemSize)
                            {
                                // offset can pass the buffer end here, because the bound is
                                // checked only at the top of the loop; the copy below clamps for
                                // that.
                                offset += entrySize;
                                bufsize -= entrySize;
                                remaining -= entrySize;
                            }
                            else
                            {
                                this.ClassFlags = (byte)(this.ClassFlags & ~BlobConstants.ITEMCLASS_INVENTORY);
                                break;
                            }
                        }
                    }
                    // Copies the bytes from just after the size field to where the walk stopped,
                    // clamped to the buffer length.
                    this.InventoryData = subChunk.AsSpan(inventoryDataOfs, Math.Min(offset, subChunk.Length) - inventoryDataOfs).ToArray();
                    this.ClassFlags |= BlobConstants.ITEMCLASS_INVENTORY;
                }
            }
            if ((cflags & BlobConstants.ITEMCLASS_ITEMGROUP) != 0)
            {
                if (bufsize >= 4 && offset + 4 <= subChunk.Length)
                {
                    this.StackSize = BitConverter.ToInt32(subChunk, offset);
                    bufsize -= 4;
                    offset += 4;
                    this.ClassFlags |= BlobConstants.ITEMCLASS_ITEMGROUP;
                    // For example, a StackSize of 1 has its bit cleared, but the four bytes are
                    // still consumed.
                    if (this.StackSize < 2 || this.StackSize > 65535)
                    {
                        this.ClassFlags = (byte)(this.ClassFlags & ~BlobConstants.ITEMCLASS_ITEMGROUP);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the minimum payload bytes each listed entry type needs, matching the field reads
        /// in ReadSubChunk; for example, a dog tag needs 4 + 1 + 1 + 1 = 7. Any type without a case
        /// here returns 0.
        /// </summary>
        private static int SpecialDataLength(byte dataType)
        {
            switch (dataType)
            {
                case BlobConstants.ITEMSPECIAL_WEAPON: return 2;
                case BlobConstants.ITEMSPECIAL_APPKEY: return 4;
                case BlobConstants.ITEMSPECIAL_QUESTITEM: return 6;
                case BlobConstants.ITEMSPECIAL_CLANKEY: return 8;
                case BlobConstants.ITEMSPECIAL_BLUEPRINT: return 4;
                case BlobConstants.ITEMSPECIAL_CREDITCARD: return 8;
                case BlobConstants.ITEMSPECIAL_SUBCLANKEY: return 8;
                case BlobConstants.ITEMSPECIAL_VEHICLEKEY: return 8;
                case BlobConstants.ITEMSPECIAL_ITEMFRACTION: return 3;
                case BlobConstants.ITEMSPECIAL_CONSTRUCTOR: return 4;
                case BlobConstants.ITEMSPECIAL_DOGTAG: return 7;
                case BlobConstants.ITEMSPECIAL_TAGGEDITEM: return 2;
                case BlobConstants.ITEMSPECIAL_INSCRIPTION: return 4;
                case BlobConstants.ITEMSPECIAL_TRACKED: return 12;
                case BlobConstants.ITEMSPECIAL_ORIGIN: return 5;
                default: return 0;
            }
        }

        /// <summary>
        /// Builds the sub-chunk by appending sections in ReadSubChunk's order, each chosen by its
        /// bit in ClassFlags. It updates SpecialDataSize and ClassFlags on this object as a side
        /// effect.
        /// </summary>
        public byte[] WriteSubChunk()
        {
            byte[] buffer = new byte[0];

            int ofs = 0;
            buffer = buffer.AppendBytes(BitConverter.GetBytes(this.Type));
            ofs += 2;

            buffer = buffer.AppendByte(this.ClassFlags);
            // The flags byte sits at index 2, and it is patched at the end once the stack-size bit
            // is settled.
            int classFlagsOfs = ofs;
            ++ofs;

            if ((this.ClassFlags & BlobConstants.ITEMCLASS_ADDITIONALFLAGS) != 0)
            {
                buffer = buffer.AppendByte(this.AdditionalFlags);
                ++ofs;
            }
            if ((this.ClassFlags & BlobConstants.ITEMCLASS_LOAD) != 0)
            {
                buffer = buffer.AppendByte(this.Load);
                ++ofs;
            }
            if ((this.ClassFlags & BlobConstants.ITEMCLASS_QUALIFIER) != 0)
            {
                buffer = buffer.AppendByte(this.QualifierCount);
                ++ofs;
                // Qualifiers must hold at least QualifierCount bytes whenever the qualifier bit is
                // set.
                for (int i = 0; i < this.QualifierCount; i++)
                {
                    buffer = buffer.AppendByte(this.Qualifiers[i]);
                    ++ofs;
                }
            }
            if ((this.ClassFlags & BlobConstants.ITEMCLASS_GFXMODS) != 0)
            {
                buffer = buffer.AppendByte(this.GfxModFlags);
                ++ofs;
            }
            if ((this.ClassFlags & BlobConstants.ITEMCLASS_MODS) != 0)
            {
                var modCount = this.ModCount;
                buffer = buffer.AppendByte(modCount);
                ++ofs;
                buffer = buffer.AppendByte(this.Slots);
                ++ofs;
                // Zero bytes are reserved for the mods and then filled in place. This works
                // because ofs equals the buffer length here, since every earlier append advanced
                // it.
                buffer = buffer.AppendBytes(new byte[this.Slots * 2]);
                for (int j = 0; j < this.Slots; j++)
                {
                    var buf = BitConverter.GetBytes(this.Mods[j]);
                    buffer[ofs] = buf[0];
                    buffer[ofs + 1] = buf[1];
                    ofs += 2;
                }
            }
            if ((this.ClassFlags & BlobConstants.ITEMCLASS_SPECIAL) != 0)
            {
                buffer = buffer.AppendBytes(BitConverter.GetBytes(this.SpecialDataSize));
                // The current SpecialDataSize is written as a placeholder, and these two bytes are
                // overwritten once the payload length is known.
                int specialDataBufferOfs = ofs;
                ofs += 2;

                // The entries are built in a separate array so that their total length is known
                // before they are appended.
                var chunkPayload = new byte[0];
                int index = 0;
                if(this.SpecialData != null)
                {
                    foreach (var specialItem in this.SpecialData)
                    {
                        chunkPayload = chunkPayload.AppendByte(specialItem.Type);
                        ++index;
                        // index tracks chunkPayload's length, so this is the position of the
                        // entry's size byte.
                        int structSizeOfs = index;
                        chunkPayload = chunkPayload.AppendByte(specialItem.StructSize);
                        ++index;
                        byte structSize = 0;
                        switch (specialItem.Type)
                        {
                            //WEAPON
                            case BlobConstants.ITEMSPECIAL_WEAPON:
                                var weaponItem = (ItemSpecialWeaponData)specialItem;
                                chunkPayload = chunkPayload.AppendByte(weaponItem.AmmoType);
                                ++structSize;
                                ++index;
                                chunkPayload = chunkPayload.AppendByte(weaponItem.AmmoAvailFlags);
                                ++structSize;
                                ++index;
                                break;

                            //APARTMENT KEY
                            case BlobConstants.ITEMSPECIAL_APPKEY:
                                var appKeyItem = (ItemSpecialAppKeyData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(appKeyItem.AppartementIdentifier));
                                structSize += 4;
                                index += 4;
                                break;

                            //QUEST
                            case BlobConstants.ITEMSPECIAL_QUESTITEM:
                                var questItem = (ItemSpecialQuestData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(questItem.MissionIdentifier));
                                structSize += 4;
                                index += 4;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(questItem.QuestItemIdentifier));
                                structSize += 2;
                                index += 2;
                                break;

                            //CLAN KEY
                            case BlobConstants.ITEMSPECIAL_CLANKEY:
                                var clanKeyItem = (ItemSpecialClanKeyData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(clanKeyItem.ClanIdentifier));
                                structSize += 4;
                                index += 4;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(clanKeyItem.AppartementIdentifier));
                                structSize += 4;
                                index += 4;
                                break;

                            //BLUEPRINT
                            case BlobConstants.ITEMSPECIAL_BLUEPRINT:
                                var bluePrintItem = (ItemSpecialBluePrintData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(bluePrintItem.ItemIdentifier));
                                structSize += 4;
                                index += 4;
                                break;

                            //CREDIT CARD
                            case BlobConstants.ITEMSPECIAL_CREDITCARD:
                                var creditItem = (ItemSpecialCreditCardData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(creditItem.Money));
                                structSize += 4;
                                index += 4;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(creditItem.OwnerCharIdentifier));
                                structSize += 4;
                                index += 4;
                                break;

                            //SUB CLAN KEY
                            case BlobConstants.ITEMSPECIAL_SUBCLANKEY:
                                var subClanItem = (ItemSpecialSubClanKeyData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(subClanItem.ClanIdentifier));
                                structSize += 4;
                                index += 4;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(subClanItem.AppartementIdentifier));
                                structSize += 4;
                                index += 4;
                                break;

                            //VEHICLE KEY
                            case BlobConstants.ITEMSPECIAL_VEHICLEKEY:
                                var vehicleItem = (ItemSpecialVehicleKeyData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(vehicleItem.VehicleIdentifier));
                                structSize += 4;
                                index += 4;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(vehicleItem.OwnerCharIdentifier));
                                structSize += 4;
                                index += 4;
                                break;

                            //ITEM FRACTION
                            case BlobConstants.ITEMSPECIAL_ITEMFRACTION:
                                var itemFractionItem = (ItemSpecialItemFractionData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(itemFractionItem.ItemIdentifier));
                                structSize += 2;
                                index += 2;
                                chunkPayload = chunkPayload.AppendByte(itemFractionItem.PartIdentifier);
                                ++structSize;
                                ++index;
                                break;

                            //CONSTRUCTOR
                            case BlobConstants.ITEMSPECIAL_CONSTRUCTOR:
                                var constructorItem = (ItemSpecialConstructorData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(constructorItem.CharacterIdentifier));
                                structSize += 4;
                                index += 4;
                                break;

                            //DOGTAG
                            case BlobConstants.ITEMSPECIAL_DOGTAG:
                                var dogTagItem = (ItemSpecialDogTagData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(dogTagItem.CharacterIdentifier));
                                structSize += 4;
                                index += 4;
                                chunkPayload = chunkPayload.AppendByte(dogTagItem.FactionIdentifier);
                                ++structSize;
                                ++index;
                                chunkPayload = chunkPayload.AppendByte(dogTagItem.CombatLevel);
                                ++structSize;
                                ++index;
                                chunkPayload = chunkPayload.AppendByte(dogTagItem.SkillLevel);
                                ++structSize;
                                ++index;
                                break;

                            //TAGGEDITEM
                            case BlobConstants.ITEMSPECIAL_TAGGEDITEM:
                                var taggedItem = (ItemSpecialTaggedItemData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(taggedItem.TagIdentifier));
                                structSize += 2;
                                index += 2;
                                string str = taggedItem.Name;
                                // Names are cut to MAXNAMESIZE characters, so the size byte stays
                                // small enough to fit.
                                if (str.Length > BlobConstants.MAXNAMESIZE)
                                {
                                    str = str.Substring(0, BlobConstants.MAXNAMESIZE);
                                }
                                var stringBytes = ASCIIEncoding.ASCII.GetBytes(str);
                                chunkPayload = chunkPayload.AppendBytes(stringBytes);
                                structSize += (byte)stringBytes.Length;
                                index += stringBytes.Length;
                                break;

                            //INSCRIPTION
                            case BlobConstants.ITEMSPECIAL_INSCRIPTION:
                                var inscriptionItem = (ItemSpecialInscriptionData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(inscriptionItem.InscriptionIdentifier));
                                structSize += 4;
                                index += 4;
                                break;

                            //TRACKED
                            case BlobConstants.ITEMSPECIAL_TRACKED:
                                var trackedItem = (ItemSpecialTrackedData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(trackedItem.UniqueIdentifierData[0]));
                                structSize += 4;
                                index += 4;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(trackedItem.UniqueIdentifierData[1]));
                                structSize += 4;
                                index += 4;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(trackedItem.UniqueIdentifierData[2]));
                                structSize += 4;
                                index += 4;
                                break;

                            //GUID
                            case BlobConstants.ITEMSPECIAL_GUID:
                                var guidItem = (ItemSpecialGuidData)specialItem;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(guidItem.Data1));
                                structSize += 4;
                                index += 4;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(guidItem.Data2));
                                structSize += 2;
                                index += 2;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(guidItem.Data3));
                                structSize += 2;
                                index += 2;
                                var dataBytes = Encoding.Latin1.GetBytes(guidItem.Data4);
                                chunkPayload = chunkPayload.AppendBytes(dataBytes);
                                structSize += (byte)dataBytes.Length;
                                index += dataBytes.Length;
                                break;

                            //ORIGIN
                            case BlobConstants.ITEMSPECIAL_ORIGIN:
                                var orginItem = (ItemSpecialOriginData)specialItem;
                                chunkPayload = chunkPayload.AppendByte(orginItem.CreatedBy);
                                ++structSize;
                                ++index;
                                chunkPayload = chunkPayload.AppendBytes(BitConverter.GetBytes(orginItem.CreatorId));
                                structSize += 4;
                                index += 4;
                                break;

                            //UNUSED
                            case 0:
                            // A zero or unknown type writes only its two header bytes, and its
                            // size byte becomes 2.
                            default:
                                break;
                        }
                        // The size byte counts the payload plus the two header bytes. For example,
                        // a dog tag stores 9, and a tagged item named "Blade" stores 2 + 5 + 2 =
                        // 9, which ReadSubChunk turns back into a five-byte name.
                        chunkPayload[structSizeOfs] = (byte)(structSize + 2);
                    }
                    // SpecialDataSize is recomputed from what was built, so its old value does not
                    // affect the output.
                    this.SpecialDataSize = (UInt16)chunkPayload.Length;
                } else
                {
                    // With no entries, only the two size bytes, holding zero, are written.
                    this.SpecialDataSize = 0;
                }
                var buf = BitConverter.GetBytes(this.SpecialDataSize);
                buffer[specialDataBufferOfs] = buf[0];
                buffer[specialDataBufferOfs + 1] = buf[1];
                // ofs is not advanced past the payload. The sections below only append, and the
                // only later in-place write uses classFlagsOfs.
                buffer = buffer.AppendBytes(chunkPayload);
            }
            if ((this.ClassFlags & BlobConstants.ITEMCLASS_INVENTORY) != 0)
            {
                // The declared size, then the inventory entries as read.
                buffer = buffer.AppendBytes(BitConverter.GetBytes(this.InventoryDataSize));
                ofs += 2;
                // With a null InventoryData, only the size is written after the bit.
                var inventoryData = this.InventoryData ?? new byte[0];
                buffer = buffer.AppendBytes(inventoryData);
                ofs += inventoryData.Length;
            }
            // A stack below 2 on an inventory item clears the stack-size bit in both the object
            // and the written flags byte.
            if (this.StackSize < 2 && (this.ClassFlags & BlobConstants.ITEMCLASS_INVENTORY) != 0)
            {
                this.ClassFlags = (byte)(this.ClassFlags & ~BlobConstants.ITEMCLASS_ITEMGROUP);
                buffer[classFlagsOfs] = this.ClassFlags;
            }
            // For example, StackSize 100 sets the bit in ClassFlags and in the written flags byte,
            // then appends four bytes.
            if (this.StackSize > 1)
            {
                this.ClassFlags |= BlobConstants.ITEMCLASS_ITEMGROUP;
                buffer[classFlagsOfs] = this.ClassFlags;
                buffer = buffer.AppendBytes(BitConverter.GetBytes(this.StackSize));
                ofs += 4;
            }
            return buffer;
        }

    }
}
