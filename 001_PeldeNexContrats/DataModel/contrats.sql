-- Schema of contrats.db (SQLite). AppLib.DataBase.Prepare runs it to create a new database and
-- DataBaseLib.UpDate.Execute runs it again to add missing tables and columns to an existing one.
-- Declared types give System.Data.SQLite's mapping: INTEGER -> Int64, BOOLEAN -> Boolean (0/1),
-- DATETIME -> DateTime (ISO-8601 text, so date() works), DECIMAL -> Decimal, BLOB -> byte[], TEXT -> String.
-- Every table has an INTEGER PRIMARY KEY [Id]; AUTOINCREMENT keeps a deleted Id from being reused,
-- since document files are named after Ids. -1 in an Id_* column means "none".

CREATE TABLE IF NOT EXISTS [USERFILE] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Delete] BOOLEAN DEFAULT 0, [Add_Date] DATETIME, [Mod_Date] DATETIME,
  [Title] TEXT DEFAULT '', [Password] TEXT DEFAULT '', [Comment] TEXT DEFAULT '', [Img] BLOB, [AutoOpen] BOOLEAN DEFAULT 0,
  [Misc01] TEXT DEFAULT '', [Misc02] TEXT DEFAULT '', [Misc03] TEXT DEFAULT '', [Misc04] TEXT DEFAULT '', [Misc05] TEXT DEFAULT '', [Misc06] TEXT DEFAULT '',
  [Misc07] TEXT DEFAULT '', [Misc08] TEXT DEFAULT '', [Misc09] TEXT DEFAULT '', [Misc10] TEXT DEFAULT '', [Misc11] TEXT DEFAULT '', [Misc12] TEXT DEFAULT '');

-- Tag: 1 projet, 2 signé (the alarms only consider Tag 2), 3 archivé.
CREATE TABLE IF NOT EXISTS [STATUS] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER DEFAULT -1, [Add_Date] DATETIME, [Mod_Date] DATETIME,
  [Tag] INTEGER DEFAULT 0, [Title] TEXT DEFAULT '', [Comment] TEXT DEFAULT '', [BackGroundColor] TEXT DEFAULT '', [TextColor] TEXT DEFAULT '');

-- Trees: NodeLevel from 0, NodeIndex among siblings, NodePos in pre-order, NodeFullPath "A\B\C".
CREATE TABLE IF NOT EXISTS [TREE_CATEGORY] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER DEFAULT -1, [Add_Date] DATETIME, [Mod_Date] DATETIME,
  [NodeTitle] TEXT DEFAULT '', [NodeLevel] INTEGER DEFAULT 0, [NodeIndex] INTEGER DEFAULT 0, [NodePos] INTEGER DEFAULT 0,
  [NodeImageIndex] INTEGER, [NodeFullPath] TEXT DEFAULT '');
CREATE TABLE IF NOT EXISTS [TREE_LOCATION] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER DEFAULT -1, [Add_Date] DATETIME, [Mod_Date] DATETIME,
  [NodeTitle] TEXT DEFAULT '', [NodeLevel] INTEGER DEFAULT 0, [NodeIndex] INTEGER DEFAULT 0, [NodePos] INTEGER DEFAULT 0,
  [NodeImageIndex] INTEGER, [NodeFullPath] TEXT DEFAULT '');

CREATE TABLE IF NOT EXISTS [ITEM] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER DEFAULT -1, [Id_Category] INTEGER DEFAULT -1,
  [Id_Location] INTEGER DEFAULT -1, [Id_Status] INTEGER DEFAULT -1, [Add_Date] DATETIME, [Mod_Date] DATETIME,
  [Code] TEXT DEFAULT '', [Reference] TEXT DEFAULT '', [Title] TEXT DEFAULT '', [Designation] TEXT DEFAULT '', [NoContract] TEXT DEFAULT '',
  [SignDate] DATETIME, [StartDate] DATETIME, [TermDate] DATETIME, [Length_Month] INTEGER DEFAULT 12,
  [TacitRenewal] BOOLEAN DEFAULT 1, [Alarm_Active] BOOLEAN DEFAULT 1, [Alarm_Month] INTEGER DEFAULT 1, [AnnualCost] DECIMAL DEFAULT 0,
  [Medium] TEXT DEFAULT '', [Origin] TEXT DEFAULT '', [Author] TEXT DEFAULT '', [Condition] TEXT DEFAULT '', [Keyword] TEXT DEFAULT '',
  [Description] TEXT DEFAULT '', [Comment] TEXT DEFAULT '',
  [Misc01] TEXT DEFAULT '', [Misc02] TEXT DEFAULT '', [Misc03] TEXT DEFAULT '', [Misc04] TEXT DEFAULT '', [Misc05] TEXT DEFAULT '', [Misc06] TEXT DEFAULT '',
  [Misc07] TEXT DEFAULT '', [Misc08] TEXT DEFAULT '', [Misc09] TEXT DEFAULT '', [Misc10] TEXT DEFAULT '', [Misc11] TEXT DEFAULT '', [Misc12] TEXT DEFAULT '');
