/*
 * Describes an implant definition: its type, a float duration, a modifier count and eight fixed
 * target/value pairs, from ModTarget1 with ModValue1 to ModTarget8 with ModValue8. All properties
 * follow one pattern: the setter writes the backing field, then passes the property name to the
 * inherited Notify. No setter checks its input or compares it with the old value, so every
 * assignment reaches Notify, even one that repeats the current value. [Serializable] lets binary
 * formatters store the private fields by name, while [DataMember] on the properties makes them the
 * data contract members.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
   [Serializable]
   [DataContract]
   public class Implant : IxsarixDefinitionBase
   {
      private int _typeOfImplant;
      private float _duration;
      /// <summary>
      /// NumberOfModifiers is stored as given, and the class always holds exactly eight pairs. A
      /// count above 8, zero or negative is kept unchanged, and how many pairs to use is left to
      /// whatever reads the object.
      /// </summary>
      private int _numberOfModifiers;
      /// <summary>
      /// Pairs are separate fields rather than an array, so an unused pair reads as 0 and 0f
      /// instead of being absent. With no Order set on the data members, a data contract serializer
      /// writes them alphabetically: Duration, ModTarget1 to ModTarget8, ModValue1 to ModValue8,
      /// NumberOfModifiers, TypeOfImplant. Targets and values are therefore not interleaved in the
      /// output.
      /// </summary>
      private int _modTarget1;
      private float _modValue1;
      private int _modTarget2;
      private float _modValue2;
      private int _modTarget3;
      private float _modValue3;
      private int _modTarget4;
      private float _modValue4;
      private int _modTarget5;
      private float _modValue5;
      private int _modTarget6;
      private float _modValue6;
      private int _modTarget7;
      private float _modValue7;
      private int _modTarget8;
      private float _modValue8;


      public Implant() { }

      [DataMember]
      public int TypeOfImplant
      {
         get { return this._typeOfImplant; }
         set
         {
            // The field is assigned before Notify runs, so anything Notify triggers that reads
            // TypeOfImplant sees the new value.
            this._typeOfImplant = value;

            Notify("TypeOfImplant");
         }
      }

      [DataMember]
      public float Duration
      {
         get { return this._duration; }
         set
         {
            // Duration is a float with no range check; negative, zero or NaN values are stored as
            // they are.
            this._duration = value;

            Notify("Duration");
         }
      }

      [DataMember]
      public int NumberOfModifiers
      {
         get { return this._numberOfModifiers; }
         set
         {
            this._numberOfModifiers = value;

            Notify("NumberOfModifiers");
         }
      }

      [DataMember]
      public int ModTarget1
      {
         get { return this._modTarget1; }
         set
         {
            this._modTarget1 = value;

            Notify("ModTarget1");
         }
      }

      [DataMember]
      public float ModValue1
      {
         get { return this._modValue1; }
         set
         {
            this._modValue1 = value;

            Notify("ModValue1");
         }
      }

      [DataMember]
      public int ModTarget2
      {
         get { return this._modTarget2; }
         set
         {
            this._modTarget2 = value;

            Notify("ModTarget2");
         }
      }

      [DataMember]
      public float ModValue2
      {
         get { return this._modValue2; }
         set
         {
            this._modValue2 = value;

            Notify("ModValue2");
         }
      }

      [DataMember]
      public int ModTarget3
      {
         get { return this._modTarget3; }
         set
         {
            this._modTarget3 = value;

            Notify("ModTarget3");
         }
      }

      [DataMember]
      public float ModValue3
      {
         get { return this._modValue3; }
         set
         {
            this._modValue3 = value;

            Notify("ModValue3");
         }
      }

      [DataMember]
      public int ModTarget4
      {
         get { return this._modTarget4; }
         set
         {
            this._modTarget4 = value;

            Notify("ModTarget4");
         }
      }

      [DataMember]
      public float ModValue4
      {
         get { return this._modValue4; }
         set
         {
            this._modValue4 = value;

            Notify("ModValue4");
         }
      }

      [DataMember]
      public int ModTarget5
      {
         get { return this._modTarget5; }
         set
         {
            this._modTarget5 = value;

            Notify("ModTarget5");
         }
      }

      [DataMember]
      public float ModValue5
      {
         get { return this._modValue5; }
         set
         {
            this._modValue5 = value;

            Notify("ModValue5");
         }
      }

      [DataMember]
      public int ModTarget6
      {
         get { return this._modTarget6; }
         set
         {
            this._modTarget6 = value;

            Notify("ModTarget6");
         }
      }

      [DataMember]
      public float ModValue6
      {
         get { return this._modValue6; }
         set
         {
            this._modValue6 = value;

            Notify("ModValue6");
         }
      }

      [DataMember]
      public int ModTarget7
      {
         get { return this._modTarget7; }
         set
         {
            this._modTarget7 = value;

            Notify("ModTarget7");
         }
      }

      [DataMember]
      public float ModValue7
      {
         get { return this._modValue7; }
         set
         {
            this._modValue7 = value;

            Notify("ModValue7");
         }
      }

      [DataMember]
      public int ModTarget8
      {
         get { return this._modTarget8; }
         set
         {
            this._modTarget8 = value;

            Notify("ModTarget8");
         }
      }

      [DataMember]
      public float ModValue8
      {
         get { return this._modValue8; }
         set
         {
            this._modValue8 = value;

            Notify("ModValue8");
         }
      }
   }
}
