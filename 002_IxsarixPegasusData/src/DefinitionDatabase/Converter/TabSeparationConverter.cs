/*
 * Converts between tab-separated text and rows, keeping comment lines. Parse splits at line breaks
 * and at the map's terminator. A row containing the comment prefix becomes ["comment", text], and
 * a row containing the row prefix (case-insensitive) is split into cells. Every other row is
 * dropped. Conflate writes comment rows back behind the prefix and other rows as tab-joined cells
 * plus the terminator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Converter
{
	public class TabSeparationConverter : IDefinitionDatabaseConverter
	{
		#region IDefinitionDatabaseConverter Members
		public List<List<string>> Parse(string inputStream, Maps.IIxsarixDefinitionMap definitionMap)
		{
			var rawRows = inputStream.Split(new[] { Environment.NewLine, "\n", definitionMap.RowTerminator }, StringSplitOptions.RemoveEmptyEntries);
						
			var retVal = new List<List<string>>();

			for(int i = 0; i < rawRows.Count(); i++)
			{
				var rawRow = rawRows[i];
				// Now handle comments
				if (rawRow.ToLower().Contains(@definitionMap.CommentPrefix))
				{
					// The comment check runs first, so a row holding both prefixes is treated as a
					// comment. Every occurrence of the prefix is removed, not only a leading one.
					var commentRow = new List<string> { "comment", rawRow.Replace(@definitionMap.CommentPrefix, string.Empty).Trim() };
					retVal.Add(commentRow);
				}
				else if(rawRow.ToLower().Contains(@definitionMap.RowPrefix.ToLower()))
				{
					// Handle the Row itself
					var row = rawRow;
					if (!string.IsNullOrWhiteSpace(definitionMap.RowTerminator))
					{
						row = row.Replace(definitionMap.RowTerminator, string.Empty);
					}
					var rowCells = row.Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
					// Only the first cell is split at spaces. Example: "ROW 12 Long sword\t3"
					// gives ["ROW","12","Long sword","3"]. A single-token first cell leaves the
					// offset at 0 and is copied unchanged.
					var headerCells = rowCells.FirstOrDefault().Split(new []{" "}, StringSplitOptions.RemoveEmptyEntries);

					var data = new List<string>();
					var cellOffset = 0;

					if(headerCells.Count() > 1)
					{
						if(headerCells.Count() > 2)
						{
							// only remove the first three "cells" as they contain the actual id, the actual name and the description
							data.Add(headerCells[0]);
							data.Add(headerCells[1]);
							data.Add(string.Join(" ", headerCells.Skip(2)));
							cellOffset = 1;
							
						}
						else
						{
							// only remove the first two "cells" as they contain the actual id and the actual name
							data.Add(headerCells[0]);
							data.Add(headerCells[1]);
							cellOffset = 1;
						}
					}

					for (int j = cellOffset; j < rowCells.Length; j++)
					{
						var rowCell = rowCells[j];
						data.Add(rowCell);
					}

					retVal.Add(data.Select(x => x.Replace("\\n", Environment.NewLine)).ToList());
				}
			}

			return retVal;
		}

		public string Conflate(List<List<string>> parsedData, Maps.IIxsarixDefinitionMap definitionMap)
		{
			var sb = new StringBuilder();

			foreach(var row in parsedData)
			{
				// Any row whose first cell is exactly "comment" is written as a comment line.
				if(row[0] == "comment")
				{
					sb.AppendLine(string.Format("{0} {1}", definitionMap.CommentPrefix, row[1]));
				}
				else
				{
					var rowString = string.Empty;
					foreach (var data in row)
					{
						// Written back, the example row becomes "ROW\t12\tLong sword\t3\t". That
						// re-parses to the same list, because its first cell has no space.
						rowString += data + "\t";
					}

					rowString += definitionMap.RowTerminator;
					sb.AppendLine(rowString.Replace(Environment.NewLine, "\\n"));
				}
			}

			return sb.ToString();
		}

		#endregion
	}
}
