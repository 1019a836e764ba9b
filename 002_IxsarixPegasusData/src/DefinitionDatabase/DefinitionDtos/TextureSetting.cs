/*
 * Holds a section, two file strings and an optional int, using the same store-then-Notify setter
 * pattern as the other setting classes.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
   [Serializable]
   [DataContract]
   public class TextureSetting : IxsarixDefinitionBase, IHaveSection
   {
      /// <summary>
      /// Section is backed by _category. Binary serialization of the fields therefore stores it
      /// under _category, while the data contract uses the name Section.
      /// </summary>
      private string _category;
      private string _file0;
      private string _file1;
      /// <summary>
      /// Reserved is a nullable int that stays null until set, and a data contract serializer
      /// writes that null as an explicit nil element.
      /// </summary>
      private int? _reserved;


      public TextureSetting() { }

      [DataMember]
      public string Section
      {
         get { return this._category; }
         set
         {
            this._category = value;

            Notify("Section");
         }
      }

      [DataMember]
      public string File0
      {
         get { return this._file0; }
         set
         {
            this._file0 = value;

            Notify("File0");
         }
      }

      [DataMember]
      public string File1
      {
         get { return this._file1; }
         set
         {
            this._file1 = value;

            Notify("File1");
         }
      }

      [DataMember]
      public int? Reserved
      {
         get { return this._reserved; }
         set
         {
            this._reserved = value;

            Notify("Reserved");
         }
      }
   }
}
