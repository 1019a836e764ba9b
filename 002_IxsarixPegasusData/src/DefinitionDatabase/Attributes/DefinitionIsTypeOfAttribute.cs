/*
 * Attribute, allowed only on properties, that stores a System.Type given when it is applied.
 */
namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes
{
  [System.AttributeUsage(System.AttributeTargets.Property)]
  public class DefinitionIsTypeOfAttribute : System.Attribute
  {
    public System.Type Type { get; set; }

    public DefinitionIsTypeOfAttribute(System.Type type)
    {
      Type = type;
    }
  }
}
