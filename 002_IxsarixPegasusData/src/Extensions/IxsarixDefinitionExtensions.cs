/*
 * Hands out identifiers for definition records and builds new ones. Create takes the identifier
 * after the highest one in use and marks the record active. Clone builds on Create and copies
 * another record's properties onto the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.Extensions
{
    public static class IxsarixDefinitionExtensions
    {
        /// <summary>
        /// Returns one above the highest identifier, so 1, 2 and 5 give 6; a null sequence gives 0
        /// and an empty one gives 1.
        /// </summary>
        public static int FindLastFreeId<T>(this IEnumerable<T> definitionDtos) where T : IIxsarixDefinition
        {
            if (definitionDtos == null)
            {
                return 0;
            }

            var definitions = definitionDtos as T[] ?? definitionDtos.ToArray();
            if (!definitions.Any()) return 1;

            var nextId = definitions.OrderBy(x => x.Identifier).LastOrDefault().Identifier;
            nextId ++;

            return definitions.Any(x => x.Identifier == nextId) ? definitions.FindLastFreeId() : nextId;
        }

        /// <summary>
        /// Returns the smallest positive identifier not in use, filling gaps: 1, 2 and 5 give 3;
        /// null gives 0 and empty gives 1.
        /// </summary>
        public static int FindFreeId(this IEnumerable<IIxsarixDefinition> definitionDtos)
        {
            if (definitionDtos == null)
            {
                return 0;
            }

            var definitions = (definitionDtos as IIxsarixDefinition[] ?? definitionDtos.ToArray());
            return !definitions.Any() ? 1 : Enumerable.Range(1, int.MaxValue).Except(definitions.Select(x => x.Identifier)).First();
        }

        public static T Clone<T>(this T sourceDefinition, IEnumerable<T> definitionDtos) where T : IIxsarixDefinition
        {
            var clone = definitionDtos.Create();
            var newId = clone.Identifier;
            
            sourceDefinition.CopyPropertiesTo(clone);

            // The property copy may overwrite Identifier, so the newly assigned one is put back;
            // the clone is not added to definitionDtos.
            clone.Identifier = newId;

            return clone;
        }

        public static T Create<T>(this IEnumerable<T> definitionDtos) where T : IIxsarixDefinition
        {
            // T needs a public parameterless constructor for Activator.CreateInstance; a null
            // definitionDtos gives the new record identifier 0.
            var newDefinition = Activator.CreateInstance<T>();

            newDefinition.Identifier = definitionDtos.FindLastFreeId();
            newDefinition.IsActive = true;

            return newDefinition;
        }
    }
}
