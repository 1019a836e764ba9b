/*
 * Pairs a section string with a text string, using the same store-then-Notify setter pattern as
 * SoundSetting.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
   [Serializable]
   [DataContract]
   public class TextSetting : IxsarixDefinitionBase, IHaveSection
   {
      private string _section;
      /// <summary>
      /// Text keeps null or empty values as given; nothing trims or checks it.
      /// </summary>
      private string _text;


      public TextSetting() { }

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
      public string Text
      {
         get { return this._text; }
         set
         {
            this._text = value;

            Notify("Text");
         }
      }
   }
}
