/*
 * Attribute that pairs a property with a type and a section name; AllowMultiple lets one property
 * carry several of them.
 */
using System;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public class DefinitionResourceReferenceToAttribute : Attribute
	{
		public Type Type { get; set; }
		public string SectionName { get; set; }

		public DefinitionResourceReferenceToAttribute(Type type, string sectionName)
		{
			this.Type = type;
			this.SectionName = sectionName;
		}
	}
}
