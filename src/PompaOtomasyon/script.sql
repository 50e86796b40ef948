CREATE DATABASE [DRAVIDOR_SCRIPT]
GO
USE [DRAVIDOR_SCRIPT]
GO
CREATE TABLE [dbo].[Kullanicilar](
	[KullaniciID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[KullaniciGirisAdi] [nvarchar](32) NOT NULL,
	[KullaniciSifre] [nvarchar](32) NOT NULL,
	[KullaniciAdi] [nvarchar](64) NULL
)
GO
INSERT INTO [dbo].[Kullanicilar] ([KullaniciGirisAdi], [KullaniciSifre], [KullaniciAdi]) VALUES (N'admin', N'1234', N'Yönetici')
GO
CREATE PROCEDURE [dbo].[KullaniciGiris]
	@KullaniciGirisAdi nvarchar(32)
AS
BEGIN
	SELECT KullaniciSifre, KullaniciID, KullaniciAdi FROM Kullanicilar WHERE KullaniciGirisAdi = @KullaniciGirisAdi
END
GO
CREATE TABLE [dbo].[Parametreler](
	[Otomasyon] [bit] NOT NULL DEFAULT 0,
	[TotalVardiyaAl] [nvarchar](4) NOT NULL DEFAULT '0',
	[VardiyaDosyasi] [nvarchar](4) NOT NULL DEFAULT '0',
	[FiloAktif] [nvarchar](4) NOT NULL DEFAULT '0'
)
GO
INSERT INTO [dbo].[Parametreler] ([Otomasyon]) VALUES (0)
GO
CREATE TABLE [dbo].[ServisHareketleri](
	[HareketID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[ServisBildirimTarihi] [datetime] NULL,
	[ArizaBaslangicTarihi] [datetime] NULL,
	[ArizaBitisTarihi] [datetime] NULL,
	[CariID] [uniqueidentifier] NULL,
	[ServisBildiren] [nvarchar](64) NULL,
	[ServisTurID] [int] NOT NULL,
	[TuketiciSikayeti] [nvarchar](512) NULL,
	[ServisDurumID] [tinyint] NOT NULL,
	[SubeID] [uniqueidentifier] NULL,
	[Kontrol] [int] NOT NULL DEFAULT 0
)
GO
CREATE PROCEDURE [dbo].[Insert-UpdateServisHareket]
	@HareketID uniqueidentifier,
	@ServisBildirimTarihi datetime,
	@ArizaBaslangicTarihi datetime,
	@ArizaBitisTarihi datetime,
	@CariID uniqueidentifier,
	@ServisBildiren nvarchar(64),
	@ServisTurID int,
	@TuketiciSikayeti nvarchar(512),
	@ServisDurumID tinyint,
	@SubeID uniqueidentifier
AS
BEGIN
	INSERT INTO ServisHareketleri (HareketID, ServisBildirimTarihi, ArizaBaslangicTarihi, ArizaBitisTarihi, CariID, ServisBildiren, ServisTurID, TuketiciSikayeti, ServisDurumID, SubeID, Kontrol)
	VALUES (newid(), @ServisBildirimTarihi, @ArizaBaslangicTarihi, @ArizaBitisTarihi, @CariID, @ServisBildiren, @ServisTurID, @TuketiciSikayeti, @ServisDurumID, @SubeID, 0)
END
GO
