/*
 * Marks a property as holding a reference to another definition type. It records the property name
 * to look up, an optional condition (a property name and the value it must have) and an optional
 * alternate type. Every constructor that takes no propertyName sets PropertyName to "Identifier".
 * Only the two overloads that take typeOnNegativeIdentifier fill AlternateType.
 */
using System;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes
{
	/// <summary>
	/// AllowMultiple lets one property carry several of these attributes, each built with its own
	/// constructor arguments.
	/// </summary>
	[AttributeUsage( AttributeTargets.Property, AllowMultiple = true )]
	public class DefinitionReferenceToAttribute : Attribute
	{
		#region Properties
		public Type Type { get; set; }
		public Type AlternateType { get; set; }
		public string ConditionalProperty { get; set; }
		public string PropertyName { get; set; }
		public object Value { get; set; }
		#endregion

		#region Constructor
		public DefinitionReferenceToAttribute(Type type)
		{
			Type = type;
			PropertyName = "Identifier";
		}
		public DefinitionReferenceToAttribute(Type type, string propertyName)
		{
			Type = type;
			PropertyName = propertyName;
		}
		public DefinitionReferenceToAttribute(Type type, string conditionalProperty, object value)
		{
			Type = type;
			ConditionalProperty = conditionalProperty;
			Value = value;
			PropertyName = "Identifier";
		}
		public DefinitionReferenceToAttribute(Type type, string conditionalProperty, object value, Type typeOnNegativeIdentifier)
		{
			Type = type;
			ConditionalProperty = conditionalProperty;
			Value = value;
			PropertyName = "Identifier";
			AlternateType = typeOnNegativeIdentifier;
		}
		/// <summary>
		/// Unlike the overloads above, PropertyName here is the caller's value, and AlternateType
		/// stays null.
		/// </summary>
		public DefinitionReferenceToAttribute(Type type, string propertyName, string conditionalProperty, object value)
		{
			Type = type;
			PropertyName = propertyName;
			ConditionalProperty = conditionalProperty;
			Value = value;
		}
		public DefinitionReferenceToAttribute(Type type, string propertyName, string conditionalProperty, object value, Type typeOnNegativeIdentifier)
		{
			Type = type;
			PropertyName = propertyName;
			ConditionalProperty = conditionalProperty;
			Value = value;
			AlternateType = typeOnNegativeIdentifier;
		}
		#endregion
	}
}
