/*
 * Drives Gilbarco pumps end to end through the running program. The constructor runs its setup
 * once per run: it clears and seeds the port, pump, interface, head and nozzle tables, resets each
 * pump over control port 4101 and opens the main menu. The tests then read that menu's private
 * lists islemler and ekranlar. Each test moves a pump with control lines (kaldir for a nozzle
 * lift, ak for litres drawn, as to end the sale, durum to read the status) and waits for tiles,
 * pump state and tables to follow. Two tests build their own Gilbarco object on a separate
 * connection, so the main window's polling is left alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Pump.Otomasyon.Servis;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// Gilbarco pumps driven from the program's start (FrmAnaMenu) on the pump line stand-in
    /// (stubs/GilbarcoPompa, 127.0.0.1:4001, control on 4101): one TCP port, pumps at addresses 1
    /// and 2 with nozzle 1 Kurşunsuz Benzin 95 (43,25) and nozzle 2 Motorin (44,60), and a silent
    /// pump at 3 (a head, no nozzles). One main window serves every test: a second one would poll
    /// the same pumps.
    /// </summary>
    [Collection("Veritabani")]
    public class GilbarcoTests
    {
        /// <summary>
        /// Static so that the single main window, and the seeded rows behind it, outlive the
        /// per-test instances xUnit creates.
        /// </summary>
        static FrmAnaMenu menu;
        /// <summary>
        /// Nozzle IDs per pump address, where index n is nozzle number n+1. Address 3 maps to an
        /// empty array, and later tests use these IDs to find their sale and total rows.
        /// </summary>
        static readonly Dictionary<int, Guid[]> tabancalar = new Dictionary<int, Guid[]>();
        readonly DataBaseConnection db = new DataBaseConnection();

        public GilbarcoTests()
        {
            // xUnit builds a new instance for every test. Returning here once the menu exists
            // keeps the seed from running again and wiping rows that other tests rely on.
            if (menu != null) return;
            // Rows are removed before the rows they link to, in the same chain the inserts below
            // build (Tabanca to Beyin to Arabirim to Pompa and Port).
            foreach (string t in new[] { "YakitHareketleri", "vardiyatabancaendeks", "Tabanca", "Beyin", "Arabirim", "Pompa", "Port" })
                db.SQLCalistir("DELETE FROM " + t);
            Guid port = Guid.NewGuid();
            // One TCP port row (port 4001, SorguBekleme 20) that every pump interface below points
            // to through @p3.
            db.SQLCalistir("INSERT INTO Port (PortID, PortAdi, SorguBekleme, TcpPort, PortTipi) VALUES (@p0, '127.0.0.1', 20, 4001, 2)", VeritabaniFixture.Parametreler(db, new object[] { port }));
            for (int adres = 1; adres <= 3; adres++)
            {
                // Each pump is reset on the control port before its rows are written, so no state
                // from an earlier run reaches the program's first poll.
                Kontrol("sifirla " + adres);
                Guid pompa = Guid.NewGuid(), abu = Guid.NewGuid(), beyin = Guid.NewGuid();
                // PompaKodu is the text plus the address, so address 2 gives GILBARCO2. The
                // interface address equals the pump number. Pump 3 also gets a head declaring
                // TabancaSayisi 2, even though it has no nozzle rows.
                db.SQLCalistir("INSERT INTO Pompa (PompaID, PompaNo, PompaKodu, PompaNo1) VALUES (@p0, @p1, 'GILBARCO' + CAST(@p1 AS nvarchar(2)), 0); INSERT INTO Arabirim (AbuID, PompaID, AbuAdres, AbuTipi, PortID) VALUES (@p2, @p0, @p1, 3, @p3); " +
                    "INSERT INTO Beyin (BeyinID, ArabirimID, BeyinNo, TabancaSayisi) VALUES (@p4, @p2, 1, 2)", VeritabaniFixture.Parametreler(db, new object[] { pompa, adres, abu, port, beyin }));
                tabancalar[adres] = adres == 3 ? new Guid[0] : new[] { Guid.NewGuid(), Guid.NewGuid() };
                // Nozzle 1 gets YakitKodu 2 and nozzle 2 gets YakitKodu 6. The sale test reads
                // exactly these codes back from YakitHareketleri.
                for (int n = 0; n < tabancalar[adres].Length; n++)
                    db.SQLCalistir("INSERT INTO Tabanca (TabancaID, BeyinID, TabancaNo, YakitKodu) VALUES (@p0, @p1, @p2, @p3)", VeritabaniFixture.Parametreler(db, new object[] { tabancalar[adres][n], beyin, n + 1, n == 0 ? 2 : 6 }));
            }
            // Pump 3 is silenced only after all three resets, and before the main window starts
            // polling.
            Kontrol("sessiz 3");
            Ekran.MesajlariKapat();
            menu = new FrmAnaMenu();
            menu.Show();
            // the pumps have answered their start-up polls (the screens ask only boards that answer)
            Bekle(() => Ekran.Alan<List<Islem>>(menu, "islemler").Count(i => i.Arabirim.HaberlesmeDurum == 1) == 2, "pumps 1 and 2 answer");
        }

        /// <summary>
        /// Sends one line to control port 4101 and returns the reply, which the tests match with
        /// StartsWith("durum=…").
        /// </summary>
        static string Kontrol(string satir) => Ekran.Kontrol(4101, satir);

        /// <summary>
        /// Fails with the given text if the condition is still false when Ekran.Bekle gives up
        /// after its limit of 15.
        /// </summary>
        static void Bekle(Func<bool> kosul, string ne) => Assert.True(Ekran.Bekle(kosul, 15), ne);

        static UcBeyin Kutu(int adres)
        {
            // Single throws if no tile, or more than one, carries the address. A missing or
            // duplicated screen fails the test right here.
            return Ekran.Alan<List<UcBeyin>>(menu, "ekranlar").Single(u => u.Adres == adres);
        }

        [Fact]
        public void Satis_TabancaKalkinca_YetkiVerilir_AnlikTutarGorunur_SatisKaydedilir()
        {
            // The sale rows are emptied first, so the wait below can use the row count: 1 after
            // pump 1's sale and 2 after pump 2's.
            db.SQLCalistir("DELETE FROM YakitHareketleri");
            // Each row holds the address, the nozzle, the fuel name and price text expected on the
            // tile, the litres to draw and the amount text. Worked: 10 × 43,25 = 432,50 and 5.5 ×
            // 44,60 = 245,30.
            foreach (object[] s in new[] { new object[] { 1, 1, "Kurşunsuz Benzin 95", "43,25", "10", "432,50 TL" }, new object[] { 2, 2, "Motorin", "44,60", "5.5", "245,30 TL" } })
            {
                int adres = (int)s[0];
                UcBeyin kutu = Kutu(adres);
                // Lifting the nozzle is enough for the tile to show that nozzle's fuel and price.
                // Nothing on the screen is clicked.
                Kontrol("kaldir " + adres + " " + s[1]);
                Bekle(() => kutu.lblYakitAdi.Text == (string)s[2] && kutu.lblBirimFiyat.Text == (string)s[3], "fuel and price on the tile");
                // durum=8 is the authorised status. The program reaches it by itself after the
                // lift.
                Bekle(() => Kontrol("durum " + adres).StartsWith("durum=8"), "authorised");
                Kontrol("ak " + adres + " " + s[4]);
                Bekle(() => kutu.lblToplamTutar.Text == (string)s[5], "live amount");
                // The tile is SteelBlue while litres are flowing. The pump's head state is Busy at
                // the same moment.
                Assert.Equal(System.Drawing.Color.SteelBlue, kutu.BackColor);
                // islemler is indexed by adres - 1, which relies on the list following the seeded
                // address order 1, 2, 3.
                Assert.Equal(PompaDurum.Busy, Ekran.Alan<List<Islem>>(menu, "islemler")[adres - 1].Arabirim.Beyinlistesi[0].PompaDurumu);
                Kontrol("as " + adres);
                // The count equals the address because pump 1's sale is the first row and pump 2's
                // the second.
                Bekle(() => db.GetDataTable("SELECT * FROM YakitHareketleri").Rows.Count == adres, "sale saved");
            }
            // Ordering by YakitKodu puts pump 1's row (code 2) before pump 2's (code 6).
            DataTable dt = db.GetDataTable("SELECT TabancaID, YakitKodu, YakitMiktari, YakitBirimFiyati, YakitTutar FROM YakitHareketleri ORDER BY YakitKodu");
            Assert.Equal(new object[] { tabancalar[1][0], 2, 10m, 43.25m, 432.50m }, dt.Rows[0].ItemArray);
            // Pump 2 sold from its second nozzle, so the expected row carries tabancalar[2][1] and
            // fuel code 6.
            Assert.Equal(new object[] { tabancalar[2][1], 6, 5.5m, 44.60m, 245.30m }, dt.Rows[1].ItemArray);
            // durum=6 is the idle status. Both pumps must return to it after the sale ends, and
            // the program's head state must read Idle.
            Bekle(() => Kontrol("durum 1").StartsWith("durum=6") && Kontrol("durum 2").StartsWith("durum=6"), "pumps idle again");
            Assert.Equal(PompaDurum.Idle, Ekran.Alan<List<Islem>>(menu, "islemler")[0].Arabirim.Beyinlistesi[0].PompaDurumu);
        }

        [Fact]
        public void SessizPompa_KutusundaBaglantiHatasi_DigerleriSurer()
        {
            // The silent pump's tile shows the connection error, while the answering pump 1's tile
            // stays empty.
            Bekle(() => Kutu(3).lblError.Text == "Pompa Bağlantı Hatası", "connection error on the silent pump's tile");
            Assert.Equal("", Kutu(1).lblError.Text);
            // HaberlesmeDurum is 0 for the silent pump. The constructor waited for exactly two
            // pumps to reach 1.
            Assert.Equal(0, Ekran.Alan<List<Islem>>(menu, "islemler").Single(i => i.Arabirim.Adres == 3).Arabirim.HaberlesmeDurum);
        }

        [Fact]
        public void TotalIstegi_PompaSusunca_Biter()
        {
            // the totals request of pump 3, silent, on a line of its own to the stand-in
            Gilbarco sessiz = new Gilbarco(3, null, new List<Yakit>(), new List<Beyin> { new Beyin { TabancaListesi = new List<Tabanca>() } }, null, null, null, null);
            // A connection of its own to the same line, which is closed at the end so it cannot
            // interfere with the main window.
            sessiz.GWriter.Port = new TcpIPPort("127.0.0.1", 4001, 20, "T");
            // A background thread keeps a hung request from holding the test process open.
            // Join(5000) waits at most 5000 ms for the request to return while the pump stays
            // silent.
            System.Threading.Thread istek = new System.Threading.Thread(sessiz.PumpTotalRequest) { IsBackground = true };
            istek.Start();
            Assert.True(istek.Join(5000), "the request ends");
            sessiz.GWriter.Port.ClosePort();
        }

        [Fact]
        public void Acilista_SatisiBitmisPompa_SifirlanirSorguSurer()
        {
            // pump 4 on a line of its own: its sale ends while the program is down, so at the next
            // start no nozzle is active and the pump reports no lifted nozzle
            Func<Gilbarco> baslat = () =>
            {
                // A single-nozzle head for pump 4 on a fresh connection. Both the first run and
                // the restart below are built by this same lambda.
                Gilbarco g = new Gilbarco(4, new UcBeyin(4), new List<Yakit>(), new List<Beyin> { new Beyin { TabancaListesi = new List<Tabanca> { new Tabanca(1, 2, 4325, null, Guid.NewGuid(), 43.25m, "Kurşunsuz Benzin 95", 1, 4, 0, null) } } }, null, null, null, null);
                g.GWriter.Port = new TcpIPPort("127.0.0.1", 4001, 20, "T");
                return g;
            };
            Kontrol("sifirla 4");
            Gilbarco pompa = baslat();
            // The nozzle is lifted before the single Polling pass, so that pass finds it lifted
            // and authorises the pump (durum=8).
            Kontrol("kaldir 4 1");
            pompa.Polling();
            Assert.StartsWith("durum=8", Kontrol("durum 4"));
            // The litres and the hang-up happen after the last poll, and the port is closed at
            // once. This object never sees the sale end, which mirrors a program that was down.
            Kontrol("ak 4 2");
            Kontrol("as 4");
            pompa.GWriter.Port.ClosePort();

            pompa = baslat();
            // The new object starts with no active nozzle. StartUp must bring the pump back to
            // idle (durum=6) instead of leaving it authorised.
            pompa.StartUp();
            Assert.StartsWith("durum=6", Kontrol("durum 4"));
            pompa.GWriter.Port.ClosePort();
        }

        [Fact]
        public void VardiyaKapat_VePompaTotalleri_TotallerPompadanOkunur()
        {
            List<Islem> islemler = Ekran.Alan<List<Islem>>(menu, "islemler");
            // TotalVardiyaAl = '1' makes closing the shift read nozzle totals from the pumps. The
            // finally block sets it back to '0' for the other tests.
            db.SQLCalistir("UPDATE Parametreler SET TotalVardiyaAl = '1'");
            // Totals are set per pump and nozzle. beklenen lists them in the order of hepsi: pump
            // 1 nozzles 1 and 2, then pump 2 nozzles 1 and 2.
            Kontrol("total 1 1 1500.25");
            Kontrol("total 1 2 2000");
            Kontrol("total 2 1 300.5");
            Kontrol("total 2 2 44");
            decimal[] beklenen = { 1500.25m, 2000m, 300.5m, 44m };
            Guid[] hepsi = tabancalar[1].Concat(tabancalar[2]).ToArray();
            try
            {
                FrmVardiya vardiya = new FrmVardiya { Islist = islemler };
                Ekran.Goster(vardiya, 500, 1000);
                // The handler for FrmVardiyaSec is registered before the click that opens it, so
                // its OK button is pressed as soon as it appears.
                VardiyaEkranTests.Acilinca<FrmVardiyaSec>(sec => Ekran.Tikla(sec, "BtnTamam_Click"));
                Ekran.Tikla(vardiya, "BtnVardiyaKapat_Click");
                // The close finishes only once FrmLoading is gone. The database is read after that
                // point.
                Bekle(() => !Application.OpenForms.OfType<FrmLoading>().Any(), "the waiting form closes");
                // Each nozzle's SonEndeks must equal its pump total. The open shift (VardiyaDurumu
                // = 1) must start from the same values as IlkEndeks.
                Assert.Equal(beklenen, hepsi.Select(t => (decimal)db.MyScalar("SELECT SonEndeks FROM Tabanca WHERE TabancaID = @p0", VeritabaniFixture.Parametreler(db, new object[] { t }))));
                Assert.Equal(beklenen, hepsi.Select(t => (decimal)db.MyScalar("SELECT E.IlkEndeks FROM vardiyatabancaendeks E INNER JOIN VardiyaHareketi V ON V.VardiyaHID = E.VardiyaHID WHERE V.VardiyaDurumu = 1 AND E.TabancaID = @p0",
                    VeritabaniFixture.Parametreler(db, new object[] { t }))));
                vardiya.FindForm().Close();

                // Only pump 2 nozzle 2 changes, to 45. The totals screen must write that single
                // new value, and FrmTotal's exit is pressed when it opens.
                Kontrol("total 2 2 45");
                VardiyaEkranTests.Acilinca<FrmTotal>(total => Ekran.Tikla(total, "BtnCikis_Click"));
                Form form = Ekran.Goster(new FrmTotalOkunuyor(islemler), 160, 250);
                // FrmTotalOkunuyor closes by itself when reading ends, so its disposal is the
                // signal to check the table.
                Bekle(() => form.IsDisposed, "Pompa Totalleri closes");
                Assert.Equal(45m, db.MyScalar("SELECT SonEndeks FROM Tabanca WHERE TabancaID = @p0", VeritabaniFixture.Parametreler(db, new object[] { tabancalar[2][1] })));
            }
            finally
            {
                db.SQLCalistir("UPDATE Parametreler SET TotalVardiyaAl = '0'");
            }
        }

        [Fact]
        public void OtoKalibre_TanktakiPompaSatinca_NoktaKaydedilir()
        {
            // tank P57 under nozzle 1 of pump 1, its probe (Start, address 57) on the probe stand-in (4005, control 4105)
            PetrolTank pt = new PetrolTank();
            // The tank is matched to the probe by its Adres, "57", which is also the probe's
            // PropID and the PropAdres of the calibration rows.
            pt.TankEkle(new PetrolTank { TankKodu = "P57", TankAdi = "Kalibre", TankKapasitesi = 20000, YakitKodu = 2, Protokol = "Start", Adres = "57" });
            Guid tank = (Guid)pt.TankListesi().Rows.Cast<DataRow>().Single(r => "57".Equals(r["Adres"]))["TankID"];
            // Linking the tank to pump 1 nozzle 1 is what makes that nozzle's sale count against
            // tank P57.
            db.SQLCalistir("UPDATE Tabanca SET TankID = @p0 WHERE TabancaID = @p1", VeritabaniFixture.Parametreler(db, new object[] { tank, tabancalar[1][0] }));
            Action<string> probe = satir => Ekran.Kontrol(4105, satir);
            // The probe reports 1500 and 10000, and the program takes 1500 as YakitSeviye. Those
            // same two positions later land in Yukseklik and Litre.
            probe("TANK 57 1500 10000");
            Prop p = new Prop { PropID = "57", TankID = tank, yakitKod = 2, Port = new TcpIPPort("127.0.0.1", 4005, 100, "0") };
            p.Basla();
            Bekle(() => p.YakitSeviye == 1500m, "probe read");
            FrmOtoKalibre form = new FrmOtoKalibre(new List<Prop> { p }, new List<HSMProbe>(), new List<GreenPowerV3Probe>(), new List<VedeerRootProbe>(), new List<MepsanProbe>(),
                new List<_520SProbe>(), new List<OPWProbe>(), new List<AsisV2Probe>(), new List<FafnirProbe>(), Ekran.Alan<List<Islem>>(menu, "islemler"));
            form.Show();
            ComboBoxEdit tanklar = Ekran.Alan<ComboBoxEdit>(form, "Cb_Tanklar");
            tanklar.Focus();
            tanklar.SelectedIndex = tanklar.Properties.Items.IndexOf("P57 - Kalibre");
            // The entered quantity equals the probe's litres, 10000, so the start point is written
            // at that volume.
            Ekran.Alan<TextEdit>(form, "Tb_YakitMiktar").Text = "10000";
            Ekran.Alan<SimpleButton>(form, "Btn_Baslat").Focus();
            Ekran.Tikla(form, "Btn_Baslat_Click");
            Func<int> noktalar = () => Convert.ToInt32(db.MyScalar("SELECT COUNT(*) FROM OtoKalibrasyon WHERE PropAdres = '57'"));
            Bekle(() => noktalar() == 1, "start point");
            Kontrol("kaldir 1 1");
            Bekle(() => Kontrol("durum 1").StartsWith("durum=8"), "authorised");
            Kontrol("ak 1 25.5");
            // The probe is updated before the hang-up. The point written when the sale ends sees
            // 1480 and 9974.5, that is 10000 − 25.5 litres drawn.
            probe("TANK 57 1480 9974.5");
            Kontrol("as 1");
            Bekle(() => noktalar() == 2, "a point after the sale");
            Ekran.Tikla(form, "Btn_Bitir_Click");
            // Litre < 10000 filters out the start point, leaving the point recorded after the
            // sale.
            Assert.Equal(new object[] { 1480m, 9974.5m }, db.GetDataTable("SELECT Yukseklik, Litre FROM OtoKalibrasyon WHERE PropAdres = '57' AND Litre < 10000").Rows[0].ItemArray);
            form.Close();
        }
    }
}
