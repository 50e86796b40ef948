/*
 * Tests the report and list queries of Servisler, along with KartTuru's card saving, against rows
 * inserted with plain SQL. Tabanca builds a tank, a pump head and a nozzle. Pompaci builds an
 * attendant account with its card, and Satis writes one fuel movement. Each test puts its sales on
 * its own day in 2031. It then calls one service and checks the column names, the rows, and sums
 * worked out from the inserted litres and prices.
 */
using System;
using System.Data;
using System.Linq;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.DataAccess.Common;
using Pump.Otomasyon.Servis;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// The services of the reports and lists: station account and personnel reports, pump sales
    /// with their filters, the plate update, the km of a sale and the card enrolment. Each test
    /// keeps its sales on its own days, so the others' data stay out of its lists.
    /// </summary>
    [Collection("Veritabani")]
    public class RaporServisTests
    {
        readonly DataBaseConnection db = new DataBaseConnection();
        readonly Servisler s = new Servisler();

        void Sql(string sql, params object[] degerler)
        {
            // The SQL refers to the values as @p0, @p1 and so on, in the order they are passed.
            db.SQLCalistir(sql, VeritabaniFixture.Parametreler(db, degerler));
        }

        /// <summary>A nozzle on a head with pump number pompaNo, on a new tank.</summary>
        Guid Tabanca(string pompaNo, byte no, out Guid tank)
        {
            // The ArabirimID is a fresh Guid that no other row refers to.
            Guid beyin = Guid.NewGuid(), tabanca = Guid.NewGuid();
            tank = Guid.NewGuid();
            Sql("INSERT INTO Tank (TankID, TankAdi, TankKodu, YakitKodu) VALUES (@p0, @p1, @p1, 6)", tank, "T" + pompaNo);
            Sql("INSERT INTO Beyin (BeyinID, ArabirimID, BeyinNo, TabancaSayisi, PompaNo) VALUES (@p0, @p1, 1, 1, @p2)", beyin, Guid.NewGuid(), pompaNo);
            Sql("INSERT INTO Tabanca (TabancaID, BeyinID, TabancaNo, YakitKodu, TankID) VALUES (@p0, @p1, @p2, 6, @p3)", tabanca, beyin, (int)no, tank);
            return tabanca;
        }

        /// <summary>An attendant account with a "P" card; the account's ID.</summary>
        Guid Pompaci(string kartSeriNo, string ad)
        {
            Guid cari = Guid.NewGuid();
            // The account code is the same as the card serial number.
            Sql("INSERT INTO Cariler (CariID, CariKodu, CariAdi) VALUES (@p0, @p1, @p2)", cari, kartSeriNo, ad);
            Sql("INSERT INTO Kartlar (KartSeriNo, KartTipi, CariID) VALUES (@p0, 'P', @p1)", kartSeriNo, cari);
            return cari;
        }

        void Satis(DateTime tarih, int yakit, decimal litre, decimal fiyat, string pompaci, string musteri, string plaka, Guid tabanca, int odeme = 1, int tip = 1)
        {
            // YakitTutar is litre times price, for example 10 × 40 = 400. OdemeTuru defaults to 1
            // and HareketTipi to 1.
            Sql("INSERT INTO YakitHareketleri (Tarih, HareketTipi, YakitKodu, YakitMiktari, YakitBirimFiyati, YakitTutar, PompaciKartNo, MusteriKartNo, Plaka, TabancaID, OdemeTuru) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", tarih, tip, yakit, litre, fiyat, litre * fiyat, pompaci, musteri, plaka, tabanca, odeme);
        }

        /// <summary>A bound as the report screens send it: short date of the culture and HH:mm:ss.</summary>
        static string Metin(DateTime t)
        {
            // The date part follows the current culture's short date pattern, and the time is on a
            // 24-hour clock.
            return t.ToShortDateString() + " " + t.ToString("HH:mm:ss");
        }

        [Fact]
        public void IstasyonCariRaporu_AraliktakiPompaSatislariVeToplamlari()
        {
            Guid tabanca = Tabanca("51/1", 1, out _);
            Pompaci("IC-P1", "Ali Yılmaz");
            DateTime gun = new DateTime(2031, 3, 4);
            Satis(gun.AddHours(8), 6, 10m, 40m, "IC-P1", null, "Manuel", tabanca);
            Satis(gun.AddHours(9), 2, 20m, 45m, "IC-P1", null, "Manuel", tabanca, odeme: 3);
            // A sale of type 14 and a sale on the next day are both left out of the report. That
            // leaves two rows: 10 + 20 = 30 litres and 400 + 900 = 1300.
            Satis(gun.AddHours(10), 6, 5m, 40m, "IC-P1", null, "Manuel", tabanca, tip: 14);
            Satis(gun.AddDays(1).AddHours(8), 6, 7m, 40m, "IC-P1", null, "Manuel", tabanca);

            DataTable dt = s.IstasyonCariRaporGetir(Metin(gun), Metin(gun.AddHours(23)));
            Assert.Equal(new[] { "Tarih", "Personel", "OdemeTipiAdi", "YakitAdi", "Litre", "Tutar", "YakitBirimFiyati" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Payment 1 is reported as "Nakit" and 3 as "Veresiye", and fuel 6 and 2 are reported
            // by their names.
            Assert.Equal(new[] { "08:00 Ali Yılmaz Nakit Motorin", "09:00 Ali Yılmaz Veresiye Kurşunsuz Benzin 95" },
                dt.Rows.Cast<DataRow>().Select(r => ((DateTime)r["Tarih"]).ToString("HH:mm") + " " + r["Personel"] + " " + r["OdemeTipiAdi"] + " " + r["YakitAdi"]));
            Assert.Equal(30m, dt.Rows.Cast<DataRow>().Sum(r => (decimal)r["Litre"]));
            Assert.Equal(1300m, dt.Rows.Cast<DataRow>().Sum(r => (decimal)r["Tutar"]));
            Assert.Equal(45m, dt.Rows[1]["YakitBirimFiyati"]);
        }

        [Fact]
        public void PersonelRaporu_PompaciBasinaSatisSayisiVeToplamlar()
        {
            Guid tabanca = Tabanca("52/1", 1, out _);
            Pompaci("PR-P1", "Ayşe Kaya");
            Pompaci("PR-P2", "Mehmet Demir");
            DateTime gun = new DateTime(2031, 4, 5);
            Satis(gun.AddHours(8), 6, 10m, 40m, "PR-P1", null, "Manuel", tabanca);
            Satis(gun.AddHours(9), 6, 15m, 40m, "PR-P1", null, "Manuel", tabanca);
            Satis(gun.AddHours(10), 2, 20m, 45m, "PR-P2", null, "Manuel", tabanca);
            // The sale of type 17 is not counted. So the second attendant has one sale of 20
            // litres, 20 × 45 = 900, and the first has two sales: 25 litres and 1000.
            Satis(gun.AddHours(11), 2, 50m, 45m, "PR-P2", null, "Manuel", tabanca, tip: 17);

            DataTable dt = s.PersonelRaporGetir2(Metin(gun), Metin(gun.AddHours(23)));
            Assert.Equal(new[] { "Personel", "SatisSayisi", "ToplamLitre", "ToplamTutar" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "Ayşe Kaya 2 25 1000", "Mehmet Demir 1 20 900" },
                dt.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + ((decimal)r[2]).ToString("0.##") + " " + ((decimal)r[3]).ToString("0.##")));
            // The count column comes back as int.
            Assert.Equal(typeof(int), dt.Columns["SatisSayisi"].DataType);
        }

        [Fact]
        public void PompaSatislari_YakitKartTuruPompaciPompaPlakaVeTankaGoreSuzulur()
        {
            Guid tank1, tank2;
            Guid t1 = Tabanca("53/1", 1, out tank1), t2 = Tabanca("54/1", 2, out tank2);
            Guid p1 = Pompaci("PS-P1", "Veli Can");
            Pompaci("PS-P2", "Zeynep Ak");
            Sql("INSERT INTO KartTurleri (KartAdi) VALUES (N'PS Filo Kartı')");
            // The card type's ID is not known in advance, so it is looked up by the name just
            // inserted.
            int kartTur = Convert.ToInt32(s.KartTuruFillCombo().Rows.Cast<DataRow>().Single(r => (string)r["KartAdi"] == "PS Filo Kartı")["KartTurID"]);
            // Only the first sale carries this customer card, so filtering by this card type
            // leaves just its 10 litres.
            new KartTuru().KartKaydet(new KartTuru { KartSeriNo = "PS-M1", KartNo = "1", KartTurID = kartTur, KartTipi = "M", Filo = "", KmHesaplama = "" });

            DateTime gun = new DateTime(2031, 5, 6);
            Satis(gun.AddHours(8), 6, 10m, 40m, "PS-P1", "PS-M1", "34 PS 01", t1);
            Satis(gun.AddHours(9), 2, 20m, 45m, "PS-P2", null, "34 PS 02", t2);
            Satis(gun.AddHours(10), 6, 30m, 40m, "PS-P2", null, "34 PS 02", t2, tip: 14);
            // Lists the litres of the matching sales, comma-joined in row order, so that each
            // filter can be checked as one short string.
            Func<int, int, int, string, string, string, string, string> liste = (yakit, tip, tur, personel, pompa, plaka, tank) =>
                string.Join(",", s.PompaSatislariGetir(gun, gun.AddHours(23), yakit, tip, tur, personel, pompa, plaka, tank).Rows.Cast<DataRow>().Select(r => ((decimal)r["YakitMiktari"]).ToString("0")));
            string bos = Guid.Empty.ToString();

            DataTable dt = s.PompaSatislariGetir(gun, gun.AddHours(23), -1, -1, -1, bos, "", "", bos);
            Assert.Equal(new[] { "Tarih", "PompaNo", "TabancaNo", "YakitAdi", "PersonelAdi", "YakitMiktari", "YakitBirimFiyati", "YakitTutar", "Plaka", "OdemeTipiAdi", "HareketAdi", "TankID", "Km" },
                dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // The first row is the 08:00 sale. Km is DBNull because no km has been recorded for
            // it.
            Assert.Equal(new object[] { gun.AddHours(8), "53/1", (byte)1, "Motorin", "Veli Can", 10m, 40m, 400m, "34 PS 01", "Nakit", "Pompa Satış", tank1, DBNull.Value },
                dt.Rows[0].ItemArray);
            // The type 14 sale is listed here under its own movement name, unlike in the station
            // account report.
            Assert.Equal("Köy Pompa Satış", dt.Rows[2]["HareketAdi"]);
            // Each call sets one filter. Fuel 6, for example, keeps the 10 and 30 litre sales on
            // both nozzles and drops the fuel 2 sale.
            Assert.Equal("10,30", liste(6, -1, -1, bos, "", "", bos));
            Assert.Equal("10,20", liste(-1, 1, -1, bos, "", "", bos));
            Assert.Equal("10", liste(-1, -1, kartTur, bos, "", "", bos));
            Assert.Equal("10", liste(-1, -1, -1, p1.ToString(), "", "", bos));
            Assert.Equal("20,30", liste(-1, -1, -1, bos, "54/1", "", bos));
            Assert.Equal("20,30", liste(-1, -1, -1, bos, "", "34 PS 02", bos));
            Assert.Equal("10", liste(-1, -1, -1, bos, "", "", tank1.ToString()));
            // All filters at once leave only the type 14 sale of 30 litres.
            Assert.Equal("30", liste(6, 14, -1, bos, "54/1", "34 PS 02", tank2.ToString()));

            Assert.Contains(s.PompaFillCombo().Rows.Cast<DataRow>(), r => (string)r["PompaNo"] == "54/1");
            // The pump combo's rows never include pump number "0".
            Assert.DoesNotContain(s.PompaFillCombo().Rows.Cast<DataRow>(), r => (string)r["PompaNo"] == "0");
            Assert.Contains(s.TankKoduGetir().Rows.Cast<DataRow>(), r => (Guid)r["TankID"] == tank2 && (string)r["TankKodu"] + " - " + r["TankAdi"] == "T54/1 - T54/1");
        }

        [Fact]
        public void PlakaGuncelleme_KartinPlakasiylaAlinanSatislarPlakayaGoreListelenir()
        {
            Guid tabanca = Tabanca("55/1", 1, out _);
            // The card carries the plate, while every sale is written with the plate "Manuel".
            Sql("INSERT INTO Kartlar (KartSeriNo, KartTipi, Plaka) VALUES ('PG-M1', 'M', '06 PG 55')");
            DateTime gun = new DateTime(2031, 6, 7);
            Satis(gun.AddHours(8), 6, 10m, 40m, null, "PG-M1", "Manuel", tabanca);
            Satis(gun.AddHours(9), 6, 20m, 40m, null, null, "Manuel", tabanca);
            Satis(gun.AddDays(1).AddHours(8), 6, 30m, 40m, null, "PG-M1", "Manuel", tabanca);
            string bos = Guid.Empty.ToString();
            // Before the update, no sale carries the card's plate, so the plate filter finds
            // nothing.
            Assert.Empty(s.PompaSatislariGetir(gun, gun.AddDays(2), -1, -1, -1, bos, "", "06 PG 55", bos).Rows);

            // The screen sends the range as "yyyy.MM.dd HH:mm:ss".
            Assert.Equal(1, s.YakitHareketUpdate("06 PG 55", gun.ToString("yyyy.MM.dd") + " 00:00:00", gun.ToString("yyyy.MM.dd") + " 23:59:59"));
            // After the update, the plate filter finds only that 10 litre sale.
            Assert.Equal(new[] { 10m }, s.PompaSatislariGetir(gun, gun.AddDays(2), -1, -1, -1, bos, "", "06 PG 55", bos).Rows.Cast<DataRow>().Select(r => (decimal)r["YakitMiktari"]));
        }

        [Fact]
        public void Kilometre_SatisinTarihMetniVePlakasiylaKaydedilir()
        {
            Guid tabanca = Tabanca("56/1", 1, out _);
            // The time has 480 milliseconds, which the Tarih cell text drops.
            DateTime tarih = new DateTime(2031, 7, 8, 14, 30, 15, 480);
            Satis(tarih, 6, 10m, 40m, null, null, "35 KM 56", tabanca);
            Satis(tarih, 6, 20m, 40m, null, null, "35 KM 57", tabanca);
            string bos = Guid.Empty.ToString();
            // The list hands the dialog the text of the Tarih cell, which has no milliseconds.
            DataRow satir = s.PompaSatislariGetir(tarih.Date, tarih.Date.AddHours(23), -1, -1, -1, bos, "", "35 KM 56", bos).Rows[0];
            string metin = satir["Tarih"].ToString();

            // The date text together with the plate finds one sale, so one row is updated.
            Assert.Equal(1, s.KilometreKaydet(metin, "35 KM 56", 123456));
            // An unknown plate matches no sale, and the call returns 0.
            Assert.Equal(0, s.KilometreKaydet(metin, "35 KM 99", 1));
            // the two sales share their time, so they are taken in plate order
            Assert.Equal(new object[] { 123456, DBNull.Value }, s.PompaSatislariGetir(tarih.Date, tarih.Date.AddHours(23), -1, -1, -1, bos, "", "", bos).Rows.Cast<DataRow>().OrderBy(r => r["Plaka"]).Select(r => r["Km"]));
        }

        [Fact]
        public void KartTanim_KartlarKaydedilir_AyniKartIkinciKezEklenmez()
        {
            Sql("INSERT INTO KartTurleri (KartAdi) VALUES (N'KT Personel')");
            KartTuru k = new KartTuru();
            // KartlariGetir returns the card type name in its first column.
            Assert.Contains(k.KartlariGetir().Rows.Cast<DataRow>(), r => (string)r.ItemArray[0] == "KT Personel");

            k.KartSeriNo = "KT-0001"; k.KartNo = "100"; k.KartTurID = 1; k.Aktif = 0; k.KartTipi = "P"; k.Filo = ""; k.KmHesaplama = "";
            k.KartKaydet(k);
            // Saving the same card twice does not add a second row.
            k.KartKaydet(k);
            k.KartNo = "101"; k.KartTipi = "M";
            // A changed card number and type under the same serial number update the existing row.
            k.KartKaydet(k);
            DataTable dt = db.GetDataTable("SELECT KartNo, KartTurID, Aktif, KartTipi, Filo FROM Kartlar WHERE KartSeriNo = 'KT-0001'");
            // A single row remains, holding the last save's values. The empty Filo is stored as
            // DBNull.
            Assert.Equal(new object[] { "101", 1, 0, "M", DBNull.Value }, dt.Rows.Cast<DataRow>().Single().ItemArray);
        }
    }
}
