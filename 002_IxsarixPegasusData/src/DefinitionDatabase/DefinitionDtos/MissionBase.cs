/*
 * Holds one mission definition: a source id, a start dialog string, a description text id and four
 * NPC slots, each with an id, a dialog string and a dialog start state. It also has four target
 * slots, each with a type and three values, plus a money reward, an experience reward with an
 * experience reward skill, and max time, difficulty, minimum faction value, points and flags.
 * Every value sits in a private field behind a DataMember property whose setter stores it and then
 * calls the inherited Notify with the property's own underscore-style name. Slots count from 0 to
 * 3, and nothing in the class links a slot's fields or checks them.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{

/// <summary>
/// [Serializable] supports field-based formatters that bypass the setters. [DataContract] restricts
/// contract serialization to the DataMember properties, whose setters call Notify.
/// </summary>
[Serializable]
[DataContract]
	public class MissionBase : IxsarixDefinitionBase
	{

		private int _sourceIdentifier;

		/// <summary>
		/// String fields start as null, not empty. A dialog property that is never given a value
		/// returns null, so readers of StartDialog and the NpcN_Dialog properties must handle null.
		/// </summary>
		private string _startDialog;

		private int _descriptionTextIdentifier;

		/// <summary>
		/// Each NPC slot is three fields with the same digit: an int id, a dialog string and an int
		/// start state. Nothing marks a slot as unused, so deciding that is left to the caller.
		/// </summary>
		private int _npc0Identifier;

		private string _npc0Dialog;

		private int _npc0DialogStartState;

		private int _npc1Identifier;

		private string _npc1Dialog;

		private int _npc1DialogStartState;

		private int _npc2Identifier;

		private string _npc2Dialog;

		private int _npc2DialogStartState;

		private int _npc3Identifier;

		private string _npc3Dialog;

		private int _npc3DialogStartState;

		/// <summary>
		/// Each target slot is a type plus three values. The Value3 fields are declared at the end
		/// of the list, after Flags, but their properties sit with the rest of their slot.
		/// </summary>
		private int _target0Type;

		private int _target0Value1;

		private int _target0Value2;

		private int _target1Type;

		private int _target1Value1;

		private int _target1Value2;

		private int _target2Type;

		private int _target2Value1;

		private int _target2Value2;

		private int _target3Type;

		private int _target3Value1;

		private int _target3Value2;

		private int _moneyReward;

		/// <summary>
		/// ExperienceRewardSkill and ExperienceReward are separate ints. Setting one does not
		/// change or check the other.
		/// </summary>
		private int _experienceRewardSkill;

		private int _experienceReward;

		private int _maxTime;

		/// <summary>
		/// Difficulty is an int here, while ItemPlan stores its Difficulty as a float. Nothing in
		/// this code converts between the two.
		/// </summary>
		private int _difficulty;

		private int _minFactionValue;

		private int _points;

		/// <summary>
		/// Flags is a single int. The class defines no bit meanings and does no masking, so any bit
		/// layout lives in the code that reads it.
		/// </summary>
		private int _flags;

		/// <summary>
		/// These fields are declared in reverse slot order, from 3 down to 0. Declaration order
		/// does not affect DataContractSerializer output, which is alphabetical when no Order is
		/// set. Renaming a property, however, changes both its serialized name and its position.
		/// </summary>
		private int _target3Value3;

		private int _target2Value3;

		private int _target1Value3;

		private int _target0Value3;
		/// <summary>
		/// None of these members sets IsRequired, so the default of false applies. For example, a
		/// payload without Npc3_Dialog leaves that field null, and one without MoneyReward leaves
		/// it 0.
		/// </summary>
		[DataMember]
		public int SourceIdentifier
		{
			get
			{
				return _sourceIdentifier;
			}
			set
			{
				_sourceIdentifier = value;
				Notify("SourceIdentifier");
			}
		}

		[DataMember]
		public string StartDialog
		{
			get
			{
				return _startDialog;
			}
			set
			{
				_startDialog = value;
				Notify("StartDialog");
			}
		}

		[DataMember]
		public int DescriptionTextIdentifier
		{
			get
			{
				return _descriptionTextIdentifier;
			}
			set
			{
				_descriptionTextIdentifier = value;
				Notify("DescriptionTextIdentifier");
			}
		}

		/// <summary>
		/// Properties put an underscore between the slot and the part, as in Npc0_Identifier, while
		/// the backing field is _npc0Identifier. The Notify string follows the property name,
		/// underscore included.
		/// </summary>
		[DataMember]
		public int Npc0_Identifier
		{
			get
			{
				return _npc0Identifier;
			}
			set
			{
				_npc0Identifier = value;
				Notify("Npc0_Identifier");
			}
		}

		[DataMember]
		public string Npc0_Dialog
		{
			get
			{
				return _npc0Dialog;
			}
			set
			{
				_npc0Dialog = value;
				Notify("Npc0_Dialog");
			}
		}

		[DataMember]
		public int Npc0_DialogStartState
		{
			get
			{
				return _npc0DialogStartState;
			}
			set
			{
				_npc0DialogStartState = value;
				Notify("Npc0_DialogStartState");
			}
		}

		[DataMember]
		public int Npc1_Identifier
		{
			get
			{
				return _npc1Identifier;
			}
			set
			{
				_npc1Identifier = value;
				Notify("Npc1_Identifier");
			}
		}

		[DataMember]
		public string Npc1_Dialog
		{
			get
			{
				return _npc1Dialog;
			}
			set
			{
				_npc1Dialog = value;
				Notify("Npc1_Dialog");
			}
		}

		[DataMember]
		public int Npc1_DialogStartState
		{
			get
			{
				return _npc1DialogStartState;
			}
			set
			{
				_npc1DialogStartState = value;
				Notify("Npc1_DialogStartState");
			}
		}

		[DataMember]
		public int Npc2_Identifier
		{
			get
			{
				return _npc2Identifier;
			}
			set
			{
				_npc2Identifier = value;
				Notify("Npc2_Identifier");
			}
		}

		[DataMember]
		public string Npc2_Dialog
		{
			get
			{
				return _npc2Dialog;
			}
			set
			{
				_npc2Dialog = value;
				Notify("Npc2_Dialog");
			}
		}

		[DataMember]
		public int Npc2_DialogStartState
		{
			get
			{
				return _npc2DialogStartState;
			}
			set
			{
				_npc2DialogStartState = value;
				Notify("Npc2_DialogStartState");
			}
		}

		[DataMember]
		public int Npc3_Identifier
		{
			get
			{
				return _npc3Identifier;
			}
			set
			{
				_npc3Identifier = value;
				Notify("Npc3_Identifier");
			}
		}

		[DataMember]
		public string Npc3_Dialog
		{
			get
			{
				return _npc3Dialog;
			}
			set
			{
				_npc3Dialog = value;
				Notify("Npc3_Dialog");
			}
		}

		[DataMember]
		public int Npc3_DialogStartState
		{
			get
			{
				return _npc3DialogStartState;
			}
			set
			{
				_npc3DialogStartState = value;
				Notify("Npc3_DialogStartState");
			}
		}

		[DataMember]
		public int Target0_Type
		{
			get
			{
				return _target0Type;
			}
			set
			{
				_target0Type = value;
				Notify("Target0_Type");
			}
		}

		[DataMember]
		public int Target0_Value1
		{
			get
			{
				return _target0Value1;
			}
			set
			{
				_target0Value1 = value;
				Notify("Target0_Value1");
			}
		}

		[DataMember]
		public int Target0_Value2
		{
			get
			{
				return _target0Value2;
			}
			set
			{
				_target0Value2 = value;
				Notify("Target0_Value2");
			}
		}

		/// <summary>
		/// Target0_Value3 sits with its slot here even though its field is declared last. Its
		/// getter and setter use _target0Value3 exactly as the other three slots use theirs.
		/// </summary>
		[DataMember]
		public int Target0_Value3
		{
			get
			{
				return _target0Value3;
			}
			set
			{
				_target0Value3 = value;
				Notify("Target0_Value3");
			}
		}

		[DataMember]
		public int Target1_Type
		{
			get
			{
				return _target1Type;
			}
			set
			{
				_target1Type = value;
				Notify("Target1_Type");
			}
		}

		[DataMember]
		public int Target1_Value1
		{
			get
			{
				return _target1Value1;
			}
			set
			{
				_target1Value1 = value;
				Notify("Target1_Value1");
			}
		}

		[DataMember]
		public int Target1_Value2
		{
			get
			{
				return _target1Value2;
			}
			set
			{
				_target1Value2 = value;
				Notify("Target1_Value2");
			}
		}

		[DataMember]
		public int Target1_Value3
		{
			get
			{
				return _target1Value3;
			}
			set
			{
				_target1Value3 = value;
				Notify("Target1_Value3");
			}
		}

		[DataMember]
		public int Target2_Type
		{
			get
			{
				return _target2Type;
			}
			set
			{
				_target2Type = value;
				Notify("Target2_Type");
			}
		}

		[DataMember]
		public int Target2_Value1
		{
			get
			{
				return _target2Value1;
			}
			set
			{
				_target2Value1 = value;
				Notify("Target2_Value1");
			}
		}

		[DataMember]
		public int Target2_Value2
		{
			get
			{
				return _target2Value2;
			}
			set
			{
				_target2Value2 = value;
				Notify("Target2_Value2");
			}
		}

		[DataMember]
		public int Target2_Value3
		{
			get
			{
				return _target2Value3;
			}
			set
			{
				_target2Value3 = value;
				Notify("Target2_Value3");
			}
		}

		[DataMember]
		public int Target3_Type
		{
			get
			{
				return _target3Type;
			}
			set
			{
				_target3Type = value;
				Notify("Target3_Type");
			}
		}

		[DataMember]
		public int Target3_Value1
		{
			get
			{
				return _target3Value1;
			}
			set
			{
				_target3Value1 = value;
				Notify("Target3_Value1");
			}
		}

		[DataMember]
		public int Target3_Value2
		{
			get
			{
				return _target3Value2;
			}
			set
			{
				_target3Value2 = value;
				Notify("Target3_Value2");
			}
		}

		[DataMember]
		public int Target3_Value3
		{
			get
			{
				return _target3Value3;
			}
			set
			{
				_target3Value3 = value;
				Notify("Target3_Value3");
			}
		}

		[DataMember]
		public int MoneyReward
		{
			get
			{
				return _moneyReward;
			}
			set
			{
				_moneyReward = value;
				Notify("MoneyReward");
			}
		}

		[DataMember]
		public int ExperienceRewardSkill
		{
			get
			{
				return _experienceRewardSkill;
			}
			set
			{
				_experienceRewardSkill = value;
				Notify("ExperienceRewardSkill");
			}
		}

		[DataMember]
		public int ExperienceReward
		{
			get
			{
				return _experienceReward;
			}
			set
			{
				_experienceReward = value;
				Notify("ExperienceReward");
			}
		}

		/// <summary>
		/// MaxTime is an int with no unit stated in this class. An unset value holds 0, and nothing
		/// here treats 0 specially.
		/// </summary>
		[DataMember]
		public int MaxTime
		{
			get
			{
				return _maxTime;
			}
			set
			{
				_maxTime = value;
				Notify("MaxTime");
			}
		}

		[DataMember]
		public int Difficulty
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

		/// <summary>
		/// MinFactionValue is signed and may be negative. No range is enforced before it is stored.
		/// </summary>
		[DataMember]
		public int MinFactionValue
		{
			get
			{
				return _minFactionValue;
			}
			set
			{
				_minFactionValue = value;
				Notify("MinFactionValue");
			}
		}

		[DataMember]
		public int Points
		{
			get
			{
				return _points;
			}
			set
			{
				_points = value;
				Notify("Points");
			}
		}

		[DataMember]
		public int Flags
		{
			get
			{
				return _flags;
			}
			set
			{
				_flags = value;
				Notify("Flags");
			}
		}
	}
}
