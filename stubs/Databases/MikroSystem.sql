-- Stand-in for the Mikro ERP system database (MikroDB_V16): Mikro's user list, read by the company databases'
-- fn_KullaniciAdi. The company list itself is the set of databases named MikroDB_V16_<code> on the server.
CREATE TABLE dbo.KULLANICILAR (User_no int NOT NULL PRIMARY KEY, User_name nvarchar(50) NOT NULL DEFAULT '')
GO
