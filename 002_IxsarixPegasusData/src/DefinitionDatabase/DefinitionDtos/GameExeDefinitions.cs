/*
 * Declares the serializable definition records for weapon families, weather, world models, world
 * settings, actor types, characters, items, models, NPCs and worlds, each deriving from
 * IxsarixDefinitionBase. Every record keeps its values in private fields behind public properties
 * marked [DataMember], so under the [DataContract] the properties, not the fields, form the
 * serialized shape. Each setter stores the value first and then passes the property's own name to
 * the inherited Notify. The classes hold no logic or validation, and no record in this file calls
 * another. Links between records are declared only through attributes on Item and World
 * properties, for other code to read.
 */
using System;
using System.Runtime.Serialization;

#pragma warning disable CS1591
namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Smallest record here: a name only, exposed through Contracts.IHaveName, with no numeric
    /// fields of its own beyond what the base class carries.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WeaponFamily: IxsarixDefinitionBase, Contracts.IHaveName
    {
        /// <summary>
        /// Backing field for Name; it starts as null until something assigns it, and it is never
        /// checked for null or empty.
        /// </summary>
        private string _name;

        [DataMember]
        public string Name 
        { 
            get { return _name; }
            // The setter has no equality check, so assigning the same value again still calls
            // Notify; the value is written before Notify runs, so anything Notify triggers already
            // reads the new value.
            set { _name = value;
                Notify(nameof(Name));
            }
        }
}
/// <summary>
/// Holds one weather section as a count plus eight fixed slots, each slot pairing a weather id with
/// a length; the slots are separate fields rather than an array, so the contract always carries all
/// eight.
/// </summary>
[Serializable]
    [DataContract]
    public class Weather: IxsarixDefinitionBase
    {
        /// <summary>
        /// Plain integer id of the section; nothing in this class checks it against other records.
        /// </summary>
        private int _weatherSectionId;

        /// <summary>
        /// Nothing here ties this count to the eight slots: setting it neither clears nor checks
        /// WeatherId01 through WeatherId08, so a count of 3 can sit beside eight filled slots.
        /// </summary>
        private int _weatherCount;

        /// <summary>
        /// Slot fields come in pairs with matching suffixes, so _weatherId01 belongs with _length01
        /// and _weatherId08 with _length08; each pair is set and read independently.
        /// </summary>
        private int _weatherId01;

        private int _length01;

        private int _weatherId02;

        private int _length02;

        private int _weatherId03;

        private int _length03;

        private int _weatherId04;

        private int _length04;

        private int _weatherId05;

        private int _length05;

        private int _weatherId06;

        private int _length06;

        private int _weatherId07;

        private int _length07;

        private int _weatherId08;

        private int _length08;

        /// <summary>
        /// [DataMember] with no explicit Name means the contract member takes the property name, so
        /// renaming any property here changes the serialized name and older data would no longer
        /// map onto it.
        /// </summary>
        [DataMember]
        public int WeatherSectionId 
        { 
            get { return _weatherSectionId; }
            set { _weatherSectionId = value;
                Notify(nameof(WeatherSectionId));
            }
        }

        /// <summary>
        /// Because data members sit on properties, deserializing through the data contract goes
        /// through these setters, so Notify also fires once per member while an object is being
        /// loaded.
        /// </summary>
        [DataMember]
        public int WeatherCount 
        { 
            get { return _weatherCount; }
            set { _weatherCount = value;
                Notify(nameof(WeatherCount));
            }
        }

        /// <summary>
        /// First slot; its duration is the matching Length01 below, and the two are kept in sync
        /// only by the caller.
        /// </summary>
        [DataMember]
        public int WeatherId01 
        { 
            get { return _weatherId01; }
            set { _weatherId01 = value;
                Notify(nameof(WeatherId01));
            }
        }

        /// <summary>
        /// Length is a plain int with no unit or range enforced, so zero or negative values pass
        /// through unchanged.
        /// </summary>
        [DataMember]
        public int Length01 
        { 
            get { return _length01; }
            set { _length01 = value;
                Notify(nameof(Length01));
            }
        }

        [DataMember]
        public int WeatherId02 
        { 
            get { return _weatherId02; }
            set { _weatherId02 = value;
                Notify(nameof(WeatherId02));
            }
        }

        [DataMember]
        public int Length02 
        { 
            get { return _length02; }
            set { _length02 = value;
                Notify(nameof(Length02));
            }
        }

        [DataMember]
        public int WeatherId03 
        { 
            get { return _weatherId03; }
            set { _weatherId03 = value;
                Notify(nameof(WeatherId03));
            }
        }

        [DataMember]
        public int Length03 
        { 
            get { return _length03; }
            set { _length03 = value;
                Notify(nameof(Length03));
            }
        }

        [DataMember]
        public int WeatherId04 
        { 
            get { return _weatherId04; }
            set { _weatherId04 = value;
                Notify(nameof(WeatherId04));
            }
        }

        [DataMember]
        public int Length04 
        { 
            get { return _length04; }
            set { _length04 = value;
                Notify(nameof(Length04));
            }
        }

        [DataMember]
        public int WeatherId05 
        { 
            get { return _weatherId05; }
            set { _weatherId05 = value;
                Notify(nameof(WeatherId05));
            }
        }

        [DataMember]
        public int Length05 
        { 
            get { return _length05; }
            set { _length05 = value;
                Notify(nameof(Length05));
            }
        }

        [DataMember]
        public int WeatherId06 
        { 
            get { return _weatherId06; }
            set { _weatherId06 = value;
                Notify(nameof(WeatherId06));
            }
        }

        [DataMember]
        public int Length06 
        { 
            get { return _length06; }
            set { _length06 = value;
                Notify(nameof(Length06));
            }
        }

        [DataMember]
        public int WeatherId07 
        { 
            get { return _weatherId07; }
            set { _weatherId07 = value;
                Notify(nameof(WeatherId07));
            }
        }

        [DataMember]
        public int Length07 
        { 
            get { return _length07; }
            set { _length07 = value;
                Notify(nameof(Length07));
            }
        }

        [DataMember]
        public int WeatherId08 
        { 
            get { return _weatherId08; }
            set { _weatherId08 = value;
                Notify(nameof(WeatherId08));
            }
        }

        /// <summary>
        /// Last of the eight slots; a ninth slot would need a new field, a new property with
        /// [DataMember] and its own Notify call, following the same pattern.
        /// </summary>
        [DataMember]
        public int Length08 
        { 
            get { return _length08; }
            set { _length08 = value;
                Notify(nameof(Length08));
            }
        }
}
/// <summary>
/// Named record for a placeable world object, carrying use flags, a function type with its value,
/// hack difficulty and penalty, and a use sound, all as raw integers.
/// </summary>
[Serializable]
    [DataContract]
    public class WorldModel: IxsarixDefinitionBase, Contracts.IHaveName
    {
        private string _name;

        /// <summary>
        /// Raw integer; unlike Item.ItemFlags it carries no DefinitionIsTypeOf attribute, so no
        /// enum is declared for it here.
        /// </summary>
        private int _useFlags;

        private int _functionType;

        /// <summary>
        /// Stored as a number regardless of FunctionType; nothing here interprets this value
        /// differently per type.
        /// </summary>
        private int _functionValue;

        /// <summary>
        /// Difficulty and penalty are independent ints with no range or ordering rule between them.
        /// </summary>
        private int _hackDifficulty;

        private int _hackPenalty;

        private int _useSound;

        /// <summary>
        /// Satisfies Contracts.IHaveName; the same Name pattern appears on every named record in
        /// this file.
        /// </summary>
        [DataMember]
        public string Name 
        { 
            get { return _name; }
            set { _name = value;
                Notify(nameof(Name));
            }
        }

        [DataMember]
        public int UseFlags 
        { 
            get { return _useFlags; }
            set { _useFlags = value;
                Notify(nameof(UseFlags));
            }
        }

        [DataMember]
        public int FunctionType 
        { 
            get { return _functionType; }
            set { _functionType = value;
                Notify(nameof(FunctionType));
            }
        }

        [DataMember]
        public int FunctionValue 
        { 
            get { return _functionValue; }
            set { _functionValue = value;
                Notify(nameof(FunctionValue));
            }
        }

        [DataMember]
        public int HackDifficulty 
        { 
            get { return _hackDifficulty; }
            set { _hackDifficulty = value;
                Notify(nameof(HackDifficulty));
            }
        }

        [DataMember]
        public int HackPenalty 
        { 
            get { return _hackPenalty; }
            set { _hackPenalty = value;
                Notify(nameof(HackPenalty));
            }
        }

        [DataMember]
        public int UseSound 
        { 
            get { return _useSound; }
            set { _useSound = value;
                Notify(nameof(UseSound));
            }
        }
}
/// <summary>
/// Holds just a world file path or name as a string; it does not implement IHaveName, so it is not
/// reachable through that interface.
/// </summary>
[Serializable]
    [DataContract]
    public class WorldSetting: IxsarixDefinitionBase
    {
        private string _worldFile;

        [DataMember]
        public string WorldFile 
        { 
            // The string is returned exactly as stored, including null or empty; no path handling
            // happens here.
            get { return _worldFile; }
            set { _worldFile = value;
                Notify(nameof(WorldFile));
            }
        }
}
/// <summary>
/// Same member set as WorldModel, field for field, but a separate class, so a change to one is not
/// carried over to the other.
/// </summary>
[Serializable]
    [DataContract]
    public class ActorType: IxsarixDefinitionBase, Contracts.IHaveName
    {
        private string _name;

        /// <summary>
        /// Raw integer flags, declared with no enum attribute, as in WorldModel.
        /// </summary>
        private int _useFlags;

        private int _functionType;

        private int _functionValue;

        private int _hackDifficulty;

        private int _hackPenalty;

        private int _useSound;

        /// <summary>
        /// Name is the only string on this record; every other member is an int.
        /// </summary>
        [DataMember]
        public string Name 
        { 
            get { return _name; }
            set { _name = value;
                Notify(nameof(Name));
            }
        }

        [DataMember]
        public int UseFlags 
        { 
            get { return _useFlags; }
            set { _useFlags = value;
                Notify(nameof(UseFlags));
            }
        }

        [DataMember]
        public int FunctionType 
        { 
            get { return _functionType; }
            set { _functionType = value;
                Notify(nameof(FunctionType));
            }
        }

        [DataMember]
        public int FunctionValue 
        { 
            get { return _functionValue; }
            set { _functionValue = value;
                Notify(nameof(FunctionValue));
            }
        }

        [DataMember]
        public int HackDifficulty 
        { 
            get { return _hackDifficulty; }
            set { _hackDifficulty = value;
                Notify(nameof(HackDifficulty));
            }
        }

        [DataMember]
        public int HackPenalty 
        { 
            get { return _hackPenalty; }
            set { _hackPenalty = value;
                Notify(nameof(HackPenalty));
            }
        }

        [DataMember]
        public int UseSound 
        { 
            get { return _useSound; }
            set { _useSound = value;
                Notify(nameof(UseSound));
            }
        }
}
/// <summary>
/// Named record describing how a character is assembled: a model, a sound group, separate head,
/// torso and leg textures and models, a colour, a brightness and up to four attached models.
/// </summary>
[Serializable]
    [DataContract]
    public class Character: IxsarixDefinitionBase, Contracts.IHaveName
    {
        private string _name;

        /// <summary>
        /// Whole-body model id kept alongside the separate head, torso and legs model ids; this
        /// class does not choose between them.
        /// </summary>
        private int _model;

        /// <summary>
        /// Index into a sound group, stored as an int with no bounds check.
        /// </summary>
        private int _soundGroupIndex;

        /// <summary>
        /// Head, torso and leg textures are three independent ids; the naming differs slightly (Leg
        /// for textures, Legs for models), and those names are the contract member names.
        /// </summary>
        private int _headTextureId;

        private int _torsoTextureId;

        private int _legTextureId;

        /// <summary>
        /// Colour is held as a single int, not split into channels here.
        /// </summary>
        private int _color;

        private int _brightness;

        private int _headModel;

        private int _torsoModel;

        private int _legsModel;

        /// <summary>
        /// Four fixed attachment slots; unused slots simply keep whatever value they were given,
        /// with no empty marker defined here.
        /// </summary>
        private int _attachedModelId1;

        private int _attachedModelId2;

        private int _attachedModelId3;

        private int _attachedModelId4;

        [DataMember]
        public string Name 
        { 
            get { return _name; }
            set { _name = value;
                Notify(nameof(Name));
            }
        }

        [DataMember]
        public int Model 
        { 
            get { return _model; }
            set { _model = value;
                Notify(nameof(Model));
            }
        }

        [DataMember]
        public int SoundGroupIndex 
        { 
            get { return _soundGroupIndex; }
            set { _soundGroupIndex = value;
                Notify(nameof(SoundGroupIndex));
            }
        }

        [DataMember]
        public int HeadTextureId 
        { 
            get { return _headTextureId; }
            set { _headTextureId = value;
                Notify(nameof(HeadTextureId));
            }
        }

        [DataMember]
        public int TorsoTextureId 
        { 
            get { return _torsoTextureId; }
            set { _torsoTextureId = value;
                Notify(nameof(TorsoTextureId));
            }
        }

        [DataMember]
        public int LegTextureId 
        { 
            get { return _legTextureId; }
            set { _legTextureId = value;
                Notify(nameof(LegTextureId));
            }
        }

        [DataMember]
        public int Color 
        { 
            get { return _color; }
            set { _color = value;
                Notify(nameof(Color));
            }
        }

        [DataMember]
        public int Brightness 
        { 
            get { return _brightness; }
            set { _brightness = value;
                Notify(nameof(Brightness));
            }
        }

        [DataMember]
        public int HeadModel 
        { 
            get { return _headModel; }
            set { _headModel = value;
                Notify(nameof(HeadModel));
            }
        }

        [DataMember]
        public int TorsoModel 
        { 
            get { return _torsoModel; }
            set { _torsoModel = value;
                Notify(nameof(TorsoModel));
            }
        }

        [DataMember]
        public int LegsModel 
        { 
            get { return _legsModel; }
            set { _legsModel = value;
                Notify(nameof(LegsModel));
            }
        }

        [DataMember]
        public int AttachedModelId1 
        { 
            get { return _attachedModelId1; }
            set { _attachedModelId1 = value;
                Notify(nameof(AttachedModelId1));
            }
        }

        [DataMember]
        public int AttachedModelId2 
        { 
            get { return _attachedModelId2; }
            set { _attachedModelId2 = value;
                Notify(nameof(AttachedModelId2));
            }
        }

        [DataMember]
        public int AttachedModelId3 
        { 
            get { return _attachedModelId3; }
            set { _attachedModelId3 = value;
                Notify(nameof(AttachedModelId3));
            }
        }

        [DataMember]
        public int AttachedModelId4 
        { 
            get { return _attachedModelId4; }
            set { _attachedModelId4 = value;
                Notify(nameof(AttachedModelId4));
            }
        }
}
/// <summary>
/// Named record for an inventory item, carrying classification, three spec values, trade and loot
/// groups, pricing, graphics references, grid size, flags, a short name and a grade.
/// </summary>
[Serializable]
    [DataContract]
    public class Item: IxsarixDefinitionBase, Contracts.IHaveName
    {
        private string _name;

        /// <summary>
        /// Plain int; no range is enforced for the tech level.
        /// </summary>
        private int _techLevel;

        private int _itemType;

        private int _spec01;

        private int _spec02;

        private int _spec03;

        /// <summary>
        /// Stackable and Tracked are ints, not bools, so any integer value is accepted and kept.
        /// </summary>
        private int _stackable;

        private int _tracked;

        /// <summary>
        /// Weight and base price are single-precision floats, unlike most numeric fields here.
        /// </summary>
        private float _weight;

        private float _basePrice;

        private int _textDescriptionId;

        private int _traderGroupId;

        private int _lootGroupId;

        private int _specialItemPart;

        private int _qualifier;

        private int _gfxMods;

        private int _modelId;

        private int _bitmapNumber;

        private int _bitmapIndex;

        private int _sizeX;

        private int _sizeY;

        private int _itemFlags;

        /// <summary>
        /// Second name string, separate from Name; setting one never updates the other.
        /// </summary>
        private string _shortName;

        /// <summary>
        /// Grade is a byte, so it only holds 0 to 255 and callers with an int must cast before
        /// assigning.
        /// </summary>
        private byte _grade;

        [DataMember]
        public string Name 
        { 
            get { return _name; }
            set { _name = value;
                Notify(nameof(Name));
            }
        }

        [DataMember]
        public int TechLevel 
        { 
            get { return _techLevel; }
            set { _techLevel = value;
                Notify(nameof(TechLevel));
            }
        }

        /// <summary>
        /// The value is stored as an int, while the attribute marks it as holding values of the
        /// ItemType enum; Spec01's attributes below refer back to this property by nameof.
        /// </summary>
        [DataMember]
        [Data.DefinitionDatabase.Attributes.DefinitionIsTypeOf(typeof(Ixsarix.Pegasus.Data.Enums.ItemType))]
        public int ItemType 
        { 
            get { return _itemType; }
            set { _itemType = value;
                Notify(nameof(ItemType));
            }
        }

        /// <summary>
        /// Each attribute pairs an ItemType value with the definition type that Spec01 is marked as
        /// referring to, keyed on this record's ItemType property. For example, an item whose
        /// ItemType holds ItemType.Weapon matches the Weapon pairing, and one holding ItemType.Drug
        /// matches Drug. Appartement is listed twice, once for AppKey and once for ClanKey.
        /// ItemType values not listed carry no pairing on Spec01.
        /// </summary>
        [DataMember]
        [Data.DefinitionDatabase.Attributes.DefinitionReferenceTo(typeof(Ammo), nameof(ItemType), Ixsarix.Pegasus.Data.Enums.ItemType.Ammo)]
        [Data.DefinitionDatabase.Attributes.DefinitionReferenceTo(typeof(Armor), nameof(ItemType), Ixsarix.Pegasus.Data.Enums.ItemType.Armor)]
        [Data.DefinitionDatabase.Attributes.DefinitionReferenceTo(typeof(Weapon), nameof(ItemType), Ixsarix.Pegasus.Data.Enums.ItemType.Weapon)]
        [Data.DefinitionDatabase.Attributes.DefinitionReferenceTo(typeof(ItemMod), nameof(ItemType), Ixsarix.Pegasus.Data.Enums.ItemType.Mod)]
        [Data.DefinitionDatabase.Attributes.DefinitionReferenceTo(typeof(Drug), nameof(ItemType), Ixsarix.Pegasus.Data.Enums.ItemType.Drug)]
        [Data.DefinitionDatabase.Attributes.DefinitionReferenceTo(typeof(Implant), nameof(ItemType), Ixsarix.Pegasus.Data.Enums.ItemType.Implant)]
        [Data.DefinitionDatabase.Attributes.DefinitionReferenceTo(typeof(ItemPlan), nameof(ItemType), Ixsarix.Pegasus.Data.Enums.ItemType.Blueprint)]
        [Data.DefinitionDatabase.Attributes.DefinitionReferenceTo(typeof(Npc), nameof(ItemType), Ixsarix.Pegasus.Data.Enums.ItemType.NpcPackage)]
        [Data.DefinitionDatabase.Attributes.DefinitionReferenceTo(typeof(Vehicle), nameof(ItemType), Ixsarix.Pegasus.Data.Enums.ItemType.VehicleKey)]
        [Data.DefinitionDatabase.Attributes.DefinitionReferenceTo(typeof(Appartement), nameof(ItemType), Ixsarix.Pegasus.Data.Enums.ItemType.AppKey)]
        [Data.DefinitionDatabase.Attributes.DefinitionReferenceTo(typeof(Appartement), nameof(ItemType), Ixsarix.Pegasus.Data.Enums.ItemType.ClanKey)]
        public int Spec01 
        { 
            get { return _spec01; }
            set { _spec01 = value;
                Notify(nameof(Spec01));
            }
        }

        /// <summary>
        /// Spec02 and Spec03 have no reference attributes, unlike Spec01, so no target type is
        /// declared for them.
        /// </summary>
        [DataMember]
        public int Spec02 
        { 
            get { return _spec02; }
            set { _spec02 = value;
                Notify(nameof(Spec02));
            }
        }

        [DataMember]
        public int Spec03 
        { 
            get { return _spec03; }
            set { _spec03 = value;
                Notify(nameof(Spec03));
            }
        }

        [DataMember]
        public int Stackable 
        { 
            get { return _stackable; }
            set { _stackable = value;
                Notify(nameof(Stackable));
            }
        }

        [DataMember]
        public int Tracked 
        { 
            get { return _tracked; }
            set { _tracked = value;
                Notify(nameof(Tracked));
            }
        }

        /// <summary>
        /// Same name as Npc.Weight, also a float, but on a different class with no link between the
        /// two.
        /// </summary>
        [DataMember]
        public float Weight 
        { 
            get { return _weight; }
            set { _weight = value;
                Notify(nameof(Weight));
            }
        }

        [DataMember]
        public float BasePrice 
        { 
            get { return _basePrice; }
            set { _basePrice = value;
                Notify(nameof(BasePrice));
            }
        }

        /// <summary>
        /// The attribute names TextSetting together with the key string ITEMDESC as the resource
        /// this id refers to; the id itself is only an int here.
        /// </summary>
        [DataMember]
        [Data.DefinitionDatabase.Attributes.DefinitionResourceReferenceTo(typeof(TextSetting), "ITEMDESC")]
        public int TextDescriptionId 
        { 
            get { return _textDescriptionId; }
            set { _textDescriptionId = value;
                Notify(nameof(TextDescriptionId));
            }
        }

        /// <summary>
        /// Trader and loot groups are plain ints with no reference attribute on them.
        /// </summary>
        [DataMember]
        public int TraderGroupId 
        { 
            get { return _traderGroupId; }
            set { _traderGroupId = value;
                Notify(nameof(TraderGroupId));
            }
        }

        [DataMember]
        public int LootGroupId 
        { 
            get { return _lootGroupId; }
            set { _lootGroupId = value;
                Notify(nameof(LootGroupId));
            }
        }

        [DataMember]
        public int SpecialItemPart 
        { 
            get { return _specialItemPart; }
            set { _specialItemPart = value;
                Notify(nameof(SpecialItemPart));
            }
        }

        /// <summary>
        /// Plain int with no enum or reference attribute.
        /// </summary>
        [DataMember]
        public int Qualifier 
        { 
            get { return _qualifier; }
            set { _qualifier = value;
                Notify(nameof(Qualifier));
            }
        }

        /// <summary>
        /// Marked as holding values of ItemGfxFlag while stored as an int, so combined or unknown
        /// numbers are kept as given.
        /// </summary>
        [DataMember]
        [Data.DefinitionDatabase.Attributes.DefinitionIsTypeOf(typeof(Ixsarix.Pegasus.Data.Enums.ItemGfxFlag))]
        public int GfxMods 
        { 
            get { return _gfxMods; }
            set { _gfxMods = value;
                Notify(nameof(GfxMods));
            }
        }

        /// <summary>
        /// Declared as a resource reference into ModelSetting under the key ITEM; Model records in
        /// this file are not linked to it by any attribute.
        /// </summary>
        [DataMember]
        [Data.DefinitionDatabase.Attributes.DefinitionResourceReferenceTo(typeof(ModelSetting), "ITEM")]
        public int ModelId 
        { 
            get { return _modelId; }
            set { _modelId = value;
                Notify(nameof(ModelId));
            }
        }

        /// <summary>
        /// Refers through TextureSetting under the key ITEM, the same key string ModelId uses but
        /// with a different setting type.
        /// </summary>
        [DataMember]
        [Data.DefinitionDatabase.Attributes.DefinitionResourceReferenceTo(typeof(TextureSetting), "ITEM")]
        public int BitmapNumber 
        { 
            get { return _bitmapNumber; }
            set { _bitmapNumber = value;
                Notify(nameof(BitmapNumber));
            }
        }

        /// <summary>
        /// Index paired with BitmapNumber by name only; it carries no attribute and no bounds
        /// check.
        /// </summary>
        [DataMember]
        public int BitmapIndex 
        { 
            get { return _bitmapIndex; }
            set { _bitmapIndex = value;
                Notify(nameof(BitmapIndex));
            }
        }

        /// <summary>
        /// Width and height are ints set separately, so zero or negative sizes are accepted.
        /// </summary>
        [DataMember]
        public int SizeX 
        { 
            get { return _sizeX; }
            set { _sizeX = value;
                Notify(nameof(SizeX));
            }
        }

        [DataMember]
        public int SizeY 
        { 
            get { return _sizeY; }
            set { _sizeY = value;
                Notify(nameof(SizeY));
            }
        }

        /// <summary>
        /// Stored as an int and marked as holding values of the ItemFlag enum; as with the other
        /// enum-typed ints, the setter does not validate the number.
        /// </summary>
        [DataMember]
        [Data.DefinitionDatabase.Attributes.DefinitionIsTypeOf(typeof(Ixsarix.Pegasus.Data.Enums.ItemFlag))]
        public int ItemFlags 
        { 
            get { return _itemFlags; }
            set { _itemFlags = value;
                Notify(nameof(ItemFlags));
            }
        }

        [DataMember]
        public string ShortName 
        { 
            get { return _shortName; }
            set { _shortName = value;
                Notify(nameof(ShortName));
            }
        }

        /// <summary>
        /// Last member of Item; its setter follows the same store-then-Notify order as the others.
        /// </summary>
        [DataMember]
        public byte Grade 
        { 
            get { return _grade; }
            set { _grade = value;
                Notify(nameof(Grade));
            }
        }
}
/// <summary>
/// Record for a model resource: a file name, a category string, extent box radius and height, an
/// animation actor id and a level-of-detail distance.
/// </summary>
[Serializable]
    [DataContract]
    public class Model: IxsarixDefinitionBase
    {
        private string _filename;

        private string _category;

        /// <summary>
        /// Extent box sizes are ints with no unit or range defined here.
        /// </summary>
        private int _extboxBaseRadius;

        private int _extboxHeight;

        private int _animActorId;

        /// <summary>
        /// Distance value stored as an int, with no relation enforced to the extent box sizes.
        /// </summary>
        private int _lodDist;

        [DataMember]
        public string Filename 
        { 
            get { return _filename; }
            set { _filename = value;
                Notify(nameof(Filename));
            }
        }

        [DataMember]
        public string Category 
        { 
            get { return _category; }
            set { _category = value;
                Notify(nameof(Category));
            }
        }

        [DataMember]
        public int ExtboxBaseRadius 
        { 
            get { return _extboxBaseRadius; }
            set { _extboxBaseRadius = value;
                Notify(nameof(ExtboxBaseRadius));
            }
        }

        [DataMember]
        public int ExtboxHeight 
        { 
            get { return _extboxHeight; }
            set { _extboxHeight = value;
                Notify(nameof(ExtboxHeight));
            }
        }

        [DataMember]
        public int AnimActorId 
        { 
            get { return _animActorId; }
            set { _animActorId = value;
                Notify(nameof(AnimActorId));
            }
        }

        [DataMember]
        public int LodDist 
        { 
            get { return _lodDist; }
            set { _lodDist = value;
                Notify(nameof(LodDist));
            }
        }
}
/// <summary>
/// Record for an NPC: faction, combat and loot values, model and movement, an active hour window,
/// three script strings, flags and a family value; it has no Name and does not implement IHaveName.
/// </summary>
[Serializable]
    [DataContract]
    public class Npc: IxsarixDefinitionBase
    {
        private int _factionId;

        private int _gender;

        /// <summary>
        /// Plain int; the name is used as it stands.
        /// </summary>
        private int _ngt;

        private int _skill;

        private int _health;

        private float _weight;

        /// <summary>
        /// WeaponId, ArmorId and LootId are bare ints; unlike Item.Spec01 they carry no reference
        /// attributes.
        /// </summary>
        private int _weaponId;

        /// <summary>
        /// DamageMod and Frequency are floats with no range checks.
        /// </summary>
        private float _damageMod;

        private float _frequency;

        private int _armorId;

        private int _lootId;

        private int _functionType;

        /// <summary>
        /// Free-form string; the class does not parse it.
        /// </summary>
        private string _standartParameters;

        private int _modelId;

        /// <summary>
        /// Float scale kept beside ModelId; no default is set here, so an unset value is 0.
        /// </summary>
        private float _modelScaling;

        private int _movementType;

        /// <summary>
        /// Plain int; the name is used as it stands.
        /// </summary>
        private int _moneyLoose;

        private int _soundId;

        /// <summary>
        /// StartHour and EndHour are independent ints; nothing here limits them to a day or
        /// requires the start to come before the end.
        /// </summary>
        private int _startHour;

        private int _endHour;

        /// <summary>
        /// Dialog, AI and temporary scripts are stored as strings and may be null or empty.
        /// </summary>
        private string _dialogScript;

        private string _aiScript;

        private string _temporaryScript;

        /// <summary>
        /// Flags and Family are raw ints with no enum attribute, unlike World.WorldFlags.
        /// </summary>
        private int _flags;

        private int _family;

        [DataMember]
        public int FactionId 
        { 
            get { return _factionId; }
            set { _factionId = value;
                Notify(nameof(FactionId));
            }
        }

        [DataMember]
        public int Gender 
        { 
            get { return _gender; }
            set { _gender = value;
                Notify(nameof(Gender));
            }
        }

        [DataMember]
        public int Ngt 
        { 
            get { return _ngt; }
            set { _ngt = value;
                Notify(nameof(Ngt));
            }
        }

        [DataMember]
        public int Skill 
        { 
            get { return _skill; }
            set { _skill = value;
                Notify(nameof(Skill));
            }
        }

        [DataMember]
        public int Health 
        { 
            get { return _health; }
            set { _health = value;
                Notify(nameof(Health));
            }
        }

        [DataMember]
        public float Weight 
        { 
            get { return _weight; }
            set { _weight = value;
                Notify(nameof(Weight));
            }
        }

        [DataMember]
        public int WeaponId 
        { 
            get { return _weaponId; }
            set { _weaponId = value;
                Notify(nameof(WeaponId));
            }
        }

        [DataMember]
        public float DamageMod 
        { 
            get { return _damageMod; }
            set { _damageMod = value;
                Notify(nameof(DamageMod));
            }
        }

        [DataMember]
        public float Frequency 
        { 
            get { return _frequency; }
            set { _frequency = value;
                Notify(nameof(Frequency));
            }
        }

        [DataMember]
        public int ArmorId 
        { 
            get { return _armorId; }
            set { _armorId = value;
                Notify(nameof(ArmorId));
            }
        }

        [DataMember]
        public int LootId 
        { 
            get { return _lootId; }
            set { _lootId = value;
                Notify(nameof(LootId));
            }
        }

        [DataMember]
        public int FunctionType 
        { 
            get { return _functionType; }
            set { _functionType = value;
                Notify(nameof(FunctionType));
            }
        }

        [DataMember]
        public string StandartParameters 
        { 
            get { return _standartParameters; }
            set { _standartParameters = value;
                Notify(nameof(StandartParameters));
            }
        }

        [DataMember]
        public int ModelId 
        { 
            get { return _modelId; }
            set { _modelId = value;
                Notify(nameof(ModelId));
            }
        }

        [DataMember]
        public float ModelScaling 
        { 
            get { return _modelScaling; }
            set { _modelScaling = value;
                Notify(nameof(ModelScaling));
            }
        }

        [DataMember]
        public int MovementType 
        { 
            get { return _movementType; }
            set { _movementType = value;
                Notify(nameof(MovementType));
            }
        }

        [DataMember]
        public int MoneyLoose 
        { 
            get { return _moneyLoose; }
            set { _moneyLoose = value;
                Notify(nameof(MoneyLoose));
            }
        }

        [DataMember]
        public int SoundId 
        { 
            get { return _soundId; }
            set { _soundId = value;
                Notify(nameof(SoundId));
            }
        }

        [DataMember]
        public int StartHour 
        { 
            get { return _startHour; }
            set { _startHour = value;
                Notify(nameof(StartHour));
            }
        }

        [DataMember]
        public int EndHour 
        { 
            get { return _endHour; }
            set { _endHour = value;
                Notify(nameof(EndHour));
            }
        }

        [DataMember]
        public string DialogScript 
        { 
            get { return _dialogScript; }
            set { _dialogScript = value;
                Notify(nameof(DialogScript));
            }
        }

        [DataMember]
        public string AiScript 
        { 
            get { return _aiScript; }
            set { _aiScript = value;
                Notify(nameof(AiScript));
            }
        }

        [DataMember]
        public string TemporaryScript 
        { 
            get { return _temporaryScript; }
            set { _temporaryScript = value;
                Notify(nameof(TemporaryScript));
            }
        }

        [DataMember]
        public int Flags 
        { 
            get { return _flags; }
            set { _flags = value;
                Notify(nameof(Flags));
            }
        }

        [DataMember]
        public int Family 
        { 
            get { return _family; }
            set { _family = value;
                Notify(nameof(Family));
            }
        }
}
/// <summary>
/// Named record for a world: music set, an alternate data file, flags and type, a sky actor
/// reference and a start rotation.
/// </summary>
[Serializable]
    [DataContract]
    public class World: IxsarixDefinitionBase, Contracts.IHaveName
    {
        private string _name;

        private int _musicSet;

        /// <summary>
        /// Returned exactly as assigned; may be null when no alternate file is set.
        /// </summary>
        private string _alternateDataFile;

        private int _worldFlags;

        private int _worldType;

        /// <summary>
        /// SkyActorIndex and SkyActorSection are two separate ints; nothing here keeps them
        /// consistent with each other.
        /// </summary>
        private int _skyActorIndex;

        private int _skyActorSection;

        /// <summary>
        /// Rotation is stored per axis as three independent ints with no unit or range enforced.
        /// </summary>
        private int _startRotationX;

        private int _startRotationY;

        private int _startRotationZ;

        [DataMember]
        public string Name 
        { 
            get { return _name; }
            set { _name = value;
                Notify(nameof(Name));
            }
        }

        [DataMember]
        public int MusicSet 
        { 
            get { return _musicSet; }
            set { _musicSet = value;
                Notify(nameof(MusicSet));
            }
        }

        [DataMember]
        public string AlternateDataFile 
        { 
            get { return _alternateDataFile; }
            set { _alternateDataFile = value;
                Notify(nameof(AlternateDataFile));
            }
        }

        /// <summary>
        /// Stored as an int while marked as holding WorldFlags values; the property shares the
        /// enum's name, so inside this class the full namespace is needed to reach the enum.
        /// </summary>
        [DataMember]
        [Data.DefinitionDatabase.Attributes.DefinitionIsTypeOf(typeof(Ixsarix.Pegasus.Data.Enums.WorldFlags))]
        public int WorldFlags 
        { 
            get { return _worldFlags; }
            set { _worldFlags = value;
                Notify(nameof(WorldFlags));
            }
        }

        /// <summary>
        /// Same pattern as WorldFlags: an int property marked with the WorldType enum and given the
        /// enum's name, which is why the attribute spells out the full type path.
        /// </summary>
        [DataMember]
        [Data.DefinitionDatabase.Attributes.DefinitionIsTypeOf(typeof(Ixsarix.Pegasus.Data.Enums.WorldType))]
        public int WorldType 
        { 
            get { return _worldType; }
            set { _worldType = value;
                Notify(nameof(WorldType));
            }
        }

        [DataMember]
        public int SkyActorIndex 
        { 
            get { return _skyActorIndex; }
            set { _skyActorIndex = value;
                Notify(nameof(SkyActorIndex));
            }
        }

        [DataMember]
        public int SkyActorSection 
        { 
            get { return _skyActorSection; }
            set { _skyActorSection = value;
                Notify(nameof(SkyActorSection));
            }
        }

        /// <summary>
        /// X, Y and Z are set and notified separately, so a full rotation change triggers three
        /// Notify calls.
        /// </summary>
        [DataMember]
        public int StartRotationX 
        { 
            get { return _startRotationX; }
            set { _startRotationX = value;
                Notify(nameof(StartRotationX));
            }
        }

        [DataMember]
        public int StartRotationY 
        { 
            get { return _startRotationY; }
            set { _startRotationY = value;
                Notify(nameof(StartRotationY));
            }
        }

        [DataMember]
        public int StartRotationZ 
        { 
            get { return _startRotationZ; }
            set { _startRotationZ = value;
                Notify(nameof(StartRotationZ));
            }
        }
}
}
#pragma warning restore CS1591
