-- Group bonus table (group type 0-9 as in the group lists, group code, lower sales limit, three rates); kept when it exists.
IF OBJECT_ID('dbo.DINAMIK_GRUP_PRIMLERI','U') IS NULL
    CREATE TABLE dbo.DINAMIK_GRUP_PRIMLERI (GrupPrimID int IDENTITY(1,1) PRIMARY KEY, GrupTuru tinyint NOT NULL, GrupKodu nvarchar(25) NOT NULL,
        AltLimit float NOT NULL DEFAULT 0, Yuzde1 float NOT NULL DEFAULT 0, Yuzde2 float NOT NULL DEFAULT 0, Yuzde3 float NOT NULL DEFAULT 0,
        CONSTRAINT UQ_DINAMIK_GRUP_PRIMLERI UNIQUE (GrupTuru, GrupKodu))
