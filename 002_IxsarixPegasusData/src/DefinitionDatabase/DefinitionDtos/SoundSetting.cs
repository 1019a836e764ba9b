using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
   /// <summary>
   /// Setting whose Section comes from IHaveSection; the public name Section is stored in a field
   /// named _category.
   /// </summary>
   [Serializable]
   [DataContract]
   public class SoundSetting : IxsarixDefinitionBase, IHaveSection
   {
      private string _category;
      private string _file;


      public SoundSetting() { }

      [DataMember]
      public string Section
      {
         get { return this._category; }
         set
         {
            // No null or empty check: whatever string arrives is stored and reported to editing
            // screens.
            this._category = value;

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
