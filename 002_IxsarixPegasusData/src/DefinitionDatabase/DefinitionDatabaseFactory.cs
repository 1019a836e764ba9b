/*
 * Finds definition maps and creates matching databases. The static constructor starts a
 * TypeActivator over IIxsarixDefinitionMap once, and the map instances it loads are searched by
 * file name. CreateInstanceFrom closes DefinitionDatabase<,> over the map's runtime type and its
 * data type.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;
using System;
using System.IO;
using uneX.Hurricane.InterOp.Reflection;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase
{
    public static class DefinitionDatabaseFactory
    {
        private static readonly TypeActivator<IIxsarixDefinitionMap> TypeActivator;

        static DefinitionDatabaseFactory()
        {
            TypeActivator = new TypeActivator<IIxsarixDefinitionMap>();
            TypeActivator.Start();
        }

        public static IDefinitionDatabase CreateInstanceFrom(IIxsarixDefinitionMap definitionMap)
        {
            var databaseType = typeof(DefinitionDatabase<,>).MakeGenericType(definitionMap.GetType(), definitionMap.DataObjectType);
            return Activator.CreateInstance(databaseType) as IDefinitionDatabase;
        }

        public static IIxsarixDefinitionMap GetMapByFilePath(string filePath)
        {
            // Backslashes become slashes so that Path.GetFileName can split Windows-style paths on
            // any platform. The comparison ignores case and surrounding whitespace, so
            // "\Data\Items.TXT " matches a map named "items.txt". The first match wins, and no
            // match returns null.
            var fileName = Path.GetFileName(filePath.Replace('\\', '/'));
            foreach (var map in TypeActivator.LoadedTypeInstances)
            {
                if (Path.GetFileName(map.FileName.Replace('\\', '/')).ToLower().Trim() == fileName.ToLower().Trim())
                    return map;
            }
            return null;
        }
    }
}
