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
    /// Pellatix controllers on the stand-in line (stubs/Pellatix: 127.0.0.1:4002, control 4102) as
    /// the program starts them: the main window made over Port, Pompa, Arabirim, Beyin and Tabanca rows.
    /// </summary>
    [Collection("Veritabani")]
    public class PellatixTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own connection object
        /// and its own port id.
        /// </summary>
        readonly DataBaseConnection db = new DataBaseConnection();
        readonly Guid port = Guid.NewGuid();

        /// <summary>
        /// Sends a text command to control port 4102 and returns the reply, e.g. "durum 31" for the
        /// state held for address 31.
        /// </summary>
        static string Kontrol(string satir) => Ekran.Kontrol(4102, satir);

        static void Bekle(Func<bool> kosul) => Ekran.Bekle(kosul, 6);

        void Sql(string sql, params object[] degerler)
        {
            // Values bind as @p0, @p1 and so on, in order, so a value used twice in the SQL is
            // passed only once.
            db.SQLCalistir(sql, VeritabaniFixture.Parametreler(db, degerler));
        }

        /// <summary>
        /// The main window over a TCP port on the stand-in and a pump per address: heads 1 and 2,
        /// each with nozzle 1 (fuel 6) and 2 (fuel 2). Returns its Pellatix controllers once both answer.
        /// </summary>
        List<Pellatix> Baslat(out FrmAnaMenu ana, params int[] adresler)
        {
            // the other tests' ports (COM, 10.0.0.x) are not opened here
            db.SQLCalistir("delete from Port");
            Sql("insert into Port (PortID, PortAdi, SorguBekleme, TcpPort, PortTipi, Parametre) values (@p0, '127.0.0.1', 100, 4002, 2, 'T')", port);
            foreach (int a in adresler)
            {
                // Resets the address on the control port before its rows are made.
                Kontrol("sil " + a);
                Guid pompa = Guid.NewGuid(), abu = Guid.NewGuid();
                Sql("insert into Pompa (PompaID, PompaNo, PompaKodu, PompaNo1) values (@p0, @p1, 'P', @p1)", pompa, a);
                Sql("insert into Arabirim (AbuID, PompaID, AbuAdres, AbuTipi, PortID) values (@p0, @p1, @p2, 1, @p3)", abu, pompa, a, port);
                for (int b = 1; b <= 2; b++)
                {
                    Guid beyin = Guid.NewGuid();
                    // PompaNo is text made of the address, a slash and the head number, e.g.
                    // "31/2".
                    Sql("insert into Beyin (BeyinID, ArabirimID, BeyinNo, TabancaSayisi, PompaNo) values (@p0, @p1, @p2, 2, @p3)", beyin, abu, b, a + "/" + b);
                    // Two nozzles per head in one insert: nozzle 1 with fuel 6 and nozzle 2 with
                    // fuel 2; @p1 is the head for both.
                    Sql("insert into Tabanca (TabancaID, BeyinID, TabancaNo, YakitKodu) values (@p0, @p1, 1, 6), (@p2, @p1, 2, 2)", Guid.NewGuid(), beyin, Guid.NewGuid());
                }
            }
            Ekran.MesajlariKapat();
            ana = new FrmAnaMenu();
            ana.Show();
            // The window's private arabirimler list holds the interfaces it made; only this test's
            // addresses are kept.
            List<Pellatix> liste = Ekran.Alan<List<Arabirim>>(ana, "arabirimler").OfType<Pellatix>().Where(p => adresler.Contains(p.Adres)).ToList();
            // Returns once every kept controller has HaberlesmeDurum 1. An empty address list
            // would pass at once.
            Bekle(() => liste.All(p => p.HaberlesmeDurum == 1));
            // Runs pending UI updates from the controllers before the asserts read labels.
            Application.DoEvents();
            return liste;
        }

        static IEnumerable<string> Mesajlar(Pellatix p)
        {
            // One error label per pump display of the controller; empty text means no error is
            // shown.
            return p.UcPompaEkranListesi.Select(t => t.lblError.Text);
        }

        void Bitir(FrmAnaMenu ana, List<Pellatix> p)
        {
            // The writer polls forever: its thread is stopped, so that no test leaves one running.
            System.Threading.Thread t = Ekran.Alan<System.Threading.Thread>(p[0].Writer, "_sendData");
            // Abort and then Join: the loop never ends by itself, and Join waits for the thread to
            // be gone before the port is closed under it.
            t.Abort();
            t.Join();
            p[0].Writer.PortBase.ClosePort();
            ana.Dispose();
            // later main windows start no writer on this line
            Sql("delete from Port where PortID = @p0", port);
        }

        [Fact]
        public void Baslangic_HerKontrolcuFiyatlariVeParametreIsteginiAlir_PollIleIkisiAyakta()
        {
            // A complaint row saying address 31 does not answer. Startup is expected to set its
            // status to 100 once 31 answers.
            Sql("insert into ServisHareketleri (ServisTurID, ServisDurumID, TuketiciSikayeti) values (1, 1, @p0)", "ArabirimAdresi : 31 cevap vermiyor");
            List<Pellatix> p = Baslat(out FrmAnaMenu ana, 31, 32);
            try
            {
                // each head's nozzles at their fuel's unit price, in kuruş
                string[] kurus = new[] { 6, 2 }.Select(y => (Convert.ToDecimal(db.MyScalar("select BirimFiyat from Yakit where YakitKodu = " + y)) * 100).ToString("0")).ToArray();
                // The state must start with each head/nozzle and its price for all four nozzles,
                // followed by how many settings requests have arrived.
                string beklenen = string.Format("prices=1/1:{0},1/2:{1},2/1:{0},2/2:{1} settings=1 ", kurus[0], kurus[1]);
                Assert.StartsWith(beklenen, Kontrol("durum 31"));
                Assert.StartsWith(beklenen, Kontrol("durum 32"));
                // Every controller must report communication 1, Durum true and 0x30 as its second
                // received byte.
                Assert.All(p, x => Assert.Equal(new object[] { 1, true, 0x30 }, new object[] { x.HaberlesmeDurum, x.Durum, (int)x.Gelen[1] }));
                Assert.All(p.SelectMany(Mesajlar), m => Assert.Equal("", m));
                Assert.Equal((byte)100, db.MyScalar("select ServisDurumID from ServisHareketleri where TuketiciSikayeti = 'ArabirimAdresi : 31 cevap vermiyor'"));
                // a frame handed to the writer goes out on its line
                p[0].Writer.Write = Pellatix.Cerceve(31, Pellatix.Parametre, new List<byte>()).ToArray();
                Bekle(() => Kontrol("durum 31").Contains(" settings=2 "));
                Assert.Contains(" settings=2 ", Kontrol("durum 31"));
            }
            finally
            {
                Bitir(ana, p);
            }
        }

        [Fact]
        public void SessizKalanKontrolcununEkranlariHataGosterir_CevaplayincaTemizlenir()
        {
            List<Pellatix> p = Baslat(out FrmAnaMenu ana, 33, 34);
            try
            {
                // Address 34 stops answering; only its controller's displays should show the
                // error.
                Kontrol("sessiz 34");
                Bekle(() => Mesajlar(p[1]).All(m => m == "Arabirim Bağlantı Hatası"));
                Assert.Equal(new[] { 1, 0 }, p.Select(x => x.HaberlesmeDurum));
                Assert.Equal(new[] { "Arabirim Bağlantı Hatası", "Arabirim Bağlantı Hatası" }, Mesajlar(p[1]));
                Assert.Equal(new[] { "", "" }, Mesajlar(p[0]));

                // Once 34 answers again, the error clears on all its displays and communication
                // returns to 1.
                Kontrol("cevapla 34");
                Bekle(() => Mesajlar(p[1]).All(m => m == ""));
                Assert.Equal(1, p[1].HaberlesmeDurum);
                Assert.All(p.SelectMany(Mesajlar), m => Assert.Equal("", m));
            }
            finally
            {
                // Repeated in finally so that 34 answers for later tests even when an assert
                // failed.
                Kontrol("cevapla 34");
                Bitir(ana, p);
            }
        }

        [Fact]
        public void TcpHattiKopunca_PortYenidenBaglanir()
        {
            // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint.
            var dinleyici = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            dinleyici.Start();
            try
            {
                TcpIPPort tcp = new TcpIPPort("127.0.0.1", ((System.Net.IPEndPoint)dinleyici.LocalEndpoint).Port, 100, "T");
                dinleyici.AcceptSocket().Close();   // the line drops
                // Keeps writing until the port notices the dropped connection. Write errors are
                // swallowed so the loop can try again.
                Bekle(() => { try { tcp.Write(new byte[] { 1 }, 0, 1); } catch (Exception) { } return !tcp.IsOpen(); });
                tcp.OpenPort();   // as PellatixWriter's poll loop does while the port is not open
                // Pending shows that reopening made a new connection attempt to the listener.
                Assert.True(dinleyici.Pending());
                using (System.Net.Sockets.Socket yeni = dinleyici.AcceptSocket())
                {
                    tcp.Write(new byte[] { 7 }, 0, 1);
                    byte[] gelen = new byte[1];
                    yeni.Receive(gelen);
                    Assert.Equal(7, gelen[0]);
                    // a reply that comes in two pieces is read whole
                    using (new System.Threading.Timer(_ => yeni.Send(new byte[] { 3, 4 }), null, 300, System.Threading.Timeout.Infinite))
                    {
                        yeni.Send(new byte[] { 1, 2 });
                        // The four bytes are compared whole: 1,2 followed by 3,4.
                        Assert.Equal(new byte[] { 1, 2, 3, 4 }, tcp.Read(new byte[4], 0, 4));
                    }
                }
            }
            finally
            {
                dinleyici.Stop();
            }
        }

        [Fact]
        public void PompaTotalleri_PellatixTotalleriOkunur_BekleyenFormKapanir()
        {
            List<Pellatix> p = Baslat(out FrmAnaMenu ana, 35, 36);
            try
            {
                // Sets a total on the endpoint as address, head, nozzle and value with a decimal
                // comma; the endeks checks below read it back at the same head and nozzle.
                Kontrol("total 35 1 1 152340,25");
                Kontrol("total 35 2 2 98761,5");
                Kontrol("total 36 2 1 700");
                bool listelendi = false;
                // Armed before the menu click: it closes the totals list as soon as it opens and
                // records that it did.
                Timer t = new Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    FrmTotal total = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<FrmTotal>()).FirstOrDefault();
                    if (total == null) return;
                    t.Stop();
                    listelendi = true;
                    Ekran.Tikla(total, "BtnCikis_Click");
                };
                t.Start();
                ToolStripMenuItem vardiya = Ekran.Alan<MenuStrip>(ana, "menu").Items.Cast<ToolStripMenuItem>().First(m => m.Text == "Vardiya");
                vardiya.DropDownItems.Cast<ToolStripItem>().First(m => m.Text == "Pompa Totalleri").PerformClick();
                // Waits until no open form holds the waiting control for totals.
                Bekle(() => !Application.OpenForms.Cast<Form>().Any(f => f.Controls.OfType<FrmTotalOkunuyor>().Any()));

                Assert.True(listelendi);
                Assert.False(Application.OpenForms.Cast<Form>().Any(f => f.Controls.OfType<FrmTotalOkunuyor>().Any()));
                // No controller is left flagged to ask for totals.
                Assert.All(p, x => Assert.False(x.totalsor));
                // Reads SonEndeks of nozzle n on head b. Head and nozzle are 1-based, hence the -1
                // on each index.
                Func<Pellatix, int, int, object> endeks = (x, b, n) => db.MyScalar("select SonEndeks from Tabanca where TabancaID = '" + x.Beyinlistesi[b - 1].TabancaListesi[n - 1].TabancaID + "'");
                // Nozzles with no total set read 0, and 98761,5 comes back as 98761.50.
                Assert.Equal(new object[] { 152340.25m, 0m, 0m, 98761.50m, 700m, 0m }, new[] { endeks(p[0], 1, 1), endeks(p[0], 1, 2), endeks(p[0], 2, 1), endeks(p[0], 2, 2), endeks(p[1], 2, 1), endeks(p[1], 1, 1) });
                // the open shift starts from the totals read
                Assert.Equal(new object[] { 152340.25m, 152340.25m }, db.GetDataTable("select IlkEndeks, SonEndeks from vardiyatabancaendeks where TabancaID = '" + p[0].Beyinlistesi[0].TabancaListesi[0].TabancaID
                    + "' and VardiyaHID = (select VardiyaHID from VardiyaHareketi where VardiyaDurumu = 1)").Rows[0].ItemArray);
            }
            finally
            {
                Bitir(ana, p);
            }
        }
    }
}
