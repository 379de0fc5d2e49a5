-- Sample data of a new contrats.db: AppLib.DataBase.Prepare runs it once, right after contrats.sql, when it
-- creates the database file. Data.IsDemoDataBase knows it (the dossier "Exemple de dossier" and the contracts
-- ITEM 1 and 2 with these titles), and the button "Effacer les données de démonstration" erases it.
-- The statuses are those Status.TestAndAddDefault gives a dossier; both contracts are signed.
-- Dates follow the day of creation: StartDate on the first of a month, TermDate = StartDate + Length_Month
-- months (Item.Term.Date).

INSERT INTO [USERFILE] ([Id], [Add_Date], [Mod_Date], [Title]) VALUES (1, datetime('now', 'localtime'), datetime('now', 'localtime'), 'Exemple de dossier');

INSERT INTO [STATUS] ([Id], [Id_File], [Add_Date], [Mod_Date], [Tag], [Title], [Comment], [BackGroundColor], [TextColor]) VALUES
  (1, 1, datetime('now', 'localtime'), datetime('now', 'localtime'), 2, 'SIGNE', 'Contrats ayant été signés par les parties', '255,154,205,50', '255,255,255,255'),
  (2, 1, datetime('now', 'localtime'), datetime('now', 'localtime'), 1, 'PROJET', 'Contrats à l''état de projets', '255,255,215,0', '255,255,255,255'),
  (3, 1, datetime('now', 'localtime'), datetime('now', 'localtime'), 3, 'ARCHIVE', 'Contrats résiliés et archivés', '255,176,196,222', '255,255,255,255');

INSERT INTO [ITEM] ([Id], [Id_File], [Id_Status], [Add_Date], [Mod_Date], [Code], [Title], [SignDate], [StartDate], [TermDate],
  [Length_Month], [TacitRenewal], [Alarm_Active], [Alarm_Month], [AnnualCost]) VALUES
  (1, 1, 1, datetime('now', 'localtime'), datetime('now', 'localtime'), 'ASSU-01', 'Contrat d''assurance multigarantie',
   datetime('now', 'localtime', 'start of month', '-5 months', '-12 days'), datetime('now', 'localtime', 'start of month', '-5 months'),
   datetime('now', 'localtime', 'start of month', '-5 months', '+12 months'), 12, 1, 1, 2, 486.60),
  (2, 1, 1, datetime('now', 'localtime'), datetime('now', 'localtime'), 'NET-01', 'Forfait internet',
   datetime('now', 'localtime', 'start of month', '-2 months', '-3 days'), datetime('now', 'localtime', 'start of month', '-2 months'),
   datetime('now', 'localtime', 'start of month', '-2 months', '+12 months'), 12, 1, 1, 1, 359.88);
