-- Baza Rezultati, kako je mapiraju klase u FudbalDataContext.cs i Utakmica.cs.
CREATE TABLE dbo.Ekipa (
    ID INT NOT NULL PRIMARY KEY,
    Naziv NVARCHAR(50) NULL
);

CREATE TABLE dbo.Igrac (
    ID INT NOT NULL PRIMARY KEY,
    IDEkipe INT NOT NULL REFERENCES dbo.Ekipa (ID),
    Ime NVARCHAR(50) NOT NULL
);

CREATE TABLE dbo.Utakmica (
    ID INT NOT NULL PRIMARY KEY,
    IDEkipeDomacina INT NOT NULL REFERENCES dbo.Ekipa (ID),
    IDEkipeGosta INT NOT NULL REFERENCES dbo.Ekipa (ID),
    PocetakUtakmice DATETIME NOT NULL,
    KrajUtakmice DATETIME NOT NULL
);

CREATE TABLE dbo.Gol (
    ID INT IDENTITY NOT NULL PRIMARY KEY,
    IDUtakmice INT NOT NULL REFERENCES dbo.Utakmica (ID),
    IDIgraca INT NOT NULL REFERENCES dbo.Igrac (ID),
    IDEkipe INT NULL REFERENCES dbo.Ekipa (ID),
    VremeGola DATETIME NULL
);