CREATE INDEX IF NOT EXISTS IX_ITEM_File ON [ITEM]([Id_File]);

CREATE TABLE IF NOT EXISTS [PEOPLE] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER DEFAULT -1, [Add_Date] DATETIME, [Mod_Date] DATETIME,
  [Code] TEXT DEFAULT '', [CompanyName] TEXT DEFAULT '', [Civility] TEXT DEFAULT '', [Name] TEXT DEFAULT '', [ForeName] TEXT DEFAULT '',
  [Address1] TEXT DEFAULT '', [Address2] TEXT DEFAULT '', [PostCode] TEXT DEFAULT '', [City] TEXT DEFAULT '', [Country] TEXT DEFAULT '',
  [Comment] TEXT DEFAULT '', [Img] BLOB,
  [SIREN] TEXT DEFAULT '', [SIRET] TEXT DEFAULT '', [TVA] TEXT DEFAULT '', [RCS] TEXT DEFAULT '', [NAF] TEXT DEFAULT '',
  [Phone1] TEXT DEFAULT '', [Phone2] TEXT DEFAULT '', [Fax] TEXT DEFAULT '', [Email1] TEXT DEFAULT '', [Email2] TEXT DEFAULT '', [WebSite] TEXT DEFAULT '',
  [DeliveryCompanyName] TEXT DEFAULT '', [DeliveryCivility] TEXT DEFAULT '', [DeliveryName] TEXT DEFAULT '', [DeliveryForeName] TEXT DEFAULT '',
  [DeliveryAddress1] TEXT DEFAULT '', [DeliveryAddress2] TEXT DEFAULT '', [DeliveryPostCode] TEXT DEFAULT '', [DeliveryCity] TEXT DEFAULT '',
  [DeliveryCountry] TEXT DEFAULT '', [DeliveryComment] TEXT DEFAULT '', [DeliveryPhone1] TEXT DEFAULT '', [DeliveryPhone2] TEXT DEFAULT '',
  [DeliveryFax] TEXT DEFAULT '', [DeliveryEmail1] TEXT DEFAULT '', [DeliveryEmail2] TEXT DEFAULT '',
  [ContactName1] TEXT DEFAULT '', [ContactPhone1] TEXT DEFAULT '', [ContactEmail1] TEXT DEFAULT '',
  [ContactName2] TEXT DEFAULT '', [ContactPhone2] TEXT DEFAULT '', [ContactEmail2] TEXT DEFAULT '',
  [ContactName3] TEXT DEFAULT '', [ContactPhone3] TEXT DEFAULT '', [ContactEmail3] TEXT DEFAULT '',
  [ContactName4] TEXT DEFAULT '', [ContactPhone4] TEXT DEFAULT '', [ContactEmail4] TEXT DEFAULT '',
  [ContactName5] TEXT DEFAULT '', [ContactPhone5] TEXT DEFAULT '', [ContactEmail5] TEXT DEFAULT '', [ContactComment] TEXT DEFAULT '',
  [Misc01] TEXT DEFAULT '', [Misc02] TEXT DEFAULT '', [Misc03] TEXT DEFAULT '', [Misc04] TEXT DEFAULT '', [Misc05] TEXT DEFAULT '', [Misc06] TEXT DEFAULT '',
  [Misc07] TEXT DEFAULT '', [Misc08] TEXT DEFAULT '', [Misc09] TEXT DEFAULT '', [Misc10] TEXT DEFAULT '', [Misc11] TEXT DEFAULT '', [Misc12] TEXT DEFAULT '');

-- PeopleType 0 none, 1 party 1, 2 party 2; Pos: order in the contract.
CREATE TABLE IF NOT EXISTS [ITEMPEOPLELIST] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER DEFAULT -1, [Id_Item] INTEGER DEFAULT -1, [Id_People] INTEGER DEFAULT -1,
  [Add_Date] DATETIME, [Mod_Date] DATETIME, [PeopleType] INTEGER DEFAULT 0, [Pos] INTEGER DEFAULT 0,
  [Description] TEXT DEFAULT '', [Comment] TEXT DEFAULT '');

