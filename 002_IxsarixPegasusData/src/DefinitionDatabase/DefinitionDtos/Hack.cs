/*
 * Holds one hack definition as plain values: a level, a target count and three target id slots.
 * Each setter stores its field and then calls the inherited Notify with the property's own name,
 * so binary serialization (fields) and data contract serialization (properties) both carry every
 * value.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
   [Serializable]
   [DataContract]
   public class Hack : IxsarixDefinitionBase
   {
      private int _hackLevel;
      private int _numberOfTargets;
      /// <summary>
      /// The three target slots are independent ints. Nothing here links NumberOfTargets to how
      /// many of them hold a value, and an unset slot reads as 0.
      /// </summary>
      private int _targetId01;
      private int _targetId02;
      private int _targetId03;


      public Hack() { }

      [DataMember]
      public int HackLevel
      {
         get { return this._hackLevel; }
         set
         {
            this._hackLevel = value;

            Notify("HackLevel");
         }
      }

      [DataMember]
      public int NumberOfTargets
      {
         get { return this._numberOfTargets; }
         set
         {
            this._numberOfTargets = value;

            Notify("NumberOfTargets");
         }
      }

      [DataMember]
      public int TargetId01
      {
         get { return this._targetId01; }
         set
         {
            this._targetId01 = value;

            Notify("TargetId01");
         }
      }

      [DataMember]
      public int TargetId02
      {
         get { return this._targetId02; }
         set
         {
            this._targetId02 = value;

            Notify("TargetId02");
         }
      }

      [DataMember]
      public int TargetId03
      {
         get { return this._targetId03; }
         set
         {
            this._targetId03 = value;

            Notify("TargetId03");
         }
      }
   }
}
