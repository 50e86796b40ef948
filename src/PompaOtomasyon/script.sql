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
	[FiloAktif] [nvarchar](4) NOT NULL DEFAULT '0',
	[Kablosuz] [nvarchar](4) NOT NULL DEFAULT '0',
	[Kablosuz2] [nvarchar](4) NOT NULL DEFAULT '0'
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
	[YakitAdi] [nvarchar](50) NOT NULL,
	[BirimFiyat] [decimal](18, 2) NOT NULL DEFAULT 0
)
GO
INSERT INTO [dbo].[Yakit] ([YakitKodu], [YakitAdi], [BirimFiyat]) VALUES (2, N'Kurşunsuz Benzin 95', 43.25), (5, N'Gazyağı', 38.10), (6, N'Motorin', 44.60), (100, N'Euro Motorin', 45.15), (101, N'LPG', 24.90)
GO
CREATE TABLE [dbo].[Tank](
	[TankID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[TankAdi] [nvarchar](50) NOT NULL,
	[TankKodu] [nvarchar](20) NOT NULL,
	[TankKapasitesi] [decimal](18, 2) NOT NULL DEFAULT 0,
	[YakitKodu] [tinyint] NOT NULL,
	[Protokol] [nvarchar](20) NULL,
	[Adres] [nvarchar](20) NULL,
	[PortID] [uniqueidentifier] NULL,
	[Ofset] [decimal](18, 2) NOT NULL DEFAULT 0,
	[Yukseklik] [decimal](18, 2) NULL,
	[SpeedOfWire] [decimal](18, 4) NULL,
	[ProbeBoyu] [decimal](18, 2) NULL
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
	[DagiticiID] [uniqueidentifier] NULL,
	[BayiAdi] [nvarchar](100) NULL,
	[BayiTipi] [nvarchar](20) NULL
)
GO
INSERT INTO [dbo].[BayiBilgisi] ([BayiAdi], [BayiTipi]) VALUES (N'Bayi', N'istasyonlu')
GO
CREATE TABLE [dbo].[TankHareketleri](
	[HareketID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[TankID] [uniqueidentifier] NOT NULL,
	[YakitKodu] [int] NOT NULL,
	[YakitMiktari] [decimal](18, 2) NOT NULL,
	[HareketTipi] [int] NOT NULL,
	[BelgeID] [uniqueidentifier] NULL,
	[YakitSeviyesi] [decimal](18, 2) NULL,
	[SuMiktar] [decimal](18, 2) NULL,
	[SuSeviyesi] [decimal](18, 2) NULL,
	[Sicaklik] [decimal](18, 2) NULL,
	[Tarih] [datetime] NOT NULL,
	[BayiID] [uniqueidentifier] NULL,
	[EPDKTabloID] [uniqueidentifier] NULL,
	[EPDKTabloTipi] [int] NOT NULL DEFAULT 0,
	[Kontrol] [int] NOT NULL DEFAULT 0
)
GO
CREATE PROCEDURE [dbo].[TankHareketiKaydet]
	@HareketID uniqueidentifier,
	@TankID uniqueidentifier,
	@YakitKodu int,
	@YakitMiktari decimal(18, 2),
	@HareketTipID int,
	@BelgeID uniqueidentifier,
	@YakitSeviyesi decimal(18, 2),
	@SuMiktar decimal(18, 2),
	@SuSeviyesi decimal(18, 2),
	@Sicaklik decimal(18, 2),
	@Tarih datetime
AS
BEGIN
	INSERT INTO TankHareketleri (HareketID, TankID, YakitKodu, YakitMiktari, HareketTipi, BelgeID, YakitSeviyesi, SuMiktar, SuSeviyesi, Sicaklik, Tarih, BayiID)
	VALUES (@HareketID, @TankID, @YakitKodu, @YakitMiktari, @HareketTipID, @BelgeID, @YakitSeviyesi, @SuMiktar, @SuSeviyesi, @Sicaklik, @Tarih, (SELECT TOP 1 BayiID FROM BayiBilgisi))
END
GO
CREATE TABLE [dbo].[KoyPompasi](
	[BayiID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[BayiTipi] [nvarchar](50) NOT NULL
)
GO
CREATE TABLE [dbo].[TankerTanim](
	[TankerID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[TankerPlaka] [nvarchar](20) NOT NULL,
	[YakitKodu] [int] NULL
)
GO
CREATE TABLE [dbo].[OtoKalibrasyon](
	[KalibrasyonID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[PropAdres] [nvarchar](20) NOT NULL,
	[Yukseklik] [decimal](18, 2) NOT NULL,
	[Litre] [decimal](18, 2) NOT NULL,
	[Aktif] [bit] NOT NULL DEFAULT 1
)
GO
CREATE TABLE [dbo].[EPDKTablo1](
	[Tablo1ID] [uniqueidentifier] NOT NULL PRIMARY KEY,
	[Tarih] [datetime] NOT NULL,
	[BayiID] [uniqueidentifier] NOT NULL,
	[YakitKodu] [int] NOT NULL,
	[Aciklama] [int] NOT NULL DEFAULT 0,
	[AciklamaID] [nvarchar](50) NULL,
	[Kontrol] [int] NOT NULL DEFAULT 0,
	[Tablo4ID] [uniqueidentifier] NULL,
	[TankAcilis] [decimal](18, 2) NOT NULL DEFAULT 0,
	[TankaDolum] [decimal](18, 2) NOT NULL DEFAULT 0,
	[PompaSatisToplami] [decimal](18, 2) NOT NULL DEFAULT 0,
	[TankKapanis] [decimal](18, 2) NOT NULL DEFAULT 0,
	[KoyPompaDolum] [decimal](18, 2) NOT NULL DEFAULT 0,
	[EPDKSonuc] [nvarchar](50) NULL
)
GO
CREATE TABLE [dbo].[EPDKTablo2](
	[Tablo2ID] [uniqueidentifier] NOT NULL PRIMARY KEY,
	[Tarih] [datetime] NOT NULL,
	[BayiID] [uniqueidentifier] NOT NULL,
	[Plaka] [nvarchar](20) NOT NULL,
	[YakitKodu] [int] NOT NULL,
	[Aciklama] [int] NOT NULL DEFAULT 0,
	[AciklamaID] [nvarchar](50) NULL,
	[Kontrol] [int] NOT NULL DEFAULT 0,
	[PompaSatis] [decimal](18, 2) NOT NULL DEFAULT 0,
	[IstasyondanDolum] [decimal](18, 2) NOT NULL DEFAULT 0
)
GO
CREATE TABLE [dbo].[EPDKTablo4](
	[Tablo4ID] [uniqueidentifier] NOT NULL PRIMARY KEY,
	[Donem] [int] NOT NULL,
	[BayiID] [uniqueidentifier] NOT NULL,
	[YakitKodu] [int] NOT NULL,
	[DonemBasiStok] [decimal](18, 2) NOT NULL DEFAULT 0,
	[TankaDolum] [decimal](18, 2) NOT NULL DEFAULT 0,
	[PompaSatisToplami] [decimal](18, 2) NOT NULL DEFAULT 0,
	[DonemSonuStok] [decimal](18, 2) NOT NULL DEFAULT 0,
	[KoyPompasiDolumMiktari] [decimal](18, 2) NOT NULL DEFAULT 0,
	[Kontrol] [int] NOT NULL DEFAULT 0,
	[Aciklama] [int] NOT NULL DEFAULT 0,
	[AciklamaID] [nvarchar](50) NULL
)
GO
CREATE TABLE [dbo].[IrsaliyeFatura](
	[BelgeID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[BelgeSeri] [nvarchar](10) NULL,
	[BelgeNo] [nvarchar](20) NOT NULL,
	[BelgeTarihi] [datetime] NOT NULL DEFAULT getdate(),
	[Kapali] [bit] NOT NULL DEFAULT 0
)
GO
CREATE TABLE [dbo].[IrsaliyeKalemleri](
	[KalemID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[BelgeID] [uniqueidentifier] NOT NULL,
	[YakitKodu] [int] NOT NULL,
	[Miktar] [decimal](18, 2) NOT NULL
)
GO
-- What is sold of a waybill item outside the pumps: HareketTipi 3 outside sale, 14 village pump sale
-- (the codes of vwPompaSatislari); CariID, BelgeSeri/BelgeNo and Il are the buyer and its document.
CREATE TABLE [dbo].[IrsaliyeKalemHareketleri](
	[HareketID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[KalemID] [uniqueidentifier] NOT NULL,
	[Tarih] [datetime] NOT NULL,
	[Miktar] [decimal](18, 2) NOT NULL,
	[HareketTipi] [int] NOT NULL,
	[CariID] [uniqueidentifier] NULL,
	[BelgeSeri] [nvarchar](10) NULL,
	[BelgeNo] [nvarchar](20) NULL,
	[Il] [nvarchar](16) NULL
)
GO
CREATE VIEW [dbo].[vwIrsaliyeKalemleri] AS
SELECT K.KalemID, K.BelgeID, K.YakitKodu, Y.YakitAdi, K.Miktar,
	K.Miktar - ISNULL((SELECT SUM(H.Miktar) FROM IrsaliyeKalemHareketleri H WHERE H.KalemID = K.KalemID), 0) AS Kalan
FROM IrsaliyeKalemleri K LEFT JOIN Yakit Y ON Y.YakitKodu = K.YakitKodu
GO
-- KapananOran: the percentage of the waybill's quantity sold
CREATE VIEW [dbo].[vwIrsaliyeler] AS
SELECT I.BelgeID, I.BelgeSeri, I.BelgeNo, I.BelgeTarihi, I.Kapali,
	ISNULL((SELECT CAST(100 * (SUM(Miktar) - SUM(Kalan)) / NULLIF(SUM(Miktar), 0) AS int) FROM vwIrsaliyeKalemleri WHERE BelgeID = I.BelgeID), 0) AS KapananOran
FROM IrsaliyeFatura I
GO
CREATE TABLE [dbo].[Cariler](
	[CariID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[CariKodu] [nvarchar](32) NOT NULL,
	[CariAdi] [nvarchar](128) NULL,
	[CariParentID] [uniqueidentifier] NULL,
	[CariYetkili] [nvarchar](64) NULL,
	[CariIl] [nvarchar](16) NULL,
	[CariTelefon] [nvarchar](16) NULL,
	[CariVergiDairesi] [nvarchar](64) NULL,
	[CariVergiNo] [nvarchar](20) NULL,
	[CariTipID] [int] NULL,
	[SubeID] [uniqueidentifier] NULL,
	[OlusturanKullaniciKodu] [nvarchar](20) NULL,
	[OlusturulmaTarihi] [datetime] NULL DEFAULT getdate(),
	[DegistirilmeTarihi] [datetime] NULL,
	[DegistirenKullaniciKodu] [nvarchar](20) NULL,
	[Aktarim] [smallint] NULL,
	[CariAktif] [bit] NULL DEFAULT 1,
	[OncelikSiraNo] [tinyint] NULL
)
GO
-- CariTipID: 1 personnel (pump attendants, cash-desk keepers), 2 customer, 3 the pump-sales account
INSERT INTO [dbo].[Cariler] ([CariKodu], [CariAdi], [CariTipID]) VALUES (N'PS', N'POMPA SATIŞLARI', 3), (N'P001', N'Pompacı', 1)
GO
CREATE TABLE [dbo].[Kasalar](
	[KasaID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[KasaKodu] [nvarchar](32) NOT NULL,
	[KasaAdi] [nvarchar](64) NULL,
	[KasaSorumlusu] [nvarchar](128) NULL,
	[KasaParentID] [uniqueidentifier] NULL
)
GO
CREATE TABLE [dbo].[Pos](
	[PosID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[BankaAdi] [nvarchar](64) NULL,
	[PosKodu] [nvarchar](32) NOT NULL,
	[PosAdi] [nvarchar](64) NULL
)
GO
CREATE TABLE [dbo].[Dovizler](
	[DovizKod] [nvarchar](8) NOT NULL PRIMARY KEY,
	[DovizAdi] [nvarchar](32) NULL,
	[DovizAlis] [decimal](18, 4) NOT NULL,
	[DovizSatis] [decimal](18, 4) NOT NULL
)
GO
INSERT INTO [dbo].[Dovizler] ([DovizKod], [DovizAdi], [DovizAlis], [DovizSatis]) VALUES (N'USD', N'Amerikan Doları', 25, 25.5), (N'EUR', N'Euro', 27, 27.5)
GO
-- Movement types of a module and their kinds, listed by ID. FrmCariHareket works by list
-- position: type 4 = debit, 5 = credit; kind 0 cash, 1 POS, 2 cash desk.
CREATE TABLE [dbo].[ModulHareketTur](
	[HareketTurID] [tinyint] NOT NULL PRIMARY KEY,
	[Modul] [nvarchar](32) NOT NULL,
	[HareketTurAdi] [nvarchar](64) NOT NULL
)
GO
INSERT INTO [dbo].[ModulHareketTur] ([HareketTurID], [Modul], [HareketTurAdi]) VALUES (1, N'Cari', N'Tahsilat'), (2, N'Cari', N'Cari Ödeme'), (3, N'Cari', N'Devir'), (4, N'Cari', N'Kasa Hareketleri'), (5, N'Cari', N'Borç Belgesi'), (6, N'Cari', N'Alacak Belgesi'), (7, N'Cari', N'Cari Ekstre')
GO
CREATE TABLE [dbo].[ModulHareketTip](
	[HareketTipID] [tinyint] NOT NULL PRIMARY KEY,
	[HareketTipAdi] [nvarchar](64) NOT NULL
)
GO
INSERT INTO [dbo].[ModulHareketTip] ([HareketTipID], [HareketTipAdi]) VALUES (1, N'Nakit'), (2, N'POS'), (3, N'Kasa')
GO
-- Kind of a credit slip's movement (FrmVeresiye); no type lists it, so FrmCariHareket does not offer it
INSERT INTO [dbo].[ModulHareketTip] ([HareketTipID], [HareketTipAdi]) VALUES (4, N'Veresiye')
GO
CREATE TABLE [dbo].[ModulHareketTurTip](
	[HareketTurID] [tinyint] NOT NULL,
	[HareketTipID] [tinyint] NOT NULL
)
GO
INSERT INTO [dbo].[ModulHareketTurTip] ([HareketTurID], [HareketTipID]) VALUES (1, 1), (1, 2), (1, 3), (2, 1), (2, 2), (2, 3), (5, 1), (5, 2), (5, 3), (6, 1), (6, 2), (6, 3)
GO
CREATE TABLE [dbo].[CariHareketleri](
	[CariHareketID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[CariID] [uniqueidentifier] NOT NULL,
	[Tarih] [datetime] NOT NULL,
	[Borc] [decimal](18, 2) NOT NULL DEFAULT 0,
	[Alacak] [decimal](18, 2) NOT NULL DEFAULT 0,
	[Aciklama] [nvarchar](256) NULL,
	[KullaniciID] [uniqueidentifier] NULL,
	[OncelikSiraNo] [tinyint] NULL,
	[BelgeID] [uniqueidentifier] NULL,
	[ValorTarihi] [datetime] NULL,
	[PersonelID] [uniqueidentifier] NULL,
	[KarsiHesapID] [uniqueidentifier] NULL,
	[DovizTutar] [decimal](18, 2) NOT NULL DEFAULT 0,
	[DovizTur] [nvarchar](8) NULL,
	[DegistirilmeTarihi] [datetime] NULL,
	[HareketTurID] [tinyint] NOT NULL,
	[HareketTipID] [tinyint] NOT NULL
)
GO
-- General parameters by module and number: module 8 (accounts), parameter 21 = the outside-sales account (Deger = CariID)
-- A credit slip's lines (FrmVeresiye); the slip is the account movement of its total (CariHareketleri.BelgeID).
-- HareketID: the automation's sale (YakitHareketleri) the line was taken from.
CREATE TABLE [dbo].[VeresiyeFisKalemleri](
	[KalemID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[BelgeID] [uniqueidentifier] NOT NULL,
	[YakitKodu] [int] NOT NULL,
	[Plaka] [nvarchar](20) NULL,
	[Miktar] [decimal](18, 2) NOT NULL,
	[BirimFiyat] [decimal](18, 2) NOT NULL,
	[Tutar] [decimal](18, 2) NOT NULL,
	[HareketID] [uniqueidentifier] NULL
)
GO
CREATE TABLE [dbo].[GenelParametreler](
	[ModulID] [int] NOT NULL,
	[ParametreID] [int] NOT NULL,
	[Deger] [uniqueidentifier] NULL
)
CREATE TABLE [dbo].[Vardiyalar](
	[VardiyaKodu] [nvarchar](2) NOT NULL PRIMARY KEY,
	[VardiyaAdi] [nvarchar](50) NOT NULL
)
GO
INSERT INTO [dbo].[Vardiyalar] ([VardiyaKodu], [VardiyaAdi]) VALUES (N'01', N'Sabah'), (N'02', N'Akşam'), (N'03', N'Gece')
GO
CREATE TABLE [dbo].[VardiyaHareketi](
	[VardiyaHID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[VardiyaHKodu] [nvarchar](2) NOT NULL,
	[VardiyaHTarih] [datetime] NOT NULL DEFAULT getdate(),
	[VardiyaDurumu] [tinyint] NOT NULL DEFAULT 1
)
GO
INSERT INTO [dbo].[VardiyaHareketi] ([VardiyaHKodu], [VardiyaDurumu]) VALUES (N'01', 1)
GO
CREATE TABLE [dbo].[vardiyatabancaendeks](
	[VardiyaHID] [uniqueidentifier] NOT NULL,
	[TabancaID] [uniqueidentifier] NOT NULL,
	[IlkEndeks] [decimal](18, 2) NOT NULL DEFAULT 0,
	[SonEndeks] [decimal](18, 2) NOT NULL DEFAULT 0,
	PRIMARY KEY ([VardiyaHID], [TabancaID])
)
GO
CREATE TABLE [dbo].[MailBilgileri](
	[MailID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[MailAdresi] [nvarchar](128) NOT NULL,
	[MailGonderilsinmi] [bit] NOT NULL DEFAULT 1
)
GO
CREATE TABLE [dbo].[YakitHareketleri](
	[HareketID] [uniqueidentifier] NOT NULL DEFAULT newid() PRIMARY KEY,
	[VardiyaHID] [uniqueidentifier] NULL,
	[TabancaID] [uniqueidentifier] NULL,
	[Tarih] [datetime] NOT NULL DEFAULT getdate(),
	[HareketTipi] [int] NOT NULL DEFAULT 1,
	[YakitKodu] [int] NOT NULL,
	[YakitMiktari] [decimal](18, 2) NOT NULL DEFAULT 0,
	[YakitBirimFiyati] [decimal](18, 2) NOT NULL DEFAULT 0,
	[YakitTutar] [decimal](18, 2) NOT NULL DEFAULT 0,
	[MusteriKartNo] [nvarchar](50) NULL,
	[PompaciKartNo] [nvarchar](50) NULL,
	[Plaka] [nvarchar](20) NULL,
	[OdemeTuru] [int] NOT NULL DEFAULT 1,
	[IslemNo] [int] NOT NULL DEFAULT 0,
	[Km] [int] NULL
)
GO
CREATE PROCEDURE [dbo].[YakitHareketiKaydet]
	@YakitKodu int,
	@YakitTutari decimal(18, 2),
	@YakitMiktari decimal(18, 2),
	@YakitBirimFiyati decimal(18, 2),
	@MusteriKartNo nvarchar(32),
	@PompaciKartNo nvarchar(32),
	@Plaka nvarchar(16),
	@TabancaID uniqueidentifier,
	@OdemeTuru int,
	@IslemNo int,
	@Km int
AS
BEGIN
	INSERT INTO YakitHareketleri (HareketID, VardiyaHID, TabancaID, Tarih, HareketTipi, YakitKodu, YakitMiktari, YakitBirimFiyati, YakitTutar, MusteriKartNo, PompaciKartNo, Plaka, OdemeTuru, IslemNo, Km)
	VALUES (newid(), (SELECT VardiyaHID FROM VardiyaHareketi WHERE VardiyaDurumu = 1), @TabancaID, GETDATE(), 1, @YakitKodu, @YakitMiktari, @YakitBirimFiyati, @YakitTutari, @MusteriKartNo, @PompaciKartNo, @Plaka, @OdemeTuru, @IslemNo, @Km)
END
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
CREATE VIEW [dbo].[vwFiloYonetimi] AS
SELECT H.VardiyaHID, H.Tarih, H.Plaka, K.Filo, C.CariAdi AS AracSahibi, Y.YakitAdi, H.YakitMiktari, H.YakitBirimFiyati, H.YakitTutar
FROM YakitHareketleri H INNER JOIN Kartlar K ON K.KartSeriNo = H.MusteriKartNo LEFT JOIN Cariler C ON C.CariID = K.CariID LEFT JOIN Yakit Y ON Y.YakitKodu = H.YakitKodu
WHERE H.HareketTipi = 1 AND K.Filo IS NOT NULL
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
CREATE TABLE [dbo].[TasitTanima](
	[AracID] [nvarchar](32) NOT NULL PRIMARY KEY,
	[Plaka] [nvarchar](20) NOT NULL,
	[Aktif] [bit] NOT NULL DEFAULT 1,
	[PortAdi] [nvarchar](50) NULL
)
GO
-- A customer card's price at the pump (IskontoPromosyon): Tip 1 discount, 2 surcharge, Oran percent of the fuel's price
CREATE TABLE [dbo].[IskontoPromosyon](
	[KartSeriNo] [nvarchar](50) NOT NULL PRIMARY KEY,
	[Tip] [tinyint] NOT NULL,
	[Oran] [decimal](18, 2) NOT NULL DEFAULT 0,
	[Veresiye] [bit] NOT NULL DEFAULT 0
)
GO
-- Document series per movement kind and type; a credit sale at the pump (Gilbarco) takes 6/16.
CREATE TABLE [dbo].[BelgeSeriNumaralari](
	[HareketTurID] [int] NOT NULL,
	[HareketTipiID] [int] NOT NULL,
	[SeriAdi] [nvarchar](10) NOT NULL,
	[SeriNo] [nvarchar](20) NOT NULL
)
GO
INSERT INTO [dbo].[BelgeSeriNumaralari] ([HareketTurID], [HareketTipiID], [SeriAdi], [SeriNo]) VALUES (6, 16, N'VRS', N'1')
GO
-- A credit sale at the pump on the account of the customer card: a debit (Borç Belgesi, Veresiye) as
-- FrmVeresiye's slips, its document the fuel movement, the staff card's account as PersonelID.
CREATE PROCEDURE [dbo].[InsertVeresiyeCariHareket]
	@MusteriKartSeri nvarchar(50),
	@Plaka nvarchar(20),
	@PersonelKartSeri nvarchar(50),
	@Tutar decimal(18, 2),
	@BelgeSeri nvarchar(10),
	@BelgeNo nvarchar(20),
	@YakitHareketID uniqueidentifier,
	@BelgeTipID int,
	@BelgeTurID int
AS
BEGIN
	INSERT INTO CariHareketleri (CariID, Tarih, Borc, Aciklama, BelgeID, ValorTarihi, PersonelID, HareketTurID, HareketTipID)
	VALUES ((SELECT CariID FROM Kartlar WHERE KartSeriNo = @MusteriKartSeri), GETDATE(), @Tutar, @BelgeSeri + ' ' + @BelgeNo + ' ' + @Plaka, @YakitHareketID, GETDATE(),
		(SELECT CariID FROM Kartlar WHERE KartSeriNo = @PersonelKartSeri), 5, 4)
END
GO
