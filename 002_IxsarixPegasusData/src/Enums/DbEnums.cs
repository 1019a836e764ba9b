/*
 * Defines numeric codes for game data: bug report categories, character classes and flags, damage,
 * drone and weapon kinds, item types and flags, effect and requirement targets, chat channels, log
 * categories and world settings. Every member has an explicit value, so the numbers, not the
 * declaration order, decide what a stored or transmitted number means; reordering members changes
 * nothing, but renumbering one does. Several enums share number schemes so values can be related
 * across them: skill codes 1–5 reappear as 1001–1005, and effect codes reappear plus 100 for
 * removal and plus 200 for reduction. ItemFlag, ItemGfxFlag and WorldFlags are marked [Flags];
 * CharacterFlags and ProductFlags also use one bit per member.
 */
using System;

namespace Ixsarix.Pegasus.Data.Enums
{
    /// <summary>
    /// Categories 0–4 are consecutive and All sits apart at 255, so a range check such as value
    /// &lt;= Feedback (4) excludes All.
    /// </summary>
    public enum BugReportType
    {
        GameWorld = 0,
        GameLogic = 1,
        Sound = 2,
        Graphics = 3,
        Feedback = 4,
        All = 255
    }

    /// <summary>
    /// Byte-backed, with the four classes numbered 0–3 without gaps; a cast of any byte above 3
    /// compiles but gives an unnamed value.
    /// </summary>
    public enum CharacterClass : byte
    {
        PrivateEye = 0,
        Spy = 1,
        Tank = 2,
        Monk = 3
    }

    /// <summary>
    /// Backed by long, with one bit per member from 0x01 to 0x20, so flags combine by bitwise OR.
    /// For example, HideSkills | HideSubSkills = 0x04 | 0x08 = 0x0C, and a single flag is tested
    /// with (flags &amp; HideEquipment) != 0.
    /// </summary>
    public enum CharacterFlags : long
    {
        IsTransferred = 0x00000001,
        NotPublic = 0x00000002,
        HideSkills = 0x00000004,
        HideSubSkills = 0x00000008,
        HideEquipment = 0x00000010,
        HideStatistics = 0x00000020
    }

    /// <summary>
    /// NotDefined is 0, the type's default. Skills 1–5 use the same numbers as WisdomOfCeresType,
    /// and adding 1000 gives the matching attribute entry in ModificationTargets and
    /// RequirementTargets (Constitution 3 → 1003).
    /// </summary>
    public enum CharacterMainSkill
    {
        NotDefined = 0x00,
        Strength = 0x01,
        Dexterity = 0x02,
        Constitution = 0x03,
        Intelligence = 0x04,
        PsychicPower = 0x05
    }

    /// <summary>
    /// None is -1 so it cannot collide with a real slot; the slots run 0–3, so Third (2) can be
    /// used directly as a zero-based index.
    /// </summary>
    public enum CharacterSlot
    {
        None = -1,
        First = 0x00,
        Second = 0x01,
        Third = 0x02,
        Fourth = 0x03
    }

    /// <summary>
    /// Members are declared out of numeric order, but each has a distinct value, so a lookup by
    /// number is unambiguous. The basic kinds Normal to GrenadeShot occupy 0–7 and the rest lie in
    /// 9–30, 213–223 and 512–537; Enum.GetValues returns them sorted from 0 to 537.
    /// </summary>
    public enum CustomShotType
    {
        CustomNetShot = 221,
        CustomFieldShot = 222,
        CustomGrenadeShot = 223,
        CustomRayShot = 532,
        CustomCurveShot = 533,
        CustomLineShot = 534,
        CustomDirectShot = 537,
        DummyShot = 9,
        SmallPistolShot = 10,
        ShotGunShot = 17,
        AssaultRifleShot = 18,
        FusionRifleShot = 526,
        FusionPistolShot = 527,
        RaygunCannonShot = 219,
        PlasmaPistolShot = 220,
        LightningShot = 519,
        SlimeShot = 520,
        RocketShot = 521,
        EmgShot = 522,
        SpikeShot = 523,
        BoulderShot = 524,
        SpiderNetShot = 525,
        FireRocketShot = 528,
        LaserShot = 529,
        FireShot = 530,
        CrabShot = 531,
        PlasmaShot = 30,
        PoisonShot = 512,
        StunShot = 513,
        TankGrenade = 213,
        PoisonFieldShot = 214,
        StunFieldShot = 215,
        EarthQuakeShot = 216,
        MeteorStormShot = 217,
        FireFieldShot = 218,
        Normal = 0,
        RayShot = 1,
        NetShot = 2,
        CurveShot = 3,
        FieldShot = 4,
        LineShot = 5,
        DirectShot = 6,
        GrenadeShot = 7
    }

