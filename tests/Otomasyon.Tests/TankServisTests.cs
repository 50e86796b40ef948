using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Pump.Otomasyon.Servis;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// The tank services (tank definition, tank lists, movements of FrmTankDolum), the daily
    /// reconciliation on FrmTankMutabakat and the tank pick on FrmTankListesi, against the demo database.
    /// </summary>
    [Collection("Veritabani")]
    public class TankServisTests
    {
        /// <summary>
        /// Shared by every test here; TankListesi lists every tank, so tank codes must differ
        /// between tests.
        /// </summary>
        readonly PetrolTank pt = new PetrolTank();
        readonly DataBaseConnection db = new DataBaseConnection();

        /// <summary>
        /// Adds a tank with fixed capacity 20000, offset 12.5 and height 2500, and returns its ID.
        /// Single throws if the code already exists, so each call needs a new code.
        /// </summary>
        Guid YeniTank(string kod, byte yakit, string adres)
        {
            Assert.True(pt.TankEkle(new PetrolTank { TankKodu = kod, TankAdi = kod + " Tankı", TankKapasitesi = 20000, YakitKodu = yakit, Protokol = "HSM", Adres = adres, Ofset = 12.5m, Yukseklik = 2500 }));
            return (Guid)pt.TankListesi().Rows.Cast<DataRow>().Single(r => (string)r["TankKodu"] == kod)["TankID"];
        }

        void Hareket(Guid tank, int yakit, decimal miktar, int tip, DateTime tarih)
        {
            // Saves a tank reading through the stored procedure. Level, water and temperature are
            // fixed, and there is no document (Guid.Empty); only amount, type and time vary.
            db.ExecuteStoredPrecodure("TankHareketiKaydet", new[] {
                db.CreateParameter("@HareketID", SqlDbType.UniqueIdentifier, Guid.NewGuid()), db.CreateParameter("@TankID", SqlDbType.UniqueIdentifier, tank),
                db.CreateParameter("@YakitKodu", SqlDbType.Int, yakit), db.CreateParameter("@YakitMiktari", SqlDbType.Decimal, miktar),
                db.CreateParameter("@HareketTipID", SqlDbType.Int, tip), db.CreateParameter("@BelgeID", SqlDbType.UniqueIdentifier, Guid.Empty),
                db.CreateParameter("@YakitSeviyesi", SqlDbType.Decimal, 1200.5m), db.CreateParameter("@SuMiktar", SqlDbType.Decimal, 0m),
                db.CreateParameter("@SuSeviyesi", SqlDbType.Decimal, 0m), db.CreateParameter("@Sicaklik", SqlDbType.Decimal, 18.4m),
                db.CreateParameter("@Tarih", SqlDbType.DateTime, tarih) });
        }

        void Satis(Guid tabanca, int yakit, decimal miktar, int tip, DateTime tarih)
        {
            // Writes a sale straight into YakitHareketleri with price and amount 0. The
            // reconciliation only uses litres, type and time.
            db.SQLCalistir("INSERT INTO YakitHareketleri (TabancaID, YakitKodu, YakitMiktari, YakitBirimFiyati, YakitTutar, Tarih, HareketTipi) VALUES (@T, @Y, @M, 0, 0, @Tarih, @Tip)",
                db.CreateParameter("@T", SqlDbType.UniqueIdentifier, tabanca), db.CreateParameter("@Y", SqlDbType.Int, yakit),
                db.CreateParameter("@M", SqlDbType.Decimal, miktar), db.CreateParameter("@Tarih", SqlDbType.DateTime, tarih),
                db.CreateParameter("@Tip", SqlDbType.Int, tip));
        }

        Guid Tabanca(Guid tank, byte yakit)
        {
            Guid id = Guid.NewGuid();
            // BeyinID takes the nozzle's own ID (@ID is bound twice); only the nozzle-to-tank link
            // is used here.
            db.SQLCalistir("INSERT INTO Tabanca (TabancaID, BeyinID, TabancaNo, YakitKodu, TankID) VALUES (@ID, @ID, 1, @Y, @T)", db.CreateParameter("@ID", SqlDbType.UniqueIdentifier, id),
                db.CreateParameter("@Y", SqlDbType.TinyInt, yakit), db.CreateParameter("@T", SqlDbType.UniqueIdentifier, tank));
            return id;
        }

        [Fact]
        public void Tank_TanimlanirGuncellenir_ListelerdeGorunur()
        {
            Guid id = YeniTank("TL1", 2, "7");
            // The nozzle editor's tank combos show column 1 of TankListesi(Guid.Empty) and pick TankID from column 0.
            DataRow r = pt.TankListesi(new Guid()).Rows.Cast<DataRow>().Single(x => (Guid)x[0] == id);
            // UcTank reads 1-5, 7, 8 by position (4 unboxed as byte), the rest by name.
            Assert.Equal(new object[] { "TL1 Tankı", "TL1", 20000m, (byte)2, "Kurşunsuz Benzin 95", "HSM", "7", DBNull.Value, 12.5m, 2500m, DBNull.Value, DBNull.Value },
                r.ItemArray.Skip(1).ToArray());

            Guid port = Guid.NewGuid();
            // TankEkle with an existing TankID changes that tank: the Single assertion below finds
            // one row for the ID. Ofset is not set, so it comes back as 0.
            Assert.True(pt.TankEkle(new PetrolTank { TankID = id, TankKodu = "TL1", TankAdi = "Benzin", TankKapasitesi = 30000, YakitKodu = 2, Protokol = "Start", Adres = "8", PortID = port, ProbeBoyu = 2400 }));
            DataTable bir = pt.TankListesi(id);
            Assert.Equal(new object[] { "Benzin", 30000m, "8", port, 0m, 2400m }, new[] { "TankAdi", "TankKapasitesi", "Adres", "PortID", "Ofset", "ProbeBoyu" }.Select(c => bir.Rows[0][c]));
            Assert.Single(bir.Rows);
        }

        [Fact]
        public void DolumVeTransfer_TankHareketiOlarakKaydedilir()
        {
            Guid kaynak = YeniTank("TD1", 6, "11"), hedef = YeniTank("TD2", 6, "12");
            // IRS-1 is closed (Kapali = 1), so only IRS-2 may be offered.
            db.SQLCalistir("INSERT INTO IrsaliyeFatura (BelgeNo, Kapali) VALUES (N'IRS-2', 0), (N'IRS-1', 1)");
            // FrmTankDolum offers the open waybills and finds the chosen one's ID by its number (IrsaliyeIDBul).
            Assert.Contains("IRS-2", pt.IrsaliyeFaturaAcik());
            Assert.DoesNotContain("IRS-1", pt.IrsaliyeFaturaAcik());
            string irsaliye = pt.IrsaliyeFaturaListe().Rows.Cast<DataRow>().First(x => x["BelgeNo"].ToString() == "IRS-2")["BelgeID"].ToString();

            pt.TankHareketKaydet(kaynak.ToString(), 6, 12000, 100, irsaliye);        // delivery start
            pt.TankDolumUpdate(kaynak.ToString(), 6, 18000, 5);                        // delivery end: 18000 - 12000 delivered
            pt.TankHareketKaydet(kaynak.ToString(), 6, 18000 + 250, 101);              // end level + sales meanwhile
            pt.TankHareketKaydet(kaynak.ToString(), 6, 18000, 21);                     // transfer: source start,
            pt.TankHareketKaydet(hedef.ToString(), 6, 3000, 20);                       // target start,
            pt.TankHareketKaydet(kaynak.ToString(), 6, 16000, 22);                     // both ends
            pt.TankHareketKaydet(hedef.ToString(), 6, 5000, 22);

            DataTable dt = db.GetDataTable("SELECT H.TankID, H.HareketTipi, H.YakitMiktari, H.BelgeID, H.YakitKodu, H.BayiID, H.Tarih FROM TankHareketleri H " +
                "WHERE H.TankID IN (@A, @B) ORDER BY H.HareketTipi, H.TankID", db.CreateParameter("@A", SqlDbType.UniqueIdentifier, kaynak), db.CreateParameter("@B", SqlDbType.UniqueIdentifier, hedef));
            // There is no type 100 row: the delivery start becomes the type 5 row holding 18000 -
            // 12000 = 6000. Only that row carries the waybill ID; the others print an empty
            // BelgeID. Rows are ordered by type, then target before source (false sorts before
            // true).
            Assert.Equal(new[] { "K 5 6000,00 " + irsaliye, "H 20 3000,00 ", "K 21 18000,00 ", "H 22 5000,00 ", "K 22 16000,00 ", "K 101 18250,00 " },
                dt.Rows.Cast<DataRow>().OrderBy(x => (int)x[1]).ThenBy(x => (Guid)x[0] == kaynak).Select(x => ((Guid)x[0] == kaynak ? "K " : "H ") + x[1] + " " + ((decimal)x[2]).ToString("0.00") + " " + x[3]));
            Guid bayi = (Guid)db.MyScalar("SELECT BayiID FROM BayiBilgisi");
            // Every movement gets fuel 6, the dealer's BayiID and today's date, whatever the
            // caller passes.
            Assert.All(dt.Rows.Cast<DataRow>(), x => Assert.Equal(new object[] { 6, bayi, DateTime.Today }, new[] { x[4], x[5], ((DateTime)x[6]).Date }));
            // FrmTankDolum opens only when the dealer has a type; "istasyonlu" offers every operation but station refill.
            Assert.Equal("istasyonlu", new DB().GetDataTable("Select BayiTipi From BayiBilgisi").Rows[0][0]);
        }

        [Fact]
        public void Mutabakat_GunlukAcilisDolumSatisKapanis_UcKosul()
        {
            DateTime gun = new DateTime(2024, 3, 5);
            Guid a = YeniTank("TM1", 2, "21"), b = YeniTank("TM2", 5, "22");
            Guid ta = Tabanca(a, 2), tb = Tabanca(b, 5);
            Hareket(a, 2, 9000, 0, gun.AddMilliseconds(-10));               // the day before's closing
            Hareket(a, 2, 10000, 0, gun);                                   // opening
            Hareket(a, 2, 8000, 0, gun.AddHours(12));
            Hareket(a, 2, 5000, 5, gun.AddHours(14));                       // delivery
            // 10 ms before midnight, because SQL datetime rounds .999 up to the next day. .990 is
            // stored as is.
            Hareket(a, 2, 11950, 0, gun.AddDays(1).AddMilliseconds(-10));   // closing, 23:59:59.990
            Hareket(a, 2, 11950, 0, gun.AddDays(1));                        // the next day's opening
            Satis(ta, 2, 2000, 1, gun.AddHours(9));
            Satis(ta, 2, 1000, 1, gun.AddHours(20));
            Satis(ta, 2, 700, 1, gun.AddHours(-2));                         // the day before
            Satis(ta, 2, 300, 14, gun.AddHours(10));                        // village pump sale, not a sale here
            Hareket(b, 5, 5000, 0, gun.AddHours(1));
            Hareket(b, 5, 3000, 0, gun.AddHours(23));
            Satis(tb, 5, 1000, 1, gun.AddHours(5));

            Guid c = YeniTank("TM3", 6, "23");
            Hareket(c, 6, 4000, 0, gun.AddHours(2));
            Hareket(c, 6, 3900, 0, gun.AddHours(22));                       // no sales: condition 3 is the bare difference

            // The user picks the day and lists it: one row per tank, one per fuel below.
            FrmTankMutabakat ekran = new FrmTankMutabakat();
            Ekran.Goster(ekran, 600, 1100);
            Ekran.Alan<DateEdit>(ekran, "deTarihBaslangic").DateTime = gun;
            Ekran.Tikla(ekran, "btnListele_Click");
            DataTable dt = (DataTable)Ekran.Alan<GridControl>(ekran, "gridTankMutabakat").DataSource;
            // The two ratio columns arrive as text. The "0" format would drop their decimals.
            Func<Guid, string> satir = id => string.Join(" ", dt.Rows.Cast<DataRow>().Single(r => (Guid)r["TankID"] == id).ItemArray.Skip(1)
                .Select(x => x is string s ? s : x is DateTime d ? d.ToString("dd.MM HH:mm:ss.fff") : Convert.ToDecimal(x).ToString("0")));
            // Book closing is 10000 + 5000 - 3000 = 12000, and 11950 is measured, so the
            // difference is 50. 50 / 12000 = 0.42% and 50 / 3000 = 1.67%. The 700 of the day
            // before and the type 14 sale of 300 are left out.
            Assert.Equal("TM1 - TM1 Tankı 05.03 00:00:00.000 10000 05.03 23:59:59.990 11950 3000 5000 50 0,42 1,67", satir(a));
            // 5000 - 1000 = 4000 is booked and 3000 is measured: a difference of 1000, which is
            // 25% of the book and 100% of the sales.
            Assert.Equal("TM2 - TM2 Tankı 05.03 01:00:00.000 5000 05.03 23:00:00.000 3000 1000 0 1000 25 100", satir(b));
            // 100 is 2.5% of the 4000 booked.
            Assert.Equal("TM3 - TM3 Tankı 05.03 02:00:00.000 4000 05.03 22:00:00.000 3900 0 0 100 2,5 100", satir(c));

            // Per fuel: opening, delivery, sales, closing, the three conditions, and the verdict (met when any one is within its limit).
            DataTable yakit = (DataTable)Ekran.Alan<GridControl>(ekran, "gridA1aTable").DataSource;
            Func<string, string> toplam = ad => string.Join(" ", yakit.Rows.Cast<DataRow>().Single(r => (string)r[0] == ad).ItemArray.Skip(1));
            Assert.Equal("10000 5000 3000 11950 50 0,42 1,67 Sağlandı", toplam("Kurşunsuz Benzin 95"));
            Assert.Equal("5000 0 1000 3000 1000 25 100 Sağlanmadı", toplam("Gazyağı"));
            Assert.Equal("4000 0 0 3900 100 2,5 100 Sağlandı", toplam("Motorin"));
        }

        [Fact]
        public void TankListesi_SecilenTankDonulur()
        {
            Guid id = YeniTank("TS1", 6, "31");
            FrmTankListesi liste = new FrmTankListesi();
            liste.Show();
            // Lets the form's load run so the grid has its data source before it is read.
            Application.DoEvents();
            GridView gorunum = Ekran.Alan<GridView>(liste, "gridViewTankListesi");
            // The row handle is taken as the data-source index, which holds while the grid is
            // unsorted.
            gorunum.FocusedRowHandle = ((DataTable)Ekran.Alan<GridControl>(liste, "gridControlTankListesi").DataSource).Rows.Cast<DataRow>()
                .ToList().FindIndex(r => (Guid)r["TankID"] == id);
            Ekran.Tikla(liste, "btnSec_Click");
            Assert.Equal(DialogResult.OK, liste.DialogResult);
            Assert.Equal(new object[] { id, "TS1", "TS1 Tankı", 20000m, "Motorin", 6, "31" }, new object[] { liste.__TankID, liste.__TankKodu,
                liste.__TankAdi, liste.__TankKapasitesi, liste.__YakitAdi, liste.__YakitKodu, liste.__Adres });
            liste.Close();
        }
    }
}
