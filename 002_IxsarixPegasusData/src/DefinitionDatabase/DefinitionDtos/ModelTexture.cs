/*
 * Holds ninety integer texture identifiers, thirty each for head, torso and leg slots, as a
 * serializable definition derived from IxsarixDefinitionBase. Each value lives in a private field
 * behind a public property. Each property's setter stores the value and then calls the inherited
 * Notify with that property's own name. The properties carry [DataMember] in a [DataContract]
 * class, so DataContractSerializer reads and writes them through the properties. [Serializable]
 * lets field-based formatters such as BinaryFormatter copy the private fields directly. No member
 * depends on another or on call order, and a fresh instance has every identifier at 0.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// [DataContract] puts DataContractSerializer in opt-in mode, so only members marked
    /// [DataMember] are serialized. The private fields carry no attribute and are reached only
    /// through their properties. The contract name defaults to ModelTexture, with a namespace
    /// derived from the CLR namespace.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ModelTexture : IxsarixDefinitionBase
    {
        /// <summary>
        /// Head slot backing fields, numbered 01 to 30. Each starts at the int default of 0, since
        /// neither the constructor nor any initializer assigns them, and within this class only the
        /// matching property setter writes them. Field-based serialization stores these fields by
        /// their private names, so renaming a field changes that serialized shape even if the
        /// property keeps its name.
        /// </summary>
        private int _headTextureId01;
        private int _headTextureId02;
        private int _headTextureId03;
        private int _headTextureId04;
        private int _headTextureId05;
        private int _headTextureId06;
        private int _headTextureId07;
        private int _headTextureId08;
        private int _headTextureId09;
        private int _headTextureId10;
        private int _headTextureId11;
        private int _headTextureId12;
        private int _headTextureId13;
        private int _headTextureId14;
        private int _headTextureId15;
        private int _headTextureId16;
        private int _headTextureId17;
        private int _headTextureId18;
        private int _headTextureId19;
        private int _headTextureId20;
        private int _headTextureId21;
        private int _headTextureId22;
        private int _headTextureId23;
        private int _headTextureId24;
        private int _headTextureId25;
        private int _headTextureId26;
        private int _headTextureId27;
        private int _headTextureId28;
        private int _headTextureId29;
        private int _headTextureId30;
        /// <summary>
        /// Torso slot backing fields follow the same 01 to 30 pattern as the head fields. Nothing
        /// groups them into an array, so code that walks all thirty slots of a part must name each
        /// property in turn or use reflection.
        /// </summary>
        private int _torsoTextureId01;
        private int _torsoTextureId02;
        private int _torsoTextureId03;
        private int _torsoTextureId04;
        private int _torsoTextureId05;
        private int _torsoTextureId06;
        private int _torsoTextureId07;
        private int _torsoTextureId08;
        private int _torsoTextureId09;
        private int _torsoTextureId10;
        private int _torsoTextureId11;
        private int _torsoTextureId12;
        private int _torsoTextureId13;
        private int _torsoTextureId14;
        private int _torsoTextureId15;
        private int _torsoTextureId16;
        private int _torsoTextureId17;
        private int _torsoTextureId18;
        private int _torsoTextureId19;
        private int _torsoTextureId20;
        private int _torsoTextureId21;
        private int _torsoTextureId22;
        private int _torsoTextureId23;
        private int _torsoTextureId24;
        private int _torsoTextureId25;
        private int _torsoTextureId26;
        private int _torsoTextureId27;
        private int _torsoTextureId28;
        private int _torsoTextureId29;
        private int _torsoTextureId30;
        /// <summary>
        /// Leg slot backing fields, the last thirty of the ninety. Adding a thirty-first slot to
        /// any part means adding a new field, a new [DataMember] property and a Notify literal
        /// matching the new property name. Data serialized before that change lacks the new
        /// element, which DataContractSerializer accepts because IsRequired defaults to false, so
        /// the new field stays at 0.
        /// </summary>
        private int _legTextureId01;
        private int _legTextureId02;
        private int _legTextureId03;
        private int _legTextureId04;
        private int _legTextureId05;
        private int _legTextureId06;
        private int _legTextureId07;
        private int _legTextureId08;
        private int _legTextureId09;
        private int _legTextureId10;
        private int _legTextureId11;
        private int _legTextureId12;
        private int _legTextureId13;
        private int _legTextureId14;
        private int _legTextureId15;
        private int _legTextureId16;
        private int _legTextureId17;
        private int _legTextureId18;
        private int _legTextureId19;
        private int _legTextureId20;
        private int _legTextureId21;
        private int _legTextureId22;
        private int _legTextureId23;
        private int _legTextureId24;
        private int _legTextureId25;
        private int _legTextureId26;
        private int _legTextureId27;
        private int _legTextureId28;
        private int _legTextureId29;
        private int _legTextureId30;

        /// <summary>
        /// The constructor adds nothing beyond the base constructor, so every identifier starts at
        /// 0. DataContractSerializer and BinaryFormatter create instances without running
        /// constructors, so setup placed here would not run for deserialized objects. Members
        /// absent from the input stay at 0 in that case too.
        /// </summary>
        public ModelTexture()
        {
        }

        /// <summary>
        /// [DataMember] with no explicit Name or Order makes the element name HeadTextureId01 and
        /// places the element in ordinal alphabetical order after any base-class members. The full
        /// order is the head members, then the leg members, then the torso members, because 'L'
        /// sorts before 'T' whatever the declaration order.
        /// </summary>
        [DataMember]
        public int HeadTextureId01
        {
            // Returns the stored field with no computation or range check: a slot never assigned
            // reads as 0, and a negative value comes back exactly as stored.
            get { return _headTextureId01; }
            // Assigns first and calls Notify second, so anything that reads HeadTextureId01 during
            // that call sees the new value. There is no equality test, so storing the same number
            // again still calls Notify. The string literal must be kept in step with the property
            // name by hand, because nothing ties the two together at compile time.
            set { _headTextureId01 = value; Notify("HeadTextureId01"); }
        }

        [DataMember]
        public int HeadTextureId02
        {
            get { return _headTextureId02; }
            set { _headTextureId02 = value; Notify("HeadTextureId02"); }
        }

        [DataMember]
        public int HeadTextureId03
        {
            get { return _headTextureId03; }
            set { _headTextureId03 = value; Notify("HeadTextureId03"); }
        }

        [DataMember]
        public int HeadTextureId04
        {
            get { return _headTextureId04; }
            set { _headTextureId04 = value; Notify("HeadTextureId04"); }
        }

        [DataMember]
        public int HeadTextureId05
        {
            get { return _headTextureId05; }
            set { _headTextureId05 = value; Notify("HeadTextureId05"); }
        }

        [DataMember]
        public int HeadTextureId06
        {
            get { return _headTextureId06; }
            set { _headTextureId06 = value; Notify("HeadTextureId06"); }
        }

        [DataMember]
        public int HeadTextureId07
        {
            get { return _headTextureId07; }
            set { _headTextureId07 = value; Notify("HeadTextureId07"); }
        }

        [DataMember]
        public int HeadTextureId08
        {
            get { return _headTextureId08; }
            set { _headTextureId08 = value; Notify("HeadTextureId08"); }
        }

        [DataMember]
        public int HeadTextureId09
        {
            get { return _headTextureId09; }
            set { _headTextureId09 = value; Notify("HeadTextureId09"); }
        }

        /// <summary>
        /// The two-digit suffix keeps ordinal sorting in slot order: HeadTextureId09 sorts before
        /// HeadTextureId10 because '0' comes before '1' at the fourteenth character. With single
        /// digits, HeadTextureId10 would sort before HeadTextureId2, and the serialized element
        /// order would stop following slot number.
        /// </summary>
        [DataMember]
        public int HeadTextureId10
        {
            get { return _headTextureId10; }
            set { _headTextureId10 = value; Notify("HeadTextureId10"); }
        }

        [DataMember]
        public int HeadTextureId11
        {
            get { return _headTextureId11; }
            set { _headTextureId11 = value; Notify("HeadTextureId11"); }
        }

        [DataMember]
        public int HeadTextureId12
        {
            get { return _headTextureId12; }
            set { _headTextureId12 = value; Notify("HeadTextureId12"); }
        }

        [DataMember]
        public int HeadTextureId13
        {
            get { return _headTextureId13; }
            set { _headTextureId13 = value; Notify("HeadTextureId13"); }
        }

        [DataMember]
        public int HeadTextureId14
        {
            get { return _headTextureId14; }
            set { _headTextureId14 = value; Notify("HeadTextureId14"); }
        }

        [DataMember]
        public int HeadTextureId15
        {
            get { return _headTextureId15; }
            set { _headTextureId15 = value; Notify("HeadTextureId15"); }
        }

        [DataMember]
        public int HeadTextureId16
        {
            get { return _headTextureId16; }
            set { _headTextureId16 = value; Notify("HeadTextureId16"); }
        }

        [DataMember]
        public int HeadTextureId17
        {
            get { return _headTextureId17; }
            set { _headTextureId17 = value; Notify("HeadTextureId17"); }
        }

        [DataMember]
        public int HeadTextureId18
        {
            get { return _headTextureId18; }
            set { _headTextureId18 = value; Notify("HeadTextureId18"); }
        }

        [DataMember]
        public int HeadTextureId19
        {
            get { return _headTextureId19; }
            set { _headTextureId19 = value; Notify("HeadTextureId19"); }
        }

        [DataMember]
        public int HeadTextureId20
        {
            get { return _headTextureId20; }
            // During deserialization DataContractSerializer assigns [DataMember] properties
            // through their setters, so Notify runs once for each member as an object is read.
            // BinaryFormatter writes the field directly and does not pass through this setter.
            set { _headTextureId20 = value; Notify("HeadTextureId20"); }
        }

        [DataMember]
        public int HeadTextureId21
        {
            get { return _headTextureId21; }
            set { _headTextureId21 = value; Notify("HeadTextureId21"); }
        }

        [DataMember]
        public int HeadTextureId22
        {
            get { return _headTextureId22; }
            set { _headTextureId22 = value; Notify("HeadTextureId22"); }
        }

        [DataMember]
        public int HeadTextureId23
        {
            get { return _headTextureId23; }
            set { _headTextureId23 = value; Notify("HeadTextureId23"); }
        }

        [DataMember]
        public int HeadTextureId24
        {
            get { return _headTextureId24; }
            set { _headTextureId24 = value; Notify("HeadTextureId24"); }
        }

        [DataMember]
        public int HeadTextureId25
        {
            get { return _headTextureId25; }
            set { _headTextureId25 = value; Notify("HeadTextureId25"); }
        }

        [DataMember]
        public int HeadTextureId26
        {
            get { return _headTextureId26; }
            set { _headTextureId26 = value; Notify("HeadTextureId26"); }
        }

        [DataMember]
        public int HeadTextureId27
        {
            get { return _headTextureId27; }
            set { _headTextureId27 = value; Notify("HeadTextureId27"); }
        }

        [DataMember]
        public int HeadTextureId28
        {
            get { return _headTextureId28; }
            set { _headTextureId28 = value; Notify("HeadTextureId28"); }
        }

        [DataMember]
        public int HeadTextureId29
        {
            get { return _headTextureId29; }
            set { _headTextureId29 = value; Notify("HeadTextureId29"); }
        }

        /// <summary>
        /// Last head slot; the numbering runs from 01 to 30 with no gap. Nothing marks a slot as
        /// filled, so a slot never set cannot be told apart from one explicitly set to 0.
        /// </summary>
        [DataMember]
        public int HeadTextureId30
        {
            get { return _headTextureId30; }
            set { _headTextureId30 = value; Notify("HeadTextureId30"); }
        }

        /// <summary>
        /// Torso members use the same getter and setter shape, with Notify literals beginning with
        /// Torso. No member sets an explicit Order, so DataContractSerializer writes these elements
        /// after every LegTextureId member, even though they are declared before them.
        /// </summary>
        [DataMember]
        public int TorsoTextureId01
        {
            get { return _torsoTextureId01; }
            set { _torsoTextureId01 = value; Notify("TorsoTextureId01"); }
        }

        [DataMember]
        public int TorsoTextureId02
        {
            get { return _torsoTextureId02; }
            set { _torsoTextureId02 = value; Notify("TorsoTextureId02"); }
        }

        [DataMember]
        public int TorsoTextureId03
        {
            get { return _torsoTextureId03; }
            set { _torsoTextureId03 = value; Notify("TorsoTextureId03"); }
        }

        [DataMember]
        public int TorsoTextureId04
        {
            get { return _torsoTextureId04; }
            set { _torsoTextureId04 = value; Notify("TorsoTextureId04"); }
        }

        [DataMember]
        public int TorsoTextureId05
        {
            get { return _torsoTextureId05; }
            set { _torsoTextureId05 = value; Notify("TorsoTextureId05"); }
        }

        [DataMember]
        public int TorsoTextureId06
        {
            get { return _torsoTextureId06; }
            set { _torsoTextureId06 = value; Notify("TorsoTextureId06"); }
        }

        [DataMember]
        public int TorsoTextureId07
        {
            get { return _torsoTextureId07; }
            set { _torsoTextureId07 = value; Notify("TorsoTextureId07"); }
        }

        [DataMember]
        public int TorsoTextureId08
        {
            get { return _torsoTextureId08; }
            set { _torsoTextureId08 = value; Notify("TorsoTextureId08"); }
        }

        [DataMember]
        public int TorsoTextureId09
        {
            get { return _torsoTextureId09; }
            set { _torsoTextureId09 = value; Notify("TorsoTextureId09"); }
        }

        [DataMember]
        public int TorsoTextureId10
        {
            get { return _torsoTextureId10; }
            set { _torsoTextureId10 = value; Notify("TorsoTextureId10"); }
        }

        [DataMember]
        public int TorsoTextureId11
        {
            get { return _torsoTextureId11; }
            set { _torsoTextureId11 = value; Notify("TorsoTextureId11"); }
        }

        [DataMember]
        public int TorsoTextureId12
        {
            get { return _torsoTextureId12; }
            set { _torsoTextureId12 = value; Notify("TorsoTextureId12"); }
        }

        [DataMember]
        public int TorsoTextureId13
        {
            get { return _torsoTextureId13; }
            set { _torsoTextureId13 = value; Notify("TorsoTextureId13"); }
        }

        [DataMember]
        public int TorsoTextureId14
        {
            get { return _torsoTextureId14; }
            set { _torsoTextureId14 = value; Notify("TorsoTextureId14"); }
        }

        [DataMember]
        public int TorsoTextureId15
        {
            get { return _torsoTextureId15; }
            set { _torsoTextureId15 = value; Notify("TorsoTextureId15"); }
        }

        [DataMember]
        public int TorsoTextureId16
        {
            get { return _torsoTextureId16; }
            set { _torsoTextureId16 = value; Notify("TorsoTextureId16"); }
        }

        [DataMember]
        public int TorsoTextureId17
        {
            get { return _torsoTextureId17; }
            set { _torsoTextureId17 = value; Notify("TorsoTextureId17"); }
        }

        [DataMember]
        public int TorsoTextureId18
        {
            get { return _torsoTextureId18; }
            set { _torsoTextureId18 = value; Notify("TorsoTextureId18"); }
        }

        [DataMember]
        public int TorsoTextureId19
        {
            get { return _torsoTextureId19; }
            set { _torsoTextureId19 = value; Notify("TorsoTextureId19"); }
        }

        /// <summary>
        /// The setter's string literal is the only thing that identifies which member changed. If a
        /// setter were copied from another block and its literal left unchanged, a change to
        /// TorsoTextureId20 would be reported under the other name. Check the literal when editing
        /// any of the ninety setters.
        /// </summary>
        [DataMember]
        public int TorsoTextureId20
        {
            get { return _torsoTextureId20; }
            set { _torsoTextureId20 = value; Notify("TorsoTextureId20"); }
        }

        [DataMember]
        public int TorsoTextureId21
        {
            get { return _torsoTextureId21; }
            set { _torsoTextureId21 = value; Notify("TorsoTextureId21"); }
        }

        [DataMember]
        public int TorsoTextureId22
        {
            get { return _torsoTextureId22; }
            set { _torsoTextureId22 = value; Notify("TorsoTextureId22"); }
        }

        [DataMember]
        public int TorsoTextureId23
        {
            get { return _torsoTextureId23; }
            set { _torsoTextureId23 = value; Notify("TorsoTextureId23"); }
        }

        [DataMember]
        public int TorsoTextureId24
        {
            get { return _torsoTextureId24; }
            set { _torsoTextureId24 = value; Notify("TorsoTextureId24"); }
        }

        [DataMember]
        public int TorsoTextureId25
        {
            get { return _torsoTextureId25; }
            set { _torsoTextureId25 = value; Notify("TorsoTextureId25"); }
        }

        [DataMember]
        public int TorsoTextureId26
        {
            get { return _torsoTextureId26; }
            set { _torsoTextureId26 = value; Notify("TorsoTextureId26"); }
        }

        [DataMember]
        public int TorsoTextureId27
        {
            get { return _torsoTextureId27; }
            set { _torsoTextureId27 = value; Notify("TorsoTextureId27"); }
        }

        [DataMember]
        public int TorsoTextureId28
        {
            get { return _torsoTextureId28; }
            set { _torsoTextureId28 = value; Notify("TorsoTextureId28"); }
        }

        [DataMember]
        public int TorsoTextureId29
        {
            get { return _torsoTextureId29; }
            set { _torsoTextureId29 = value; Notify("TorsoTextureId29"); }
        }

        [DataMember]
        public int TorsoTextureId30
        {
            get { return _torsoTextureId30; }
            set { _torsoTextureId30 = value; Notify("TorsoTextureId30"); }
        }

        /// <summary>
        /// Leg members complete the set and sort between the head and torso members. The serialized
        /// element sequence therefore runs HeadTextureId30, LegTextureId01, not HeadTextureId30,
        /// TorsoTextureId01.
        /// </summary>
        [DataMember]
        public int LegTextureId01
        {
            get { return _legTextureId01; }
            set { _legTextureId01 = value; Notify("LegTextureId01"); }
        }

        [DataMember]
        public int LegTextureId02
        {
            get { return _legTextureId02; }
            set { _legTextureId02 = value; Notify("LegTextureId02"); }
        }

        [DataMember]
        public int LegTextureId03
        {
            get { return _legTextureId03; }
            set { _legTextureId03 = value; Notify("LegTextureId03"); }
        }

        [DataMember]
        public int LegTextureId04
        {
            get { return _legTextureId04; }
            set { _legTextureId04 = value; Notify("LegTextureId04"); }
        }

        [DataMember]
        public int LegTextureId05
        {
            get { return _legTextureId05; }
            set { _legTextureId05 = value; Notify("LegTextureId05"); }
        }

        [DataMember]
        public int LegTextureId06
        {
            get { return _legTextureId06; }
            set { _legTextureId06 = value; Notify("LegTextureId06"); }
        }

        [DataMember]
        public int LegTextureId07
        {
            get { return _legTextureId07; }
            set { _legTextureId07 = value; Notify("LegTextureId07"); }
        }

        [DataMember]
        public int LegTextureId08
        {
            get { return _legTextureId08; }
            set { _legTextureId08 = value; Notify("LegTextureId08"); }
        }

        [DataMember]
        public int LegTextureId09
        {
            get { return _legTextureId09; }
            set { _legTextureId09 = value; Notify("LegTextureId09"); }
        }

        /// <summary>
        /// EmitDefaultValue defaults to true on [DataMember], so DataContractSerializer writes this
        /// element even when its value is 0. All ninety elements therefore appear in every
        /// serialized ModelTexture, whichever slots are in use.
        /// </summary>
        [DataMember]
        public int LegTextureId10
        {
            get { return _legTextureId10; }
            set { _legTextureId10 = value; Notify("LegTextureId10"); }
        }

        [DataMember]
        public int LegTextureId11
        {
            get { return _legTextureId11; }
            set { _legTextureId11 = value; Notify("LegTextureId11"); }
        }

        [DataMember]
        public int LegTextureId12
        {
            get { return _legTextureId12; }
            set { _legTextureId12 = value; Notify("LegTextureId12"); }
        }

        [DataMember]
        public int LegTextureId13
        {
            get { return _legTextureId13; }
            set { _legTextureId13 = value; Notify("LegTextureId13"); }
        }

        [DataMember]
        public int LegTextureId14
        {
            get { return _legTextureId14; }
            set { _legTextureId14 = value; Notify("LegTextureId14"); }
        }

        [DataMember]
        public int LegTextureId15
        {
            get { return _legTextureId15; }
            set { _legTextureId15 = value; Notify("LegTextureId15"); }
        }

        [DataMember]
        public int LegTextureId16
        {
            get { return _legTextureId16; }
            set { _legTextureId16 = value; Notify("LegTextureId16"); }
        }

        [DataMember]
        public int LegTextureId17
        {
            get { return _legTextureId17; }
            set { _legTextureId17 = value; Notify("LegTextureId17"); }
        }

        [DataMember]
        public int LegTextureId18
        {
            get { return _legTextureId18; }
            set { _legTextureId18 = value; Notify("LegTextureId18"); }
        }

        [DataMember]
        public int LegTextureId19
        {
            get { return _legTextureId19; }
            set { _legTextureId19 = value; Notify("LegTextureId19"); }
        }

        [DataMember]
        public int LegTextureId20
        {
            get { return _legTextureId20; }
            set { _legTextureId20 = value; Notify("LegTextureId20"); }
        }

        [DataMember]
        public int LegTextureId21
        {
            get { return _legTextureId21; }
            set { _legTextureId21 = value; Notify("LegTextureId21"); }
        }

        [DataMember]
        public int LegTextureId22
        {
            get { return _legTextureId22; }
            set { _legTextureId22 = value; Notify("LegTextureId22"); }
        }

        [DataMember]
        public int LegTextureId23
        {
            get { return _legTextureId23; }
            set { _legTextureId23 = value; Notify("LegTextureId23"); }
        }

        [DataMember]
        public int LegTextureId24
        {
            get { return _legTextureId24; }
            set { _legTextureId24 = value; Notify("LegTextureId24"); }
        }

        [DataMember]
        public int LegTextureId25
        {
            get { return _legTextureId25; }
            set { _legTextureId25 = value; Notify("LegTextureId25"); }
        }

        [DataMember]
        public int LegTextureId26
        {
            get { return _legTextureId26; }
            set { _legTextureId26 = value; Notify("LegTextureId26"); }
        }

        [DataMember]
        public int LegTextureId27
        {
            get { return _legTextureId27; }
            set { _legTextureId27 = value; Notify("LegTextureId27"); }
        }

        [DataMember]
        public int LegTextureId28
        {
            get { return _legTextureId28; }
            set { _legTextureId28 = value; Notify("LegTextureId28"); }
        }

        [DataMember]
        public int LegTextureId29
        {
            get { return _legTextureId29; }
            set { _legTextureId29 = value; Notify("LegTextureId29"); }
        }

        /// <summary>
        /// Last of the ninety members. Renaming any of these properties changes its data member
        /// name, so data written under the old name no longer matches it and the property stays at
        /// 0. Setting [DataMember(Name = ...)] to the old name keeps existing data readable.
        /// </summary>
        [DataMember]
        public int LegTextureId30
        {
            get { return _legTextureId30; }
            set { _legTextureId30 = value; Notify("LegTextureId30"); }
        }      
    }
}
