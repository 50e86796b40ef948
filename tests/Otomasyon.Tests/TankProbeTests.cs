/*
 * Tests for the tank probes and the tank services that use their readings. A lazily built main
 * window reads two tanks (51 Start, 52 HSM) from a TCP port row, and the tests reach its private
 * probe lists through Ekran.Alan. The probe server's answers are set by lines sent to control port
 * 4105: TANK sets a tank, SUS silences one, KONUS brings it back. The tests then check the probes'
 * fields and the rows written to TankHareketleri, EPDKTablo1/4 and OtoKalibrasyon. The window is
 * static and shared by every test here, so a test that changes the server's state restores it in
 * finally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Pump.Otomasyon.Servis;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// The tank probes on the probe stand-in (stubs/Probe, 127.0.0.1:4005, control 4105) as the start
    /// (FrmAnaMenu) makes them from the Tank rows, and the tank services that use their readings.
    /// The code paths through UcTank (WPF) don't run under Mono: the tests go on from where they leave it.
    /// </summary>
    [Collection("Veritabani")]
    public class TankProbeTests
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own connection, all to
        /// the database the main window writes to.
        /// </summary>
        readonly DataBaseConnection db = new DataBaseConnection();
        /// <summary>
        /// Created once by Baslat and kept for the rest of the class's tests, together with the
        /// probes it started.
        /// </summary>
        static FrmAnaMenu menu;

        /// <summary>Sets a tank of the stand-in (control line "TANK adres seviye litre su-seviye su-litre sicaklik", "SUS adres").</summary>
        static void StandIn(string satir)
        {
            // The control port answers "OK" to a line it accepted; anything else fails the test at
            // once.
            Assert.Equal("OK", Ekran.Kontrol(4105, satir));
        }

        /// <summary>
        /// Tanks 51 (Start, fuel 2) and 52 (HSM, fuel 6) on a TCP port row pointing at the stand-in,
        /// then the main window, once: its start makes the probes and the tank services.
        /// </summary>
        static FrmAnaMenu Baslat()
        {
            // Later calls return the same window, so the two tanks and the port row are inserted
            // only once. Tests needing tanks of their own use OkuyanProbe.
            if (menu != null) return menu;
            Ekran.MesajlariKapat();
            PetrolPort pp = new PetrolPort();
            Assert.True(pp.PortEkle(new PetrolPort { PortAdi = "127.0.0.1", SeriBaudRate = -1, BeklemeSuresi = 200, TcpPort = 4005, PortTipi = 2, Parametre = "0" }));
            // The new port row's id is found by its TcpPort. First takes the earliest row if the
            // table already holds one for 4005.
            Guid port = (Guid)pp.TcpPortListesi().Rows.Cast<DataRow>().First(r => (int)r["TcpPort"] == 4005)["PortID"];
            PetrolTank pt = new PetrolTank();
            // Probe<T> picks its probe by address 51 and 52, so these addresses and protocols must
            // stay as they are.
            pt.TankEkle(new PetrolTank { TankKodu = "P51", TankAdi = "Benzin", TankKapasitesi = 20000, YakitKodu = 2, Protokol = "Start", Adres = "51", PortID = port, Yukseklik = 2500 });
            pt.TankEkle(new PetrolTank { TankKodu = "P52", TankAdi = "Motorin", TankKapasitesi = 30000, YakitKodu = 6, Protokol = "HSM", Adres = "52", PortID = port, Yukseklik = 2500 });
            // Fields in order: level 1234.5, litres 8000, water level 12, water litres 40,
            // temperature 16.5. The first test asserts exactly these five.
            StandIn("TANK 51 1234.5 8000 12 40 16.5");
            StandIn("TANK 52 900 6000 0 0 14");
            // The window is only constructed, not shown; constructing it is what starts the
            // probes.
            return menu = new FrmAnaMenu();
        }

        static T Probe<T>(string liste) where T : Prop
        {
            // A Prop list answers for address 51, any subclass list for 52. Single fails if the
            // list lacks that address or holds it twice.
            return Ekran.Alan<List<T>>(Baslat(), liste).Single(p => p.PropID == (typeof(T) == typeof(Prop) ? "51" : "52"));
        }

        /// <summary>
        /// Every wait here allows 10 seconds, and a condition that never holds fails the test.
        /// </summary>
        static void Bekle(Func<bool> kosul) => Assert.True(Ekran.Bekle(kosul, 10));

        [Fact]
        public void Baslangic_IkiTankinOkumalariProbelaraGelir()
        {
            Prop start = Probe<Prop>("startProbelari");
            HSMProbe hsm = Probe<HSMProbe>("hsmProbelari");
            // HaberlesmeDurum becomes 1 once a probe has been answered, so the values below are
            // read only after a real reading.
            Bekle(() => start.HaberlesmeDurum == 1 && hsm.HaberlesmeDurum == 1);
            Assert.Equal(new[] { 1234.5m, 8000m, 12m, 40m, 16.5m }, new[] { start.YakitSeviye, start.YakitMiktar, start.SuSeviye, start.SuMiktar, start.Sicaklik });
            // The HSM probe has the 6000 litres of its TANK line and fuel code 6 from its Tank
            // row.
            Assert.Equal(new object[] { 6000m, (byte)6 }, new object[] { hsm.YakitMiktar, hsm.yakitKod });
        }

        [Fact]
        public void SusanProbe_HaberlesmeDurumuSifir()
        {
            HSMProbe hsm = Probe<HSMProbe>("hsmProbelari");
            Bekle(() => hsm.HaberlesmeDurum == 1);
            StandIn("SUS 52");
            try
            {
                // Only address 52 was silenced. The Start probe on the same port must stay at 1,
                // so one silent address does not mark the whole line down.
                Bekle(() => hsm.HaberlesmeDurum == 0);
                Assert.Equal(1, Probe<Prop>("startProbelari").HaberlesmeDurum);
            }
            finally
            {
                // Restored even on failure, since later tests share the window and expect 52 to
                // answer.
                StandIn("KONUS 52");
            }
        }

        [Fact]
        public void Baslangic_GununEpdkSatirlariOlusur()
        {
            Baslat();
            string bugun = DateTime.Today.ToString("yyyy-MM-dd");
            // Polls until today's two rows for fuels 2 and 6 exist, since the services write them
            // some time after the start.
            Bekle(() => Convert.ToInt32(db.MyScalar("select count(*) from EPDKTablo1 where Tarih = '" + bugun + "' and YakitKodu in (2, 6)")) == 2);
            // Donem is compared as an unquoted yyyyMM number.
            Assert.Equal(2, Convert.ToInt32(db.MyScalar("select count(*) from EPDKTablo4 where Donem = " + DateTime.Today.ToString("yyyyMM") + " and YakitKodu in (2, 6)")));
        }

        /// <summary>The rows of the probe's tank of the given kind: amount, time.</summary>
        List<Tuple<decimal, DateTime>> Hareketler(Prop p, int tip)
        {
            // Ordered by Tarih, so the last item is the latest row of that kind.
            return db.GetDataTable("select YakitMiktari, Tarih from TankHareketleri where TankID = '" + p.TankID + "' and HareketTipi = " + tip + " order by Tarih").Rows.Cast<DataRow>()
                .Select(r => Tuple.Create((decimal)r[0], (DateTime)r[1])).ToList();
        }

        [Fact]
        public void PeriyodikOkumaVeAcilisKapanis_TankHareketlerineYazilir()
        {
            Prop p = Probe<Prop>("startProbelari");
            Bekle(() => p.HaberlesmeDurum == 1);
            // Counted first so the rows the periodic reading wrote before this point are left out
            // of the check.
            int once = Hareketler(p, 0).Count;
            // EPDKToblo1ve3.TankHareketiKaydet: probe.TankHareketKaydet(UcTankBul(PropID), ...), whose UcTank gives TankID and YakitKodu.
            p.TankHareketKaydet(p.TankID, p.yakitKod, p.YakitMiktar, 0, p.YakitSeviye, p.SuMiktar, p.SuSeviye, p.Sicaklik);
            // AcilisKapanisKaydet at 23:59, on an EPDKToblo1ve3 without its threads (they go through UcTank).
            EPDKToblo1ve3 epdk = (EPDKToblo1ve3)FormatterServices.GetUninitializedObject(typeof(EPDKToblo1ve3));
            // The uninitialized object skipped its constructor, so DBLocal would otherwise be
            // null.
            typeof(EPDKToblo1ve3).GetField("DBLocal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(epdk, db);
            epdk.TankHareketKaydet(p.TankID, p.yakitKod, p.YakitMiktar, p.YakitSeviye, p.SuSeviye, p.SuMiktar, p.Sicaklik);
            List<Tuple<decimal, DateTime>> h = Hareketler(p, 0);
            // One row comes from the probe's own call and two from the EPDK call.
            Assert.Equal(once + 3, h.Count);
            // All three carry the probe's 8000 litres.
            Assert.All(h.Skip(h.Count - 3), x => Assert.Equal(8000m, x.Item1));
            Assert.Equal(DateTime.Today.AddDays(1), h.Last().Item2);
            // The closing row sits at 23:59:59.99 today, i.e. 86399.99 seconds, within 10 ms for
            // the database's time precision. The opening row above sits at the next midnight.
            Assert.Equal(DateTime.Today.AddSeconds(86399.99), h[h.Count - 2].Item2, TimeSpan.FromMilliseconds(10));
        }

        /// <summary>A tank at that address (no port) and a probe of the kind reading it on the stand-in, as ProbelariKur makes them.</summary>
        static T OkuyanProbe<T>(string adres, byte yakit, string litre) where T : Prop, new()
        {
            PetrolTank pt = new PetrolTank();
            // No PortID, so this tank's only reader is the probe built below.
            pt.TankEkle(new PetrolTank { TankKodu = "P" + adres, TankAdi = "Tank " + adres, TankKapasitesi = 20000, YakitKodu = yakit, Protokol = typeof(T) == typeof(Prop) ? "Start" : "HSM", Adres = adres });
            // Sets just level 900 and the litres; the remaining fields are left out.
            StandIn("TANK " + adres + " 900 " + litre);
            // TankID is found by address. Single needs every test to use an address of its own
            // (53, 54, 55).
            T p = new T { PropID = adres, TankID = (Guid)pt.TankListesi().Rows.Cast<DataRow>().Single(r => adres.Equals(r["Adres"]))["TankID"], yakitKod = yakit, Port = new TcpIPPort("127.0.0.1", 4005, 100, "0") };
            p.Basla();
            // Returns only after the probe has read the litres set on the server.
            Bekle(() => p.YakitMiktar == decimal.Parse(litre));
            return p;
        }

        [Fact]
        public void SeviyeArtinca_TekDolumKaydedilir_UcSaatIcindeIkincisiYok()
        {
            HSMProbe p = OkuyanProbe<HSMProbe>("55", 6, "6000");
            // TankDolumProp's check after each reading.
            Action<string> oku = litre => { StandIn("TANK 55 900 " + litre); Thread.Sleep(400); p.DolumKontrol(false); };
            oku("6000");
            oku("6400");
            oku("6400");
            oku("6390");
            // Trace: 6000→6000 no rise, →6400 a 400 rise gives one kind-5 row, →6400 no rise,
            // →6390 a drop writes nothing.
            Assert.Equal(new[] { 400m }, Hareketler(p, 5).Select(x => x.Item1));
            // A further 600 rise within three hours of the first fill must not add a second row.
            oku("7000");
            oku("7000");
            Assert.Single(Hareketler(p, 5));
        }

        [Fact]
        public void AppTct_XCE27_XPS1IleCevaplanir_HareketlerDuzeltilir()
        {
            Prop start = OkuyanProbe<Prop>("53", 2, "8000");
            HSMProbe hsm = OkuyanProbe<HSMProbe>("54", 6, "6000");
            // Readings recorded an hour ago (at midnight when that was yesterday: the handler reads
            // today's movements): tank 53 below its probe, tank 54 above it.
            start.TankHareketKaydet(start.TankID, 2, 7500, 0, 0, 0, 0, 0);
            // Tank 53 was recorded at 7500, below its probe's 8000; tank 54 at 6300, above its
            // probe's 6000.
            hsm.TankHareketKaydet(hsm.TankID, 6, 6300, 0, 0, 0, 0, 0);
            // At 00:30, one hour back is 23:30 yesterday, so Max gives today's midnight and the
            // rows stay in today.
            DateTime kayit = new[] { DateTime.Now.AddHours(-1), DateTime.Today }.Max();
            db.SQLCalistir("update TankHareketleri set Tarih = @p0 where TankID in (@p1, @p2)", VeritabaniFixture.Parametreler(db, new object[] { kayit, start.TankID, hsm.TankID }));
            // TankDolum without its constructor's TankDolumProp start (UcTankBul); the watcher's handler as the file changes.
            TankDolum td = (TankDolum)FormatterServices.GetUninitializedObject(typeof(TankDolum));
            // The constructor was skipped, so the connection is set by hand.
            typeof(TankDolum).GetField("DbLocal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(td, db);
            td.PropList = new List<Prop> { start };
            td.HsmProbeList = new List<HSMProbe> { hsm };
            // Every probe list is set, the unused ones empty, so the handler finds none of them
            // null.
            td.GPProbeList = new List<GreenPowerV3Probe>(); td.VRProbeList = new List<VedeerRootProbe>(); td.MepsanList = new List<MepsanProbe>();
            td._520SList = new List<_520SProbe>(); td.OPWList = new List<OPWProbe>(); td.AsisV2List = new List<AsisV2Probe>(); td.FafnirList = new List<FafnirProbe>();
            // A command line and an address pair, as the handler reads them from this file.
            File.WriteAllLines(@"C:\app.tct", new[] { "XCE27", "53-54" });
            // Calls the watcher's handler directly, with a null sender and null event args.
            Ekran.Cagir(td, "OnChanged", null, null);
            // The handler answers by replacing the command with XPS1 and keeps the address line.
            Assert.Equal(new[] { "XPS1", "53-54" }, File.ReadAllLines(@"C:\app.tct"));
            // Both recorded rows now hold the probes' current readings, 8000 and 6000.
            Assert.Equal(8000m, Hareketler(start, 0).Single().Item1);
            Assert.Equal(6000m, Hareketler(hsm, 0).Single().Item1);
        }

        [Fact]
        public void TankTanimlari_MenudenTankEklenirDigerininProbAdresiDegisir()
        {
            // The window must exist for its menu item to be clicked.
            FrmAnaMenu ana = Baslat();
            PetrolTank pt = new PetrolTank();
            pt.TankEkle(new PetrolTank { TankKodu = "P57", TankAdi = "Tank 57", TankKapasitesi = 20000, YakitKodu = 2, Protokol = "Start", Adres = "57", Yukseklik = 2500 });
            List<string> mesajlar = new List<string>();
            // Runs when FrmTank opens, which happens during the menu click at the end of this
            // test. Its parent form is closed even if a step throws.
            VardiyaEkranTests.Acilinca<FrmTank>(tank =>
            {
                try
                {
                    DevExpress.XtraGrid.Views.Grid.GridView v = (DevExpress.XtraGrid.Views.Grid.GridView)Ekran.Alan<DevExpress.XtraGrid.GridControl>(tank, "gridTank").MainView;
                    // Focuses P57's row; Single fails if the grid shows it not once.
                    v.FocusedRowHandle = Enumerable.Range(0, v.RowCount).Single(i => Equals(v.GetRowCellValue(i, "TankKodu"), "P57"));
                    // The double-click loads the focused row into the edit fields.
                    Ekran.Tikla(tank, "GridTank_DoubleClick");
                    Ekran.Alan<TextEdit>(tank, "TxtAdres").Text = "58";
                    Ekran.Tikla(tank, "BtnKaydet_Click");
                    mesajlar.AddRange(Ekran.Mesajlar);
                    // "Yeni" clears the fields for a new tank.
                    tank.Controls.OfType<SimpleButton>().Single(b => b.Text == "Yeni").PerformClick();
                    Ekran.Alan<TextEdit>(tank, "TxtTankKodu").Text = "P59";
                    Ekran.Alan<TextEdit>(tank, "TxtTankAdi").Text = "Tank 59";
                    Ekran.Alan<TextEdit>(tank, "TxtKapasite").Text = "10000";
                    Ekran.Alan<ComboBoxEdit>(tank, "CbYakit").SelectedItem = "Motorin";
                    tank.cbPortProtokol.SelectedItem = "HSM";
                    Ekran.Alan<ComboBoxEdit>(tank, "CbPortTipi").SelectedIndex = 1;
                    // Ports are listed as address:port text.
                    tank.CbTankPort.SelectedItem = "127.0.0.1:4005";
                    Ekran.Alan<TextEdit>(tank, "TxtAdres").Text = "59";
                    Ekran.Tikla(tank, "BtnKaydet_Click");
                    mesajlar.AddRange(Ekran.Mesajlar);
                }
                finally { tank.ParentForm.Close(); }
            });
            ((ToolStripMenuItem)ana.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Tanımlar").DropDownItems.Cast<ToolStripItem>()
                .Single(m => m.Text == "Tank Tanımları")).PerformClick();
            // Each of the two saves must have shown exactly "Kaydedildi".
            Assert.Equal(new[] { "Kaydedildi", "Kaydedildi" }, mesajlar);
            // the rows the next start's ProbelariKur makes its probes from; the height, not on the screen, is kept, and not handed on to the new tank
            DataRow[] tanklar = pt.TankListesi().Select("TankKodu IN ('P57', 'P59')", "TankKodu");
            // P57 keeps Start, takes address 58 and keeps height 2500. P59 is HSM at 59 with no
            // height, on the port row for 4005.
            Assert.Equal(new object[] { "Start", "58", 2500m, "HSM", "59", DBNull.Value, 4005 }, new[] { tanklar[0]["Protokol"], tanklar[0]["Adres"], tanklar[0]["Yukseklik"],
                tanklar[1]["Protokol"], tanklar[1]["Adres"], tanklar[1]["Yukseklik"],
                db.MyScalar("SELECT TcpPort FROM Port WHERE PortID = @p0", VeritabaniFixture.Parametreler(db, new object[] { tanklar[1]["PortID"] })) });
            FrmAdaPompaList pompa = new FrmAdaPompaList();
            Ekran.Goster(pompa, 700, 1100).Close();
            // The pump island list's first tank combo lists the newly saved tank by name.
            Assert.Contains("Tank 59", Ekran.Alan<ComboBoxEdit>(pompa, "CbTankAdi1").Properties.Items.Cast<object>());
        }

        [Fact]
        public void OtoKalibre_TankSecilir_BaslangicNoktasiKaydedilir()
        {
            Prop start = Probe<Prop>("startProbelari");
            Bekle(() => start.HaberlesmeDurum == 1);
            // Only the window's Start probes are handed over; every other probe kind gets an empty
            // list.
            FrmOtoKalibre form = new FrmOtoKalibre(Ekran.Alan<List<Prop>>(menu, "startProbelari"), new List<HSMProbe>(), new List<GreenPowerV3Probe>(), new List<VedeerRootProbe>(),
                new List<MepsanProbe>(), new List<_520SProbe>(), new List<OPWProbe>(), new List<AsisV2Probe>(), new List<FafnirProbe>(), new List<Islem>());
            form.Show();
            Application.DoEvents();
            ComboBoxEdit tanklar = Ekran.Alan<ComboBoxEdit>(form, "Cb_Tanklar");
            tanklar.Focus();
            // Items are shown as "code - name".
            tanklar.SelectedIndex = tanklar.Properties.Items.IndexOf("P51 - Benzin");
            // Shows tank 51's 20000 capacity from Baslat, formatted with a comma decimal
            // separator.
            Assert.Equal("20000,00", Ekran.Alan<TextEdit>(form, "Tb_YakitMiktar").Text);
            // The click on Başlat takes the focus from the tank list first.
            Ekran.Alan<SimpleButton>(form, "Btn_Baslat").Focus();
            // Checks that the focus really left the tank list before the click handler runs.
            Assert.False(tanklar.ContainsFocus);
            Ekran.Tikla(form, "Btn_Baslat_Click");
            // Başlat writes one starting row for address 51.
            Bekle(() => Convert.ToInt32(db.MyScalar("select count(*) from OtoKalibrasyon where PropAdres = '51'")) == 1);
            Ekran.Tikla(form, "Btn_Bitir_Click");
            DataRow r = db.GetDataTable("select Yukseklik, Litre from OtoKalibrasyon where PropAdres = '51'").Rows[0];
            // The row holds the probe's level, 1234.5, and the 20000 litres.
            Assert.Equal(new object[] { 1234.5m, 20000m }, r.ItemArray);
            form.Close();
        }
    }
}