CREATE TABLE IF NOT EXISTS [EVENTJOURNAL] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER DEFAULT -1, [Id_Ref] INTEGER DEFAULT -1,
  [Add_Date] DATETIME, [Mod_Date] DATETIME, [EventDate] DATETIME, [EventDesc] TEXT DEFAULT '');

-- Attached documents of a record: Tag = owner kind (1 contract, 2 person), Id_Ref = owner Id.
-- Files: Images/Doc<Id>.jpg, Files/file<Id>.f, Pdf/<Id>.f under the data folder.
CREATE TABLE IF NOT EXISTS [DOCUMENTIMG] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER DEFAULT -1, [Id_Ref] INTEGER DEFAULT -1, [Tag] INTEGER DEFAULT 0,
  [Title] TEXT DEFAULT '', [ImgMini] BLOB, [Add_Date] DATETIME, [Mod_Date] DATETIME);
CREATE TABLE IF NOT EXISTS [DOCUMENTFILE] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER DEFAULT -1, [Id_Ref] INTEGER DEFAULT -1, [Tag] INTEGER DEFAULT 0,
  [Title] TEXT DEFAULT '', [FileName] TEXT DEFAULT '', [FileType] TEXT DEFAULT '', [FileSize] INTEGER DEFAULT 0, [FileIcon] BLOB,
  [Comment] TEXT DEFAULT '', [Add_Date] DATETIME, [Mod_Date] DATETIME);
CREATE TABLE IF NOT EXISTS [DOCUMENTPDF] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER DEFAULT -1, [Id_Ref] INTEGER DEFAULT -1, [Tag] INTEGER DEFAULT 0,
  [Title] TEXT DEFAULT '', [FileName] TEXT DEFAULT '', [FileSize] INTEGER DEFAULT 0, [Add_Date] DATETIME, [Mod_Date] DATETIME);

-- Combo-box lists: one row per file, one column per DataFieldName, entries separated by a line feed.
CREATE TABLE IF NOT EXISTS [COMBOITEMS] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER DEFAULT -1,
  [City] TEXT DEFAULT '', [Country] TEXT DEFAULT '', [Civility] TEXT DEFAULT '', [Item_Title] TEXT DEFAULT '', [Item_Condition] TEXT DEFAULT '',
  [Item_Medium] TEXT DEFAULT '', [Item_Origin] TEXT DEFAULT '', [Item_Author] TEXT DEFAULT '', [Item_Designation] TEXT DEFAULT '',
  [ItemPeopleList_Description] TEXT DEFAULT '',
  [Item_Misc01] TEXT DEFAULT '', [Item_Misc02] TEXT DEFAULT '', [Item_Misc03] TEXT DEFAULT '', [Item_Misc04] TEXT DEFAULT '',
  [Item_Misc05] TEXT DEFAULT '', [Item_Misc06] TEXT DEFAULT '', [Item_Misc07] TEXT DEFAULT '', [Item_Misc08] TEXT DEFAULT '',
  [Item_Misc09] TEXT DEFAULT '', [Item_Misc10] TEXT DEFAULT '', [Item_Misc11] TEXT DEFAULT '', [Item_Misc12] TEXT DEFAULT '',
  [People_Misc01] TEXT DEFAULT '', [People_Misc02] TEXT DEFAULT '', [People_Misc03] TEXT DEFAULT '', [People_Misc04] TEXT DEFAULT '',
  [People_Misc05] TEXT DEFAULT '', [People_Misc06] TEXT DEFAULT '', [People_Misc07] TEXT DEFAULT '', [People_Misc08] TEXT DEFAULT '',
  [People_Misc09] TEXT DEFAULT '', [People_Misc10] TEXT DEFAULT '', [People_Misc11] TEXT DEFAULT '', [People_Misc12] TEXT DEFAULT '');

