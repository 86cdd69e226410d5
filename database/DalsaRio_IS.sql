-- Creates the DalsaRio_IS database that every part uses, with the rows the jobs need.
-- Run: sqlcmd -S "(localdb)\vizuelno" -i database\DalsaRio_IS.sql
IF DB_ID(N'DalsaRio_IS') IS NULL
    CREATE DATABASE DalsaRio_IS;
GO
USE DalsaRio_IS;
GO

CREATE TABLE dbo.TipArtikla (
    ID int NOT NULL PRIMARY KEY,
    NazivTipa nvarchar(50) NULL
);

CREATE TABLE dbo.Artikal (
    ID int NOT NULL PRIMARY KEY,
    IDTipa int NOT NULL REFERENCES dbo.TipArtikla (ID),
    NazivArtikla nvarchar(50) NOT NULL,
    Cena float NOT NULL
);

CREATE TABLE dbo.Konobar (
    ID int NOT NULL PRIMARY KEY,
    Username nvarchar(50) NOT NULL,
    Password nvarchar(50) NULL
);

CREATE TABLE dbo.Racun (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DatumIzdavanja date NOT NULL,
    IDKonobara int NOT NULL REFERENCES dbo.Konobar (ID),
    Zbir float NOT NULL DEFAULT 0
);

CREATE TABLE dbo.StavkaRacuna (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDArtikla int NOT NULL REFERENCES dbo.Artikal (ID),
    Kolicina int NOT NULL,
    IDRacuna int NOT NULL REFERENCES dbo.Racun (ID)
);
GO

INSERT INTO dbo.TipArtikla (ID, NazivTipa) VALUES
    (1, N'Hrana'),
    (2, N'Pice');

INSERT INTO dbo.Artikal (ID, IDTipa, NazivArtikla, Cena) VALUES
    (1, 1, N'Pizza parce', 180),
    (2, 1, N'Sendvic', 150),
    (3, 1, N'Komplet lepinja', 250),
    (4, 2, N'Coca-Cola', 120),
    (5, 2, N'Pivo', 160),
    (6, 2, N'Limunada', 130);

INSERT INTO dbo.Konobar (ID, Username, Password) VALUES
    (1, N'konobar', N'lozinka');
GO
