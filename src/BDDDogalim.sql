-- Creates the Dogalim database file BDDDogalim.mdf with its five food tables and their rows, then
-- detaches it so that the program attaches the file from its own folder
-- (attachdbfilename=|DataDirectory|\BDDDogalim.mdf).
--
-- Run once, on a LocalDB instance that has no BDDDogalim database yet, with the program's folder:
--   sqlcmd -S "(LocalDB)\MSSQLLocalDB" -f 65001 -i src\BDDDogalim.sql -v Dossier="C:\chemin\du\programme"
--
-- Values are per 100 g of food as fed: MSeches % dry matter, Energie kcal, Proteines g, MGrasses g,
-- Ca mg, P mg; PrixKg euros per kg. Id 1 of Feculents, Legumes, Divers and AlimIndus is "Aucun"
-- (no food, all values 0). This file is UTF-8 with a byte order mark, so sqlcmd reads its accents.

SET NOCOUNT ON;
GO

CREATE DATABASE BDDDogalim
ON PRIMARY (NAME = BDDDogalim, FILENAME = '$(Dossier)\BDDDogalim.mdf')
LOG ON (NAME = BDDDogalim_log, FILENAME = '$(Dossier)\BDDDogalim_log.ldf');
GO

USE BDDDogalim;
GO

CREATE TABLE dbo.Viandes (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ImagePath varchar(max) NULL,
    Aliment varchar(50) NULL,
    MSeches decimal(6,2) NULL,
    Energie decimal(6,2) NULL,
    Proteines decimal(6,2) NULL,
    MGrasses decimal(6,2) NULL,
    Ca decimal(6,2) NULL,
    P decimal(6,2) NULL,
    PrixKg money NULL
);

CREATE TABLE dbo.Feculents (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ImagePath varchar(max) NULL,
    Aliment varchar(50) NULL,
    MSeches decimal(6,2) NULL,
    Energie decimal(6,2) NULL,
    Proteines decimal(6,2) NULL,
    MGrasses decimal(6,2) NULL,
    Ca decimal(6,2) NULL,
    P decimal(6,2) NULL,
    PrixKg money NULL
);

CREATE TABLE dbo.Legumes (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ImagePath varchar(max) NULL,
    Aliment varchar(50) NULL,
    MSeches decimal(6,2) NULL,
    Energie decimal(6,2) NULL,
    Proteines decimal(6,2) NULL,
    MGrasses decimal(6,2) NULL,
    Ca decimal(6,2) NULL,
    P decimal(6,2) NULL,
    PrixKg money NULL
);

CREATE TABLE dbo.Divers (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ImagePath varchar(max) NULL,
    Aliment varchar(50) NULL,
    MSeches decimal(6,2) NULL,
    Energie decimal(6,2) NULL,
    Proteines decimal(6,2) NULL,
    MGrasses decimal(6,2) NULL,
    Ca decimal(6,2) NULL,
    P decimal(6,2) NULL,
    PrixKg money NULL
);

CREATE TABLE dbo.AlimIndus (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ImagePath varchar(max) NULL,
    Aliment varchar(50) NULL,
    MSeches decimal(6,2) NULL,
    Energie decimal(6,2) NULL,
    Proteines decimal(6,2) NULL,
    MGrasses decimal(6,2) NULL,
    Ca decimal(6,2) NULL,
    P decimal(6,2) NULL,
    PrixKg money NULL
);
GO

-- Explicit Ids, so that Id 1 is the row the program expects; new rows continue after the last one.

SET IDENTITY_INSERT dbo.Viandes ON;
INSERT INTO dbo.Viandes (Id, ImagePath, Aliment, MSeches, Energie, Proteines, MGrasses, Ca, P, PrixKg) VALUES
(1, '/Resources/022-beef.png',      'Boeuf haché 15 % MG, cru',  34.00, 215.00, 18.60, 15.00,  18.00, 158.00, 10.50),
(2, '/Resources/chicken.png',       'Poulet, filet cru',         25.50, 120.00, 22.50,  2.60,   5.00, 213.00, 11.00),
(3, '/Resources/025-cow.png',       'Coeur de boeuf, cru',       22.90, 112.00, 17.70,  3.90,   7.00, 212.00,  6.00),
(4, '/Resources/021-liver.png',     'Foie de boeuf, cru',        29.20, 135.00, 20.40,  3.60,   5.00, 387.00,  7.00),
(5, '/Resources/026-lamb.png',      'Agneau, épaule crue',       35.50, 248.00, 16.90, 19.60,  20.00, 160.00, 16.00),
(6, '/Resources/024-rabbit.png',    'Lapin, cru',                27.20, 136.00, 20.00,  5.60,  13.00, 226.00, 13.00),
(7, '/Resources/020-intestine.png', 'Panse de boeuf, crue',      15.80,  85.00, 12.10,  3.70,  69.00,  64.00,  5.00);
SET IDENTITY_INSERT dbo.Viandes OFF;

