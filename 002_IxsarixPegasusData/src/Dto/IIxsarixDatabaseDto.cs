namespace Ixsarix.Pegasus.Data.Dto
{
    /// <summary>
    /// Marks a record stored in the game database.
    /// </summary>
    public interface IIxsarixDatabaseDto
    {
    }
}