    /// <summary>
    /// NoWeapon (0x10 = 16) and GameMaster (0x20 = 32) lie above the weapon causes, and GameMaster
    /// has the same number as WeaponTypeIdentifier.GameMaster.
    /// </summary>
    public enum DamageCause
    {
        Unknown = 0x00,
        Melee = 0x01,
        Pistol = 0x02,
        Rifle = 0x04,
        Heavy = 0x05,
        Psi = 0x06,
        Hacknet = 0x06,
        Drone = 0x08,
        Injector = 0x09,
        NoWeapon = 0x10,
        GameMaster = 0x20
    }

    /// <summary>
    /// Consecutive from None (0) to AssaultMiniExplosion (0x0C = 12), so every value in 0–12 has a
    /// name.
    /// </summary>
    public enum DamageHitEffect
    {
        None = 0x00,
        BloodCloud = 0x01,
        StringBlood = 0x02,
        LightBlood = 0x03,
        Lighting = 0x04,
        Fire = 0x05,
        PlasmaCloud = 0x06,
        PlasmaExplosion = 0x07,
        PoisonExplosion = 0x08,
        EnergyExplosion = 0x09,
        PistolMiniExplosion = 0x0A,
        ShotGunMiniExplosion = 0x0B,
        AssaultMiniExplosion = 0x0C
    }

    /// <summary>
    /// FullDamage (0) is the default. The kinds 1–6 line up with the armor entries of
    /// ModificationTargets, which are 2200 plus this number.
    /// </summary>
    public enum DamageTarget
    {
        FullDamage = 0x00,
        Force = 0x01,
        Piercing = 0x02,
        Fire = 0x03,
        Energy = 0x04,
        Xray = 0x05,
        Poison = 0x06,
        Psi = 0x07,
        Unused = 0x08,
        Vehicle = 0x09
    }

    /// <summary>
    /// Head, Body and Legs are 0–2, and All is the separate value 3 rather than a bit mask, so it
    /// is matched by equality.
    /// </summary>
    public enum DamageZone
    {
        Head = 0x00,
        Body = 0x01,
        Legs = 0x02,
        All = 0x03
    }

    /// <summary>
    /// Consecutive 0–3; Observer is written 0x002, which is just 2.
    /// </summary>
    public enum DroneType
    {
        Target = 0x00,
        Range = 0x01,
        Observer = 0x002,
        Kamikaze = 0x03
    }

    /// <summary>
    /// Byte-backed with 23 consecutive values 0x00–0x16 (0–22), so a faction fits in one byte and
    /// any byte above 22 names no faction.
    /// </summary>
    public enum FactionEnum : byte
    {
        Soullight = 0x00,
        CityAdministration = 0x01,
        DiamondRealEstate = 0x02,
        NExT = 0x03,
        TangentTechnologies = 0x04,
        BioTechSystems = 0x05,
        ProtoPharm = 0x06,
        TraderUnion = 0x07,
        TsunamiSyndicate = 0x08,
        BlackDragon = 0x09,
        BrotherhoodOfCrahn = 0x0A,
        CityMercs = 0x0B,
        DomeOfYork = 0x0C,
        AnarchyBreed = 0x0D,
        FallenAngels = 0x0E,
        TwilightGuardian = 0x0F,
        RegantsLegacy = 0x10,
        RegantsMutants = 0x11,
        Insects = 0x12,
        Monster = 0x13,
        LowSL = 0x14,
        TechHavenTest = 0x15,
        Outlaw = 0x16
    }