SET IDENTITY_INSERT dbo.Feculents ON;
INSERT INTO dbo.Feculents (Id, ImagePath, Aliment, MSeches, Energie, Proteines, MGrasses, Ca, P, PrixKg) VALUES
(1, NULL,                          'Aucun',                      0.00,   0.00,  0.00,  0.00,   0.00,   0.00,  0.00),
(2, '/Resources/rice.png',         'Riz blanc cuit',            31.60, 130.00,  2.70,  0.30,  10.00,  43.00,  0.80),
(3, '/Resources/004-flour-1.png',  'Pâtes cuites',              38.00, 158.00,  5.80,  0.90,   7.00,  58.00,  0.90),
(4, '/Resources/011-potatoes.png', 'Pomme de terre cuite',      22.50,  86.00,  1.70,  0.10,   8.00,  40.00,  1.50),
(5, '/Resources/014-oat.png',      'Flocons d''avoine',         91.20, 379.00, 13.20,  6.50,  52.00, 410.00,  2.50),
(6, '/Resources/018-bread.png',    'Pain blanc',                69.00, 270.00,  8.50,  1.30,  20.00,  95.00,  3.50);
SET IDENTITY_INSERT dbo.Feculents OFF;

SET IDENTITY_INSERT dbo.Legumes ON;
INSERT INTO dbo.Legumes (Id, ImagePath, Aliment, MSeches, Energie, Proteines, MGrasses, Ca, P, PrixKg) VALUES
(1, NULL,                          'Aucun',                      0.00,   0.00,  0.00,  0.00,   0.00,   0.00,  0.00),
(2, '/Resources/009-carrot.png',   'Carottes cuites',            9.80,  35.00,  0.80,  0.20,  30.00,  30.00,  1.20),
(3, '/Resources/soybean.png',      'Haricots verts cuits',      10.80,  35.00,  1.90,  0.30,  44.00,  29.00,  3.00),
(4, '/Resources/008-salad.png',    'Courgette cuite',            5.80,  17.00,  1.10,  0.40,  18.00,  39.00,  2.00),
(5, '/Resources/007-peas.png',     'Petits pois cuits',         22.10,  84.00,  5.40,  0.20,  27.00, 117.00,  3.50),
(6, '/Resources/008-salad.png',    'Épinards cuits',             8.80,  23.00,  3.00,  0.30, 136.00,  56.00,  3.00);
SET IDENTITY_INSERT dbo.Legumes OFF;

SET IDENTITY_INSERT dbo.Divers ON;
INSERT INTO dbo.Divers (Id, ImagePath, Aliment, MSeches, Energie, Proteines, MGrasses, Ca, P, PrixKg) VALUES
(1, NULL,                          'Aucun',                      0.00,   0.00,  0.00,  0.00,   0.00,   0.00,  0.00),
(2, '/Resources/olive-oil.png',    'Huile de colza',           100.00, 884.00,  0.00, 100.00,  0.00,   0.00,  2.80),
(3, '/Resources/olive-oil.png',    'Huile d''olive',           100.00, 884.00,  0.00, 100.00,  1.00,   0.00,  9.00),
(4, '/Resources/030-egg.png',      'Oeuf entier, cru',          23.90, 143.00, 12.60,  9.50,  56.00, 198.00,  5.00),
(5, '/Resources/001-dairy.png',    'Yaourt nature au lait entier', 12.10, 61.00, 3.50,  3.30, 121.00,  95.00,  2.50),
(6, '/Resources/012-flour.png',    'Levure de bière, sèche',    95.00, 345.00, 46.00,  1.50, 100.00, 1400.00, 25.00);
SET IDENTITY_INSERT dbo.Divers OFF;

-- Dry kibbles, from typical label figures (humidity, protein, fat, ash, fibre, calcium,
-- phosphorus); Energie = 3.5 x protein + 8.5 x fat + 3.5 x carbohydrate, as the program computes it.
SET IDENTITY_INSERT dbo.AlimIndus ON;
INSERT INTO dbo.AlimIndus (Id, ImagePath, Aliment, MSeches, Energie, Proteines, MGrasses, Ca, P, PrixKg) VALUES
(1, NULL,                          'Aucun',                      0.00,   0.00,  0.00,  0.00,    0.00,    0.00, 0.00),
(2, '/Resources/010-sack.png',     'Croquettes adulte standard', 91.00, 355.00, 25.00, 14.00, 1300.00, 1000.00, 4.50),
(3, '/Resources/010-sack.png',     'Croquettes adulte light',    91.00, 322.00, 27.00,  9.00, 1200.00,  900.00, 5.50),
(4, '/Resources/010-sack.png',     'Croquettes chiot',           92.00, 379.00, 30.00, 18.00, 1400.00, 1100.00, 6.50),
(5, '/Resources/010-sack.png',     'Croquettes senior',          91.00, 339.00, 24.00, 11.00, 1000.00,  800.00, 6.00),
(6, '/Resources/010-sack.png',     'Croquettes chien actif',     92.00, 391.00, 30.00, 20.00, 1400.00, 1100.00, 6.00);
SET IDENTITY_INSERT dbo.AlimIndus OFF;
GO

USE master;
GO

EXEC sp_detach_db 'BDDDogalim';
GO
