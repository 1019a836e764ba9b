/*
 * Holds one item restriction definition: a count plus eight fixed Target/Factor pairs, all plain
 * ints. Each value lives in a private field behind a DataMember property whose setter stores it
 * and then calls the inherited Notify with the property's own name. Each Target property also
 * carries DefinitionIsTypeOf(typeof(RequirementTargets)), which ties its int to that type, while
 * the Factor properties carry no such tag.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;
using Ixsarix.Pegasus.Data.Enums;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{

[Serializable]
[DataContract]
	public class ItemRestriction : IxsarixDefinitionBase
	{

		/// <summary>
		/// NumberOfRestrictions is independent of the pairs. Nothing here keeps it between 0 and 8
		/// or clears the pairs beyond it, so a count of 3 leaves Target4 to Target8 and their
		/// factors holding whatever they were last given.
		/// </summary>
		private int _numberOfRestrictions;

		/// <summary>
		/// Target and Factor fields with the same digit form one pair. Pairs are numbered from 1,
		/// unlike the slots in MissionBase, which count from 0.
		/// </summary>
		private int _target1;

		private int _factor1;

		private int _target2;

		private int _factor2;

		private int _target3;

		private int _factor3;

		private int _target4;

		private int _factor4;

		private int _target5;

		private int _factor5;

		private int _target6;

		private int _factor6;

		private int _target7;

		private int _factor7;

		private int _target8;

		private int _factor8;
		[DataMember]
		public int NumberOfRestrictions
		{
			get
			{
				return _numberOfRestrictions;
			}
			set
			{
				_numberOfRestrictions = value;
				Notify("NumberOfRestrictions");
			}
		}

		/// <summary>
		/// IsRequired = false lets DataContractSerializer accept a payload without this member and
		/// leave the field at 0. Because false is the attribute's default, NumberOfRestrictions
		/// above behaves the same way.
		/// </summary>
		[DataMember(IsRequired = false)]
		[DefinitionIsTypeOf(typeof(RequirementTargets))]
		public int Target1
		{
			get
			{
				return _target1;
			}
			// The int is stored as given. The setter does not check it against the
			// RequirementTargets type named in the tag.
			set
			{
				_target1 = value;
				Notify("Target1");
			}
		}

		[DataMember(IsRequired = false)]
		public int Factor1
		{
			get
			{
				return _factor1;
			}
			set
			{
				_factor1 = value;
				Notify("Factor1");
			}
		}

		[DataMember(IsRequired = false)]
		[DefinitionIsTypeOf(typeof(RequirementTargets))]
		public int Target2
		{
			get
			{
				return _target2;
			}
			set
			{
				_target2 = value;
				Notify("Target2");
			}
		}

		[DataMember(IsRequired = false)]
		public int Factor2
		{
			get
			{
				return _factor2;
			}
			set
			{
				_factor2 = value;
				Notify("Factor2");
			}
		}

		[DataMember(IsRequired = false)]
		[DefinitionIsTypeOf(typeof(RequirementTargets))]
		public int Target3
		{
			get
			{
				return _target3;
			}
			set
			{
				_target3 = value;
				Notify("Target3");
			}
		}

		[DataMember(IsRequired = false)]
		public int Factor3
		{
			get
			{
				return _factor3;
			}
			set
			{
				_factor3 = value;
				Notify("Factor3");
			}
		}

		[DataMember(IsRequired = false)]
		[DefinitionIsTypeOf(typeof(RequirementTargets))]
		public int Target4
		{
			get
			{
				return _target4;
			}
			set
			{
				_target4 = value;
				Notify("Target4");
			}
		}

		[DataMember(IsRequired = false)]
		public int Factor4
		{
			get
			{
				return _factor4;
			}
			set
			{
				_factor4 = value;
				Notify("Factor4");
			}
		}

		[DataMember(IsRequired = false)]
		[DefinitionIsTypeOf(typeof(RequirementTargets))]
		public int Target5
		{
			get
			{
				return _target5;
			}
			set
			{
				_target5 = value;
				Notify("Target5");
			}
		}

		[DataMember(IsRequired = false)]
		public int Factor5
		{
			get
			{
				return _factor5;
			}
			set
			{
				_factor5 = value;
				Notify("Factor5");
			}
		}

		[DataMember(IsRequired = false)]
		[DefinitionIsTypeOf(typeof(RequirementTargets))]
		public int Target6
		{
			get
			{
				return _target6;
			}
			set
			{
				_target6 = value;
				Notify("Target6");
			}
		}

		[DataMember(IsRequired = false)]
		public int Factor6
		{
			get
			{
				return _factor6;
			}
			set
			{
				_factor6 = value;
				Notify("Factor6");
			}
		}

		[DataMember(IsRequired = false)]
		[DefinitionIsTypeOf(typeof(RequirementTargets))]
		public int Target7
		{
			get
			{
				return _target7;
			}
			set
			{
				_target7 = value;
				Notify("Target7");
			}
		}

		[DataMember(IsRequired = false)]
		public int Factor7
		{
			get
			{
				return _factor7;
			}
			set
			{
				_factor7 = value;
				Notify("Factor7");
			}
		}

		[DataMember(IsRequired = false)]
		[DefinitionIsTypeOf(typeof(RequirementTargets))]
		public int Target8
		{
			get
			{
				return _target8;
			}
			set
			{
				_target8 = value;
				Notify("Target8");
			}
		}

		/// <summary>
		/// Factor8 closes the eighth and last pair. A ninth pair needs new Target9 and Factor9
		/// fields and properties, including the type tag on the target.
		/// </summary>
		[DataMember(IsRequired = false)]
		public int Factor8
		{
			get
			{
				return _factor8;
			}
			set
			{
				_factor8 = value;
				Notify("Factor8");
			}
		}
	}
}
