using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Pump.Otomasyon.Servis;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// Shift close and open (FrmVardiyaSec), the shift report's queries, the nozzle totals
    /// (FrmTotal) and the shift file (TextSatisKaydet) against the demo database.
    /// </summary>
    [Collection("Veritabani")]
    public class VardiyaServisTests
    {
        readonly Vardiya v = new Vardiya();
        readonly YakitHareket yh = new YakitHareket();
        readonly DataBaseConnection db = new DataBaseConnection();
        readonly DB gdb = new DB();

        SqlParameter P(string ad, object deger)
        {
            return new SqlParameter(ad, deger);
        }

        /// <summary>A tank and one interface with head 1 and nozzles 1 (fuel 6) and 2 (fuel 2) on it.</summary>
        (Guid tank, Guid n1, Guid n2) Pompa(int abuAdres)
        {
            // AbuTipi 3 and fuel 6 on the tank, while nozzle 2 sells fuel 2 from the same tank.
            Guid pompa = Guid.NewGuid(), abu = Guid.NewGuid(), beyin = Guid.NewGuid(), tank = Guid.NewGuid(), n1 = Guid.NewGuid(), n2 = Guid.NewGuid();
            db.SQLCalistir("INSERT INTO Pompa (PompaID, PompaNo, PompaKodu, PompaNo1) VALUES (@P, 1, 'V', 2)", P("@P", pompa));
            db.SQLCalistir("INSERT INTO Arabirim (AbuID, PompaID, AbuAdres, AbuTipi) VALUES (@A, @P, @Adres, 3)", P("@A", abu), P("@P", pompa), P("@Adres", abuAdres));
            db.SQLCalistir("INSERT INTO Beyin (BeyinID, ArabirimID, BeyinNo, TabancaSayisi, PompaNo) VALUES (@B, @A, 1, 2, @No)", P("@B", beyin), P("@A", abu), P("@No", abuAdres + "/1"));
            db.SQLCalistir("INSERT INTO Tank (TankID, TankAdi, TankKodu, YakitKodu) VALUES (@T, @Ad, @Ad, 6)", P("@T", tank), P("@Ad", "T" + abuAdres));
            foreach (var t in new[] { (n1, 1, 6), (n2, 2, 2) })
                db.SQLCalistir("INSERT INTO Tabanca (TabancaID, BeyinID, TabancaNo, YakitKodu, TankID) VALUES (@T, @B, @No, @Y, @Tank)",
                    P("@T", t.Item1), P("@B", beyin), P("@No", t.Item2), P("@Y", t.Item3), P("@Tank", tank));
            return (tank, n1, n2);
        }

        /// <summary>A sale as Gilbarco.satisKaydet saves it (parameter names without '@', Km as text).</summary>
        void Satis(int yakitKodu, decimal litre, decimal fiyat, string musteriKart, string plaka, string pompaciKart, Guid tabanca)
        {
            // YakitTutari is litres × price, e.g. 10 × 40 = 400. Km goes in as the text "0", as
            // the sale saver passes it.
            gdb.StoredProcedureCalistir("YakitHareketiKaydet", new[] {
                gdb.CreateParameter("YakitKodu", SqlDbType.Int, yakitKodu), gdb.CreateParameter("YakitTutari", SqlDbType.Decimal, litre * fiyat),
                gdb.CreateParameter("YakitMiktari", SqlDbType.Decimal, litre), gdb.CreateParameter("YakitBirimFiyati", SqlDbType.Decimal, fiyat),
                gdb.CreateParameter("MusteriKartNo", SqlDbType.NVarChar, musteriKart), gdb.CreateParameter("PompaciKartNo", SqlDbType.NVarChar, pompaciKart),
                gdb.CreateParameter("Plaka", SqlDbType.NVarChar, plaka), gdb.CreateParameter("TabancaID", SqlDbType.UniqueIdentifier, tabanca),
                gdb.CreateParameter("OdemeTuru", SqlDbType.Int, 1), gdb.CreateParameter("IslemNo", SqlDbType.Int, -1), gdb.CreateParameter("Km", SqlDbType.Int, "0") });
        }

        /// <summary>The statements of Gilbarco.TotalKaydet/EndeksUpdate for one nozzle's total (failures ignored as there).</summary>
        void TotalKaydet(Guid tabanca, decimal endeks)
        {
            try { EndeksKaydet(tabanca, endeks); }
            catch (Exception) { }
        }

        void EndeksKaydet(Guid tabanca, decimal endeks)
        {
            // decimal.ToString follows the current culture. Commas become dots for the SQL
            // literal: 1234.56 gives "1234.56".
            gdb.SQLCalistir("Update Tabanca set SonEndeks=" + endeks.ToString().Replace(',', '.') + " where TabancaID='" + tabanca + "'");
            string vardiyahid = gdb.GetDataTable("Select VardiyaHID from VardiyaHareketi where VardiyaDurumu=1").Rows[0][0].ToString();
            string kapalivardiyaid = gdb.GetDataTable("Select  top 1 VardiyaHID from  VardiyaHareketi where VardiyaDurumu=0 order by VardiyaHTarih desc").Rows[0][0].ToString();
            // Sets the last index of the latest closed shift.
            try { gdb.SQLCalistir("update vardiyatabancaendeks set SonEndeks='" + endeks.ToString().Replace(',', '.') + "' where VardiyaHID='" + kapalivardiyaid + "' and TabancaID='" + tabanca + "'"); }
            catch (Exception) { }
            // Opens the nozzle's row for the open shift. A second call in the same shift fails on
            // the existing row, and the failure is swallowed, so IlkEndeks keeps the first
            // reading.
            try { gdb.SQLCalistir("insert into vardiyatabancaendeks (VardiyaHID,TabancaID,IlkEndeks,SonEndeks) values ('" + vardiyahid + "','" + tabanca + "','" + endeks.ToString().Replace(',', '.') + "','" + endeks.ToString().Replace(',', '.') + "')"); }
            catch (Exception) { }
        }

        void Kapat()
        {
            // After this, VardiyaHID and VardiyaHKodu still name the shift just closed.
            v.VardiyaKapat();
            v.VardiyaOlustur(v.SiradakiVKod(v.VardiyaHKodu));
        }

        /// <summary>
        /// Sales on a fresh pump in the open shift, with the tank's readings and a delivery; the
        /// shift is then closed and the next one opened. Returns the closed shift and its tank.
        /// </summary>
        (Guid vardiya, Guid tank) SatisliVardiya(int abuAdres)
        {
            var (tank, n1, n2) = Pompa(abuAdres);
            Kapat();   // a shift of this test's own, its totals read at the opening
            // Opening indexes of the fresh shift: 5000 and 7000.
            TotalKaydet(n1, 5000m); TotalKaydet(n2, 7000m);
            DateTime bas = (DateTime)v.VardiyaSira().Rows[0][0];
            string musteri = "M" + abuAdres, pompaci = "P" + abuAdres;
            db.SQLCalistir("INSERT INTO Cariler (CariID, CariKodu, CariAdi, CariTipID) VALUES (@C, @K, @K, 2)", P("@C", Guid.NewGuid()), P("@K", musteri));
            db.SQLCalistir("INSERT INTO Kartlar (KartSeriNo, CariID, Filo) VALUES (@K, (SELECT CariID FROM Cariler WHERE CariKodu = @K), 'FiloA')", P("@K", musteri));
            db.SQLCalistir("INSERT INTO Kartlar (KartSeriNo, CariID) VALUES (@K, (SELECT CariID FROM Cariler WHERE CariKodu = 'P001'))", P("@K", pompaci));
            // Readings two days before, one second before and a day after the opening. Only the
            // one second before, 1000, counts as the opening stock.
            foreach (var r in new[] { (bas.AddDays(-2), 800m, 0), (bas.AddSeconds(-1), 1000m, 0), (bas.AddDays(1), 9999m, 0) })
                db.SQLCalistir("INSERT INTO TankHareketleri (TankID, YakitKodu, YakitMiktari, Tarih, HareketTipi) VALUES (@T, 2, @M, @Tarih, @Tip)", P("@T", tank), P("@M", r.Item2), P("@Tarih", r.Item1), P("@Tip", r.Item3));
            // A delivery of 500 and a measured level of 1460, both dated now, inside the shift.
            db.SQLCalistir("INSERT INTO TankHareketleri (TankID, YakitKodu, YakitMiktari, Tarih, HareketTipi) VALUES (@T, 2, 500, GETDATE(), 5), (@T, 2, 1460, GETDATE(), 0)", P("@T", tank));

            // 10 × 40 = 400 on a customer card, 5 × 38 = 190 and 20 × 45 = 900: 35 l and 1490 in
            // all.
            Satis(2, 10m, 40m, musteri, "34ABC01", pompaci, n2);
            Satis(2, 5m, 38m, "", "Manuel", pompaci, n2);
            Satis(6, 20m, 45m, "", "Manuel", "KART9", n1);
            Kapat();
            // Closing indexes: +20 on the Motorin nozzle and +15 on the Benzin nozzle, matching
            // the litres sold.
            TotalKaydet(n1, 5020m); TotalKaydet(n2, 7015m);
            return (v.VardiyaHID, tank);
        }

        static IEnumerable<string> Satirlar(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray));
        }

        [Fact]
        public void Vardiya_AcikVardiyaKapanir_SiradakiAcilir()
        {
            // FrmVardiyaSec: the combo lists "Kod Ad", the label shows the open shift, the next code is preselected.
            Assert.Equal(new[] { "01 Sabah", "02 Akşam", "03 Gece" }, v.VardiyaListesi().Rows.Cast<DataRow>().Select(r => r["VardiyaKodu"] + " " + r["VardiyaAdi"]));
            // The codes cycle 01 → 02 → 03 → 01; an empty code starts at 01.
            Assert.Equal(new[] { "02", "03", "01", "01" }, new[] { "01", "02", "03", "" }.Select(v.SiradakiVKod));
            Assert.Equal("0", new Parametreler().ParametreleriCek().Rows[0]["TotalVardiyaAl"].ToString());

            string acik = v.ReturnAcikVardiyaKod();
            Guid acikID = (Guid)v.VardiyaSira().Rows[0][1];
            Assert.Equal(2, acik.Length);
            string sonraki = v.SiradakiVKod(acik);
            v.VardiyaKapat();
            Assert.Equal(new object[] { acikID, acik }, new object[] { v.VardiyaHID, v.VardiyaHKodu });
            // Between the close and VardiyaOlustur no shift is open.
            Assert.Equal("", v.ReturnAcikVardiyaKod());
            v.VardiyaOlustur(sonraki);
            Assert.Equal(sonraki, v.ReturnAcikVardiyaKod());
            // VardiyaOlustur leaves VardiyaHID on the closed shift.
            Assert.Equal(acikID, v.VardiyaHID);

            // Newest first: the closed shift's closing time (the report's "Kapanış") is the next one's opening.
            DataTable sira = v.VardiyaSira();
            Assert.Equal(acikID, sira.Rows[1][1]);
            Assert.Equal(sira.Rows[0][0].ToString(), v.VardiyaKapanisSaati(sira.Rows[0][1].ToString()));
            Assert.True((DateTime)sira.Rows[0][0] >= (DateTime)sira.Rows[1][0]);
            Assert.Equal("", v.VardiyaKapanisSaati(Guid.NewGuid().ToString()));
            Assert.Equal(Guid.Empty, new Vardiya().VardiyaHID);

            // The shift's takings go to the pump-sales account (FrmCariHareket from FrmVardiya).
            Assert.Equal((Guid)new Cari().PompaSatislariCarisi().Rows[0]["CariID"], v.VardiyaCariID());

            // The shift mail goes to the flagged addresses only.
            db.SQLCalistir("INSERT INTO MailBilgileri (MailAdresi, MailGonderilsinmi) VALUES ('a@istasyon.example', 1), ('b@istasyon.example', 0)");
            Assert.Equal(new[] { "a@istasyon.example" }, db.GetDataTable("select * from MailBilgileri where MailGonderilsinmi=1").Rows.Cast<DataRow>().Select(r => r["MailAdresi"]));
        }

        [Fact]
        public void VardiyaRaporu_KapananVardiyaninSatislariniToplar()
        {
            var (kapanan, tank) = SatisliVardiya(81);
            string id = kapanan.ToString();

            Assert.Equal(1490m, yh.PompaSatisToplam(id));
            Assert.Equal(35m, yh.PompaSatisToplamLitre(id));
            // An unknown shift sums to 0, not null.
            Assert.Equal(0m, yh.PompaSatisToplam(Guid.NewGuid().ToString()));
            // Benzin: 400 + 190 = 590 over 15 l, an average of 39.33.
            Assert.Equal(new[] { "Kurşunsuz Benzin 95|15,00|590,00|39,33", "Motorin|20,00|900,00|45,00" }, Satirlar(yh.OrtalamaBrFiyatSatislar(id)));
            // A card linked to a Cariler row shows that account's name ("Pompacı"); the unknown
            // KART9 shows as its number.
            Assert.Equal(new[] { "KART9|20,00|900,00", "Pompacı|15,00|590,00" }, Satirlar(yh.VardiyaPersonelSatisLari(id)).OrderBy(x => x, StringComparer.Ordinal));
            // The nozzle indexes read at the opening and at the close.
            Assert.Equal(new[] { "81/1|1|Motorin|5000,00|5020,00|20,00", "81/1|2|Kurşunsuz Benzin 95|7000,00|7015,00|15,00" }, Satirlar(yh.VardiyaStokDurumu(id)));
            // Sold below the fuel's highest price in the shift.
            DataRow indirimli = v.IndirimliSatislar(id).Rows.Cast<DataRow>().Single();
            // 38 is below the 40 paid for the same fuel in the shift.
            Assert.Equal(new object[] { "Manuel", 5.00m, 38.00m }, new[] { indirimli["Plaka"], indirimli["YakitMiktari"], indirimli["YakitBirimFiyati"] });

            // Tank stock over the shift: reading at the opening, delivery, sales, book and measured closing.
            Guid acik = (Guid)v.VardiyaSira().Rows[0][1];
            // 1000 opening + 500 delivered - 35 sold = 1465 booked. The reading dated a day after
            // the opening is not counted.
            Assert.Contains("T81|1000,00|500,00|35,00|1465,00", Satirlar(v.VardiyaStokDurum(kapanan, acik)));
            Assert.Contains("T81|1460,00", Satirlar(v.VardiyaMevcutStokDurum(kapanan, acik)));

            // A second total of the open shift keeps its opening index: the row exists (Gilbarco ignores the failed insert).
            Guid n1 = (Guid)db.GetDataTable("SELECT TabancaID FROM Tabanca WHERE TankID = @T AND TabancaNo = 1", P("@T", tank)).Rows[0][0];
            Assert.Throws<SqlException>(() => db.SQLCalistir("insert into vardiyatabancaendeks (VardiyaHID,TabancaID,IlkEndeks,SonEndeks) values ('" + acik + "','" + n1 + "','1','1')"));

            // FrmVardiyaSec's fleet exports of the closed shift.
            Assert.Equal(new[] { "34ABC01|FiloA|M81|10,00|400,00" }, db.SelectSQLCalistir("Select * FROM vwFiloYonetimi Where VardiyaHID = '" + kapanan + "'").Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r["Plaka"], r["Filo"], r["AracSahibi"], r["YakitMiktari"], r["YakitTutar"])));
            DataTable plaka = db.SelectSQLCalistir("Select Plaka,COUNT(YakitMiktari) AS 'Alınan Yakıt Sayısı',SUM(YakitTutar) AS 'Toplam Yakıt Tutarı',SUM(YakitMiktari) AS 'Toplam Yakıt Miktarı' ,MIN(Tarih) AS 'Başlangıç Tarihi' ,MAX(Tarih) As 'Bitiş Tarihi' FROM vwFiloYonetimi where VardiyaHID='" + kapanan + "' group by Plaka");
            Assert.Equal(new object[] { "34ABC01", 1, 400.00m }, new[] { plaka.Rows[0]["Plaka"], plaka.Rows[0]["Alınan Yakıt Sayısı"], plaka.Rows[0]["Toplam Yakıt Tutarı"] });
        }

        [Fact]
        public void AnlikTotal_HerTabancaninEndeksiniListeler()
        {
            var (tank, n1, n2) = Pompa(91);
            TotalKaydet(n1, 1234.56m);
            TotalKaydet(n2, 99.5m);
            // null calls the overload without a flag. true sorts by fuel, which puts fuel 2 first.
            Func<bool?, string[]> liste = s => Satirlar(s == null ? v.AnlikTabancaEndeksleri() : v.AnlikTabancaEndeksleri(s.Value))
                .Where(x => x.StartsWith("91/1|")).ToArray();
            string[] pompaSirasi = { "91/1|" + n1 + "|1|Motorin|1234,56", "91/1|" + n2 + "|2|Kurşunsuz Benzin 95|99,50" };
            Assert.Equal(pompaSirasi, liste(null));
            Assert.Equal(pompaSirasi, liste(false));
            Assert.Equal(Enumerable.Reverse(pompaSirasi), liste(true));
            Assert.Equal(new[] { "PompaNo", "TabancaID", "TabancaNo", "YakitAdi", "Okunan Endeks" }, v.AnlikTabancaEndeksleri().Columns.Cast<DataColumn>().Select(c => c.ColumnName));

            // The printout's dealer name.
            Assert.Equal("Bayi", yh.BayiBilgisi().Rows[0][0]);
        }

        [Fact]
        public void VardiyaDosyasi_KapananVardiyaninSatislariniYazar()
        {
            SatisliVardiya(82);
            string d1a = @"C:\PompaOtomasyon\Sales\Vrd\" + DateTime.Now.ToString("yyyyMMdd") + ".D1A", d1b = Path.ChangeExtension(d1a, ".D1B");
            File.Delete(d1a); File.Delete(d1b);

            // The constructor writes the file for the last closed shift.
            new TextSatisKaydet();
            string[] satirlar = File.ReadAllLines(d1a);
            Assert.Equal("TARİH      SAAT     FİLO ADI                       KODU   PLAKA     YAKIT      LİTRE  FYT  TUTAR    TBNCPU FİŞ NO", satirlar[0]);
            Assert.All(satirlar.Skip(1), s => Assert.Matches(@"^\d\d\.\d\d\.\d{4} \d\d:\d\d:\d\d ", s));
            // Substring(20) drops "dd.MM.yyyy HH:mm:ss ". For example, 20 l at 45 is 002000, 4500
            // and 00090000. Only these three sales appear, because the shift was opened fresh by
            // SatisliVardiya.
            Assert.Equal(new[] {
                "                      İSTASYON  C0000                MOT10 002000 4500 00090000  1 01 000000",
                "                      İSTASYON  C0000   Pompacı     KUR-95 000500 3800 00019000  2 01 000000",
                "                      İSTASYON  C0000   Pompacı     KUR-95 001000 4000 00040000  2 01 000000" },
                satirlar.Skip(1).Select(s => s.Substring(20)).OrderBy(s => s, StringComparer.Ordinal));

            // A later run the same day writes the .D1B file and leaves the .D1A.
            new TextSatisKaydet();
            // Same sales, hence the same number of lines.
            Assert.Equal(satirlar.Length, File.ReadAllLines(d1b).Length);
            Assert.True(File.Exists(d1a));
        }
    }
}
