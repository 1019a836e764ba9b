/*
 * Holds one weapon definition as sixty-six private fields, each exposed through a property marked
 * [DataMember]. Every setter stores the value and then calls Notify with that property's name,
 * with no range check and no test for an unchanged value. DataContractSerializer reads and writes
 * only these marked properties, and it fills them through the setters, so deserializing calls
 * Notify for each member it sets. A field-based formatter relying on [Serializable] copies the
 * private fields instead and calls no setter. The class itself enforces no relation between
 * values, such as minimum and maximum pairs.
 */
using System;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// A weapon of the weapons definition file (\defs\weapons.def); the properties follow its columns.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Weapon : IxsarixDefinitionBase, Contracts.IHaveName
    {
        /// <summary>
        /// Backing store for the properties below; _name and _fireEffect start null and every
        /// numeric field starts at 0 until a setter runs or a field-based formatter fills it.
        /// </summary>
        private string _name;
        private int _itemId;
        private int _weaponType;
        private int _weaponLevel;
        private int _damageModifier;
        private int _baseWeaponId;
        private int _shotCount;
        private int _shotTime;
        private int _shotGap;
        private int _clipSize;
        private int _ammoUse;
        private int _staminaUse;
        private int _psiUse;
        private int _aimingSpeed;
        private int _minTarget;
        private int _maxTarget;
        private int _range;
        private int _upThrow;
        private int _aggressive;
        private int _discardable;
        /// <summary>
        /// _ammoIndex is a separate int; nothing in this class links it to the eight slots below or
        /// limits it to their range.
        /// </summary>
        private int _ammoIndex;
        /// <summary>
        /// The eight ammo slots are separate fields rather than an array, so code that walks the
        /// slots must name each one.
        /// </summary>
        private int _ammoId01;
        private int _ammoId02;
        private int _ammoId03;
        private int _ammoId04;
        private int _ammoId05;
        private int _ammoId06;
        private int _ammoId07;
        private int _ammoId08;
        private int _weaponHold;
        private int _munitionActor;
        private int _munitionDropTime;
        private int _fpsModelId;
        /// <summary>
        /// The FPS and attach positions, angles and deltas are the only float fields, with each
        /// axis stored on its own.
        /// </summary>
        private float _fpsPosX;
        private float _fpsPosY;
        private float _fpsPosZ;
        private int _attachModelId;
        private float _attachPosX;
        private float _attachPosY;
        private float _attachPosZ;
        private float _attachAngleX;
        private float _attachAngleY;
        private float _attachAngleZ;
        private float _attachDeltaX;
        private float _attachDeltaY;
        private float _attachDeltaZ;
        private int _attachAdjust;
        private int _attachFlags;
        private int _colorId;
        /// <summary>
        /// Red, green and blue are plain ints with no clamping, so values outside a byte range are
        /// stored as given.
        /// </summary>
        private int _fxColorRed;
        private int _fxColorGreen;
        private int _fxColorBlue;
        private string _fireEffect;
        private int _dynamicLight;
        private int _dynamicLightingTime;
        private int _soundId;
        private int _reloadSoundId;
        private int _weaponCustomType;
        private int _itemModId;
        private int _itemModFlag;
        private int _rareFxId;
        private int _family;
        private int _accuracy;
        private int _onTargetAccuracy;
        /// <summary>
        /// The minimal and maximal hit chances are independent; a minimum above the maximum is
        /// stored unchanged.
        /// </summary>
        private int _minimalHitChance;
        private int _maximalHitChance;

        /// <summary>
        /// With no Name argument on [DataMember], the serialized name is the property name, so a
        /// renamed property stays at its default when earlier data is read; with no Order,
        /// DataContractSerializer writes members alphabetically, not in the order declared here.
        /// </summary>
        [DataMember]
        public string Name { get { return _name; } set { _name = value; Notify(nameof(Name)); } }

        /// <summary>
        /// Each setter assigns first and calls Notify second, so anything Notify triggers that
        /// reads the property back sees the new value.
        /// </summary>
        [DataMember]
        public int ItemId { get { return _itemId; } set { _itemId = value; Notify(nameof(ItemId)); } }

        [DataMember]
        public int WeaponType { get { return _weaponType; } set { _weaponType = value; Notify(nameof(WeaponType)); } }

        [DataMember]
        public int WeaponLevel { get { return _weaponLevel; } set { _weaponLevel = value; Notify(nameof(WeaponLevel)); } }

        [DataMember]
        public int DamageModifier { get { return _damageModifier; } set { _damageModifier = value; Notify(nameof(DamageModifier)); } }

        [DataMember]
        public int BaseWeaponId { get { return _baseWeaponId; } set { _baseWeaponId = value; Notify(nameof(BaseWeaponId)); } }

        [DataMember]
        public int ShotCount { get { return _shotCount; } set { _shotCount = value; Notify(nameof(ShotCount)); } }

        [DataMember]
        public int ShotTime { get { return _shotTime; } set { _shotTime = value; Notify(nameof(ShotTime)); } }

        [DataMember]
        public int ShotGap { get { return _shotGap; } set { _shotGap = value; Notify(nameof(ShotGap)); } }

        [DataMember]
        public int ClipSize { get { return _clipSize; } set { _clipSize = value; Notify(nameof(ClipSize)); } }

        [DataMember]
        public int AmmoUse { get { return _ammoUse; } set { _ammoUse = value; Notify(nameof(AmmoUse)); } }

        [DataMember]
        public int StaminaUse { get { return _staminaUse; } set { _staminaUse = value; Notify(nameof(StaminaUse)); } }

        [DataMember]
        public int PsiUse { get { return _psiUse; } set { _psiUse = value; Notify(nameof(PsiUse)); } }

        [DataMember]
        public int AimingSpeed { get { return _aimingSpeed; } set { _aimingSpeed = value; Notify(nameof(AimingSpeed)); } }

        /// <summary>
        /// MinTarget and MaxTarget are set independently; assigning one never adjusts the other.
        /// </summary>
        [DataMember]
        public int MinTarget { get { return _minTarget; } set { _minTarget = value; Notify(nameof(MinTarget)); } }

        [DataMember]
        public int MaxTarget { get { return _maxTarget; } set { _maxTarget = value; Notify(nameof(MaxTarget)); } }

        [DataMember]
        public int Range { get { return _range; } set { _range = value; Notify(nameof(Range)); } }

        [DataMember]
        public int UpThrow { get { return _upThrow; } set { _upThrow = value; Notify(nameof(UpThrow)); } }

        [DataMember]
        public int Aggressive { get { return _aggressive; } set { _aggressive = value; Notify(nameof(Aggressive)); } }

        /// <summary>
        /// Aggressive and Discardable are stored as int, not bool, so any integer is kept, not only
        /// 0 and 1.
        /// </summary>
        [DataMember]
        public int Discardable { get { return _discardable; } set { _discardable = value; Notify(nameof(Discardable)); } }

        [DataMember]
        public int AmmoIndex { get { return _ammoIndex; } set { _ammoIndex = value; Notify(nameof(AmmoIndex)); } }

        /// <summary>
        /// The two-digit suffixes keep alphabetical serialization order equal to slot order, from
        /// AmmoId01 through AmmoId08; unpadded names would put AmmoId10 before AmmoId2 if the slots
        /// grew past nine.
        /// </summary>
        [DataMember]
        public int AmmoId01 { get { return _ammoId01; } set { _ammoId01 = value; Notify(nameof(AmmoId01)); } }

        [DataMember]
        public int AmmoId02 { get { return _ammoId02; } set { _ammoId02 = value; Notify(nameof(AmmoId02)); } }

        [DataMember]
        public int AmmoId03 { get { return _ammoId03; } set { _ammoId03 = value; Notify(nameof(AmmoId03)); } }

        [DataMember]
        public int AmmoId04 { get { return _ammoId04; } set { _ammoId04 = value; Notify(nameof(AmmoId04)); } }

        [DataMember]
        public int AmmoId05 { get { return _ammoId05; } set { _ammoId05 = value; Notify(nameof(AmmoId05)); } }

        [DataMember]
        public int AmmoId06 { get { return _ammoId06; } set { _ammoId06 = value; Notify(nameof(AmmoId06)); } }

        [DataMember]
        public int AmmoId07 { get { return _ammoId07; } set { _ammoId07 = value; Notify(nameof(AmmoId07)); } }

        [DataMember]
        public int AmmoId08 { get { return _ammoId08; } set { _ammoId08 = value; Notify(nameof(AmmoId08)); } }

        [DataMember]
        public int WeaponHold { get { return _weaponHold; } set { _weaponHold = value; Notify(nameof(WeaponHold)); } }

        [DataMember]
        public int MunitionActor { get { return _munitionActor; } set { _munitionActor = value; Notify(nameof(MunitionActor)); } }

        [DataMember]
        public int MunitionDropTime { get { return _munitionDropTime; } set { _munitionDropTime = value; Notify(nameof(MunitionDropTime)); } }

        [DataMember]
        public int FpsModelId { get { return _fpsModelId; } set { _fpsModelId = value; Notify(nameof(FpsModelId)); } }

        /// <summary>
        /// Setting X, Y and Z one at a time calls Notify three times, and between those calls the
        /// stored position mixes old and new axes.
        /// </summary>
        [DataMember]
        public float FpsPosX { get { return _fpsPosX; } set { _fpsPosX = value; Notify(nameof(FpsPosX)); } }

        [DataMember]
        public float FpsPosY { get { return _fpsPosY; } set { _fpsPosY = value; Notify(nameof(FpsPosY)); } }

        [DataMember]
        public float FpsPosZ { get { return _fpsPosZ; } set { _fpsPosZ = value; Notify(nameof(FpsPosZ)); } }

        [DataMember]
        public int AttachModelId { get { return _attachModelId; } set { _attachModelId = value; Notify(nameof(AttachModelId)); } }

        [DataMember]
        public float AttachPosX { get { return _attachPosX; } set { _attachPosX = value; Notify(nameof(AttachPosX)); } }

        [DataMember]
        public float AttachPosY { get { return _attachPosY; } set { _attachPosY = value; Notify(nameof(AttachPosY)); } }

        [DataMember]
        public float AttachPosZ { get { return _attachPosZ; } set { _attachPosZ = value; Notify(nameof(AttachPosZ)); } }

        [DataMember]
        public float AttachAngleX { get { return _attachAngleX; } set { _attachAngleX = value; Notify(nameof(AttachAngleX)); } }

        [DataMember]
        public float AttachAngleY { get { return _attachAngleY; } set { _attachAngleY = value; Notify(nameof(AttachAngleY)); } }

        [DataMember]
        public float AttachAngleZ { get { return _attachAngleZ; } set { _attachAngleZ = value; Notify(nameof(AttachAngleZ)); } }

        [DataMember]
        public float AttachDeltaX { get { return _attachDeltaX; } set { _attachDeltaX = value; Notify(nameof(AttachDeltaX)); } }

        [DataMember]
        public float AttachDeltaY { get { return _attachDeltaY; } set { _attachDeltaY = value; Notify(nameof(AttachDeltaY)); } }

        [DataMember]
        public float AttachDeltaZ { get { return _attachDeltaZ; } set { _attachDeltaZ = value; Notify(nameof(AttachDeltaZ)); } }

        [DataMember]
        public int AttachAdjust { get { return _attachAdjust; } set { _attachAdjust = value; Notify(nameof(AttachAdjust)); } }

        [DataMember]
        public int AttachFlags { get { return _attachFlags; } set { _attachFlags = value; Notify(nameof(AttachFlags)); } }

        /// <summary>
        /// ColorId is stored apart from the three FxColor components; neither is derived from the
        /// other here.
        /// </summary>
        [DataMember]
        public int ColorId { get { return _colorId; } set { _colorId = value; Notify(nameof(ColorId)); } }

        [DataMember]
        public int FxColorRed { get { return _fxColorRed; } set { _fxColorRed = value; Notify(nameof(FxColorRed)); } }

        [DataMember]
        public int FxColorGreen { get { return _fxColorGreen; } set { _fxColorGreen = value; Notify(nameof(FxColorGreen)); } }

        [DataMember]
        public int FxColorBlue { get { return _fxColorBlue; } set { _fxColorBlue = value; Notify(nameof(FxColorBlue)); } }

        /// <summary>
        /// FireEffect is the second string property and, like Name, may be null; the setter accepts
        /// null and empty text alike.
        /// </summary>
        [DataMember]
        public string FireEffect { get { return _fireEffect; } set { _fireEffect = value; Notify(nameof(FireEffect)); } }

        [DataMember]
        public int DynamicLight { get { return _dynamicLight; } set { _dynamicLight = value; Notify(nameof(DynamicLight)); } }

        [DataMember]
        public int DynamicLightingTime { get { return _dynamicLightingTime; } set { _dynamicLightingTime = value; Notify(nameof(DynamicLightingTime)); } }

        [DataMember]
        public int SoundId { get { return _soundId; } set { _soundId = value; Notify(nameof(SoundId)); } }

        [DataMember]
        public int ReloadSoundId { get { return _reloadSoundId; } set { _reloadSoundId = value; Notify(nameof(ReloadSoundId)); } }

        [DataMember]
        public int WeaponCustomType { get { return _weaponCustomType; } set { _weaponCustomType = value; Notify(nameof(WeaponCustomType)); } }

        [DataMember]
        public int ItemModId { get { return _itemModId; } set { _itemModId = value; Notify(nameof(ItemModId)); } }

        [DataMember]
        public int ItemModFlag { get { return _itemModFlag; } set { _itemModFlag = value; Notify(nameof(ItemModFlag)); } }

        [DataMember]
        public int RareFxId { get { return _rareFxId; } set { _rareFxId = value; Notify(nameof(RareFxId)); } }

        [DataMember]
        public int Family { get { return _family; } set { _family = value; Notify(nameof(Family)); } }

        [DataMember]
        public int Accuracy { get { return _accuracy; } set { _accuracy = value; Notify(nameof(Accuracy)); } }

        [DataMember]
        public int OnTargetAccuracy { get { return _onTargetAccuracy; } set { _onTargetAccuracy = value; Notify(nameof(OnTargetAccuracy)); } }

        [DataMember]
        public int MinimalHitChance { get { return _minimalHitChance; } set { _minimalHitChance = value; Notify(nameof(MinimalHitChance)); } }

        /// <summary>
        /// Adding a column needs a new field and a new property whose setter passes nameof of that
        /// same property to Notify. It also needs a [DataMember] mark, or serializers that use data
        /// contracts skip the member.
        /// </summary>
        [DataMember]
        public int MaximalHitChance { get { return _maximalHitChance; } set { _maximalHitChance = value; Notify(nameof(MaximalHitChance)); } }
    }
}