    /// <summary>
    /// One bit per member, so ToString lists combined names. For example, Researchable | Cloneable
    /// = 0x01 | 0x08 = 0x09, and None (0) means no flag is set.
    /// </summary>
    [Flags]
    public enum ItemFlag
    {
        None = 0x00,
        Researchable = 0x01,
        NoDrop = 0x02,
        NoRepairDecay = 0x04,
        Cloneable = 0x08
    }

    /// <summary>
    /// Same bit scheme: Flashlight | Silencer = 0x01 | 0x04 = 0x05.
    /// </summary>
    [Flags]
    public enum ItemGfxFlag
    {
        None = 0x00,
        Flashlight = 0x01,
        Scope = 0x02,
        Silencer = 0x04
    }

    /// <summary>
    /// Consecutive from None (0) to Mission (0x1D = 29), giving 30 named values; any number above
    /// 29 is unnamed.
    /// </summary>
    public enum ItemType
    {
        None = 0x00,
        Weapon = 0x01,
        Ammo = 0x02,
        Health = 0x03,
        Implant = 0x04,
        Drug = 0x05,
        Mod = 0x06,
        GfxMod = 0x07,
        Blueprint = 0x08,
        Armor = 0x09,
        PsiMod = 0x0A,
        PsiModReady = 0x0B,
        Repair = 0x0C,
        Recycler = 0x0D,
        Datacube = 0x0E,
        BuildTool = 0x0F,
        ResearchTool = 0x10,
        ImplantTool = 0x11,
        AppKey = 0x12,
        ClanKey = 0x13,
        CreditCard = 0x14,
        NpcPackage = 0x15,
        VehicleKey = 0x16,
        SlotMod = 0x17,
        ItemFraction = 0x18,
        ItemFractionIdent = 0x19,
        SalvageTool = 0x1A,
        VehicleParts = 0x1B,
        Book = 0x1C,
        Mission = 0x1D
    }

