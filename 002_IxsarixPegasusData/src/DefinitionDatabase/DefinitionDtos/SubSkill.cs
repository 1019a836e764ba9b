/*
 * Serializable definition record for a sub skill, holding a name, a shortcut, a strengthen factor,
 * a count of action modifiers and eight action-modifier slots. Every setter stores into its
 * private backing field and then calls the base class's Notify with the property's name as a
 * string. The eight slots are plain ints tagged with DefinitionReferenceTo(typeof(ActionMod))
 * through the single-type constructor. Each therefore names ActionMod, with PropertyName
 * "Identifier" and no condition or alternate type.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
	/// <summary>
	/// With DataContract, DataContractSerializer serializes only DataMember members and fills them
	/// through the property setters, so Notify also runs while deserializing. [Serializable] lets
	/// field-based serializers read and write the private fields directly instead.
	/// </summary>
	[DataContract]
	[Serializable]
	public class SubSkill : IxsarixDefinitionBase, IHaveName
	{
		#region Props

		#region Name Property
		[DataMember]
		public string Name { get { return _name; } set { _name = value; Notify("Name"); } }
		private string _name;
		#endregion

		#region Shortcut Property
		[DataMember]
		public string Shortcut { get { return _shortcut; } set { _shortcut = value; Notify("Shortcut"); } }
		private string _shortcut;
		#endregion

		#region StrengthenFactor Property
		[DataMember]
		public float StrengthenFactor { get { return _strengthenFactor; } set { _strengthenFactor = value; Notify("StrengthenFactor"); } }
		private float _strengthenFactor;
		#endregion

        #region NumberOfActionModifiers Property
        /// <summary>
        /// Nothing in this class ties this count to how many of the eight slots below hold a value.
        /// </summary>
        [DataMember]
        public int NumberOfActionModifiers { get { return _numberOfActionModifiers; } set { _numberOfActionModifiers = value; Notify("NumberOfActionModifiers"); } }
        private int _numberOfActionModifiers;
        #endregion

        #region Actionmodifier1 Property
        [DataMember]
		[DefinitionReferenceTo(typeof(ActionMod))]
		public int Actionmodifier1 { get { return _actionmodifier1; } set { _actionmodifier1 = value; Notify("Actionmodifier1"); } }
		private int _actionmodifier1;
		#endregion

		#region Actionmodifier2 Property
		[DataMember]
		[DefinitionReferenceTo(typeof(ActionMod))]
		public int Actionmodifier2 { get { return _actionmodifier2; } set { _actionmodifier2 = value; Notify("Actionmodifier2"); } }
		private int _actionmodifier2;
		#endregion

		#region Actionmodifier3 Property
		[DataMember]
		[DefinitionReferenceTo(typeof(ActionMod))]
		public int Actionmodifier3 { get { return _actionmodifier3; } set { _actionmodifier3 = value; Notify("Actionmodifier3"); } }
		private int _actionmodifier3;
		#endregion

		#region Actionmodifier4 Property
		[DataMember]
		[DefinitionReferenceTo(typeof(ActionMod))]
		public int Actionmodifier4 { get { return _actionmodifier4; } set { _actionmodifier4 = value; Notify("Actionmodifier4"); } }
		private int _actionmodifier4;
		#endregion

		#region Actionmodifier5 Property
		[DataMember]
		[DefinitionReferenceTo(typeof(ActionMod))]
		public int Actionmodifier5 { get { return _actionmodifier5; } set { _actionmodifier5 = value; Notify("Actionmodifier5"); } }
		private int _actionmodifier5;
		#endregion

		#region Actionmodifier6 Property
		[DataMember]
		[DefinitionReferenceTo(typeof(ActionMod))]
		public int Actionmodifier6 { get { return _actionmodifier6; } set { _actionmodifier6 = value; Notify("Actionmodifier6"); } }
		private int _actionmodifier6;
		#endregion

		#region Actionmodifier7 Property
		[DataMember]
		[DefinitionReferenceTo(typeof(ActionMod))]
		public int Actionmodifier7 { get { return _actionmodifier7; } set { _actionmodifier7 = value; Notify("Actionmodifier7"); } }
		private int _actionmodifier7;
		#endregion

		#region Actionmodifier8 Property
		[DataMember]
		[DefinitionReferenceTo(typeof(ActionMod))]
		public int Actionmodifier8 { get { return _actionmodifier8; } set { _actionmodifier8 = value; Notify("Actionmodifier8"); } }
		private int _actionmodifier8;
		#endregion
		#endregion
	}
}
