/*
 * Converts between sectioned INI-style text and rows whose first cell is the line's first token
 * and whose second cell is the current section name. Parse takes the section from each line
 * starting with "[" and splits other non-blank lines at commas, spaces and tabs, keeping quoted
 * text together. Conflate groups rows by section in first-seen order and sorts each group by the
 * integer in its third cell. It writes a blank line and a bracketed header before each group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Converter
{
	public class IxsarixIniConverter : IDefinitionDatabaseConverter
	{
		#region IDefinitionDatabaseConverter Members

		public List<List<string>> Parse( string inputStream, Maps.IIxsarixDefinitionMap definitionMap )
		{
			var retVal = new List<List<string>>();
			var rawRows = inputStream.Split(new[] { Environment.NewLine, "\n", definitionMap.RowTerminator }, StringSplitOptions.RemoveEmptyEntries);
			var section = string.Empty;

			foreach(var rawRow in rawRows)
			{
				if(rawRow.StartsWith("["))
				{
					section = rawRow.Extract("[", "]");
				}
				else if(!string.IsNullOrWhiteSpace(rawRow.Trim()))
				{
					var rawColumns = rawRow;
					
					if (!string.IsNullOrWhiteSpace(definitionMap.RowTerminator))
					{
						rawColumns = rawColumns.Replace(definitionMap.RowTerminator, string.Empty);
					}
					// Parts after the first begin inside quotes, so their spaces become %SPACE%
					// and the split below keeps quoted text as one token. Example: Item 5 "Big
					// Sword" ends as ["Item", section, "5", "\"Big Sword\""], with the quotes
					// kept.
					var columns = rawColumns.Split(new[] { " \"", "\t\"" }, StringSplitOptions.RemoveEmptyEntries);

					for(int i = 1; i < columns.Length; i++)
					{
						columns[i] = columns[i].Replace(" ", "%SPACE%");
					}

					var rawData = string.Join(" \"", columns).Split(new[] { ",", " ", "\t" }, StringSplitOptions.RemoveEmptyEntries);
					var firstRaw = rawData.FirstOrDefault();
					var offset = 1;
					if (rawData.FirstOrDefault().Trim().StartsWith("//") || rawData.FirstOrDefault().Trim().StartsWith("/*"))
					{
						if (rawData.FirstOrDefault().Trim().Length == 2 && rawData.Length > 1)
						{
							firstRaw = rawData[0] + rawData[1];
							offset = 2;
						}
						else
						{
							firstRaw = rawData[0];
							offset = 1;
						}
					}

					var newColumns = new List<string> { firstRaw, section };
					for(int i = offset; i < rawData.Length; i++ )
					{
						var rawColumn = rawData[i].Replace("%SPACE%", " ").Trim();
						newColumns.Add(rawColumn);
					}

					retVal.Add(newColumns.Select(x => x.Replace("\\n", Environment.NewLine)).ToList());
				}
			}

			return retVal;
		}

		public string Conflate( List<List<string>> parsedData, Maps.IIxsarixDefinitionMap definitionMap )
		{
			var retVal = new List<string>();

			var currentSection = string.Empty;

			var sections = parsedData.Select(x => x[1]).Distinct().ToArray();
			for(int i = 0; i < sections.Length; i++ )
			{
				var section = sections[i];
				// int.Parse throws FormatException when a row's third cell is not an integer, and
				// every row needs at least three cells.
				var rawData = parsedData.Where(x => x[1] == section).OrderBy(x => int.Parse(x[2])).ToList();

				foreach(var row in rawData)
				{
					// currentSection starts empty, so rows with an empty section get no header
					// when they come first.
					if(currentSection != row[1])
					{
						currentSection = row[1];
						retVal.Add(string.Empty);
						retVal.Add("[" + currentSection + "]");
					}

					var line = string.Empty;
					line += row[0] + " ";
					line += row[2] + " ";
					var extras = new List<string>();
					for (int extraIndex = 3; extraIndex < row.Count; extraIndex++)
					{
						var rowExtraData = row[extraIndex];
						extras.Add(rowExtraData);
					}
					line += string.Join(", ", extras) + definitionMap.RowTerminator;
					retVal.Add(line.Replace(Environment.NewLine, "\\n"));
				}
			}

			return string.Join(Environment.NewLine, retVal.Select(x => x.Replace(Environment.NewLine, "\\n")));
		}

		#endregion
	}
}