    /// <summary>
    /// Numbered in bands. Skills lie below 0x2E, attributes at 1001–1005, pools at 2000–2003 and
    /// armor at 2201–2206. Special effects are 3500–3507 and timed effects 4001–4037, with their
    /// removal and reduction codes, and SpawnNpc is 10000.
    /// </summary>
    public enum ModificationTargets
    {
        None = 0x00,
        MeleeCombat = 0x01,
        HeavyCombat = 0x02,
        Transport = 0x03,
        Piercing = 0x06,
        PistolCombat = 0x0A,
        RifleCombat = 0x0B,
        HightechCombat = 0x0C,
        VehicleUse = 0x0D,
        Agility = 0x0E,
        Repair = 0x0F,
        Recycle = 0x10,
        RemoteControl = 0x11,
        Athletics = 0x14,
        Endurance = 0x15,
        Force = 0x16,
        Fire = 0x17,
        Energy = 0x18,
        Xray = 0x19,
        Poison = 0x1A,
        BodyHealth = 0x1B,
        Hacking = 0x1E,
        Barter = 0x1F,
        PsiUse = 0x20,
        WeaponLore = 0x21,
        Construction = 0x22,
        Research = 0x23,
        PassivePsi = 0x28,
        AgressivePsi = 0x29,
        Focussing = 0x2A,
        PsiPower = 0x2B,
        ResistPsi = 0x2C,
        Willpower = 0x2D,
        Strength = 1001,
        Dexterity = 1002,
        Constitution = 1003,
        Intelligence = 1004,
        PsychicPower = 1005,
        /// <summary>
        /// Each maximum is its pool plus 100: PsiPool 2001 becomes MaxPsiPool 2101.
        /// </summary>
        PlayerHitPoints = 2000,
        PsiPool = 2001,
        StaminaPool = 2002,
        OxygenPool = 2003,
        MaxPlayerHitPoints = 2100,
        MaxPsiPool = 2101,
        MaxStaminaPool = 2102,
        MaxOxygenPool = 2103,
        /// <summary>
        /// Armor codes are 2200 plus the DamageTarget number, for example ArmorPierce 2202 = 2200 +
        /// Piercing (2).
        /// </summary>
        ArmorForce = 2201,
        ArmorPierce = 2202,
        ArmorFire = 2203,
        ArmorEnergy = 2204,
        ArmorXray = 2205,
        ArmorPoison = 2206,
        /// <summary>
        /// Codes 3500–3507 use the same numbers as PlayerTempEffectIdentifiers, so match them by
        /// number; not every name is the same (3507 is StealthWeapon there).
        /// </summary>
        LawEnforcer = 3500,
        PsiGloveLevel = 3501,
        Ressurect = 3502,
        ModelChange = 3503,
        PsiShield = 3504,
        Taunt = 3505,
        Confusion = 3506,
        DrugEnergyUpdate = 3507,
        /// <summary>
        /// From here on each effect code equals the PlayerTempEffectIdentifiers member with the
        /// same number, for example Heal 4004.
        /// </summary>
        PoisonEffect = 4001,
        ParaShock = 4002,
        Deflector = 4003,
        Heal = 4004,
        Light = 4005,
        FireEffect = 4006,
        XrayEffect = 4007,
        HealSphere = 4008,
        DeflectorSphere = 4009,
        DamageBoost = 4010,
        DamageBoostSphere = 4011,
        Absorber = 4012,
        AbsorberSphere = 4013,
        Stealth = 4014,
        AntiPoisonSphere = 4015,
        CatharsisSphere = 4016,
        TrueSightSphere = 4017,
        Contamination = 4018,
        EnergyEffect = 4019,
        Protector = 4020,
        ProtectorSphere = 4021,
        ParaShockSphere = 4022,
        NanitesActivity = 4030,
        NanitesForce = 4031,
        NanitesPiercing = 4032,
        NanitesFire = 4033,
        NanitesEnergy = 4034,
        NanitesXray = 4035,
        NanitesPoison = 4036,
        NanitesHeal = 4037,
        /// <summary>
        /// A removal code is its effect code plus 100: Heal 4004 becomes RemoveHeal 4104.
        /// </summary>
        RemovePoisonEffect = 4101,
        RemoveParaShock = 4102,
        RemoveDeflector = 4103,
        RemoveHeal = 4104,
        RemoveLight = 4105,
        RemoveFireEffect = 4106,
        RemoveXrayEffect = 4107,
        RemoveHealSphere = 4108,
        RemoveDeflectorSphere = 4109,
        RemoveDamageBoost = 4110,
        RemoveDamageBoostSphere = 4111,
        RemoveAbsorber = 4112,
        RemoveAbsorberSphere = 4113,
        RemoveStealth = 4114,
        RemoveAntiPoisonSphere = 4115,
        RemoveCatharsisSphere = 4116,
        RemoveTrueSightSphere = 4117,
        RemoveContamination = 4118,
        RemoveEnergyEffect = 4119,
        RemoveProtector = 4120,
        RemoveProtectorSphere = 4121,
        RemoveParaShockSphere = 4122,
        RemoveNanitesActivity = 4130,
        RemoveNanitesForce = 4131,
        RemoveNanitesPiercing = 4132,
        RemoveNanitesFire = 4133,
        RemoveNanitesEnergy = 4134,
        RemoveNanitesXray = 4135,
        RemoveNanitesPoison = 4136,
        RemoveNanitesHeal = 4137,
        /// <summary>
        /// A reduction code is its effect code plus 200: Heal 4004 becomes ReduceHeal 4204.
        /// </summary>
        ReducePoisonEffect = 4201,
        ReduceParaShock = 4202,
        ReduceDeflector = 4203,
        ReduceHeal = 4204,
        ReduceLight = 4205,
        ReduceFireEffect = 4206,
        ReduceXrayEffect = 4207,
        ReduceHealSphere = 4208,
        ReduceDeflectorSphere = 4209,
        ReduceDamageBoost = 4210,
        ReduceDamageBoostSphere = 4211,
        ReduceAbsorber = 4212,
        ReduceAbsorberSphere = 4213,
        ReduceStealth = 4214,
        ReduceAntiPoisonSphere = 4215,
        ReduceCatharsisSphere = 4216,
        ReduceTrueSightSphere = 4217,
        ReduceContamination = 4218,
        ReduceEnergyEffect = 4219,
        ReduceProtector = 4220,
        ReduceProtectorSphere = 4221,
        ReduceParaShockSphere = 4222,
        ReduceNanitesActivity = 4230,
        ReduceNanitesForce = 4231,
        ReduceNanitesPiercing = 4232,
        ReduceNanitesFire = 4233,
        ReduceNanitesEnergy = 4234,
        ReduceNanitesXray = 4235,
        ReduceNanitesPoison = 4236,
        ReduceNanitesHeal = 4237,
        SpawnNpc = 10000
    }

