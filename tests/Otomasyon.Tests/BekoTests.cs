using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// A Beko interface (address 5) with two heads of one nozzle each (Motorin, Benzin) on the Beko
    /// stand-in (stubs/Beko, 127.0.0.1:4003), made and started by the main window.
    /// </summary>
    [Collection("Veritabani")]
    public class BekoTests : IDisposable
    {
        readonly DataBaseConnection db = new DataBaseConnection();
        readonly Guid[] tabancalar = { Guid.NewGuid(), Guid.NewGuid() };
        readonly FrmAnaMenu menu;
        readonly Beko beko;

        public BekoTests()
        {
            Ekran.MesajlariKapat();
            Sil();
            Guid port = Guid.NewGuid(), pompa = Guid.NewGuid(), abu = Guid.NewGuid();
            Sql("INSERT INTO Port (PortID, PortAdi, SorguBekleme, TcpPort, PortTipi, Parametre) VALUES (@p0, '127.0.0.1', 20, 4003, 2, 'B')", port);
            Sql("INSERT INTO Pompa (PompaID, PompaNo, PompaKodu, PompaNo1) VALUES (@p0, 1, 'B', 2)", pompa);
            Sql("INSERT INTO Arabirim (AbuID, PompaID, AbuAdres, AbuTipi, PortID) VALUES (@p0, @p1, 5, 2, @p2)", abu, pompa, port);
            for (int i = 0; i < 2; i++)
            {
                Guid beyin = Guid.NewGuid();
                Sql("INSERT INTO Beyin (BeyinID, ArabirimID, BeyinNo, TabancaSayisi, PompaNo) VALUES (@p0, @p1, @p2, 1, @p3)", beyin, abu, i + 1, "0" + (i + 1));
                // Head 1 sells fuel code 6 and head 2 fuel code 2, with a starting index of 99999.
                Sql("INSERT INTO Tabanca (TabancaID, BeyinID, TabancaNo, YakitKodu, SonEndeks) VALUES (@p0, @p1, 1, @p2, 99999)", tabancalar[i], beyin, i == 0 ? 6 : 2);
            }
            menu = new FrmAnaMenu();
            menu.Show();
            // Single fails if the data produced anything other than exactly one Beko interface.
            beko = Ekran.Alan<List<Arabirim>>(menu, "arabirimler").OfType<Beko>().Single();
        }

        public void Dispose()
        {
            // The port is closed before the window and the rows go, so no poll runs against rows
            // being deleted.
            beko.Port.ClosePort();
            menu.Close();
            // The sales for this test's nozzles are deleted before Sil removes the nozzles
            // themselves.
            Sql("DELETE FROM YakitHareketleri WHERE TabancaID IN (@p0, @p1)", tabancalar[0], tabancalar[1]);
            Sil();
        }

        void Sil()
        {
            // Children go before parents: each row points at the table after it (BeyinID,
            // ArabirimID, PompaID, PortID).
            foreach (string tablo in new[] { "Tabanca", "Beyin", "Arabirim", "Pompa", "Port" })
                db.SQLCalistir("DELETE FROM " + tablo);
        }

        void Sql(string sql, params object[] degerler)
        {
            db.SQLCalistir(sql, VeritabaniFixture.Parametreler(db, degerler));
        }

        /// <summary>A line to the stand-in's control input (127.0.0.1:4103) and its answer.</summary>
        static string Komut(string satir) => Ekran.Kontrol(4103, satir);

        static void Bekle(Func<bool> kosul) => Assert.True(Ekran.Bekle(kosul, 5));

        /// <summary>
        /// Lift the head's nozzle, wait for the authorisation, fuel litres with a plate (the tile
        /// shows them), hang up: the sale is saved and the pump cleared.
        /// </summary>
        void Satis(int beyin, decimal litre, string plaka, decimal tutar, decimal birimFiyat, bool bozuk = false)
        {
            UcBeyin2 ekran = beko.Ekranlar[beyin - 1];
            Assert.Equal("OK", Komut("kaldir 5 " + beyin + " 1"));
            Bekle(() => Komut("durum 5 " + beyin).StartsWith("yetkili"));
            Assert.Equal("OK", Komut("yakit 5 " + beyin + " " + litre.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + plaka));
            Bekle(() => ekran.lblPlaka.Text == plaka && ekran.lblToplamTutuar.Text == tutar.ToString("0.00"));
            Assert.Equal(litre.ToString("0.00"), ekran.lblToplamLitre.Text);
            if (bozuk)
                Komut("bozuk");
            Komut("kapat 5 " + beyin);
            // Both sides must be idle before the sale is read, or the row may not be written yet.
            Bekle(() => Komut("durum 5 " + beyin).StartsWith("bos ") && beko.Beyinlistesi[beyin - 1].PompaDurumu == PompaDurum.Idle);
            var satis = db.GetDataTable("SELECT YakitMiktari, YakitTutar, YakitBirimFiyati, Plaka FROM YakitHareketleri WHERE TabancaID = @p0",
                VeritabaniFixture.Parametreler(db, new object[] { tabancalar[beyin - 1] })).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(new object[] { litre, tutar, birimFiyat, plaka }, satis.ItemArray);
        }

        [Fact]
        public void IkiBeyindeSatis_AnlikTutarVePlakaGorunur_SatisKaydedilirPompaTemizlenir()
        {
            // 10 L × 44.60 = 446.00 on head 1, and 20 L × 43.25 = 865.00 on head 2.
            Satis(1, 10m, "34ABC123", 446m, 44.60m);
            Satis(2, 20m, "06XYZ99", 865m, 43.25m);
        }

        [Fact]
        public void CrcTutmayanCerceve_AtilirDonguSurer()
        {
            // the first fill report has a litres digit changed (1012.5 would be saved if read)
            Satis(1, 12.5m, "35DEF45", 557.5m, 44.60m, bozuk: true);
        }

        [Fact]
        public void PompaTotalleri_BekoTotalleriOkunurBeklemeFormuKapanir()
        {
            // Totals are asked for only after the interface is communicating.
            Bekle(() => beko.HaberlesmeDurum == 1);
            bool listelendi = false;
            // The handler is registered before the click, because FrmTotal opens during it.
            VardiyaEkranTests.Acilinca<FrmTotal>(total => { listelendi = true; Ekran.Tikla(total, "BtnCikis_Click"); });
            ((ToolStripMenuItem)menu.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Vardiya").DropDownItems.Cast<ToolStripItem>()
                .Single(m => m.Text == "Pompa Totalleri")).PerformClick();
            Bekle(() => listelendi && !Application.OpenForms.Cast<Form>().Any(f => f.Controls.OfType<FrmTotalOkunuyor>().Any()));
            Assert.Equal(new[] { Komut("total 5 1 1"), Komut("total 5 2 1") },
                tabancalar.Select(t => ((decimal)db.MyScalar("SELECT SonEndeks FROM Tabanca WHERE TabancaID = '" + t + "'")).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void VardiyaKapat_BekoTotalleriVardiyayaYazilirBeklemeFormuKapanir()
        {
            Bekle(() => beko.HaberlesmeDurum == 1);
            // TotalVardiyaAl '1' makes shift close read the pump totals. It is reset to '0' in
            // finally so later tests see the default.
            db.SQLCalistir("UPDATE Parametreler SET TotalVardiyaAl = '1'");
            try
            {
                FrmVardiya vardiya = new FrmVardiya { Islist = Ekran.Alan<List<Islem>>(menu, "islemler") };
                Ekran.Goster(vardiya, 500, 1000);
                // The shift selection form that opens during the close is answered with OK.
                VardiyaEkranTests.Acilinca<FrmVardiyaSec>(sec => Ekran.Tikla(sec, "BtnTamam_Click"));
                Ekran.Tikla(vardiya, "BtnVardiyaKapat_Click");
                Bekle(() => !Application.OpenForms.OfType<FrmLoading>().Any());
                Assert.Equal(new[] { Komut("total 5 1 1"), Komut("total 5 2 1") }, tabancalar.Select(t => ((decimal)db.MyScalar("SELECT E.IlkEndeks FROM vardiyatabancaendeks E " +
                    "INNER JOIN VardiyaHareketi V ON V.VardiyaHID = E.VardiyaHID WHERE V.VardiyaDurumu = 1 AND E.TabancaID = '" + t + "'")).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
                vardiya.FindForm().Close();
            }
            finally
            {
                db.SQLCalistir("UPDATE Parametreler SET TotalVardiyaAl = '0'");
            }
        }
    }
}
