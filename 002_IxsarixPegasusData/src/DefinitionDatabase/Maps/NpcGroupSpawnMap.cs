/*
 * Defines how each NpcGroupSpawn record is laid out in npcgroupspawn.def, which is read through a
 * TabSeparationConverter. The constructor fixes the file path and the converter. Configure marks
 * Identifier as the record key and IsActive as its activity flag, then binds each property to a
 * column. One counter, starting at 1, is threaded through the Map calls, so the order of the calls
 * is the order of the columns. Three header fields are followed by eight slots of five fields
 * each: type, script, script parameter, function value and spawn chance.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
  
	public class NpcGroupSpawnMap : IxsarixDefinitionDatabaseMap<NpcGroupSpawn>
	{
		/// <summary>
		/// Sets the file path and input converter that the base map uses for this record type.
		/// </summary>
		public NpcGroupSpawnMap() : base(false)
		{
		  FileName = @"\defs\npcgroupspawn.def";
		  DefinitionDatabaseInputConverter = new TabSeparationConverter();
		}
    
		public override void Configure(MappingDirection direction)
		{
		  // Column counter: each Map call receives the current value and returns the value for the
		  // next call. Inserting, removing or moving a line therefore shifts the column of every
		  // field after it.
		  var nextIndex = 1;

		  // Identifier is declared as the key here and is also mapped to the first column below.
		  Identifier(x => x.Identifier);
		  ActivityFlag(x => x.IsActive);

		  nextIndex = Map(x => x.Identifier, nextIndex);
		  nextIndex = Map(x => x.IgnoreNearPlayer, nextIndex);
		  nextIndex = Map(x => x.NumberOfNpcs, nextIndex);

		  nextIndex = Map(x => x.NpcType1, nextIndex);
		  // Script and parameter columns carry two delegates. The first removes every double quote
		  // from the text, and the second wraps the text in one pair of quotes, so "Boss" becomes
		  // Boss and back again. Quotes inside the text are dropped by the first delegate as well.
		  nextIndex = Map(x => x.NpcScript1, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.NpcScriptParameter1, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.FunctionValue1, nextIndex);
		  nextIndex = Map(x => x.SpawnChance1, nextIndex);

		  // Slots 2 to 8 repeat slot 1's five fields in the same order, including the quote
		  // handling on script and parameter.
		  nextIndex = Map(x => x.NpcType2, nextIndex);
		  nextIndex = Map(x => x.NpcScript2, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.NpcScriptParameter2, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.FunctionValue2, nextIndex);
		  nextIndex = Map(x => x.SpawnChance2, nextIndex);

		  nextIndex = Map(x => x.NpcType3, nextIndex);
		  nextIndex = Map(x => x.NpcScript3, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.NpcScriptParameter3, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.FunctionValue3, nextIndex);
		  nextIndex = Map(x => x.SpawnChance3, nextIndex);

		  nextIndex = Map(x => x.NpcType4, nextIndex);
		  nextIndex = Map(x => x.NpcScript4, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.NpcScriptParameter4, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.FunctionValue4, nextIndex);
		  nextIndex = Map(x => x.SpawnChance4, nextIndex);

		  nextIndex = Map(x => x.NpcType5, nextIndex);
		  nextIndex = Map(x => x.NpcScript5, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.NpcScriptParameter5, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.FunctionValue5, nextIndex);
		  nextIndex = Map(x => x.SpawnChance5, nextIndex);

		  nextIndex = Map(x => x.NpcType6, nextIndex);
		  nextIndex = Map(x => x.NpcScript6, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.NpcScriptParameter6, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.FunctionValue6, nextIndex);
		  nextIndex = Map(x => x.SpawnChance6, nextIndex);

		  nextIndex = Map(x => x.NpcType7, nextIndex);
		  nextIndex = Map(x => x.NpcScript7, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.NpcScriptParameter7, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.FunctionValue7, nextIndex);
		  nextIndex = Map(x => x.SpawnChance7, nextIndex);

		  nextIndex = Map(x => x.NpcType8, nextIndex);
		  nextIndex = Map(x => x.NpcScript8, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.NpcScriptParameter8, nextIndex, (s, dto) => s.Replace("\"", string.Empty), (s, dto) => "\"" + s + "\"");
		  nextIndex = Map(x => x.FunctionValue8, nextIndex);
		  nextIndex = Map(x => x.SpawnChance8, nextIndex);
		}
	}
}
