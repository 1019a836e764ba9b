/*
 * Pairs a section string with a file string. Like the other setting classes here, it implements
 * IHaveSection, and each setter stores its value before calling the inherited Notify.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
   /// <summary>
   /// Setting whose Section comes from IHaveSection.
   /// </summary>
   [Serializable]
   [DataContract]
   public class SoundSetting : IxsarixDefinitionBase, IHaveSection
   {
      private string _section;
      /// <summary>
      /// Both strings start as null and are stored exactly as given.
      /// </summary>
      private string _file;


      public SoundSetting() { }

      [DataMember]
      public string Section
      {
         get { return this._section; }
         set
         {
            this._section = value;

            Notify("Section");
         }
      }

      [DataMember]
      public string File
      {
         get { return this._file; }
         set
         {
            this._file = value;

            Notify("File");
         }
      }
   }
}
