/*
 * Holds one NPC group spawn definition as a flat record: two group-level integers followed by
 * eight numbered slots. Each slot repeats the same five values: an Npc-tagged type id, a script
 * name, a script parameter, a function value and a spawn chance. Every property returns its
 * private field on read. On set, it stores the value and then calls the inherited Notify with its
 * own name. Nothing here links the slots to one another or to NumberOfNpcs, and there is no array
 * or indexer, so code that walks the slots must name each of the eight property sets.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;
using Ixsarix.Pegasus.Data.Enums;
using Ixsarix.Pegasus.IO;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Serializable exposes the private fields to field-based serializers, while
    /// DataContractAttribute limits contract serialization to the DataMember properties; both views
    /// carry the same data because each property maps one-to-one onto a field.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class NpcGroupSpawn : IxsarixDefinitionBase
    {
        /// <summary>
        /// Backing fields start at their defaults, 0 for ints and null for strings, so a fresh
        /// instance has every slot empty until setters run.
        /// </summary>
        private int _ignoreNearPlayer;
        private int _numberOfNpcs;
        /// <summary>
        /// Slot fields follow the pattern _npcTypeN, _npcScriptN, _npcScriptParameterN,
        /// _functionValueN, _spawnChanceN for N from 1 to 8; adding a ninth slot means a new field,
        /// property and Notify literal for each of the five.
        /// </summary>
        private int _npcType1;
        private string _npcScript1;
        private string _npcScriptParameter1;
        private int _functionValue1;
        private int _spawnChance1;
        private int _npcType2;
        private string _npcScript2;
        private string _npcScriptParameter2;
        private int _functionValue2;
        private int _spawnChance2;
        private int _npcType3;
        private string _npcScript3;
        private string _npcScriptParameter3;
        private int _functionValue3;
        private int _spawnChance3;
        private int _npcType4;
        private string _npcScript4;
        private string _npcScriptParameter4;
        private int _functionValue4;
        private int _spawnChance4;
        private int _npcType5;
        private string _npcScript5;
        private string _npcScriptParameter5;
        private int _functionValue5;
        private int _spawnChance5;
        private int _npcType6;
        private string _npcScript6;
        private string _npcScriptParameter6;
        private int _functionValue6;
        private int _spawnChance6;
        private int _npcType7;
        private string _npcScript7;
        private string _npcScriptParameter7;
        private int _functionValue7;
        private int _spawnChance7;
        private int _npcType8;
        private string _npcScript8;
        private string _npcScriptParameter8;
        private int _functionValue8;
        private int _spawnChance8;
        /// <summary>
        /// No DataMember here sets an Order, so the contract serializer writes these members sorted
        /// by name rather than in declaration order: FunctionValue1 to 8 first, then
        /// IgnoreNearPlayer, NpcScript1 to 8, the eight NpcScriptParameter values, NpcType1 to 8,
        /// NumberOfNpcs and the SpawnChance values.
        /// </summary>
        [DataMember]
        public int IgnoreNearPlayer
        {
            get { return _ignoreNearPlayer; }
            // The field is assigned before Notify runs, so anything reading IgnoreNearPlayer
            // during the notification already sees the new value; Notify fires even when the value
            // is unchanged, since there is no equality check.
            set { _ignoreNearPlayer = value; Notify("IgnoreNearPlayer"); }
        }
        /// <summary>
        /// NumberOfNpcs accepts any int, including zero, negatives or values above eight; the class
        /// never compares it with the slots or with which NpcType values are set.
        /// </summary>
        [DataMember]
        public int NumberOfNpcs
        {
            get { return _numberOfNpcs; }
            set { _numberOfNpcs = value; Notify("NumberOfNpcs"); }
        }
        /// <summary>
        /// Each NpcTypeN carries DefinitionReferenceTo naming Npc, but the value stays a plain int
        /// and the setter does no lookup, so it takes any number, including 0, which is also what
        /// an untouched slot holds.
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(Npc))]
        public int NpcType1
        {
            get { return _npcType1; }
            set { _npcType1 = value; Notify("NpcType1"); }
        }
        /// <summary>
        /// NpcScript1 and NpcScriptParameter1 are independent strings; either may be null or empty
        /// without affecting the other.
        /// </summary>
        [DataMember]
        public string NpcScript1
        {
            get { return _npcScript1; }
            set { _npcScript1 = value; Notify("NpcScript1"); }
        }
        [DataMember]
        public string NpcScriptParameter1
        {
            get { return _npcScriptParameter1; }
            set { _npcScriptParameter1 = value; Notify("NpcScriptParameter1"); }
        }
        /// <summary>
        /// FunctionValue1 is stored as given, with no range or sign check.
        /// </summary>
        [DataMember]
        public int FunctionValue1
        {
            get { return _functionValue1; }
            set { _functionValue1 = value; Notify("FunctionValue1"); }
        }
        /// <summary>
        /// SpawnChance1 has no range enforced here; the eight chances need not sum to any total,
        /// and a chance of 0 is stored like any other value.
        /// </summary>
        [DataMember]
        public int SpawnChance1
        {
            get { return _spawnChance1; }
            set { _spawnChance1 = value; Notify("SpawnChance1"); }
        }
        /// <summary>
        /// Slot 2 repeats slot 1's five members with its own fields. The Notify strings are
        /// hand-typed literals, so a copied slot needs its digit changed in both the property name
        /// and the literal to keep them matching.
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(Npc))]
        public int NpcType2
        {
            get { return _npcType2; }
            set { _npcType2 = value; Notify("NpcType2"); }
        }
        [DataMember]
        public string NpcScript2
        {
            get { return _npcScript2; }
            set { _npcScript2 = value; Notify("NpcScript2"); }
        }
        [DataMember]
        public string NpcScriptParameter2
        {
            get { return _npcScriptParameter2; }
            set { _npcScriptParameter2 = value; Notify("NpcScriptParameter2"); }
        }
        [DataMember]
        public int FunctionValue2
        {
            get { return _functionValue2; }
            set { _functionValue2 = value; Notify("FunctionValue2"); }
        }
        [DataMember]
        public int SpawnChance2
        {
            get { return _spawnChance2; }
            set { _spawnChance2 = value; Notify("SpawnChance2"); }
        }
        /// <summary>
        /// Slots are independent: setting NpcType3 does not clear or shift slots 4 to 8, so a gap,
        /// such as slot 3 empty while slot 4 is filled, is stored as it is.
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(Npc))]
        public int NpcType3
        {
            get { return _npcType3; }
            set { _npcType3 = value; Notify("NpcType3"); }
        }
        [DataMember]
        public string NpcScript3
        {
            get { return _npcScript3; }
            set { _npcScript3 = value; Notify("NpcScript3"); }
        }
        [DataMember]
        public string NpcScriptParameter3
        {
            get { return _npcScriptParameter3; }
            set { _npcScriptParameter3 = value; Notify("NpcScriptParameter3"); }
        }
        [DataMember]
        public int FunctionValue3
        {
            get { return _functionValue3; }
            set { _functionValue3 = value; Notify("FunctionValue3"); }
        }
        [DataMember]
        public int SpawnChance3
        {
            get { return _spawnChance3; }
            set { _spawnChance3 = value; Notify("SpawnChance3"); }
        }
        [DataMember]
        [DefinitionReferenceTo(typeof(Npc))]
        public int NpcType4
        {
            get { return _npcType4; }
            set { _npcType4 = value; Notify("NpcType4"); }
        }
        [DataMember]
        public string NpcScript4
        {
            get { return _npcScript4; }
            set { _npcScript4 = value; Notify("NpcScript4"); }
        }
        [DataMember]
        public string NpcScriptParameter4
        {
            get { return _npcScriptParameter4; }
            set { _npcScriptParameter4 = value; Notify("NpcScriptParameter4"); }
        }
        [DataMember]
        public int FunctionValue4
        {
            get { return _functionValue4; }
            set { _functionValue4 = value; Notify("FunctionValue4"); }
        }
        [DataMember]
        public int SpawnChance4
        {
            get { return _spawnChance4; }
            set { _spawnChance4 = value; Notify("SpawnChance4"); }
        }
        [DataMember]
        [DefinitionReferenceTo(typeof(Npc))]
        public int NpcType5
        {
            get { return _npcType5; }
            set { _npcType5 = value; Notify("NpcType5"); }
        }
        [DataMember]
        public string NpcScript5
        {
            get { return _npcScript5; }
            set { _npcScript5 = value; Notify("NpcScript5"); }
        }
        [DataMember]
        public string NpcScriptParameter5
        {
            get { return _npcScriptParameter5; }
            set { _npcScriptParameter5 = value; Notify("NpcScriptParameter5"); }
        }
        [DataMember]
        public int FunctionValue5
        {
            get { return _functionValue5; }
            set { _functionValue5 = value; Notify("FunctionValue5"); }
        }
        [DataMember]
        public int SpawnChance5
        {
            get { return _spawnChance5; }
            set { _spawnChance5 = value; Notify("SpawnChance5"); }
        }
        [DataMember]
        [DefinitionReferenceTo(typeof(Npc))]
        public int NpcType6
        {
            get { return _npcType6; }
            set { _npcType6 = value; Notify("NpcType6"); }
        }
        [DataMember]
        public string NpcScript6
        {
            get { return _npcScript6; }
            set { _npcScript6 = value; Notify("NpcScript6"); }
        }
        [DataMember]
        public string NpcScriptParameter6
        {
            get { return _npcScriptParameter6; }
            set { _npcScriptParameter6 = value; Notify("NpcScriptParameter6"); }
        }
        [DataMember]
        public int FunctionValue6
        {
            get { return _functionValue6; }
            set { _functionValue6 = value; Notify("FunctionValue6"); }
        }
        [DataMember]
        public int SpawnChance6
        {
            get { return _spawnChance6; }
            set { _spawnChance6 = value; Notify("SpawnChance6"); }
        }
        [DataMember]
        [DefinitionReferenceTo(typeof(Npc))]
        public int NpcType7
        {
            get { return _npcType7; }
            set { _npcType7 = value; Notify("NpcType7"); }
        }
        [DataMember]
        public string NpcScript7
        {
            get { return _npcScript7; }
            set { _npcScript7 = value; Notify("NpcScript7"); }
        }
        [DataMember]
        public string NpcScriptParameter7
        {
            get { return _npcScriptParameter7; }
            set { _npcScriptParameter7 = value; Notify("NpcScriptParameter7"); }
        }
        [DataMember]
        public int FunctionValue7
        {
            get { return _functionValue7; }
            set { _functionValue7 = value; Notify("FunctionValue7"); }
        }
        [DataMember]
        public int SpawnChance7
        {
            get { return _spawnChance7; }
            set { _spawnChance7 = value; Notify("SpawnChance7"); }
        }
        [DataMember]
        [DefinitionReferenceTo(typeof(Npc))]
        public int NpcType8
        {
            get { return _npcType8; }
            set { _npcType8 = value; Notify("NpcType8"); }
        }
        [DataMember]
        public string NpcScript8
        {
            get { return _npcScript8; }
            set { _npcScript8 = value; Notify("NpcScript8"); }
        }
        [DataMember]
        public string NpcScriptParameter8
        {
            get { return _npcScriptParameter8; }
            set { _npcScriptParameter8 = value; Notify("NpcScriptParameter8"); }
        }
        [DataMember]
        public int FunctionValue8
        {
            get { return _functionValue8; }
            set { _functionValue8 = value; Notify("FunctionValue8"); }
        }
        /// <summary>
        /// SpawnChance8 sorts last by name among this class's members, so a contract-serialized
        /// copy lists it after SpawnChance7 and ends with it.
        /// </summary>
        [DataMember]
        public int SpawnChance8
        {
            get { return _spawnChance8; }
            set { _spawnChance8 = value; Notify("SpawnChance8"); }
        }
    }
}
