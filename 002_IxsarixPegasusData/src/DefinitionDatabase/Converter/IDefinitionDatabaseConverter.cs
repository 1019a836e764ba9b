using System;
using System.Collections.Generic;
using Ixsarix.Pegasus.Data.Extensions;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Converter
{
    /// <summary>
    /// Text form of a definition table. Parse yields rows, each a list of string fields, laid out
    /// by the map. Conflate takes that same shape back to a string.
    /// </summary>
    public interface IDefinitionDatabaseConverter
    {
        /// <summary>
        /// Parses the specified input stream.
        /// </summary>
        /// <param name="inputStream">The input stream.</param>
        /// <param name="definitionMap">The definition map.</param>
        /// <returns></returns>
        List<List<string>> Parse(string inputStream, IIxsarixDefinitionMap definitionMap);


        /// <summary>
        /// Conflates the specified parsed data.
        /// </summary>
        /// <param name="parsedData">The parsed data.</param>
        /// <param name="definitionMap">The definition map.</param>
        /// <returns></returns>
        string Conflate(List<List<string>> parsedData, IIxsarixDefinitionMap definitionMap);
    }
}
