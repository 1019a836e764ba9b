/*
 * Holds ten float values for an NPC armor definition derived from IxsarixDefinitionBase. Each
 * value sits in a private field behind a [DataMember] property whose setter stores the value and
 * then calls the inherited Notify with the property's name. Nothing here computes with the values
 * or limits them.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    [DataContract]
    [Serializable]
    public class NpcArmor : IxsarixDefinitionBase
    {
        /// <summary>
        /// All ten fields default to 0f and accept any float, including negatives, infinities and
        /// NaN, because no setter checks its input.
        /// </summary>
        private float _fullDamage;
        private float _force;
        private float _piercing;
        private float _fire;
        private float _energy;
        private float _xray;
        private float _poison;
        private float _unused1;
        private float _unused2;
        private float _unused3;

        public NpcArmor()
        {
            
        }

        /// <summary>
        /// DataContractSerializer writes these members in ordinal name order rather than
        /// declaration order: Energy, Fire, Force, FullDamage, Piercing, Poison, Unused1 to
        /// Unused3, then Xray.
        /// </summary>
        [DataMember]
        public float FullDamage
        {
            get { return _fullDamage; }
            set { _fullDamage = value; Notify("FullDamage"); }
        }

        [DataMember]
        public float Force
        {
            get { return _force; }
            set { _force = value; Notify("Force"); }
        }

        [DataMember]
        public float Piercing
        {
            get { return _piercing; }
            set { _piercing = value; Notify("Piercing"); }
        }

        [DataMember]
        public float Fire
        {
            get { return _fire; }
            set { _fire = value; Notify("Fire"); }
        }

        [DataMember]
        public float Energy
        {
            get { return _energy; }
            set { _energy = value; Notify("Energy"); }
        }

        [DataMember]
        public float Xray
        {
            get { return _xray; }
            set { _xray = value; Notify("Xray"); }
        }

        [DataMember]
        public float Poison
        {
            get { return _poison; }
            set { _poison = value; Notify("Poison"); }
        }

        /// <summary>
        /// Unused1 to Unused3 are data members like the rest, so their values are written out and
        /// read back in full.
        /// </summary>
        [DataMember]
        public float Unused1
        {
            get { return _unused1; }
            set { _unused1 = value; Notify("Unused1"); }
        }

        [DataMember]
        public float Unused2
        {
            get { return _unused2; }
            set { _unused2 = value; Notify("Unused2"); }
        }

        [DataMember]
        public float Unused3
        {
            get { return _unused3; }
            set { _unused3 = value; Notify("Unused3"); }
        }
    }
}
