using TextSetting = Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.TextSetting;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// A Lua Resource (LRES /lang/ger/luaresource(s)_X.ctb.lang)
    /// </summary>
    public class LuaResource : TextSetting
    {
    }
}
