/*
 * Converts between space-separated text and rows of cells. Parse splits at line breaks and then
 * only at spaces, so tabs stay inside a cell. Conflate writes a space after each cell, then the
 * map's terminator. Repeated spaces collapse because empty entries are discarded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Converter
{
	public class SpaceSeperationConverter : IDefinitionDatabaseConverter
	{
		#region IDefinitionDatabaseConverter Members

		public List<List<string>> Parse(string inputStream, IIxsarixDefinitionMap definitionMap)
		{
			var rawRows = inputStream.Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.RemoveEmptyEntries);

			// String.Replace throws on an empty old value, so the terminator is removed only when
			// it is not blank.
			if(string.IsNullOrWhiteSpace(definitionMap.RowTerminator))
			{
				return rawRows
					.Select(rawRow => rawRow.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries)) // split each Row into its columns
					.Select(rawColumns => rawColumns.Select(x => x.Replace("\\n", Environment.NewLine)).ToList()) // then restore the line breaks
					.ToList();
			}
			else
			{
				return rawRows
					.Select(rawRow => rawRow.Replace(definitionMap.RowTerminator, string.Empty).Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries)) // split each Row into its columns
					.Select(rawColumns => rawColumns.Select(x => x.Replace("\\n", Environment.NewLine)).ToList()) // then restore the line breaks
					.ToList();
			}
		}

		public string Conflate(List<List<string>> parsedData, IIxsarixDefinitionMap definitionMap)
		{
			var sb = new StringBuilder();

			foreach(var rawRow in parsedData)
			{
				var rawRowString = string.Empty;
				foreach(var rawRowData in rawRow)
				{
					// Line breaks are escaped per cell as a literal "\n", which Parse turns back.
					rawRowString += rawRowData.Replace(Environment.NewLine, "\\n") + " ";
				}

				rawRowString += definitionMap.RowTerminator;
				sb.AppendLine(rawRowString);
			}

			return sb.ToString();
		}

		#endregion
	}
}
