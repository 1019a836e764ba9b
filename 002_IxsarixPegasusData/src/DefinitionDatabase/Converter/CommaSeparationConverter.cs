/*
 * Converts between comma-separated text and rows of string cells. Parse splits the text into rows
 * at ";" and at line breaks, then removes the map's row terminator and splits each row at tabs and
 * commas. It also splits the first cell at spaces into two tokens plus the rest rejoined. Conflate
 * writes each cell followed by a comma, then the terminator; the TrimEnd in Parse strips that
 * trailing comma off again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Converter
{
	public class CommaSeparationConverter : IDefinitionDatabaseConverter
	{
		#region IDefinitionDatabaseConverter Members

		public List<List<string>> Parse(string inputStream, IIxsarixDefinitionMap definitionMap)
		{
			// A ";" anywhere in the text also ends a row, not only at line ends.
			var rawLines = inputStream.Split(new[] { ";", Environment.NewLine, "\n" }, StringSplitOptions.RemoveEmptyEntries);

			var retVal = new List<List<string>>();

			foreach(var rawLine in rawLines)
			{
				var line = rawLine;
				if (!string.IsNullOrWhiteSpace(definitionMap.RowTerminator))
				{
					line = line.Replace(definitionMap.RowTerminator, string.Empty);
				}

				// TrimEnd drops every trailing comma, so "a,,b,," gives ["a","","b"] and trailing
				// empty cells are lost.
				var columns = new List<string>();

				// Empty columns keep their place; only the comma that ends the row is dropped.
				var rawData = line.TrimEnd(',').Split(new[] { "\t", "," }, StringSplitOptions.None);

				for(int i = 0; i < rawData.Length; i++ )
				{
					var rawDataEntry = rawData[i];
					if( i == 0)
					{
						// first element has the name and the id, split those two
						var nameAndIdInterface = rawDataEntry.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
						// Example: "Sword 12 long blade" gives ["Sword","12","long blade"]; one or
						// two tokens are added as they stand.
						if(nameAndIdInterface.Length > 2)
						{
							columns.AddRange(nameAndIdInterface.Take(2));
							columns.Add(string.Join(" ", nameAndIdInterface.Skip(2)));
							
						}
						else
						{
							columns.AddRange(nameAndIdInterface);
						}
					}
					else
					{
						columns.Add( rawDataEntry );
					}
				}

				// Literal "\n" sequences become real line breaks; Conflate turns them back per
				// cell.
				retVal.Add(columns.Select(x => x.Replace("\\n", Environment.NewLine)).ToList());
			}
		
			return retVal;
		}

		public string Conflate( List<List<string>> parsedData, IIxsarixDefinitionMap definitionMap )
		{
			var sb = new StringBuilder();

			foreach(var row in parsedData)
			{
				var rawRow = string.Empty;
				foreach(var rawRowData in row)
				{
					rawRow += rawRowData.Replace(Environment.NewLine, "\\n") + ",";
				}

				rawRow += definitionMap.RowTerminator;
				sb.AppendLine(rawRow);
			}

			return sb.ToString();
		}

		#endregion
	}
}
