-- Stand-in for the IBM Genius3 POS database: the location table that Ayarlar checks the [IBMCariKartAktarimi]
-- AdresKodu against (by code, else by description). No data.
CREATE TABLE dbo.LOCATION (ID int IDENTITY(1,1) PRIMARY KEY, CODE nvarchar(20) NOT NULL UNIQUE, DESCRIPTION nvarchar(100) NOT NULL DEFAULT '')
GO
