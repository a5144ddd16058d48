-- Tables of the local SQLite database named by DbUrl in Label_UserInfo.ini.
-- GConn.InitLocalHelper runs this file (then sample.sql) when the database has no tables yet.
--
-- Tables and columns (names come from the SQL and mappings of the code):
--   Items(Id, TenantId, BrandId, CategoryId, VendorId, ItemColorId, ItemSizeId, Name, ShortName, Code, Mnemonic,
--         MeasureFlag 'Z' = sold by weight, SalePrice, VipPrice, UnitName, Specification, ValidityDays, SelfCode,
--         Level, Producer, Status 3 = not listed)
--   Brands(Id, TenantId, Code, Name)
--   Categories(Id, TenantId, Code, Name, ParentId 0 = root, Status 1 = active, SortNo)
--   ItemMultcodes(Id, ItemId, Code)            more barcodes of an item
--   Vendors(Id, TenantId, Code, Name)
--   ItemColors(Id, Name), ItemSizes(Id, Name)
--   PromotionWorkings(Id, ItemId, SpecialPrice, MemberCategoryId -1 = everyone, ModeType 20 = special price,
--         BeginDate/EndDate 'yyyy-MM-dd', BeginTime/EndTime HHmm as a number, Week bit 1<<DayOfWeek, Sunday = 1)
--   PrintSets(TenantId, BranchId, SetId, SetName, CreatorId, CreatorName, CreateTime, UpdatorId, UpdatorName, UpdateTime)
--   PrintSetDetails(Id, TenantId, BranchId, SetId, ItemId, PrintCount, ItemCode, Multcode, ItemName, Producer,
--         Specification, UnitName, SalePrice, WeighSalePrice, SpecialPrice, WeighSpecialPrice, SpecialBeginDate,
--         SpecialEndDate, VipPrice, VipSpecialPrice, VipSpecialBeginDate, VipSpecialEndDate, BrandName, SelfCode,
--         Level, ValidityDays, MeasureFlag, ImportType '0' archive/search, '1' order)
--   Print_Label(TenantId, BranchId, LabelId, LabelName, Content = PaperData JSON, CreateTime, CreatorId, CreatorName,
--         UpdateTime, UpdatorId, UpdatorName)                                          templates (LabelDao)
--   Print_Setting(TenantId, BranchId, LabelType, PrintName, LabelModel, RowCount, ColCount, RowSpace, ColSpace)
--                                                                    printer settings per label type (PrintSettingDao)
--   Print_Setup(SetupId, TenantId, BranchId, ModuleCode, SetupName, PaperWidth, PaperHeight, Direction, MarginTop,
--         MarginLeft, MarginRight, MarginBottom, LabelId, RowCount, RowSpace, ColCount, ColSpace, OffsetX, OffsetY,
--         ReverseAngle, ApplyBarCodeFormat)                                   saved print setups (PrintSetupDao)
--   Print_Paper(PaperId, TenantId, BranchId, ModuleCode, PaperName, Width, Height, IsStandard)  papers (PrintPaperDao)
--   Print_StandardPaper(PaperId, ModuleCode, PaperName, Width, Height)   predefined papers, rows below (StandardPaperDao)
--   Print_SysParms(TenantId, BranchId, KeyId, KeyValue, Type)          system parameters, e.g. the electronic-label
--         keys ElectronicUrl, ElectronicCustomerCode, ElectronicStoreCode with Type 'Electronic' (PrintSysParmsDao)
-- Sizes are millimetres; times are text 'yyyy-MM-dd HH:mm:ss'.

