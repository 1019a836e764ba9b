/*
 * Encodes the energy section. It holds value/max pairs whose count and per-entry stride come from
 * the first two bytes, followed by head, torso and legs values, two single-byte energies and a
 * ushort health gain. Read maps the pairs to named properties through the ENERGY_* index
 * constants. Write emits them in Health, Psi, Stamina, Oxygen order with a stride of 4, so a round
 * trip depends on those constants matching that order.
 */
using System;
using System.Collections.Generic;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class CharacterEnergyChunkDto : ICharacterChunkDto
    {
        public byte ChunkType => BlobConstants.BUFFERCHUNK_ENERGY;

        public ushort Head { get; set; }
        public ushort Torso { get; set; }
        public ushort Legs { get; set; }
        public ushort Health { get; set; }
        public ushort MaxHealth { get; set; }
        public ushort Stamina { get; set; }
        public ushort MaxStamina { get; set; }
        public ushort PsiPower { get; set; }
        public ushort MaxPsiPower { get; set; }
        public ushort Oxygen { get; set; }
        public ushort MaxOxygen { get; set; }
        /// <summary>
        /// Gets or sets HP second credit (from NSHD, Brandchains, or Medishots).
        /// </summary>
        public ushort HealthGain { get; set; }

        /// <summary>
        /// A metric of how close the character is to dying (0 (dead) - 100 (alive and awake)) [in percent].
        /// </summary>
        public byte DeathEnergy { get; set; }
        public byte DrugEnergy { get; set; }
        public bool IsDeath { get; set; }

        public void Read(CharacterChunk characterChunk)
        {
            var data = characterChunk.Data;
            var energies = new List<Energy>();
            // Byte 1 is the distance in bytes between the starts of two pairs; entries longer than
            // four bytes carry padding that is skipped.
            var energyCount = data[0];
            var energySize = data[1];
            var readBytes = 0;

            for (int energy = 0; energy < energyCount; energy++)
            {
                // Entry i's value sits at 2 + i·stride and its max two bytes later; with stride 4,
                // entry 2 occupies bytes 10 to 13.
                var value = BitConverter.ToUInt16(data, 2 + (energy * energySize));
                var max = BitConverter.ToUInt16(data, 2 + ((energy * energySize) + 2));
                energies.Add(new Energy
                {
                    Value = value,
                    Max = max
                });
                readBytes = 2 + ((energy * energySize) + 2);
            }

            // After the loop, readBytes points at the last entry's max, and adding 2 moves past
            // it: with count 4 and stride 4 that is 16 + 2 = 18. Padding after the last entry is
            // not skipped, and a count of 0 leaves readBytes at 2.
            readBytes += 2;

            // The list must hold every index named by the ENERGY_* constants; otherwise this
            // indexing throws ArgumentOutOfRangeException.
            Health = energies[BlobConstants.ENERGY_HEALTH].Value;
            MaxHealth = energies[BlobConstants.ENERGY_HEALTH].Max;
            PsiPower = energies[BlobConstants.ENERGY_PSI].Value;
            MaxPsiPower = energies[BlobConstants.ENERGY_PSI].Max;
            Stamina = energies[BlobConstants.ENERGY_STAMINA].Value;
            MaxStamina = energies[BlobConstants.ENERGY_STAMINA].Max;
            Oxygen = energies[BlobConstants.ENERGY_OXYGEN].Value;
            MaxOxygen = energies[BlobConstants.ENERGY_OXYGEN].Max;

            var values = new List<ushort>();
            // With count 4 and stride 4, head, torso and legs take bytes 18 to 23, the two energy
            // bytes take 24 and 25, and HealthGain takes 26 and 27, for 28 bytes in all.
            for (int i = 0; i < 3; i++)
            {
                values.Add(BitConverter.ToUInt16(data, readBytes));
                readBytes += 2;
            }
            Head = values[0];
            Torso = values[1];
            Legs = values[2];
            DeathEnergy = data[readBytes];
            readBytes++;
            DrugEnergy = data[readBytes];
            readBytes++;
            HealthGain = BitConverter.ToUInt16(data, readBytes);
            readBytes += 0x02;

            // The three values are unsigned, so their integer sum is below 0.1 only when all three
            // are 0.
            IsDeath = values[0] + values[1] + values[2] < 0.1;
        }

        public CharacterChunk Write()
        {
            var data = new byte[0];
            var chunk = new CharacterChunk
            {
                Type = ChunkType
            };
            var writeBytes = 0;

            // The count byte comes from FCS_MAXENERGYS, while the stride byte is fixed at 4 to
            // match the two-byte value and two-byte max written for each pair below.
            data = data.AppendByte(BlobConstants.FCS_MAXENERGYS);
            writeBytes++;
            data = data.AppendByte(4);
            writeBytes++;

            data = data.AppendBytes(BitConverter.GetBytes(Health));
            writeBytes += 2;
            data = data.AppendBytes(BitConverter.GetBytes(MaxHealth));
            writeBytes += 2;

            data = data.AppendBytes(BitConverter.GetBytes(PsiPower));
            writeBytes += 2;
            data = data.AppendBytes(BitConverter.GetBytes(MaxPsiPower));
            writeBytes += 2;

            data = data.AppendBytes(BitConverter.GetBytes(Stamina));
            writeBytes += 2;
            data = data.AppendBytes(BitConverter.GetBytes(MaxStamina));
            writeBytes += 2;

            data = data.AppendBytes(BitConverter.GetBytes(Oxygen));
            writeBytes += 2;
            data = data.AppendBytes(BitConverter.GetBytes(MaxOxygen));
            writeBytes += 2;

            // Values for Clothes and Death things (head, torso, legs)

            data = data.AppendBytes(BitConverter.GetBytes(Head));
            writeBytes += 2;
            data = data.AppendBytes(BitConverter.GetBytes(Torso));
            writeBytes += 2;
            data = data.AppendBytes(BitConverter.GetBytes(Legs));
            writeBytes += 2;

            data = data.AppendByte(DeathEnergy); // Death Energy - some kind of term with in the range 0-a hundred. 100 full awareness, < 100 somnolent.
            writeBytes++;
            data = data.AppendByte(DrugEnergy); // Drug Energy - drug influence.
            writeBytes++;
            data = data.AppendBytes(BitConverter.GetBytes(HealthGain));

            chunk.Data = data;
            chunk.Size = (ushort)chunk.Data.Length;
            return chunk;
        }
    }

    /// <summary>
    /// One value/max pair as decoded by Read, before it is copied into the named properties.
    /// </summary>
    public class Energy
    {
        public ushort Value { get; set; }
        public ushort Max { get; set; }
    }
}
