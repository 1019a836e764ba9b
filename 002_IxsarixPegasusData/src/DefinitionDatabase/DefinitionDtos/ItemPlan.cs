/*
 * Holds one item plan definition as a flat record of plain values: an item type, a build time, a
 * difficulty, three skill scale factors, an item count and twelve fixed slots. Each slot pairs an
 * item type with a qualifier id. Every value sits in a private field behind a DataMember property
 * whose setter stores the value and then calls the inherited Notify with that property's own name.
 * The class has no other logic, and it never relates ItemCount to the slots or checks a range.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{

/// <summary>
/// [Serializable] lets field-based formatters such as BinaryFormatter copy the private fields
/// without running the setters. [DataContract] limits DataContractSerializer to the DataMember
/// properties, whose setters do run on load and so call Notify.
/// </summary>
[Serializable]
[DataContract]
	public class ItemPlan : IxsarixDefinitionBase
	{

		/// <summary>
		/// Fields start at zero: 0 for ints and 0.0f for floats. An instance that is never
		/// assigned, or a contract payload that lacks a member, keeps that zero.
		/// </summary>
		private int _itemType;

		/// <summary>
		/// The four float fields keep whatever value is set, including negatives, NaN or infinity,
		/// because nothing here clamps them.
		/// </summary>
		private float _buildTime;

		private float _difficulty;

		private float _hdwSkillScale;

		private float _electronicSkillScale;

		private float _chemistrySkillScale;

		/// <summary>
		/// ItemCount is stored on its own and is not kept in step with the twelve slots. Setting it
		/// neither fills nor clears slots, so with a count of 3, slots 04 to 12 still hold whatever
		/// they were last given.
		/// </summary>
		private int _itemCount;

		/// <summary>
		/// Slot fields come in pairs numbered 01 to 12. The _itemTypeNN and _qualifierIdNN fields
		/// that share a number belong together.
		/// </summary>
		private int _itemType01;

		private int _qualifierId01;

		private int _itemType02;

		private int _qualifierId02;

		private int _itemType03;

		private int _qualifierId03;

		private int _itemType04;

		private int _qualifierId04;

		private int _itemType05;

		private int _qualifierId05;

		private int _itemType06;

		private int _qualifierId06;

		private int _itemType07;

		private int _qualifierId07;

		private int _itemType08;

		private int _qualifierId08;

		private int _itemType09;

		private int _qualifierId09;

		private int _itemType10;

		private int _qualifierId10;

		private int _itemType11;

		private int _qualifierId11;

		private int _itemType12;

		private int _qualifierId12;
		/// <summary>
		/// Every property below uses the same order: assign first, then Notify, so anything
		/// reacting to the notification already sees the new value. The string passed is the
		/// property's own name, so renaming a property without updating its string would leave the
		/// two out of step.
		/// </summary>
		[DataMember]
		public int ItemType
		{
			get
			{
				return _itemType;
			}
			set
			{
				_itemType = value;
				Notify("ItemType");
			}
		}

		[DataMember]
		public float BuildTime
		{
			get
			{
				return _buildTime;
			}
			set
			{
				_buildTime = value;
				Notify("BuildTime");
			}
		}

		[DataMember]
		public float Difficulty
		{
			get
			{
				return _difficulty;
			}
			set
			{
				_difficulty = value;
				Notify("Difficulty");
			}
		}

		[DataMember]
		public float HdwSkillScale
		{
			get
			{
				return _hdwSkillScale;
			}
			set
			{
				_hdwSkillScale = value;
				Notify("HdwSkillScale");
			}
		}

		[DataMember]
		public float ElectronicSkillScale
		{
			get
			{
				return _electronicSkillScale;
			}
			set
			{
				_electronicSkillScale = value;
				Notify("ElectronicSkillScale");
			}
		}

		[DataMember]
		public float ChemistrySkillScale
		{
			get
			{
				return _chemistrySkillScale;
			}
			set
			{
				_chemistrySkillScale = value;
				Notify("ChemistrySkillScale");
			}
		}

		[DataMember]
		public int ItemCount
		{
			get
			{
				return _itemCount;
			}
			set
			{
				_itemCount = value;
				Notify("ItemCount");
			}
		}

		/// <summary>
		/// With no Order set, DataContractSerializer writes members alphabetically. ItemType01 to
		/// ItemType12 therefore follow ItemType and come before QualifierId01, so in serialized
		/// form the slot pairs are not interleaved.
		/// </summary>
		[DataMember]
		public int ItemType01
		{
			get
			{
				return _itemType01;
			}
			set
			{
				_itemType01 = value;
				Notify("ItemType01");
			}
		}

		[DataMember]
		public int QualifierId01
		{
			get
			{
				return _qualifierId01;
			}
			set
			{
				_qualifierId01 = value;
				Notify("QualifierId01");
			}
		}

		[DataMember]
		public int ItemType02
		{
			get
			{
				return _itemType02;
			}
			set
			{
				_itemType02 = value;
				Notify("ItemType02");
			}
		}

		[DataMember]
		public int QualifierId02
		{
			get
			{
				return _qualifierId02;
			}
			set
			{
				_qualifierId02 = value;
				Notify("QualifierId02");
			}
		}

		[DataMember]
		public int ItemType03
		{
			get
			{
				return _itemType03;
			}
			set
			{
				_itemType03 = value;
				Notify("ItemType03");
			}
		}

		[DataMember]
		public int QualifierId03
		{
			get
			{
				return _qualifierId03;
			}
			set
			{
				_qualifierId03 = value;
				Notify("QualifierId03");
			}
		}

		[DataMember]
		public int ItemType04
		{
			get
			{
				return _itemType04;
			}
			set
			{
				_itemType04 = value;
				Notify("ItemType04");
			}
		}

		[DataMember]
		public int QualifierId04
		{
			get
			{
				return _qualifierId04;
			}
			set
			{
				_qualifierId04 = value;
				Notify("QualifierId04");
			}
		}

		[DataMember]
		public int ItemType05
		{
			get
			{
				return _itemType05;
			}
			set
			{
				_itemType05 = value;
				Notify("ItemType05");
			}
		}

		[DataMember]
		public int QualifierId05
		{
			get
			{
				return _qualifierId05;
			}
			set
			{
				_qualifierId05 = value;
				Notify("QualifierId05");
			}
		}

		[DataMember]
		public int ItemType06
		{
			get
			{
				return _itemType06;
			}
			set
			{
				_itemType06 = value;
				Notify("ItemType06");
			}
		}

		[DataMember]
		public int QualifierId06
		{
			get
			{
				return _qualifierId06;
			}
			set
			{
				_qualifierId06 = value;
				Notify("QualifierId06");
			}
		}

		[DataMember]
		public int ItemType07
		{
			get
			{
				return _itemType07;
			}
			set
			{
				_itemType07 = value;
				Notify("ItemType07");
			}
		}

		[DataMember]
		public int QualifierId07
		{
			get
			{
				return _qualifierId07;
			}
			set
			{
				_qualifierId07 = value;
				Notify("QualifierId07");
			}
		}

		[DataMember]
		public int ItemType08
		{
			get
			{
				return _itemType08;
			}
			set
			{
				_itemType08 = value;
				Notify("ItemType08");
			}
		}

		[DataMember]
		public int QualifierId08
		{
			get
			{
				return _qualifierId08;
			}
			set
			{
				_qualifierId08 = value;
				Notify("QualifierId08");
			}
		}

		[DataMember]
		public int ItemType09
		{
			get
			{
				return _itemType09;
			}
			set
			{
				_itemType09 = value;
				Notify("ItemType09");
			}
		}

		[DataMember]
		public int QualifierId09
		{
			get
			{
				return _qualifierId09;
			}
			set
			{
				_qualifierId09 = value;
				Notify("QualifierId09");
			}
		}

		[DataMember]
		public int ItemType10
		{
			get
			{
				return _itemType10;
			}
			set
			{
				_itemType10 = value;
				Notify("ItemType10");
			}
		}

		[DataMember]
		public int QualifierId10
		{
			get
			{
				return _qualifierId10;
			}
			set
			{
				_qualifierId10 = value;
				Notify("QualifierId10");
			}
		}

		[DataMember]
		public int ItemType11
		{
			get
			{
				return _itemType11;
			}
			set
			{
				_itemType11 = value;
				Notify("ItemType11");
			}
		}

		[DataMember]
		public int QualifierId11
		{
			get
			{
				return _qualifierId11;
			}
			set
			{
				_qualifierId11 = value;
				Notify("QualifierId11");
			}
		}

		[DataMember]
		public int ItemType12
		{
			get
			{
				return _itemType12;
			}
			set
			{
				_itemType12 = value;
				Notify("ItemType12");
			}
		}

		/// <summary>
		/// QualifierId12 closes the last slot. A thirteenth slot needs a new field, a new property
		/// and its own Notify name, because there is no array to extend.
		/// </summary>
		[DataMember]
		public int QualifierId12
		{
			get
			{
				return _qualifierId12;
			}
			set
			{
				_qualifierId12 = value;
				Notify("QualifierId12");
			}
		}
	}
}