    /// <summary>
    /// Values fall into three runs, 0x00–0x07, 0x80–0x82 and 0xFD–0xFF. All lie within 0–255, so
    /// each fits in one byte even though the type is int-backed.
    /// </summary>
    public enum NecronChatTypes
    {
        Buddy = 0x00,
        Local = 0x01,
        Clan = 0x02,
        Team = 0x03,
        Direct = 0x04,
        Custom = 0x05,
        GameClan = 0x06,
        GameFaction = 0x07,
        Zone = 0x80,
        Faction = 0x81,
        Alliance = 0x82,
        GmIntern = 0xFD,
        Gm = 0xFE,
        Admin = 0xFF
    }

    /// <summary>
    /// Damage effects use 1700–1704 and sphere and heal effects 1750–1756, 1841–1891 and 2250.
    /// Declaration order is not ascending (CatharsisSphere 1891 comes before TrueSightSphere 1851),
    /// so Enum.GetValues order differs from source order.
    /// </summary>
    public enum PlayerTempEffectDamageIdentifiers
    {
        None = 0,
        Poison = 1700,
        Fire = 1701,
        Energy = 1702,
        Xray = 1703,
        Contamination = 1704,
        Heal = 1750,
        HealSphere = 1751,
        DeflectorSphere = 1752,
        AbsorberSphere = 1753,
        ProtectorSphere = 1754,
        StunSphere = 1755,
        DamageBoostSphere = 1756,
        CatharsisSphere = 1891,
        TrueSightSphere = 1851,
        AntiPoisonSphere = 1841,
        NanitesHeal = 2250
    }

