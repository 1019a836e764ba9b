/*
 * Describes an item mod definition: an item type, an implant type, a base build time, a mod count,
 * four qualifier slots, a text prefix and an icon id. Each qualifier slot is three values that
 * share a two-digit suffix: an int id, a float add and an int scale. Properties are backing fields
 * exposed through setters that store the value and then pass the property name to the inherited
 * Notify. No setter validates its input or checks for an unchanged value.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
   [Serializable]
   [DataContract]
   public class ItemMod : IxsarixDefinitionBase
   {
      private int _itemType;
      private int _implantType;
      private int _baseBuildTime;
      /// <summary>
      /// NumberOfMods is kept as given and is not tied to the four qualifier slots; 0, negative
      /// values and values above 4 are stored unchanged.
      /// </summary>
      private int _numberOfMods;
      /// <summary>
      /// A qualifier slot such as 02 is QualifierId02, QualifierAdd02 and QualifierScale02 read
      /// together. QualifierAdd is a float but QualifierScale is an int, so a scale cannot hold a
      /// fraction such as 1.5. Assigning it from a float needs an explicit cast, which truncates
      /// 1.5f to 1.
      /// </summary>
      private int _qualifierId01;
      private float _qualifierAdd01;
      private int _qualifierScale01;
      private int _qualifierId02;
      private float _qualifierAdd02;
      private int _qualifierScale02;
      private int _qualifierId03;
      private float _qualifierAdd03;
      private int _qualifierScale03;
      private int _qualifierId04;
      private float _qualifierAdd04;
      private int _qualifierScale04;
      /// <summary>
      /// Prefix is the only reference-type field. It stays null until set, and null or empty
      /// strings are stored as given.
      /// </summary>
      private string _prefix;
      private int _modIconId;


      public ItemMod() { }

      /// <summary>
      /// With no Order on the data members, a data contract serializer writes them alphabetically:
      /// BaseBuildTime, ImplantType, ItemType, ModIconId, NumberOfMods, Prefix, then QualifierAdd01
      /// to 04, QualifierId01 to 04 and QualifierScale01 to 04.
      /// </summary>
      [DataMember]
      public int ItemType
      {
         get { return this._itemType; }
         set
         {
            this._itemType = value;

            Notify("ItemType");
         }
      }

      [DataMember]
      public int ImplantType
      {
         get { return this._implantType; }
         set
         {
            this._implantType = value;

            Notify("ImplantType");
         }
      }

      [DataMember]
      public int BaseBuildTime
      {
         get { return this._baseBuildTime; }
         set
         {
            this._baseBuildTime = value;

            Notify("BaseBuildTime");
         }
      }

      [DataMember]
      public int NumberOfMods
      {
         get { return this._numberOfMods; }
         set
         {
            this._numberOfMods = value;

            Notify("NumberOfMods");
         }
      }

      [DataMember]
      public int QualifierId01
      {
         get { return this._qualifierId01; }
         set
         {
            this._qualifierId01 = value;

            Notify("QualifierId01");
         }
      }

      [DataMember]
      public float QualifierAdd01
      {
         get { return this._qualifierAdd01; }
         set
         {
            this._qualifierAdd01 = value;

            Notify("QualifierAdd01");
         }
      }

      [DataMember]
      public int QualifierScale01
      {
         get { return this._qualifierScale01; }
         set
         {
            this._qualifierScale01 = value;

            Notify("QualifierScale01");
         }
      }

      [DataMember]
      public int QualifierId02
      {
         get { return this._qualifierId02; }
         set
         {
            this._qualifierId02 = value;

            Notify("QualifierId02");
         }
      }

      [DataMember]
      public float QualifierAdd02
      {
         get { return this._qualifierAdd02; }
         set
         {
            this._qualifierAdd02 = value;

            Notify("QualifierAdd02");
         }
      }

      [DataMember]
      public int QualifierScale02
      {
         get { return this._qualifierScale02; }
         set
         {
            this._qualifierScale02 = value;

            Notify("QualifierScale02");
         }
      }

      [DataMember]
      public int QualifierId03
      {
         get { return this._qualifierId03; }
         set
         {
            this._qualifierId03 = value;

            Notify("QualifierId03");
         }
      }

      [DataMember]
      public float QualifierAdd03
      {
         get { return this._qualifierAdd03; }
         set
         {
            this._qualifierAdd03 = value;

            Notify("QualifierAdd03");
         }
      }

      [DataMember]
      public int QualifierScale03
      {
         get { return this._qualifierScale03; }
         set
         {
            this._qualifierScale03 = value;

            Notify("QualifierScale03");
         }
      }

      [DataMember]
      public int QualifierId04
      {
         get { return this._qualifierId04; }
         set
         {
            this._qualifierId04 = value;

            Notify("QualifierId04");
         }
      }

      [DataMember]
      public float QualifierAdd04
      {
         get { return this._qualifierAdd04; }
         set
         {
            this._qualifierAdd04 = value;

            Notify("QualifierAdd04");
         }
      }

      [DataMember]
      public int QualifierScale04
      {
         get { return this._qualifierScale04; }
         set
         {
            this._qualifierScale04 = value;

            Notify("QualifierScale04");
         }
      }

      [DataMember]
      public string Prefix
      {
         get { return this._prefix; }
         set
         {
            // The reference is stored first and Notify runs after it, so anything Notify triggers
            // reads the new Prefix.
            this._prefix = value;

            Notify("Prefix");
         }
      }

      [DataMember]
      public int ModIconId
      {
         get { return this._modIconId; }
         set
         {
            this._modIconId = value;

            Notify("ModIconId");
         }
      }
   }
}
