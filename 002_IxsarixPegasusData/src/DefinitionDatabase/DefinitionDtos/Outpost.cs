/*
 * Holds one outpost definition: a name, type and default faction, two float economy values, a
 * maximum security value and eight numbered influence integers. Each property setter stores its
 * field and then calls the inherited Notify with the property's name. The class also declares
 * IHaveName alongside its Name property.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;
using Ixsarix.Pegasus.Data.Enums;
using Ixsarix.Pegasus.IO;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    [Serializable]
    [DataContractAttribute]
    public class Outpost : IxsarixDefinitionBase, IHaveName
    {
        /// <summary>
        /// _name starts null, so Name reads null until set; the setter takes null or empty strings
        /// without change.
        /// </summary>
        private string _name;
        /// <summary>
        /// Type and DefaultFaction are raw ints with no reference or type attribute, unlike the
        /// tagged ids in the other definitions, so the setters accept any number.
        /// </summary>
        private int _type;
        private int _defaultFaction;
        /// <summary>
        /// Revenue and Reward are floats stored as given, with no sign or range check.
        /// </summary>
        private float _revenue;
        private float _reward;
        private int _maxSecurity;
        /// <summary>
        /// Influence01 through Influence08 use two-digit suffixes like the other numbered members,
        /// are independent of one another and read 0 until assigned.
        /// </summary>
        private int _influence01;
        private int _influence02;
        private int _influence03;
        private int _influence04;
        private int _influence05;
        private int _influence06;
        private int _influence07;
        private int _influence08;
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; Notify("Name"); }
        }
        [DataMember]
        public int Type
        {
            get { return _type; }
            set { _type = value; Notify("Type"); }
        }
        [DataMember]
        public int DefaultFaction
        {
            get { return _defaultFaction; }
            set { _defaultFaction = value; Notify("DefaultFaction"); }
        }
        [DataMember]
        public float Revenue
        {
            get { return _revenue; }
            set { _revenue = value; Notify("Revenue"); }
        }
        [DataMember]
        public float Reward
        {
            get { return _reward; }
            set { _reward = value; Notify("Reward"); }
        }
        [DataMember]
        public int MaxSecurity
        {
            get { return _maxSecurity; }
            set { _maxSecurity = value; Notify("MaxSecurity"); }
        }
        [DataMember]
        public int Influence01
        {
            get { return _influence01; }
            set { _influence01 = value; Notify("Influence01"); }
        }
        [DataMember]
        public int Influence02
        {
            get { return _influence02; }
            set { _influence02 = value; Notify("Influence02"); }
        }
        [DataMember]
        public int Influence03
        {
            get { return _influence03; }
            set { _influence03 = value; Notify("Influence03"); }
        }
        [DataMember]
        public int Influence04
        {
            get { return _influence04; }
            set { _influence04 = value; Notify("Influence04"); }
        }
        [DataMember]
        public int Influence05
        {
            get { return _influence05; }
            set { _influence05 = value; Notify("Influence05"); }
        }
        [DataMember]
        public int Influence06
        {
            get { return _influence06; }
            set { _influence06 = value; Notify("Influence06"); }
        }
        [DataMember]
        public int Influence07
        {
            get { return _influence07; }
            set { _influence07 = value; Notify("Influence07"); }
        }
        /// <summary>
        /// Influence08 is the last slot; none of the eight is checked against MaxSecurity or any
        /// other member.
        /// </summary>
        [DataMember]
        public int Influence08
        {
            get { return _influence08; }
            set { _influence08 = value; Notify("Influence08"); }
        }
    }
}
