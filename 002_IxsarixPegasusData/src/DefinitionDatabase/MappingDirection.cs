/*
 * Two-value direction flag: mapping into a DTO (0) or out of one (1).
 */
namespace Ixsarix.Pegasus.Data.DefinitionDatabase
{
    public enum MappingDirection
    {
        ToDto = 0,
        FromDto = 1
    }
}
