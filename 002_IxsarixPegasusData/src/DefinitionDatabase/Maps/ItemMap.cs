/*
 * Describes the Item layout of the items.def file. The constructor names the file, and Configure
 * binds the key, the activity flag and each property to a column from 1 to 25. No input converter
 * is assigned here, so the base class's setting stands.
 */
using System;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class ItemMap : IxsarixDefinitionDatabaseMap<Item>
    {
        #region Basic related

        public ItemMap() : base(false) { FileName = "\\defs\\items.def"; }

        #endregion

        #region Mapping related

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);
            Map(x => x.Identifier, 1);
            // For Name, the first function removes every double quote and the second wraps the
            // value in quotes, so "Laser Rifle" and Laser Rifle map to each other.
            Map(x => x.Name, 2, (x, _) => x.Replace("\"", string.Empty), (x, _) => "\"" + x + "\"");
            Map(x => x.TechLevel, 3);
            Map(x => x.ItemType, 4);
            Map(x => x.Spec01, 5);
            Map(x => x.Spec02, 6);
            Map(x => x.Spec03, 7);
            Map(x => x.Stackable, 8);
            Map(x => x.Tracked, 9);
            Map(x => x.Weight, 10);
            Map(x => x.BasePrice, 11);
            Map(x => x.TextDescriptionId, 12);
            Map(x => x.TraderGroupId, 13);
            Map(x => x.LootGroupId, 14);
            Map(x => x.SpecialItemPart, 15);
            Map(x => x.Qualifier, 16);
            Map(x => x.GfxMods, 17);
            Map(x => x.ModelId, 18);
            Map(x => x.BitmapNumber, 19);
            Map(x => x.BitmapIndex, 20);
            Map(x => x.SizeX, 21);
            Map(x => x.SizeY, 22);
            Map(x => x.ItemFlags, 23);
            // Pipes are stripped as well but never put back: "Las|R" becomes LasR and returns as
            // "LasR".
            Map(x => x.ShortName, 24, (x, _) => x.Replace("\"", string.Empty).Replace("|", string.Empty), (x, _) => "\"" + x + "\"");
            Map(x => x.Grade, 25);
        }

        #endregion
    }
}
