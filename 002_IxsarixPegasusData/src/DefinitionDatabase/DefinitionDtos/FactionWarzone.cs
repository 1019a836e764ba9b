using System;
using System.Runtime.Serialization;
using IxsarixDefinitionBase = Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.IxsarixDefinitionBase;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Represents the faction warzone configuration of the <see cref="IxsarixDefinitionFile.FactionWarzoneDb"/> database.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FactionWarzone : IxsarixDefinitionBase
    {
        /// <summary>
        /// Sector is kept as a string, so it can be null until it is assigned.
        /// </summary>
        private string _sector;
        private int _type;
        private float _reward;
        private int _maxSecurityUnits;

        /// <summary>
        /// The faction warzone sector.
        /// </summary>
        [DataMember]
        public string Sector
        {
            get { return _sector; }
            set { _sector = value; Notify(); }
        }

        /// <summary>
        /// The type of the faction warzone (any number other than 0 and 12 on PRS at least, are probably reserved (but currently unused))
        ///
        /// 0 : OMEGA (Gray Faction)
        /// 1 : CHEMMUTE (Green faction)
        /// 2 : ACE (Red faction)
        /// 3 : LSD (Blue faction)
        /// 4 : CON (Yellow faction)
        ///
        /// 5: OMEGA MILITIA (Gray Faction)
        /// 6: CHEMMUTE MILITIA (Green faction)
        /// 7: ACE MILITIA (Red faction)
        /// 8: LSD MILITIA (Blue faction)
        /// 9: CON MILITIA (Yellow faction)
        ///
        /// 10 : NONE (Black)
        /// 11 : NONE (White)
        /// 12 : SECURITY (Violet faction)
        ///
        /// Status report 2017-09-26:
        /// Any other value than 0, when set on a sector, prevents the game server from starting.
        /// </summary>
        [DataMember]
        public int Type
        {
            get { return _type; }
            // Only 0 is reported to let the server start, so any other type on a sector stops it.
            set { _type = value; Notify(); }
        }

        /// <summary>
        /// Gets the reward in Credits when the sector is secured.
        /// </summary>
        [DataMember]
        public float Reward
        {
            get { return _reward; }
            // Reward is a float, so fractional credit amounts can be stored.
            set { _reward = value; Notify(); }
        }

        /// <summary>
        /// Gets the number of maximum security units on this sector.
        /// </summary>
        [DataMember]
        public int MaxSecurityUnits
        {
            get { return _maxSecurityUnits; }
            // The extra semicolon is an empty statement; the value is still stored before Notify
            // runs.
            set { _maxSecurityUnits = value; ; Notify(); }
        }
    }
}
