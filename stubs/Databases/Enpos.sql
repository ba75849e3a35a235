-- Stand-in for the Enpos POS database: the customer and customer-address tables that the Enpos customer
-- transfer writes (POS_* for a new period, *_GUNCEL for updates) and the till message queue. No data.
CREATE TABLE dbo.POS_CARI (
    ID int IDENTITY(1,1) PRIMARY KEY, Musteri_Kodu nvarchar(25) NOT NULL, Firma tinyint NOT NULL DEFAULT 0,
    Musteri_Adi nvarchar(50) NULL, Musteri_Soyad nvarchar(50) NULL, Adres nvarchar(255) NULL, Il nvarchar(50) NULL,
    Ilce nvarchar(50) NULL, TcNo nvarchar(11) NULL, TelNo nvarchar(30) NULL, VDaire nvarchar(30) NULL, VNo nvarchar(15) NULL,
    Oran float NULL, Fiyat_No tinyint NULL, Kayit_Tarihi datetime NULL, SERVERCOMPANYID int NULL, GSMNo nvarchar(20) NULL,
    Secim_Flags int NULL, Email nvarchar(60) NULL)
GO
CREATE TABLE dbo.POS_CARI_GUNCEL (
    ID int IDENTITY(1,1) PRIMARY KEY, Musteri_Kodu nvarchar(25) NOT NULL, Firma tinyint NOT NULL DEFAULT 0,
    Musteri_Adi nvarchar(50) NULL, Musteri_Soyad nvarchar(50) NULL, Adres nvarchar(255) NULL, Il nvarchar(50) NULL,
    Ilce nvarchar(50) NULL, TcNo nvarchar(11) NULL, TelNo nvarchar(30) NULL, VDaire nvarchar(30) NULL, VNo nvarchar(15) NULL,
    Oran float NULL, Fiyat_No tinyint NULL, Kayit_Tarihi datetime NULL, SERVERCOMPANYID int NULL, GSMNo nvarchar(20) NULL,
    Secim_Flags int NULL, Email nvarchar(60) NULL)
GO
CREATE TABLE dbo.POS_CARIADRES (
    ID int IDENTITY(1,1) PRIMARY KEY, Musteri_Kodu nvarchar(25) NOT NULL, Adres_Tanim nvarchar(30) NULL, Adres nvarchar(255) NULL,
    Il nvarchar(50) NULL, Ilce nvarchar(50) NULL, TelNo nvarchar(30) NULL, Kayit_Tarihi datetime NULL, SERVERCOMPANYID int NULL)
GO
CREATE TABLE dbo.POS_CARIADRES_GUNCEL (
    ID int IDENTITY(1,1) PRIMARY KEY, Musteri_Kodu nvarchar(25) NOT NULL, Adres_Tanim nvarchar(30) NULL, Adres nvarchar(255) NULL,
    Il nvarchar(50) NULL, Ilce nvarchar(50) NULL, TelNo nvarchar(30) NULL, Kayit_Tarihi datetime NULL, SERVERCOMPANYID int NULL)
GO
-- Messages to the tills of a branch (Sube_No = [InterKasaAktarimi] EnPosSubeNo, Kasa_No 0 = every till): code 8 reloads
-- POS_CARI, 266 POS_CARI_GUNCEL. Written by SqlHelper.InterTumKasalarMesajGonder.
CREATE TABLE dbo.POS_MESAJ (
    ID int IDENTITY(1,1) PRIMARY KEY, Sube_No smallint NOT NULL, Kasa_No smallint NOT NULL DEFAULT 0, Mesaj_Kodu smallint NOT NULL,
    Kayit_Tarihi datetime NOT NULL DEFAULT GETDATE(), SERVERCOMPANYID int NULL)
GO
