/*
 * Holds one map definition: the id of its world, a bitmap value with an integer reference point, a
 * floating-point reference point and scale, a reference point on the world map, and sixteen fixed
 * Number/Name pairs. Each value sits in a private field behind an optional DataMember property
 * whose setter stores it and then calls the inherited Notify with the property's own name. WorldId
 * is the only property tagged as a reference, with DefinitionReferenceTo(typeof(World)), so the
 * Name values are untagged ints here. No method relates any of these values to one another.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{

/// <summary>
/// [Serializable] allows field-based formatters to copy the private fields directly. DataContract
/// serialization goes through the DataMember properties, so loading that way runs every setter and
/// its Notify call.
/// </summary>
[Serializable]
[DataContract]
	public class Map : IxsarixDefinitionBase
	{

		/// <summary>
		/// WorldId stores only an int. The World it is tagged against is not looked up or checked
		/// in this class, and an unset or omitted member leaves 0.
		/// </summary>
		private int _worldId;

		/// <summary>
		/// Bitmap is an int, not image data. The class holds a number and nothing that reads or
		/// loads a bitmap from it.
		/// </summary>
		private int _bitmap;

		/// <summary>
		/// BitmaPrefX and BitmaPrefY are ints, while RefpointX and RefpointY are floats. The two
		/// point pairs are stored separately and never converted into each other here.
		/// </summary>
		private int _bitmaPrefX;

		private int _bitmaPrefY;

		private float _refpointX;

		private float _refpointY;

		/// <summary>
		/// Scale is kept exactly as given. Zero or negative values are not rejected, so code that
		/// divides by it must handle zero itself.
		/// </summary>
		private float _scale;

		/// <summary>
		/// WorldMapRefX and WorldMapRefY are a third, separate integer point. Like the others, they
		/// are stored without any link to the bitmap or reference point values.
		/// </summary>
		private int _worldMapRefX;

		private int _worldMapRefY;

		/// <summary>
		/// Number and Name fields with the same two-digit suffix form one pair, sixteen pairs in
		/// all. Name is an int, not a string, and no count field records how many pairs are in use.
		/// </summary>
		private int _number01;

		private int _name01;

		private int _number02;

		private int _name02;

		private int _number03;

		private int _name03;

		private int _number04;

		private int _name04;

		private int _number05;

		private int _name05;

		private int _number06;

		private int _name06;

		private int _number07;

		private int _name07;

		private int _number08;

		private int _name08;

		private int _number09;

		private int _name09;

		private int _number10;

		private int _name10;

		private int _number11;

		private int _name11;

		private int _number12;

		private int _name12;

		private int _number13;

		private int _name13;

		private int _number14;

		private int _name14;

		private int _number15;

		private int _name15;

		private int _number16;

		private int _name16;
		/// <summary>
		/// Every member here sets IsRequired = false, the attribute's default, so a payload may
		/// omit any of them and the matching field stays 0. With no Order, members are written
		/// alphabetically, which puts Name01 to Name16 before Number01.
		/// </summary>
		[DataMember(IsRequired = false)]
		[DefinitionReferenceTo(typeof(World))]
		public int WorldId
		{
			get
			{
				return _worldId;
			}
			// The setter accepts any int and performs no World lookup. As far as this class goes,
			// the reference tag is only metadata on the property.
			set
			{
				_worldId = value;
				Notify("WorldId");
			}
		}

		[DataMember(IsRequired = false)]
		public int Bitmap
		{
			get
			{
				return _bitmap;
			}
			set
			{
				_bitmap = value;
				Notify("Bitmap");
			}
		}

		[DataMember(IsRequired = false)]
		public int BitmaPrefX
		{
			get
			{
				return _bitmaPrefX;
			}
			set
			{
				_bitmaPrefX = value;
				Notify("BitmaPrefX");
			}
		}

		[DataMember(IsRequired = false)]
		public int BitmaPrefY
		{
			get
			{
				return _bitmaPrefY;
			}
			set
			{
				_bitmaPrefY = value;
				Notify("BitmaPrefY");
			}
		}

		[DataMember(IsRequired = false)]
		public float RefpointX
		{
			get
			{
				return _refpointX;
			}
			set
			{
				_refpointX = value;
				Notify("RefpointX");
			}
		}

		[DataMember(IsRequired = false)]
		public float RefpointY
		{
			get
			{
				return _refpointY;
			}
			set
			{
				_refpointY = value;
				Notify("RefpointY");
			}
		}

		[DataMember(IsRequired = false)]
		public float Scale
		{
			get
			{
				return _scale;
			}
			set
			{
				_scale = value;
				Notify("Scale");
			}
		}

		[DataMember(IsRequired = false)]
		public int WorldMapRefX
		{
			get
			{
				return _worldMapRefX;
			}
			set
			{
				_worldMapRefX = value;
				Notify("WorldMapRefX");
			}
		}

		[DataMember(IsRequired = false)]
		public int WorldMapRefY
		{
			get
			{
				return _worldMapRefY;
			}
			set
			{
				_worldMapRefY = value;
				Notify("WorldMapRefY");
			}
		}

		/// <summary>
		/// The pairs start here with Number01, then Name01. This class gives no end marker, so a
		/// caller scanning all sixteen decides for itself which pairs are empty, for example by
		/// treating a 0 number as unused.
		/// </summary>
		[DataMember(IsRequired = false)]
		public int Number01
		{
			get
			{
				return _number01;
			}
			set
			{
				_number01 = value;
				Notify("Number01");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name01
		{
			get
			{
				return _name01;
			}
			set
			{
				_name01 = value;
				Notify("Name01");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number02
		{
			get
			{
				return _number02;
			}
			set
			{
				_number02 = value;
				Notify("Number02");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name02
		{
			get
			{
				return _name02;
			}
			set
			{
				_name02 = value;
				Notify("Name02");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number03
		{
			get
			{
				return _number03;
			}
			set
			{
				_number03 = value;
				Notify("Number03");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name03
		{
			get
			{
				return _name03;
			}
			set
			{
				_name03 = value;
				Notify("Name03");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number04
		{
			get
			{
				return _number04;
			}
			set
			{
				_number04 = value;
				Notify("Number04");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name04
		{
			get
			{
				return _name04;
			}
			set
			{
				_name04 = value;
				Notify("Name04");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number05
		{
			get
			{
				return _number05;
			}
			set
			{
				_number05 = value;
				Notify("Number05");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name05
		{
			get
			{
				return _name05;
			}
			set
			{
				_name05 = value;
				Notify("Name05");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number06
		{
			get
			{
				return _number06;
			}
			set
			{
				_number06 = value;
				Notify("Number06");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name06
		{
			get
			{
				return _name06;
			}
			set
			{
				_name06 = value;
				Notify("Name06");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number07
		{
			get
			{
				return _number07;
			}
			set
			{
				_number07 = value;
				Notify("Number07");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name07
		{
			get
			{
				return _name07;
			}
			set
			{
				_name07 = value;
				Notify("Name07");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number08
		{
			get
			{
				return _number08;
			}
			set
			{
				_number08 = value;
				Notify("Number08");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name08
		{
			get
			{
				return _name08;
			}
			set
			{
				_name08 = value;
				Notify("Name08");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number09
		{
			get
			{
				return _number09;
			}
			set
			{
				_number09 = value;
				Notify("Number09");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name09
		{
			get
			{
				return _name09;
			}
			set
			{
				_name09 = value;
				Notify("Name09");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number10
		{
			get
			{
				return _number10;
			}
			set
			{
				_number10 = value;
				Notify("Number10");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name10
		{
			get
			{
				return _name10;
			}
			set
			{
				_name10 = value;
				Notify("Name10");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number11
		{
			get
			{
				return _number11;
			}
			set
			{
				_number11 = value;
				Notify("Number11");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name11
		{
			get
			{
				return _name11;
			}
			set
			{
				_name11 = value;
				Notify("Name11");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number12
		{
			get
			{
				return _number12;
			}
			set
			{
				_number12 = value;
				Notify("Number12");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name12
		{
			get
			{
				return _name12;
			}
			set
			{
				_name12 = value;
				Notify("Name12");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number13
		{
			get
			{
				return _number13;
			}
			set
			{
				_number13 = value;
				Notify("Number13");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name13
		{
			get
			{
				return _name13;
			}
			set
			{
				_name13 = value;
				Notify("Name13");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number14
		{
			get
			{
				return _number14;
			}
			set
			{
				_number14 = value;
				Notify("Number14");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name14
		{
			get
			{
				return _name14;
			}
			set
			{
				_name14 = value;
				Notify("Name14");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number15
		{
			get
			{
				return _number15;
			}
			set
			{
				_number15 = value;
				Notify("Number15");
			}
		}

		[DataMember(IsRequired = false)]
		public int Name15
		{
			get
			{
				return _name15;
			}
			set
			{
				_name15 = value;
				Notify("Name15");
			}
		}

		[DataMember(IsRequired = false)]
		public int Number16
		{
			get
			{
				return _number16;
			}
			set
			{
				_number16 = value;
				Notify("Number16");
			}
		}

		/// <summary>
		/// Name16 ends the sixteen fixed slots. A seventeenth pair needs a new field, a new
		/// property and a matching Notify name.
		/// </summary>
		[DataMember(IsRequired = false)]
		public int Name16
		{
			get
			{
				return _name16;
			}
			set
			{
				_name16 = value;
				Notify("Name16");
			}
		}
	}
}
