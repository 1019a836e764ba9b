using System;
using System.Runtime.Serialization;
using IHaveName = Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts.IHaveName;
using IxsarixDefinitionBase = Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.IxsarixDefinitionBase;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Represents a faction of the <see cref="IxsarixDefinitionFile.FactionDb" /> definition file.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Faction : IxsarixDefinitionBase, IHaveName
    {
        /// <summary>
        /// Twenty two faction values are kept as separate fields, one per faction slot.
        /// </summary>
        private string _name;
        private int _startValue;
        private int _affected;
        private int _soulLight;
        private int _factionValue01;
        private int _factionValue02;
        private int _factionValue03;
        private int _factionValue04;
        private int _factionValue05;
        private int _factionValue06;
        private int _factionValue07;
        private int _factionValue08;
        private int _factionValue09;
        private int _factionValue10;
        private int _factionValue11;
        private int _factionValue12;
        private int _factionValue13;
        private int _factionValue14;
        private int _factionValue15;
        private int _factionValue16;
        private int _factionValue17;
        private int _factionValue18;
        private int _factionValue19;
        private int _factionValue20;
        /// <summary>
        /// The field for 22 is declared before the one for 21; each property still reads and writes
        /// its own matching field.
        /// </summary>
        private int _factionValue22;
        private int _factionValue21;

        /// <summary>
        /// The display name of the faction.
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; Notify(); }
        }

        /// <summary>
        /// The start value of the faction (affects the default display color).
        /// </summary>
        [DataMember]
        public int StartValue
        {
            get { return _startValue; }
            // StartValue is an int with no range check, so negative values are stored as given.
            set { _startValue = value; Notify(); }
        }

        /// <summary>
        /// Defines which factions this faction is affected by, add number 500 - number of faction you are affected by: (Probably the case when starting a new char)
        /// Violet Faction = 495
        /// Blue Faction = 496
        /// Yellow Faction = 497
        /// Red Faction = 498
        /// Green Faction = 499
        /// </summary>
        [DataMember]
        public int Affected
        {
            get { return _affected; }
            // Values are computed as 500 minus a faction number, so 498 is 500 - 2.
            set { _affected = value; Notify(); }
        }

        /// <summary>
        /// Defines which number of SoulLight this faction rewards when killing a player of this faction.
        /// </summary>
        [DataMember]
        public int SoulLight
        {
            get { return _soulLight; }
            // SoulLight is an int with no range check, so a zero or negative reward is stored as
            // given.
            set { _soulLight = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).
        /// Example: Defining 75 here in the faction 'Ace', a player who kills a player and who has 'Ace' faction will be a former Ace.
        /// </summary>
        [DataMember]
        public int FactionValue01
        {
            get { return _factionValue01; }
            // This value is the one a killer gets mapped under when a faction member kills another
            // member of the same faction, for example 75 for a former member.
            set { _factionValue01 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).
        /// </summary>
        [DataMember]
        public int FactionValue02
        {
            get { return _factionValue02; }
            // The other faction values carry the same summary text and are set the same way as
            // FactionValue01, each with its own field.
            set { _factionValue02 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).
        /// </summary>
        [DataMember]
        public int FactionValue03
        {
            get { return _factionValue03; }
            set { _factionValue03 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).
        /// </summary>
        [DataMember]
        public int FactionValue04
        {
            get { return _factionValue04; }
            set { _factionValue04 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).
        /// </summary>
        [DataMember]
        public int FactionValue05
        {
            get { return _factionValue05; }
            set { _factionValue05 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).
        /// </summary>
        [DataMember]
        public int FactionValue06
        {
            get { return _factionValue06; }
            set { _factionValue06 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).   
        /// </summary>
        [DataMember]
        public int FactionValue07
        {
            get { return _factionValue07; }
            set { _factionValue07 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).  
        /// </summary>
        [DataMember]
        public int FactionValue08
        {
            get { return _factionValue08; }
            set { _factionValue08 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).     
        /// </summary>
        [DataMember]
        public int FactionValue09
        {
            get { return _factionValue09; }
            set { _factionValue09 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).    
        /// </summary>
        [DataMember]
        public int FactionValue10
        {
            get { return _factionValue10; }
            set { _factionValue10 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).    
        /// </summary>
        [DataMember]
        public int FactionValue11
        {
            get { return _factionValue11; }
            set { _factionValue11 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).    
        /// </summary>
        [DataMember]
        public int FactionValue12
        {
            get { return _factionValue12; }
            set { _factionValue12 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).    
        /// </summary>
        [DataMember]
        public int FactionValue13
        {
            get { return _factionValue13; }
            set { _factionValue13 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).    
        /// </summary>
        [DataMember]
        public int FactionValue14
        {
            get { return _factionValue14; }
            set { _factionValue14 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).    
        /// </summary>
        [DataMember]
        public int FactionValue15
        {
            get { return _factionValue15; }
            set { _factionValue15 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).    
        /// </summary>
        [DataMember]
        public int FactionValue16
        {
            get { return _factionValue16; }
            set { _factionValue16 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).    
        /// </summary>
        [DataMember]
        public int FactionValue17
        {
            get { return _factionValue17; }
            set { _factionValue17 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).    
        /// </summary>
        [DataMember]
        public int FactionValue18
        {
            get { return _factionValue18; }
            set { _factionValue18 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).    
        /// </summary>
        [DataMember]
        public int FactionValue19
        {
            get { return _factionValue19; }
            set { _factionValue19 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).    
        /// </summary>
        [DataMember]
        public int FactionValue20
        {
            get { return _factionValue20; }
            set { _factionValue20 = value; Notify(); }
        }

        /// <summary>
        /// If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).    
        /// </summary>
        [DataMember]
        public int FactionValue21
        {
            get { return _factionValue21; }
            // This property reads and writes _factionValue21, although that field is declared
            // after _factionValue22.
            set { _factionValue21 = value; Notify(); }
        }

        /// <summary>
        ///  If a player has this faction and kills another player of this faction, he loses the faction and gets <see cref="FactionValue01" /> mapped under the killer's faction (faction where this faction value is defined in).    
        /// </summary>
        [DataMember]
        public int FactionValue22
        {
            get { return _factionValue22; }
            // This property reads and writes _factionValue22, which is declared before
            // _factionValue21.
            set { _factionValue22 = value; Notify(); }
        }
    }
}
