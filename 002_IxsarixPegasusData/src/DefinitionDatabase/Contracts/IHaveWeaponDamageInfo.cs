namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts
{
    /// <summary>
    /// Marks a definition that carries weapon damage information.
    /// </summary>
    public interface IHaveWeaponDamageInfo
    {
    }
}
