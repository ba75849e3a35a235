-- Depot bonus table (depot, lower sales limit, three rates); kept when it exists.
IF OBJECT_ID('dbo.DINAMIK_DEPO_PRIMLERI','U') IS NULL
    CREATE TABLE dbo.DINAMIK_DEPO_PRIMLERI (DepoPrimID int IDENTITY(1,1) PRIMARY KEY, DepoNo int NOT NULL UNIQUE,
        AltLimit float NOT NULL DEFAULT 0, Yuzde1 float NOT NULL DEFAULT 0, Yuzde2 float NOT NULL DEFAULT 0, Yuzde3 float NOT NULL DEFAULT 0)
