/*
 * Abstract base for item-special payload objects; each subclass shares the Type and StructSize
 * bytes and adds its own fields, and the XmlInclude list lets XmlSerializer handle sixteen derived
 * types held through a base-typed reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob.Enums;




namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// XmlSerializer only recognises subtypes declared here, so a new item-special class must be
    /// added to this list or serializing it through the base type fails.
    /// </summary>
    [XmlInclude(typeof(ItemSpecialWeaponData))]
    [XmlInclude(typeof(ItemSpecialAppKeyData))]
    [XmlInclude(typeof(ItemSpecialGuidData))]
    [XmlInclude(typeof(ItemSpecialQuestData))]
    [XmlInclude(typeof(ItemSpecialClanKeyData))]
    [XmlInclude(typeof(ItemSpecialBluePrintData))]
    [XmlInclude(typeof(ItemSpecialCreditCardData))]
    [XmlInclude(typeof(ItemSpecialSubClanKeyData))]
    [XmlInclude(typeof(ItemSpecialVehicleKeyData))]
    [XmlInclude(typeof(ItemSpecialItemFractionData))]
    [XmlInclude(typeof(ItemSpecialConstructorData))]
    [XmlInclude(typeof(ItemSpecialDogTagData))]
    [XmlInclude(typeof(ItemSpecialTaggedItemData))]
    [XmlInclude(typeof(ItemSpecialInscriptionData))]
    [XmlInclude(typeof(ItemSpecialTrackedData))]
    [XmlInclude(typeof(ItemSpecialOriginData))]
    public abstract class ItemSpecialDataBase
    {

        public byte Type { get; set; }

        /// <summary>
        /// Gets or sets the size of the structure.
        /// </summary>
        /// <value>
        /// The size of the structure.
        /// </value>
        public byte StructSize { get; set; }

    }
}
