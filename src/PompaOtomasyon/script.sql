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
CREATE TABLE [dbo].[Pompa](
	[PompaID] [uniqueidentifier] NOT NULL PRIMARY KEY,
	[PompaNo] [tinyint] NOT NULL,
	[PompaKodu] [nvarchar](50) NULL,
	[PompaNo1] [tinyint] NOT NULL
)
GO
CREATE TABLE [dbo].[Port](
	[PortID] [uniqueidentifier] NOT NULL PRIMARY KEY,
	[PortAdi] [nvarchar](50) NOT NULL,
	[Parity] [nvarchar](10) NULL,
	[StopBiti] [nvarchar](10) NULL,
	[BaudRate] [int] NULL,
	[DataBit] [tinyint] NULL,
	[SorguBekleme] [int] NULL,
	[TcpPort] [int] NULL,
	[PortTipi] [tinyint] NOT NULL,
	[Parametre] [nvarchar](2) NULL,
	[Kontrol] [int] NOT NULL DEFAULT 0
)
GO
CREATE TABLE [dbo].[Arabirim](
	[AbuID] [uniqueidentifier] NOT NULL PRIMARY KEY,
	[PompaID] [uniqueidentifier] NOT NULL,
	[AbuAdres] [int] NOT NULL,
	[AbuTipi] [tinyint] NOT NULL,
	[PortID] [uniqueidentifier] NULL
)
GO
CREATE TABLE [dbo].[Beyin](
	[BeyinID] [uniqueidentifier] NOT NULL PRIMARY KEY,
	[ArabirimID] [uniqueidentifier] NOT NULL,
	[BeyinNo] [tinyint] NOT NULL,
	[TabancaSayisi] [tinyint] NOT NULL,
	[PompaNo] [nvarchar](8) NULL,
	[KartOkuyucuAktif] [bit] NOT NULL DEFAULT 0,
	[KartOkuyucuID] [uniqueidentifier] NULL,
	[HaneKaydir] [bit] NOT NULL DEFAULT 0,
	[HaneleriKaydir] [int] NOT NULL DEFAULT 0
)
GO
CREATE TABLE [dbo].[Yakit](
	[YakitKodu] [tinyint] NOT NULL PRIMARY KEY,
	[YakitAdi] [nvarchar](50) NOT NULL
)
GO
INSERT INTO [dbo].[Yakit] ([YakitKodu], [YakitAdi]) VALUES (2, N'Kurşunsuz Benzin 95'), (5, N'Gazyağı'), (6, N'Motorin'), (100, N'Euro Motorin'), (101, N'LPG')
GO
CREATE TABLE [dbo].[Tank](
	[TankID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[TankAdi] [nvarchar](50) NOT NULL,
	[TankKodu] [nvarchar](20) NOT NULL
)
GO
CREATE TABLE [dbo].[Tabanca](
	[TabancaID] [uniqueidentifier] NOT NULL PRIMARY KEY,
	[BeyinID] [uniqueidentifier] NOT NULL,
	[TabancaNo] [tinyint] NOT NULL,
	[YakitKodu] [tinyint] NOT NULL,
	[TankID] [uniqueidentifier] NULL,
	[IlkEndeks] [decimal](18, 2) NOT NULL DEFAULT 0,
	[SonEndeks] [decimal](18, 2) NOT NULL DEFAULT 0,
	[TasitID] [nvarchar](50) NULL,
	[TTS] [int] NOT NULL DEFAULT 0
)
GO
CREATE TABLE [dbo].[KartOkuyucu](
	[KartOkuyucuID] [uniqueidentifier] NOT NULL PRIMARY KEY,
	[Adres] [int] NOT NULL,
	[Tip] [tinyint] NOT NULL,
	[PortID] [uniqueidentifier] NULL
)
GO
CREATE TABLE [dbo].[BayiBilgisi](
	[BayiID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[DagiticiID] [uniqueidentifier] NULL
)
GO
CREATE TABLE [dbo].[Cariler](
	[CariID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[CariKodu] [nvarchar](32) NOT NULL,
	[CariAdi] [nvarchar](128) NULL
)
GO
CREATE TABLE [dbo].[KartTurleri](
	[KartTurID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[KartAdi] [nvarchar](50) NOT NULL
)
GO
CREATE TABLE [dbo].[Kartlar](
	[KartSeriNo] [nvarchar](50) NOT NULL PRIMARY KEY,
	[KartNo] [nvarchar](50) NULL,
	[KartTurID] [int] NULL,
	[Aktif] [int] NOT NULL DEFAULT 0,
	[KartTipi] [nvarchar](1) NULL,
	[Filo] [nvarchar](50) NULL,
	[KmHesaplama] [nvarchar](10) NULL,
	[CariID] [uniqueidentifier] NULL,
	[Plaka] [nvarchar](20) NULL,
	[AracSahibi] [nvarchar](100) NULL
)
GO
CREATE TABLE [dbo].[YakitHareketleri](
	[HareketID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[Tarih] [datetime] NOT NULL DEFAULT getdate(),
	[HareketTipi] [int] NOT NULL DEFAULT 1,
	[YakitKodu] [int] NOT NULL,
	[YakitMiktari] [decimal](18, 3) NOT NULL DEFAULT 0,
	[YakitBirimFiyati] [decimal](18, 3) NOT NULL DEFAULT 0,
	[YakitTutar] [decimal](18, 2) NOT NULL DEFAULT 0,
	[MusteriKartNo] [nvarchar](50) NULL,
	[PompaciKartNo] [nvarchar](50) NULL,
	[Plaka] [nvarchar](20) NULL,
	[TabancaID] [uniqueidentifier] NULL,
	[OdemeTuru] [int] NOT NULL DEFAULT 1,
	[VardiyaHID] [uniqueidentifier] NULL,
	[Km] [int] NULL
)
GO
CREATE VIEW [dbo].[vwPompaSatislari] AS
SELECT YH.Tarih, B.PompaNo, T.TabancaNo, YH.YakitKodu, Y.YakitAdi, PK.CariID AS PersonelID, C.CariAdi AS PersonelAdi,
	YH.YakitMiktari, YH.YakitBirimFiyati, YH.YakitTutar, YH.Plaka, YH.OdemeTuru,
	CASE YH.OdemeTuru WHEN 1 THEN N'Nakit' WHEN 3 THEN N'Veresiye' END AS OdemeTipiAdi, YH.HareketTipi,
	CASE YH.HareketTipi WHEN 1 THEN N'Pompa Satış' WHEN 3 THEN N'Dış Satış' WHEN 14 THEN N'Köy Pompa Satış' WHEN 17 THEN N'Pompa Endeks' END AS HareketAdi,
	T.TankID, YH.Km, MK.KartTurID
FROM YakitHareketleri YH
	LEFT JOIN Tabanca T ON T.TabancaID = YH.TabancaID
	LEFT JOIN Beyin B ON B.BeyinID = T.BeyinID
	LEFT JOIN Yakit Y ON Y.YakitKodu = YH.YakitKodu
	LEFT JOIN Kartlar PK ON PK.KartSeriNo = YH.PompaciKartNo
	LEFT JOIN Cariler C ON C.CariID = PK.CariID
	LEFT JOIN Kartlar MK ON MK.KartSeriNo = YH.MusteriKartNo
GO
CREATE VIEW [dbo].[vwFiloYonetimi] AS
SELECT YH.VardiyaHID, YH.Tarih, K.Plaka, K.Filo, K.AracSahibi, Y.YakitAdi, YH.YakitMiktari, YH.YakitTutar
FROM YakitHareketleri YH
	INNER JOIN Kartlar K ON K.KartSeriNo = YH.MusteriKartNo
	LEFT JOIN Yakit Y ON Y.YakitKodu = YH.YakitKodu
GO
CREATE TABLE [dbo].[PanoEkranAyarlari](
	[EkranGenislik] [int] NULL,
	[EkranYukseklik] [int] NULL,
	[PortIP] [nvarchar](50) NULL,
	[PortNo] [int] NULL,
	[WifiIP] [nvarchar](50) NULL,
	[WifiPortNo] [int] NULL,
	[FontSize] [int] NULL,
	[FontName] [nvarchar](64) NULL
)
GO
