/*
 * Holds one skill definition as flat, serializable state: a name, a shortcut, a declared count and
 * sixteen fixed sub-skill id slots. Every property is backed by a private field, and its setter
 * stores the value and then calls the base class's Notify with the property's own name, so
 * anything reacting to Notify can already read the new value. Nothing links the count to the
 * slots. No setter checks or compares values, so assigning the same value again still calls
 * Notify.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    using Attributes;

    /// <summary>
    /// Both serializer attributes apply. DataContractSerializer reads and writes through the
    /// DataMember properties, so loading calls each setter and therefore Notify. A formatter driven
    /// by Serializable copies the private fields directly and calls no setter. Renaming a field
    /// changes the second form, and renaming a property changes the first.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Skill : IxsarixDefinitionBase, IHaveName
    {
        /// <summary>
        /// With no Name or Order on any DataMember, DataContractSerializer writes members in
        /// ordinal name order: Name, NumberOfSubSkills, Shortcut, then SubSkillId01 to
        /// SubSkillId16. A member missing from the input leaves its field at null or zero.
        /// </summary>
        private string _name;
        private string _shortcut;
        /// <summary>
        /// Stores any int, including negatives or values above 16; which slots count as filled is
        /// not decided here.
        /// </summary>
        private int _numberOfSubSkills;
        /// <summary>
        /// The two-digit suffixes keep SubSkillId02 ahead of SubSkillId10 in ordinal order; with
        /// one digit, SubSkillId10 would sort before SubSkillId2 because '1' is less than '2'.
        /// </summary>
        private int _subSkillId01;
        private int _subSkillId02;
        private int _subSkillId03;
        private int _subSkillId04;
        private int _subSkillId05;
        private int _subSkillId06;
        private int _subSkillId07;
        private int _subSkillId08;
        private int _subSkillId09;
        private int _subSkillId10;
        private int _subSkillId11;
        private int _subSkillId12;
        private int _subSkillId13;
        private int _subSkillId14;
        private int _subSkillId15;
        private int _subSkillId16;

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                // The string passed to Notify is a hand-typed literal that must match the property
                // name, so renaming the property leaves it stale unless it is changed too.
                Notify("Name");
            }
        }

        [DataMember]
        public string Shortcut
        {
            get { return _shortcut; }
            set
            {
                _shortcut = value;
                Notify("Shortcut");
            }
        }

        [DataMember]
        public int NumberOfSubSkills
        {
            get { return _numberOfSubSkills; }
            set
            {
                _numberOfSubSkills = value;
                // Setting the count neither clears nor fills any SubSkillId slot; callers changing
                // how many sub-skills apply must set the slots separately.
                Notify("NumberOfSubSkills");
            }
        }

        [DataMember]
        public int SubSkillId01
        {
            get { return _subSkillId01; }
            set
            {
                _subSkillId01 = value;
                Notify("SubSkillId01");
            }
        }

        [DataMember]
        public int SubSkillId02
        {
            get { return _subSkillId02; }
            set
            {
                _subSkillId02 = value;
                Notify("SubSkillId02");
            }
        }

        [DataMember]
        public int SubSkillId03
        {
            get { return _subSkillId03; }
            set
            {
                _subSkillId03 = value;
                Notify("SubSkillId03");
            }
        }

        [DataMember]
        public int SubSkillId04
        {
            get { return _subSkillId04; }
            set
            {
                _subSkillId04 = value;
                Notify("SubSkillId04");
            }
        }

        [DataMember]
        public int SubSkillId05
        {
            get { return _subSkillId05; }
            set
            {
                _subSkillId05 = value;
                Notify("SubSkillId05");
            }
        }

        [DataMember]
        public int SubSkillId06
        {
            get { return _subSkillId06; }
            set
            {
                _subSkillId06 = value;
                Notify("SubSkillId06");
            }
        }

        [DataMember]
        public int SubSkillId07
        {
            get { return _subSkillId07; }
            set
            {
                _subSkillId07 = value;
                Notify("SubSkillId07");
            }
        }

        [DataMember]
        public int SubSkillId08
        {
            get { return _subSkillId08; }
            set
            {
                _subSkillId08 = value;
                Notify("SubSkillId08");
            }
        }

        [DataMember]
        public int SubSkillId09
        {
            get { return _subSkillId09; }
            set
            {
                _subSkillId09 = value;
                Notify("SubSkillId09");
            }
        }

        [DataMember]
        public int SubSkillId10
        {
            get { return _subSkillId10; }
            set
            {
                _subSkillId10 = value;
                Notify("SubSkillId10");
            }
        }

        [DataMember]
        public int SubSkillId11
        {
            get { return _subSkillId11; }
            set
            {
                _subSkillId11 = value;
                Notify("SubSkillId11");
            }
        }

        [DataMember]
        public int SubSkillId12
        {
            get { return _subSkillId12; }
            set
            {
                _subSkillId12 = value;
                Notify("SubSkillId12");
            }
        }

        [DataMember]
        public int SubSkillId13
        {
            get { return _subSkillId13; }
            set
            {
                _subSkillId13 = value;
                Notify("SubSkillId13");
            }
        }

        [DataMember]
        public int SubSkillId14
        {
            get { return _subSkillId14; }
            set
            {
                _subSkillId14 = value;
                Notify("SubSkillId14");
            }
        }

        [DataMember]
        public int SubSkillId15
        {
            get { return _subSkillId15; }
            set
            {
                _subSkillId15 = value;
                Notify("SubSkillId15");
            }
        }

        [DataMember]
        public int SubSkillId16
        {
            get { return _subSkillId16; }
            set
            {
                _subSkillId16 = value;
                // Last of the sixteen slots; a seventeenth needs a new field, property and Notify
                // literal, since no array stands behind them.
                Notify("SubSkillId16");
            }
        }
    }
}