    /// <summary>
    /// Uses the 3500 and 4000 bands of ModificationTargets and adds PlayerKillAction 4038. That
    /// code keeps the same offsets: RemovePlayerKillAction 4138 and ReducePlayerKillAction 4238.
    /// </summary>
    public enum PlayerTempEffectIdentifiers
    {
        None = 0,
        SetApperance = 3500,
        PsiUseLevel = 3501,
        Ressurect = 3502,
        SetModel = 3503,
        PsiShield = 3504,
        Taunt = 3505,
        Confusion = 3506,
        StealthWeapon = 3507,
        Poison = 4001,
        ParaShock = 4002,
        Deflector = 4003,
        Heal = 4004,
        Light = 4005,
        Fire = 4006,
        Xray = 4007,
        HealSphere = 4008,
        DeflectorSphere = 4009,
        DamageBoost = 4010,
        DamageBoostSphere = 4011,
        Absorber = 4012,
        AbsorberSphere = 4013,
        Stealth = 4014,
        AntiPoisonSphere = 4015,
        CatharsisSphere = 4016,
        TrueSightSphere = 4017,
        Contamination = 4018,
        Energy = 4019,
        Protector = 4020,
        ProtectorSphere = 4021,
        ParaShockSphere = 4022,
        NanitesActivity = 4030,
        NanitesForce = 4031,
        NanitesPiercing = 4032,
        NanitesFire = 4033,
        NanitesEnergy = 4034,
        NanitesXray = 4035,
        NanitesPoison = 4036,
        NanitesHeal = 4037,
        PlayerKillAction = 4038,
        RemovePoison = 4101,
        RemoveParaShock = 4102,
        RemoveDeflector = 4103,
        RemoveHeal = 4104,
        RemoveLight = 4105,
        RemoveFire = 4106,
        RemoveXray = 4107,
        RemoveHealSphere = 4108,
        RemoveDeflectorSphere = 4109,
        RemoveDamageBoost = 4110,
        RemoveDamageBoostSphere = 4111,
        RemoveAbsorber = 4112,
        RemoveAbsorberSphere = 4113,
        RemoveStealth = 4114,
        RemoveAntiPoisonSphere = 4115,
        RemoveCatharsisSphere = 4116,
        RemoveTrueSightSphere = 4117,
        RemoveContamination = 4118,
        RemoveEnergy = 4119,
        RemoveProtector = 4120,
        RemoveProtectorSphere = 4121,
        RemoveParaShockSphere = 4122,
        RemoveNanitesActivity = 4130,
        RemoveNanitesForce = 4131,
        RemoveNanitesPiercing = 4132,
        RemoveNanitesFire = 4133,
        RemoveNanitesEnergy = 4134,
        RemoveNanitesXray = 4135,
        RemoveNanitesPoison = 4136,
        RemoveNanitesHeal = 4137,
        RemovePlayerKillAction = 4138,
        ReducePoison = 4201,
        ReduceParaShock = 4202,
        ReduceDeflector = 4203,
        ReduceHeal = 4204,
        ReduceLight = 4205,
        ReduceFire = 4206,
        ReduceXray = 4207,
        ReduceHealSphere = 4208,
        ReduceDeflectorSphere = 4209,
        ReduceDamageBoost = 4210,
        ReduceDamageBoostSphere = 4211,
        ReduceAbsorber = 4212,
        ReduceAbsorberSphere = 4213,
        ReduceStealth = 4214,
        ReduceAntiPoisonSphere = 4215,
        ReduceCatharsisSphere = 4216,
        ReduceTrueSightSphere = 4217,
        ReduceContamination = 4218,
        ReduceEnergy = 4219,
        ReduceProtector = 4220,
        ReduceProtectorSphere = 4221,
        ReduceParaShockSphere = 4222,
        ReduceNanitesActivity = 4230,
        ReduceNanitesForce = 4231,
        ReduceNanitesPiercing = 4232,
        ReduceNanitesFire = 4233,
        ReduceNanitesEnergy = 4234,
        ReduceNanitesXray = 4235,
        ReduceNanitesPoison = 4236,
        ReduceNanitesHeal = 4237,
        ReducePlayerKillAction = 4238
    }

    /// <summary>
    /// One bit per member from 0x001 to 0x200, so flags combine by OR, for example IsAvailable |
    /// IsPurchasable = 0x005; Unknown (0) means no bit is set.
    /// </summary>
    public enum ProductFlags
    {
        Unknown = 0x000,
        IsAvailable = 0x001,
        IsServiceOnly = 0x002,
        IsPurchasable = 0x004,
        IsReward = 0x008,
        IsTransfer = 0x010,
        IsItem = 0x020,
        IsUnique = 0x040,
        IsTest = 0x080,
        IsRenaming = 0x100,
        IsActivated = 0x200
    }