CREATE TABLE IF NOT EXISTS Items (
    Id INTEGER PRIMARY KEY,
    TenantId INTEGER NOT NULL DEFAULT 0,
    BrandId INTEGER,
    CategoryId INTEGER,
    VendorId INTEGER,
    ItemColorId INTEGER,
    ItemSizeId INTEGER,
    Name TEXT,
    ShortName TEXT,
    Code TEXT,
    Mnemonic TEXT,
    MeasureFlag TEXT,
    SalePrice REAL DEFAULT 0,
    VipPrice REAL DEFAULT 0,
    UnitName TEXT,
    Specification TEXT,
    ValidityDays INTEGER DEFAULT 0,
    SelfCode TEXT,
    Level TEXT,
    Producer TEXT,
    Status INTEGER DEFAULT 1
);

CREATE TABLE IF NOT EXISTS Brands (
    Id INTEGER PRIMARY KEY,
    TenantId INTEGER NOT NULL DEFAULT 0,
    Code TEXT,
    Name TEXT
);

CREATE TABLE IF NOT EXISTS Categories (
    Id INTEGER PRIMARY KEY,
    TenantId INTEGER NOT NULL DEFAULT 0,
    Code TEXT,
    Name TEXT,
    ParentId INTEGER DEFAULT 0,
    Status INTEGER DEFAULT 1,
    SortNo INTEGER DEFAULT 0
);

CREATE TABLE IF NOT EXISTS ItemMultcodes (
    Id INTEGER PRIMARY KEY,
    ItemId INTEGER,
    Code TEXT
);

CREATE TABLE IF NOT EXISTS Vendors (
    Id INTEGER PRIMARY KEY,
    TenantId INTEGER NOT NULL DEFAULT 0,
    Code TEXT,
    Name TEXT
);

CREATE TABLE IF NOT EXISTS ItemColors (
    Id INTEGER PRIMARY KEY,
    Name TEXT
);

CREATE TABLE IF NOT EXISTS ItemSizes (
    Id INTEGER PRIMARY KEY,
    Name TEXT
);

CREATE TABLE IF NOT EXISTS PromotionWorkings (
    Id INTEGER PRIMARY KEY,
    ItemId INTEGER,
    SpecialPrice REAL,
    MemberCategoryId INTEGER DEFAULT -1,
    ModeType INTEGER DEFAULT 20,
    BeginDate TEXT,
    EndDate TEXT,
    BeginTime INTEGER DEFAULT 0,
    EndTime INTEGER DEFAULT 2359,
    Week INTEGER DEFAULT 127
);

CREATE TABLE IF NOT EXISTS PrintSets (
    TenantId INTEGER NOT NULL DEFAULT 0,
    BranchId INTEGER NOT NULL DEFAULT 0,
    SetId INTEGER NOT NULL,
    SetName TEXT,
    CreatorId INTEGER,
    CreatorName TEXT,
    CreateTime TEXT,
    UpdatorId INTEGER,
    UpdatorName TEXT,
    UpdateTime TEXT
);

CREATE TABLE IF NOT EXISTS PrintSetDetails (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    TenantId INTEGER NOT NULL DEFAULT 0,
    BranchId INTEGER NOT NULL DEFAULT 0,
    SetId INTEGER NOT NULL,
    ItemId INTEGER,
    PrintCount INTEGER DEFAULT 1,
    ItemCode TEXT,
    Multcode TEXT,
    ItemName TEXT,
    Producer TEXT,
    Specification TEXT,
    UnitName TEXT,
    SalePrice REAL DEFAULT 0,
    WeighSalePrice REAL DEFAULT 0,
    SpecialPrice REAL DEFAULT 0,
    WeighSpecialPrice REAL DEFAULT 0,
    SpecialBeginDate TEXT,
    SpecialEndDate TEXT,
    VipPrice REAL DEFAULT 0,
    VipSpecialPrice REAL DEFAULT 0,
    VipSpecialBeginDate TEXT,
    VipSpecialEndDate TEXT,
    BrandName TEXT,
    SelfCode TEXT,
    Level TEXT,
    ValidityDays INTEGER DEFAULT 0,
    MeasureFlag TEXT,
    ImportType TEXT DEFAULT '0'
);

