-- Stand-in for the IBM Genius3 POS database: the location table that Ayarlar checks the [IBMCariKartAktarimi]
-- AdresKodu against (by code, else by description), and the customer cards and addresses (at that location) that
-- the IBM customer transfer writes. No data.
CREATE TABLE dbo.LOCATION (ID int IDENTITY(1,1) PRIMARY KEY, CODE nvarchar(20) NOT NULL UNIQUE, DESCRIPTION nvarchar(100) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.CUSTOMER (
    ID int IDENTITY(1,1) PRIMARY KEY, CODE nvarchar(25) NOT NULL UNIQUE, NAME nvarchar(50) NULL, SURNAME nvarchar(50) NULL,
    TAX_OFFICE nvarchar(30) NULL, TAX_NUMBER nvarchar(15) NULL, DISCOUNT_PERCENT float NULL, PRICE_NO tinyint NULL,
    GSM nvarchar(20) NULL, EMAIL nvarchar(60) NULL, EINVOICE tinyint NULL, UPDATE_DATE datetime NULL)
GO
CREATE TABLE dbo.CUSTOMER_ADDRESS (
    ID int IDENTITY(1,1) PRIMARY KEY, FK_CUSTOMER int NOT NULL, FK_LOCATION int NOT NULL, DESCRIPTION nvarchar(30) NULL,
    ADDRESS nvarchar(255) NULL, CITY nvarchar(50) NULL, TOWN nvarchar(50) NULL, PHONE nvarchar(30) NULL, UPDATE_DATE datetime NULL)
GO