-- Labels of the custom fields Misc01..12: one row per file.
CREATE TABLE IF NOT EXISTS [CUSTOMLAB] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER DEFAULT -1,
  [Item_Misc01] TEXT DEFAULT 'Divers1', [Item_Misc02] TEXT DEFAULT 'Divers2', [Item_Misc03] TEXT DEFAULT 'Divers3', [Item_Misc04] TEXT DEFAULT 'Divers4',
  [Item_Misc05] TEXT DEFAULT 'Divers5', [Item_Misc06] TEXT DEFAULT 'Divers6', [Item_Misc07] TEXT DEFAULT 'Divers7', [Item_Misc08] TEXT DEFAULT 'Divers8',
  [Item_Misc09] TEXT DEFAULT 'Divers9', [Item_Misc10] TEXT DEFAULT 'Divers10', [Item_Misc11] TEXT DEFAULT 'Divers11', [Item_Misc12] TEXT DEFAULT 'Divers12',
  [People_Misc01] TEXT DEFAULT 'Divers1', [People_Misc02] TEXT DEFAULT 'Divers2', [People_Misc03] TEXT DEFAULT 'Divers3', [People_Misc04] TEXT DEFAULT 'Divers4',
  [People_Misc05] TEXT DEFAULT 'Divers5', [People_Misc06] TEXT DEFAULT 'Divers6', [People_Misc07] TEXT DEFAULT 'Divers7', [People_Misc08] TEXT DEFAULT 'Divers8',
  [People_Misc09] TEXT DEFAULT 'Divers9', [People_Misc10] TEXT DEFAULT 'Divers10', [People_Misc11] TEXT DEFAULT 'Divers11', [People_Misc12] TEXT DEFAULT 'Divers12',
  [Agenda_Misc01] TEXT DEFAULT 'Divers1', [Agenda_Misc02] TEXT DEFAULT 'Divers2', [Agenda_Misc03] TEXT DEFAULT 'Divers3', [Agenda_Misc04] TEXT DEFAULT 'Divers4',
  [Agenda_Misc05] TEXT DEFAULT 'Divers5', [Agenda_Misc06] TEXT DEFAULT 'Divers6', [Agenda_Misc07] TEXT DEFAULT 'Divers7', [Agenda_Misc08] TEXT DEFAULT 'Divers8',
  [Agenda_Misc09] TEXT DEFAULT 'Divers9', [Agenda_Misc10] TEXT DEFAULT 'Divers10', [Agenda_Misc11] TEXT DEFAULT 'Divers11', [Agenda_Misc12] TEXT DEFAULT 'Divers12');

-- Per-file settings (DataBaseLib.BDObject): class (section) + attribute (key) + USERID (Id_File) -> value, one table per type.
CREATE TABLE IF NOT EXISTS [OBJECT_CLASS] ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT DEFAULT '');
CREATE TABLE IF NOT EXISTS [OBJECT_ATTRIBUTE] ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [ID_CLASS] INTEGER DEFAULT -1, [Name] TEXT DEFAULT '');
CREATE TABLE IF NOT EXISTS [OBJECT_VAL_STRING] ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [ID_CLASS] INTEGER, [ID_ATTRIBUTE] INTEGER, [USERID] INTEGER, [Value] TEXT);
CREATE TABLE IF NOT EXISTS [OBJECT_VAL_INTEGER] ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [ID_CLASS] INTEGER, [ID_ATTRIBUTE] INTEGER, [USERID] INTEGER, [Value] INTEGER);
CREATE TABLE IF NOT EXISTS [OBJECT_VAL_BOOLEAN] ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [ID_CLASS] INTEGER, [ID_ATTRIBUTE] INTEGER, [USERID] INTEGER, [Value] BOOLEAN);
CREATE TABLE IF NOT EXISTS [OBJECT_VAL_BINARY] ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [ID_CLASS] INTEGER, [ID_ATTRIBUTE] INTEGER, [USERID] INTEGER, [Value] BLOB);

-- Log of backups and restorations (DataBaseLib.Backup).
CREATE TABLE IF NOT EXISTS [BACKUP] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Add_Date] DATETIME, [Mod_Date] DATETIME, [BackupDate] DATETIME,
  [Operation] TEXT DEFAULT '', [FileName] TEXT DEFAULT '', [FileSize] INTEGER DEFAULT 0, [Comment] TEXT DEFAULT '');

-- Agenda (SmartOrg).
CREATE TABLE IF NOT EXISTS [AGENDA] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER DEFAULT -1, [Add_Date] DATETIME, [Mod_Date] DATETIME,
  [Title] TEXT DEFAULT '', [Comment] TEXT DEFAULT '', [StartDate] DATETIME, [EndDate] DATETIME);

-- Tables that Data.DeleteAll empties but nothing else uses: only their Id.
CREATE TABLE IF NOT EXISTS [OBJECT_VAL_MEMO] ([Id] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [OBJECT_VAL_FLOAT] ([Id] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [OBJECT_VAL_DATETIME] ([Id] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [AGENDACATEGORIESLIST] ([Id] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [AGENDAINFOSDAYS] ([Id] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [AGENDAPUBLICHOLIDAYS] ([Id] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [AGENDASAINTSDAYS] ([Id] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [REPORTING_QUERY_TREE] ([Id] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [REPORTING_CHART_TREE] ([Id] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [REPORTING_QUERY_DATA] ([Id] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [REPORTING_CHART_DATA] ([Id] INTEGER PRIMARY KEY);
