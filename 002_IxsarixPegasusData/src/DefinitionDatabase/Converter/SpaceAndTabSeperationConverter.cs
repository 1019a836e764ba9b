/*
 * Converts between whitespace-separated text and rows of cells. Parse splits at line breaks,
 * removes the map's terminator, then splits at tabs and spaces and discards empty entries. A cell
 * containing a space therefore comes back as two cells, and empty cells vanish. Conflate writes a
 * tab after each cell, then the terminator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Converter
{
	public class SpaceAndTabSeperationConverter : IDefinitionDatabaseConverter
	{
		#region IDefinitionDatabaseConverter Members

		public List<List<string>> Parse(string inputStream, IIxsarixDefinitionMap definitionMap)
		{
			var rawRows = inputStream.Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.RemoveEmptyEntries);

			// String.Replace throws on an empty old value, so the terminator is stripped only when
			// it has non-blank characters.
			if(string.IsNullOrWhiteSpace(definitionMap.RowTerminator))
			{
				return rawRows
					.Select(rawRow => rawRow.Split(new[] { "\t", " " }, StringSplitOptions.RemoveEmptyEntries)) // split each Row into its columns
					.Select(rawColumns => rawColumns.Select(x => x.Replace("\\n", Environment.NewLine)).ToList()) // then restore the line breaks
					.ToList();
			}
			else
			{
				return rawRows
					.Select(rawRow => rawRow.Replace(definitionMap.RowTerminator, string.Empty).Split(new[] { "\t", " " }, StringSplitOptions.RemoveEmptyEntries)) // split each Row into its columns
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
					rawRowString += rawRowData + "\t";
				}

				rawRowString += definitionMap.RowTerminator;
				// Escaping the whole line also covers any line break inside the terminator.
				sb.AppendLine(rawRowString.Replace(Environment.NewLine, "\\n"));
			}

			return sb.ToString();
		}

		#endregion
	}
}
