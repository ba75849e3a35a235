-- Notes on stock cards, keyed by the card's Guid (record number 0 on Guid-keyed Mikro); kept when it exists.
IF OBJECT_ID('dbo.DINAMIK_STOK_NOTLARI','U') IS NULL
    CREATE TABLE dbo.DINAMIK_STOK_NOTLARI (StokNotID int IDENTITY(1,1) PRIMARY KEY, Fk_StokKayitNo int NOT NULL DEFAULT 0,
        Fk_StokGuid uniqueidentifier NOT NULL, Aciklama nvarchar(250) NOT NULL DEFAULT '')
