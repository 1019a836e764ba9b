/*
 * Describes a serializable blueprint definition made up of a maximum piece count, a current piece
 * count and a series of integer piece type slots numbered with two digits. Every setter stores the
 * value in its backing field and then calls the inherited Notify with the property name written as
 * a literal. No setter validates ranges or compares with the old value, so reassigning the same
 * number still calls Notify.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    [Serializable]
    [DataContract]
    public class BlueprintPiece : IxsarixDefinitionBase
    {
        /// <summary>
        /// Under [Serializable] every private field here is part of the field-based serialized
        /// form, while [DataContract] writes only members marked [DataMember]. Renaming a field
        /// therefore changes the field-based form even when the matching property keeps its name.
        /// </summary>
        private int _maxPieceCount;
        private int _pieceCount;
        private int _pieceType01;
        private int _pieceType02;
        private int _pieceType03;
        private int _pieceType04;
        private int _pieceType05;
        private int _pieceType06;
        private int _pieceType07;
        private int _pieceType08;
        private int _pieceType09;
        private int _pieceType10;
        private int _pieceType11;
        private int _pieceType12;
        private int _pieceType13;
        private int _pieceType14;
        private int _pieceType15;
        private int _pieceType16;
        private int _pieceType17;
        private int _pieceType18;
        private int _pieceType19;
        private int _pieceType20;

        /// <summary>
        /// MaxPieceCount and PieceCount are independent. With MaxPieceCount 4, a PieceCount of 6 is
        /// still accepted, because neither setter reads the other field.
        /// </summary>
        [DataMember]
        public int MaxPieceCount
        {
            get => _maxPieceCount;
            set
            {
                _maxPieceCount = value;
                Notify("MaxPieceCount");
            }
        }

        /// <summary>
        /// PieceCount is not tied to the slots either. A PieceCount of 2 does not clear PieceType03
        /// onward or check that PieceType01 and PieceType02 are set.
        /// </summary>
        [DataMember]
        public int PieceCount
        {
            get => _pieceCount;
            set
            {
                _pieceCount = value;
                Notify("PieceCount");
            }
        }

        /// <summary>
        /// Slot numbers are zero-padded to two digits, so in ordinal order the DataContract member
        /// names run from PieceType01 up to PieceType16. Without the padding, PieceType10 would
        /// sort before PieceType2.
        /// </summary>
        [DataMember]
        public int PieceType01
        {
            get => _pieceType01;
            set
            {
                // An unset slot reads as 0, the int default, so an untouched slot and an
                // explicitly stored 0 cannot be told apart here.
                _pieceType01 = value;
                Notify("PieceType01");
            }
        }

        [DataMember]
        public int PieceType02
        {
            get => _pieceType02;
            set
            {
                _pieceType02 = value;
                Notify("PieceType02");
            }
        }

        [DataMember]
        public int PieceType03
        {
            get => _pieceType03;
            set
            {
                _pieceType03 = value;
                Notify("PieceType03");
            }
        }

        [DataMember]
        public int PieceType04
        {
            get => _pieceType04;
            set
            {
                _pieceType04 = value;
                Notify("PieceType04");
            }
        }

        [DataMember]
        public int PieceType05
        {
            get => _pieceType05;
            set
            {
                _pieceType05 = value;
                Notify("PieceType05");
            }
        }

        [DataMember]
        public int PieceType06
        {
            get => _pieceType06;
            set
            {
                _pieceType06 = value;
                Notify("PieceType06");
            }
        }

        [DataMember]
        public int PieceType07
        {
            get => _pieceType07;
            set
            {
                _pieceType07 = value;
                Notify("PieceType07");
            }
        }

        [DataMember]
        public int PieceType08
        {
            get => _pieceType08;
            set
            {
                _pieceType08 = value;
                Notify("PieceType08");
            }
        }

        [DataMember]
        public int PieceType09
        {
            get => _pieceType09;
            set
            {
                _pieceType09 = value;
                Notify("PieceType09");
            }
        }

        [DataMember]
        public int PieceType10
        {
            get => _pieceType10;
            set
            {
                _pieceType10 = value;
                Notify("PieceType10");
            }
        }

        [DataMember]
        public int PieceType11
        {
            get => _pieceType11;
            set
            {
                _pieceType11 = value;
                Notify("PieceType11");
            }
        }

        [DataMember]
        public int PieceType12
        {
            get => _pieceType12;
            set
            {
                _pieceType12 = value;
                Notify("PieceType12");
            }
        }

        [DataMember]
        public int PieceType13
        {
            get => _pieceType13;
            set
            {
                _pieceType13 = value;
                Notify("PieceType13");
            }
        }

        [DataMember]
        public int PieceType14
        {
            get => _pieceType14;
            set
            {
                _pieceType14 = value;
                Notify("PieceType14");
            }
        }

        [DataMember]
        public int PieceType15
        {
            get => _pieceType15;
            set
            {
                _pieceType15 = value;
                Notify("PieceType15");
            }
        }

        /// <summary>
        /// PieceType16 follows the same store-then-Notify pattern. Its literal "PieceType16" must
        /// change together with the property name, because the DataContract member name follows the
        /// property while the notification follows the literal.
        /// </summary>
        [DataMember]
        public int PieceType16
        {
            get => _pieceType16;
            set
            {
                _pieceType16 = value;
                Notify("PieceType16");
            }
        }
    }
}