CREATE TABLE IF NOT EXISTS Print_Label (
    TenantId INTEGER NOT NULL DEFAULT 0,
    BranchId INTEGER NOT NULL DEFAULT 0,
    LabelId INTEGER NOT NULL,
    LabelName TEXT,
    Content TEXT,
    CreateTime TEXT,
    CreatorId INTEGER DEFAULT 0,
    CreatorName TEXT,
    UpdateTime TEXT,
    UpdatorId INTEGER DEFAULT 0,
    UpdatorName TEXT
);

CREATE TABLE IF NOT EXISTS Print_Setting (
    TenantId INTEGER NOT NULL DEFAULT 0,
    BranchId INTEGER NOT NULL DEFAULT 0,
    LabelType INTEGER NOT NULL,
    PrintName TEXT,
    LabelModel INTEGER DEFAULT 0,
    RowCount INTEGER DEFAULT 0,
    ColCount INTEGER DEFAULT 0,
    RowSpace INTEGER DEFAULT 0,
    ColSpace INTEGER DEFAULT 0
);

CREATE TABLE IF NOT EXISTS Print_Setup (
    SetupId INTEGER PRIMARY KEY AUTOINCREMENT,
    TenantId INTEGER NOT NULL DEFAULT 0,
    BranchId INTEGER NOT NULL DEFAULT 0,
    ModuleCode TEXT,
    SetupName TEXT,
    PaperWidth REAL DEFAULT 0,
    PaperHeight REAL DEFAULT 0,
    Direction TEXT,
    MarginTop REAL DEFAULT 0,
    MarginLeft REAL DEFAULT 0,
    MarginRight REAL DEFAULT 0,
    MarginBottom REAL DEFAULT 0,
    LabelId INTEGER DEFAULT 0,
    RowCount INTEGER DEFAULT 0,
    RowSpace INTEGER DEFAULT 0,
    ColCount INTEGER DEFAULT 0,
    ColSpace INTEGER DEFAULT 0,
    OffsetX REAL DEFAULT 0,
    OffsetY REAL DEFAULT 0,
    ReverseAngle INTEGER DEFAULT 0,
    ApplyBarCodeFormat INTEGER DEFAULT 0
);

CREATE TABLE IF NOT EXISTS Print_Paper (
    PaperId INTEGER PRIMARY KEY AUTOINCREMENT,
    TenantId INTEGER NOT NULL DEFAULT 0,
    BranchId INTEGER NOT NULL DEFAULT 0,
    ModuleCode TEXT,
    PaperName TEXT,
    Width REAL DEFAULT 0,
    Height REAL DEFAULT 0,
    IsStandard TEXT DEFAULT '0'
);

CREATE TABLE IF NOT EXISTS Print_StandardPaper (
    PaperId INTEGER PRIMARY KEY,
    ModuleCode TEXT,
    PaperName TEXT,
    Width REAL,
    Height REAL
);

CREATE TABLE IF NOT EXISTS Print_SysParms (
    TenantId INTEGER NOT NULL DEFAULT 0,
    BranchId INTEGER NOT NULL DEFAULT 0,
    KeyId TEXT NOT NULL,
    KeyValue TEXT,
    Type TEXT
);

-- Predefined papers (ISO 216 sheets, US Letter and common label-roll sizes).
INSERT INTO Print_StandardPaper (PaperId, ModuleCode, PaperName, Width, Height) VALUES
    (1, 'label', 'A4', 210, 297),
    (2, 'label', 'A5', 148, 210),
    (3, 'label', 'A3', 297, 420),
    (4, 'label', 'B5', 176, 250),
    (5, 'label', 'Letter', 215.9, 279.4),
    (6, 'label', '标签 40×30', 40, 30),
    (7, 'label', '标签 50×30', 50, 30),
    (8, 'label', '标签 60×40', 60, 40),
    (9, 'label', '标签 70×50', 70, 50),
    (10, 'label', '标签 100×60', 100, 60);
