/*
 * Holds a family definition with a name and a parent id; each setter stores its value before
 * calling the inherited Notify.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
   [Serializable]
   [DataContract]
   public class NpcFamily : IxsarixDefinitionBase
   {
      private string _familyName;
      /// <summary>
      /// ParentId is a plain int that defaults to 0, and nothing here checks that it refers to an
      /// existing family.
      /// </summary>
      private int _parentId;


      public NpcFamily() { }

      [DataMember]
      public string FamilyName
      {
         get { return this._familyName; }
         set
         {
            this._familyName = value;

            Notify("FamilyName");
         }
      }

      [DataMember]
      public int ParentId
      {
         get { return this._parentId; }
         set
         {
            this._parentId = value;

            Notify("ParentId");
         }
      }
   }
}
