/*
 * Uses the same section and token layout as the INI converter, but Parse also ends a row at every
 * ";" and splits tokens only at spaces and tabs, so commas stay inside tokens. Conflate groups
 * rows by section in first-seen order and orders each group by the integer in its third cell. Each
 * row is written as "first id extras;" followed by the map's terminator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Converter
{
	public class IxsarixTextIniConverter : IDefinitionDatabaseConverter
	{
		#region IDefinitionDatabaseConverter Members

		public List<List<string>> Parse(string inputStream, IIxsarixDefinitionMap definitionMap)
		{
			var retVal = new List<List<string>>();
			// Because ";" splits rows here, any text after a ";" on a line is read as a separate
			// row.
			var rawRows = inputStream.Split(new[] { Environment.NewLine, "\n", ";" }, StringSplitOptions.RemoveEmptyEntries);
			var section = string.Empty;

			foreach(var rawRow in rawRows)
			{
				if(rawRow.StartsWith("["))
				{
					section = rawRow.Extract("[", "]");
				}
				else if(!string.IsNullOrWhiteSpace(rawRow.Trim()))
				{
					// Text after a space-quote or tab-quote has its spaces turned into %SPACE% so
					// the split below keeps it as one token. The rejoin always puts a space before
					// the quote.
					var rawColumns = rawRow.Split(new[] { " \"", "\t\"" }, StringSplitOptions.RemoveEmptyEntries);

					for(int i = 1; i < rawColumns.Length; i++)
					{
						rawColumns[i] = rawColumns[i].Replace(" ", "%SPACE%");
					}

					// now split everything at " "
					var rawData = string.Join(" \"", rawColumns).Split(new[] { " ", "\t" }, StringSplitOptions.RemoveEmptyEntries);
					var firstRaw = rawData.FirstOrDefault();
					var offset = 1;
					// Example: "// Item 5" gives the tokens "//", "Item" and "5"; the bare "//" is
					// glued to "Item", so the row is ["//Item", section, "5"].
					if(rawData.FirstOrDefault().Trim().StartsWith("//") || rawData.FirstOrDefault().Trim().StartsWith("/*"))
					{
						if(rawData.FirstOrDefault().Trim().Length == 2 && rawData.Length > 1)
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

					// handles the whole "description" issue
					var columns = new List<string> { firstRaw, section };
					for(int i = offset; i < rawData.Length; i++ )
					{
						var rawColumn = rawData[i].Replace("%SPACE%", " ").Trim();
						columns.Add(rawColumn);
					}

					retVal.Add(columns.Select(x => x.Replace("\\n", Environment.NewLine)).ToList());
				}
			}

			return retVal;
		}

		public string Conflate(List<List<string>> parsedData, IIxsarixDefinitionMap definitionMap)
		{
			var retVal = new List<string>();
			var currentSection = string.Empty;

			var sections = parsedData.Select(x => x[1]).Distinct().ToArray();
			for(int i = 0; i < sections.Length; i++ )
			{
				var section = sections[i];
				// int.Parse throws FormatException if the third cell is not an integer.
				var rawData = parsedData.Where(x => x[1] == section).OrderBy(x => int.Parse(x[2])).ToList();

				foreach(var row in rawData)
				{
					// currentSection starts empty, so rows whose section is empty get no header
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
					line += string.Join(", ", extras) + ";" + definitionMap.RowTerminator;
					retVal.Add(line);
				}
			}

			// Line breaks inside cells are written as a literal "\n", which Parse turns back into
			// line breaks.
			return string.Join(Environment.NewLine, retVal.Select(x => x.Replace(Environment.NewLine, "\\n")));
		}

		#endregion
	}
}