    /// <summary>
    /// Members up to PsychicPower (1005) have the same numbers as ModificationTargets, but from
    /// 2000 on the two enums diverge: LawEnforcer is 2000 here and 3500 there. A cast between them
    /// keeps its meaning only below 2000.
    /// </summary>
    public enum RequirementTargets
    {
        None = 0x00,
        MeleeCombat = 0x01,
        HeavyCombat = 0x02,
        Transport = 0x03,
        Piercing = 0x06,
        PistolCombat = 0x0A,
        RifleCombat = 0x0B,
        HightechCombat = 0x0C,
        VehicleUse = 0x0D,
        Agility = 0x0E,
        Repair = 0x0F,
        Recycle = 0x10,
        RemoteControl = 0x11,
        Athletics = 0x14,
        Endurance = 0x15,
        Force = 0x16,
        Fire = 0x17,
        Energy = 0x18,
        Xray = 0x19,
        Poison = 0x1A,
        BodyHealth = 0x1B,
        Hacking = 0x1E,
        Barter = 0x1F,
        PsiUse = 0x20,
        WeaponLore = 0x21,
        Construction = 0x22,
        Research = 0x23,
        PassivePsi = 0x28,
        AgressivePsi = 0x29,
        Focussing = 0x2A,
        PsiPower = 0x2B,
        ResistPsi = 0x2C,
        Willpower = 0x2D,
        Strength = 1001,
        Dexterity = 1002,
        Constitution = 1003,
        Intelligence = 1004,
        PsychicPower = 1005,
        LawEnforcer = 2000,
        PsiGloveLevel = 2001,
        Faction = 2002,
        SynapticImpairment = 2003,
        Class = 2004,
        /// <summary>
        /// Each level is 2010 plus the WisdomOfCeresType number, for example WoCDexterityLevel 2012
        /// = 2010 + Dexterity (2).
        /// </summary>
        WoCStrengthLevel = 2011,
        WoCDexterityLevel = 2012,
        WoCConstitutionLevel = 2013,
        WoCIntelligenceLevel = 2014,
        WoCPsiLevel = 2015,
        WoCAbility = 2020,
        HacknetOnly = 2030
    }

    /// <summary>
    /// Severity rises with the number from Debug (1) to Critical (5), so a threshold test such as
    /// level &gt;= Warning keeps Warning, Error and Critical; Unknown is 0.
    /// </summary>
    public enum SystemLogEnums
    {
        Unknown = 0x00,
        Debug = 0x01,
        Info = 0x02,
        Warning = 0x03,
        Error = 0x04,
        Critical = 0x05
    }

    /// <summary>
    /// Consecutive 0x00–0x0B (0–11), with System as the default 0.
    /// </summary>
    public enum UserLogEnums
    {
        System = 0x00,
        Connection = 0x01,
        Migration = 0x02,
        Comment = 0x03,
        Warning = 0x04,
        TempBan = 0x05,
        PermBan = 0x06,
        LiftBan = 0x07,
        Login = 0x08,
        Modification = 0x09,
        CheatViolation = 0x0A,
        Restoration = 0x0B
    }

    /// <summary>
    /// In decimal the values group by tens: 1–3, 10–15, 20–21 and 30–33, so HandGrenade 0x1F is 31
    /// and CustomShot 0x21 is 33.
    /// </summary>
    public enum WeaponTypeClass
    {
        None = 0x00,
        PistolShot = 0x01,
        RifleShot = 0x02,
        ArrowShot = 0x03,
        PlasmaShot = 0x0A,
        FusionRifleShot = 0x0B,
        FusionPistolShot = 0x0C,
        RaygunCannonShot = 0x0D,
        PlasmaPistolShot = 0x0E,
        RaygunPistolShot = 0x0F,
        StandardRocketShot = 0x14,
        FusionShot = 0x15,
        StandardGrenade = 0x1E,
        HandGrenade = 0x1F,
        TrashHandGrenade = 0x20,
        CustomShot = 0x21
    }

