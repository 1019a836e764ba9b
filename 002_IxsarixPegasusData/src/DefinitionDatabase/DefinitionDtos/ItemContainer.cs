/*
 * Describes a container definition: how many items it gives at once, a respawn time, an item
 * count, and eight slots. Each slot is an item group id, a float quality and an int chance. Every
 * property is a field plus a setter that stores the value and then calls the inherited Notify with
 * the exact property name. Because of [Serializable], the private field names form the binary
 * layout; because of [DataMember], the property names form the data contract, so renaming either
 * side changes which stored data can be read back. No setter validates, clamps or skips unchanged
 * values.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
   [Serializable]
   [DataContract]
   public class ItemContainer : IxsarixDefinitionBase
   {
      /// <summary>
      /// NumberOfItemsAtOnce and NumberOfItems are separate ints here. Nothing checks one against
      /// the other or against the eight slots.
      /// </summary>
      private int _numberOfItemsAtOnce;
      /// <summary>
      /// RespawnTime is an int with no unit fixed in this class; any value is stored, including 0
      /// or a negative one.
      /// </summary>
      private int _respawnTime;
      private int _numberOfItems;
      /// <summary>
      /// Each slot is a triple with the same two-digit suffix; for example, ItemGroup03,
      /// QualityOfItem03 and ChanceOfItem03 together form slot 3. Unused slots keep the defaults 0,
      /// 0f and 0.
      /// </summary>
      private int _itemGroup01;
      private float _qualityOfItem01;
      /// <summary>
      /// Chances are ints, and nothing here makes them add up to any total. With ChanceOfItem01 =
      /// 30 and ChanceOfItem02 = 30, both are stored exactly, and how they are combined is left to
      /// the code that reads this object.
      /// </summary>
      private int _chanceOfItem01;
      private int _itemGroup02;
      private float _qualityOfItem02;
      private int _chanceOfItem02;
      private int _itemGroup03;
      private float _qualityOfItem03;
      private int _chanceOfItem03;
      private int _itemGroup04;
      private float _qualityOfItem04;
      private int _chanceOfItem04;
      private int _itemGroup05;
      private float _qualityOfItem05;
      private int _chanceOfItem05;
      private int _itemGroup06;
      private float _qualityOfItem06;
      private int _chanceOfItem06;
      private int _itemGroup07;
      private float _qualityOfItem07;
      private int _chanceOfItem07;
      private int _itemGroup08;
      private float _qualityOfItem08;
      private int _chanceOfItem08;


      public ItemContainer() { }

      /// <summary>
      /// A data contract serializer with no Order set writes members alphabetically. The output
      /// runs ChanceOfItem01 to 08, ItemGroup01 to 08, NumberOfItems, NumberOfItemsAtOnce,
      /// QualityOfItem01 to 08, RespawnTime, so the slot fields are grouped by kind rather than by
      /// slot.
      /// </summary>
      [DataMember]
      public int NumberOfItemsAtOnce
      {
         get { return this._numberOfItemsAtOnce; }
         set
         {
            // During data contract deserialization, values enter through these setters, so Notify
            // also fires once for each member as the object is read.
            this._numberOfItemsAtOnce = value;

            Notify("NumberOfItemsAtOnce");
         }
      }

      [DataMember]
      public int RespawnTime
      {
         get { return this._respawnTime; }
         set
         {
            this._respawnTime = value;

            Notify("RespawnTime");
         }
      }

      [DataMember]
      public int NumberOfItems
      {
         get { return this._numberOfItems; }
         set
         {
            this._numberOfItems = value;

            Notify("NumberOfItems");
         }
      }

      [DataMember]
      public int ItemGroup01
      {
         get { return this._itemGroup01; }
         set
         {
            this._itemGroup01 = value;

            Notify("ItemGroup01");
         }
      }

      /// <summary>
      /// Quality is the only float in each slot. It keeps float precision, so a value such as 0.1
      /// is stored as the nearest float, not exactly.
      /// </summary>
      [DataMember]
      public float QualityOfItem01
      {
         get { return this._qualityOfItem01; }
         set
         {
            this._qualityOfItem01 = value;

            Notify("QualityOfItem01");
         }
      }

      [DataMember]
      public int ChanceOfItem01
      {
         get { return this._chanceOfItem01; }
         set
         {
            this._chanceOfItem01 = value;

            Notify("ChanceOfItem01");
         }
      }

      [DataMember]
      public int ItemGroup02
      {
         get { return this._itemGroup02; }
         set
         {
            this._itemGroup02 = value;

            Notify("ItemGroup02");
         }
      }

      [DataMember]
      public float QualityOfItem02
      {
         get { return this._qualityOfItem02; }
         set
         {
            this._qualityOfItem02 = value;

            Notify("QualityOfItem02");
         }
      }

      [DataMember]
      public int ChanceOfItem02
      {
         get { return this._chanceOfItem02; }
         set
         {
            this._chanceOfItem02 = value;

            Notify("ChanceOfItem02");
         }
      }

      [DataMember]
      public int ItemGroup03
      {
         get { return this._itemGroup03; }
         set
         {
            this._itemGroup03 = value;

            Notify("ItemGroup03");
         }
      }

      [DataMember]
      public float QualityOfItem03
      {
         get { return this._qualityOfItem03; }
         set
         {
            this._qualityOfItem03 = value;

            Notify("QualityOfItem03");
         }
      }

      [DataMember]
      public int ChanceOfItem03
      {
         get { return this._chanceOfItem03; }
         set
         {
            this._chanceOfItem03 = value;

            Notify("ChanceOfItem03");
         }
      }

      [DataMember]
      public int ItemGroup04
      {
         get { return this._itemGroup04; }
         set
         {
            this._itemGroup04 = value;

            Notify("ItemGroup04");
         }
      }

      [DataMember]
      public float QualityOfItem04
      {
         get { return this._qualityOfItem04; }
         set
         {
            this._qualityOfItem04 = value;

            Notify("QualityOfItem04");
         }
      }

      [DataMember]
      public int ChanceOfItem04
      {
         get { return this._chanceOfItem04; }
         set
         {
            this._chanceOfItem04 = value;

            Notify("ChanceOfItem04");
         }
      }

      [DataMember]
      public int ItemGroup05
      {
         get { return this._itemGroup05; }
         set
         {
            this._itemGroup05 = value;

            Notify("ItemGroup05");
         }
      }

      [DataMember]
      public float QualityOfItem05
      {
         get { return this._qualityOfItem05; }
         set
         {
            this._qualityOfItem05 = value;

            Notify("QualityOfItem05");
         }
      }

      [DataMember]
      public int ChanceOfItem05
      {
         get { return this._chanceOfItem05; }
         set
         {
            this._chanceOfItem05 = value;

            Notify("ChanceOfItem05");
         }
      }

      [DataMember]
      public int ItemGroup06
      {
         get { return this._itemGroup06; }
         set
         {
            this._itemGroup06 = value;

            Notify("ItemGroup06");
         }
      }

      [DataMember]
      public float QualityOfItem06
      {
         get { return this._qualityOfItem06; }
         set
         {
            this._qualityOfItem06 = value;

            Notify("QualityOfItem06");
         }
      }

      [DataMember]
      public int ChanceOfItem06
      {
         get { return this._chanceOfItem06; }
         set
         {
            this._chanceOfItem06 = value;

            Notify("ChanceOfItem06");
         }
      }

      [DataMember]
      public int ItemGroup07
      {
         get { return this._itemGroup07; }
         set
         {
            this._itemGroup07 = value;

            Notify("ItemGroup07");
         }
      }

      [DataMember]
      public float QualityOfItem07
      {
         get { return this._qualityOfItem07; }
         set
         {
            this._qualityOfItem07 = value;

            Notify("QualityOfItem07");
         }
      }

      [DataMember]
      public int ChanceOfItem07
      {
         get { return this._chanceOfItem07; }
         set
         {
            this._chanceOfItem07 = value;

            Notify("ChanceOfItem07");
         }
      }

      /// <summary>
      /// Slot 08 is the last one. The class has no room for a ninth group, so data with more slots
      /// cannot be represented without adding new fields and properties.
      /// </summary>
      [DataMember]
      public int ItemGroup08
      {
         get { return this._itemGroup08; }
         set
         {
            this._itemGroup08 = value;

            Notify("ItemGroup08");
         }
      }

      [DataMember]
      public float QualityOfItem08
      {
         get { return this._qualityOfItem08; }
         set
         {
            this._qualityOfItem08 = value;

            Notify("QualityOfItem08");
         }
      }

      [DataMember]
      public int ChanceOfItem08
      {
         get { return this._chanceOfItem08; }
         set
         {
            this._chanceOfItem08 = value;

            Notify("ChanceOfItem08");
         }
      }
   }
}
