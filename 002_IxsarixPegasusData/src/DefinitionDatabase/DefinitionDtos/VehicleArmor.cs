/*
 * Holds one vehicle armor definition as ten int properties: seven named values, two numbered
 * spares and a Vehicle reference. Each is stored in a private field and announced through the base
 * class's Notify after assignment.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    using Attributes;

    [Serializable]
    [DataContract]
    public class VehicleArmor : IxsarixDefinitionBase
    {
        private int _fullDamage;
        private int _force;
        private int _piercing;
        private int _fire;
        private int _energy;
        private int _xray;
        private int _poison;
        /// <summary>
        /// Unused01 and Unused02 are DataMembers like the rest, so they are written, read and
        /// notified the same way.
        /// </summary>
        private int _unused01;
        private int _unused02;
        private int _vehicle;

        /// <summary>
        /// Ordinal member order on the wire is Energy, Fire, Force, FullDamage, Piercing, Poison,
        /// Unused01, Unused02, Vehicle, Xray, not the declaration order.
        /// </summary>
        [DataMember]
        public int FullDamage
        {
            get { return _fullDamage; }
            set
            {
                _fullDamage = value;
                Notify("FullDamage");
            }
        }

        [DataMember]
        public int Force
        {
            get { return _force; }
            set
            {
                _force = value;
                Notify("Force");
            }
        }

        [DataMember]
        public int Piercing
        {
            get { return _piercing; }
            set
            {
                _piercing = value;
                Notify("Piercing");
            }
        }

        [DataMember]
        public int Fire
        {
            get { return _fire; }
            set
            {
                _fire = value;
                Notify("Fire");
            }
        }

        [DataMember]
        public int Energy
        {
            get { return _energy; }
            set
            {
                _energy = value;
                Notify("Energy");
            }
        }

        [DataMember]
        public int Xray
        {
            get { return _xray; }
            set
            {
                _xray = value;
                Notify("Xray");
            }
        }

        [DataMember]
        public int Poison
        {
            get { return _poison; }
            set
            {
                _poison = value;
                Notify("Poison");
            }
        }

        [DataMember]
        public int Unused01
        {
            get { return _unused01; }
            set
            {
                _unused01 = value;
                Notify("Unused01");
            }
        }

        [DataMember]
        public int Unused02
        {
            get { return _unused02; }
            set
            {
                _unused02 = value;
                Notify("Unused02");
            }
        }

        /// <summary>
        /// Inside typeof, Vehicle resolves to the Vehicle type rather than this property, because
        /// that lookup considers only types. The stored id is a plain int that this class never
        /// checks against any Vehicle.
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(Vehicle))]
        public int Vehicle
        {
            get { return _vehicle; }
            set
            {
                _vehicle = value;
                Notify("Vehicle");
            }
        }
    }
}