    /// <summary>
    /// Within 0–7 each odd value is the high-tech form of the even value below it (Rifle 4,
    /// RifleHightech 5). Values run without gaps to 0x12 (18), and GameMaster stands apart at 0x20
    /// (32).
    /// </summary>
    public enum WeaponTypeIdentifier
    {
        Melee = 0x00,
        MeleeHighTech = 0x01,
        Pistol = 0x02,
        PistolHightech = 0x03,
        Rifle = 0x04,
        RifleHightech = 0x05,
        Heavy = 0x06,
        HeavyHightech = 0x07,
        PsiPassive = 0x08,
        PsiAggressive = 0x09,
        PsiExotic = 0x0A,
        Remote = 0x0B,
        UseItem = 0x0C,
        Dynamic = 0x0D,
        HacknetPassive = 0x0E,
        HacknetAggressive = 0x0F,
        InjectorShield = 0x10,
        InjectorDebuff = 0x11,
        InjectorEnergy = 0x12,
        GameMaster = 0x20
    }

    /// <summary>
    /// Byte-backed; None is 0 and the five kinds 1–5 follow CharacterMainSkill's numbering.
    /// </summary>
    public enum WisdomOfCeresType : byte
    {
        None = 0,
        Strength = 0x01,
        Dexterity = 0x02,
        Constitution = 0x03,
        Intelligence = 0x04,
        PsychicPower = 0x05,
    }

    /// <summary>
    /// One bit per member, tested by mask, for example Safezone | AfkLogout = 0x10 | 0x40 = 0x50.
    /// None is 0, so HasFlag(None) is true for any value. AlwaysOn (0x100) and DisableGeneRepUsage
    /// (0x200) need more than one byte.
    /// </summary>
    [Flags]
    public enum WorldFlags
    {
        None = 0x00,
        Unused1 = 0x00000001,
        NoTerrainChange = 0x00000002,
        NoGeneRepActivation = 0x00000004,
        Unused2 = 0x00000008,
        Safezone = 0x00000010,
        RelogAtRespawn = 0x00000020,
        AfkLogout = 0x00000040,
        StarterMC5 = 0x00000080,
        AlwaysOn = 0x00000100,
        DisableGeneRepUsage = 0x00000200,
    }

    /// <summary>
    /// Numbering starts at 0x01 and runs without gaps to 0x21 (33); no member is 0, so
    /// default(WorldModelTypes) has no name.
    /// </summary>
    public enum WorldModelTypes
    {
        ItemContainer = 0x01,
        Terminal = 0x02,
        Outfitter = 0x03,
        Trader = 0x04,
        Mineral = 0x05,
        RespawnStation = 0x06,
        GoGuardian = 0x07,
        HackTerminal = 0x08,
        AppEntry = 0x09,
        AppExit = 0x0A,
        AppRing = 0x0B,
        StandardButton = 0x0C,
        HackButton = 0x0D,
        HoloMatchEntry = 0x0E,
        HoloMatchExit = 0x0F,
        HoloMatchReload = 0x10,
        HoloMatchHeal = 0x11,
        WorldChangeActor = 0x12,
        ClanTerminal = 0x13,
        WorldChangeTarget = 0x14,
        StaticActorTarget = 0x15,
        SecuritySystem = 0x16,
        PayButton = 0x17,
        TutorialExit = 0x18,
        Explosive = 0x19,
        OutpostSwitch = 0x1A,
        OldGoGuardian = 0x1B,
        VehicleDepot = 0x1C,
        OutpostDungeonExit = 0x1D,
        StaticFx = 0x1E,
        VentureWarp = 0x1F,
        Message = 0x20,
        HackDungeonEntry = 0x21,
    }

    /// <summary>
    /// Consecutive 0–6, with None as the default 0.
    /// </summary>
    public enum WorldType
    {
        None = 0x00,
        City = 0x01,
        WastelandOrHacknet = 0x02,
        Outskirt = 0x03,
        Dungeon = 0x04,
        Warzone = 0x05,
        Appartment = 0x06
    }
}
