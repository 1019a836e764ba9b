-- Schema of the game database IxsarixDb: one table per DbSet of IxsarixDatabaseContext.

CREATE TABLE accounts (
    Id INTEGER PRIMARY KEY,
    Address VARCHAR(255),
    Email VARCHAR(255),
    CdKey VARCHAR(255),
    StartDate DATETIME,
    ExpireDate DATETIME,
    BannedDate DATETIME,
    Paymentplan TINYINT,
    Gamepoints INT,
    Forum INT,
    Employer INT,
    SubscrId VARCHAR(255),
    Inactive INT
);

CREATE TABLE appartements (
    Id INTEGER PRIMARY KEY,
    WorldId INT,
    PlaceId INT,
    OwnerCharId INT,
    OwnerFractionId INT,
    AccessRights INT,
    AccessCode VARCHAR(255),
    AccessNames BLOB,
    Type INT
);

CREATE TABLE bugreport (
    Id INTEGER PRIMARY KEY,
    Type INT,
    State INT,
    Title VARCHAR(255),
    Description TEXT,
    Remarks VARCHAR(255),
    Date DATETIME,
    WorldId INT,
    AuthorId INT,
    SupporterId INT,
    Flags INT
);

CREATE TABLE bbs (
    Id INTEGER PRIMARY KEY,
    Name VARCHAR(255),
    Table_Name VARCHAR(255),
    Category INT
);

CREATE TABLE BulletinBoards (
    Id INTEGER PRIMARY KEY,
    Parent_Id INT,
    From_Char INT,
    TimeStamp DATETIME,
    Subject VARCHAR(255),
    Body TEXT
);

CREATE TABLE chars (
    Id INTEGER PRIMARY KEY,
    Name VARCHAR(255),
    World INT,
    CharInfo BLOB,
    CharSysInfo BLOB,
    GoguardianItems BLOB,
    LastConnectTime DATETIME,
    Online VARCHAR(255),
    FactionId INT,
    FactionSympathy INT,
    ClanId INT,
    ClanLevel INT,
    ShowInfo INT,
    Flags BIGINT,
    CreatedOn DATETIME,
    LastUpdateOn DATETIME,
    Revision BIGINT
);

CREATE TABLE charsstats (
    Id INTEGER PRIMARY KEY,
    Name VARCHAR(255),
    SkillLevel INT,
    FactionId INT,
    Job INT,
    Elective INT,
    ShortDesc VARCHAR(255),
    PrimaryAppPlaceId INT,
    OverallRanking INT,
    Soullight INT,
    Money INT,
    PlayerKills INT,
    NpcKills INT,
    GmLevel INT
);

CREATE TABLE cheater (
    Id INTEGER PRIMARY KEY,
    Time DATETIME,
    LastCheck DATETIME,
    UserId INT,
    CharId INT,
    Message VARCHAR(255),
    Count INT,
    Handled INT,
    Ignored INT,
    LastCount INT
);

CREATE TABLE clans (
    Id INTEGER PRIMARY KEY,
    Name VARCHAR(255),
    ShortName VARCHAR(255),
    AppId INT,
    OwnerCharId INT,
    ClanMoney INT,
    Settings BLOB,
    FactionId INT,
    MinSympathy INT,
    ClanFactionSympathy INT,
    ClanMission INT,
    Locked INT
);

CREATE TABLE dynamicscripts (
    Id INTEGER PRIMARY KEY,
    Name VARCHAR(255),
    Script TEXT,
    Author VARCHAR(255),
    Description TEXT,
    Category VARCHAR(255),
    TimeStamp DATETIME
);

CREATE TABLE helprequests (
    Id INTEGER PRIMARY KEY,
    Type INT,
    RunnerId INT,
    WorldId INT,
    SupporterId INT,
    Date DATETIME,
    ShortDesc VARCHAR(255),
    TryToFix INT,
    Finished INT
);

CREATE TABLE killstats (
    Id INTEGER PRIMARY KEY,
    KillerCharacterId INT,
    TargetCharacterId INT,
    WeaponId INT,
    DamageId INT,
    WorldId INT,
    DamageRegion INT,
    TimeStamp DATETIME
);

CREATE TABLE mails (
    Id INTEGER PRIMARY KEY,
    From_Char INT,
    To_Char INT,
    TimeStamp DATETIME,
    Subject VARCHAR(255),
    Body TEXT,
    Replied INT,
    New INT,
    Handled INT
);

CREATE TABLE missiondatastorage (
    Id INTEGER PRIMARY KEY,
    CharacterId INT,
    MissionId INT,
    `Key` VARCHAR(255),
    Value FLOAT
);

CREATE TABLE outposts (
    Id INTEGER PRIMARY KEY,
    EnemyId INT,
    ClanId INT,
    SecuritySetting INT,
    LastpayTime DATETIME,
    ConquerTime DATETIME,
    Reward INT
);

CREATE TABLE tracklogin (
    Id INTEGER PRIMARY KEY,
    Time DATETIME,
    UserId INT,
    Count INT,
    MacAddress VARCHAR(255)
);

CREATE TABLE user (
    Id INTEGER PRIMARY KEY,
    Name VARCHAR(255),
    Password VARCHAR(255),
    LastCreateTime DATETIME,
    LastConnectTime DATETIME,
    Char_Id0 INT,
    Char_Id1 INT,
    Char_Id2 INT,
    Char_Id3 INT,
    Online VARCHAR(255),
    GmFlags BLOB,
    Customdefmask BLOB,
    RecoveryToken VARCHAR(255),
    Comment VARCHAR(255)
);

CREATE TABLE worlds (
    Id INTEGER PRIMARY KEY,
    Name VARCHAR(255),
    Online VARCHAR(255),
    WorldDesc BLOB,
    WorldType INT,
    WorldPerfFactor INT,
    WorldFlags INT,
    WorldServerHostId INT,
    WorldServerPort INT,
    WorldServerAddress VARCHAR(255),
    WorldServerId INT,
    WorldServerPid BIGINT,
    LastChange DATETIME
);

CREATE TABLE worldinfo (
    Id INTEGER PRIMARY KEY,
    Category INT,
    WorldId INT,
    Name VARCHAR(255)
);
