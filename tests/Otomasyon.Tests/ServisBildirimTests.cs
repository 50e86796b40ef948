using System;
using System.Threading;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// Service tickets (ServisHareketleri) as the start (FrmAnaMenu.ServisBaslat) writes them for the
    /// Pellatix stand-in's controllers (4002, control 4102), the probe stand-in's tanks (4005, 4105)
    /// and readers on the reader stand-in's line (4004). Each test has a database of its own: the
    /// main windows of other tests run their own ticket threads on the shared one. The thread first
    /// looks at the interfaces and probes a minute after the start, writes the readers' ticket two
    /// minutes later.
    /// </summary>
    [Collection("Veritabani")]
    public class ServisBildirimTests
    {
        DataBaseConnection db;
        FrmAnaMenu ana;

        static void Kontrol(int port, string satir) => Ekran.Kontrol(port, satir);

        void Sql(string sql, params object[] degerler)
        {
            db.SQLCalistir(sql, VeritabaniFixture.Parametreler(db, degerler));
        }

        /// <summary>Waits up to the given seconds, the window's messages running, until the condition holds.</summary>
        static bool Bekle(int saniye, Func<bool> kosul) => Ekran.Bekle(kosul, saniye);

        DataTable Kayitlar(int tur)
        {
            return db.GetDataTable("select TuketiciSikayeti, ServisDurumID, ArizaBitisTarihi from ServisHareketleri where ServisTurID = " + tur);
        }

        /// <summary>
        /// A database of its own with Pellatix controllers at these addresses (silent ones told so),
        /// tanks at these probe addresses (Start, the second HSM), readers at these addresses (Orbus,
        /// the second ARFID10); then the main window.
        /// </summary>
        void Baslat(string ad, int[] abular, int[] tanklar, int[] okuyucular, params string[] susanlar)
        {
            VeritabaniFixture.Olustur(VeritabaniFixture.Veritabani + "SERVIS" + ad);
            db = new DataBaseConnection();
            Guid[] port = { Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid() };
            for (int i = 0; i < 3; i++)
                Sql("insert into Port (PortID, PortAdi, SorguBekleme, TcpPort, PortTipi, Parametre) values (@p0, '127.0.0.1', 100, @p1, 2, 'T')", port[i], new[] { 4002, 4005, 4004 }[i]);
            foreach (int a in abular)
            {
                Kontrol(4102, "sil " + a);
                Guid pompa = Guid.NewGuid(), abu = Guid.NewGuid(), beyin = Guid.NewGuid();
                Sql("insert into Pompa (PompaID, PompaNo, PompaKodu, PompaNo1) values (@p0, @p1, 'P', @p1)", pompa, a);
                Sql("insert into Arabirim (AbuID, PompaID, AbuAdres, AbuTipi, PortID) values (@p0, @p1, @p2, 1, @p3)", abu, pompa, a, port[0]);
                Sql("insert into Beyin (BeyinID, ArabirimID, BeyinNo, TabancaSayisi, PompaNo) values (@p0, @p1, 1, 1, @p2)", beyin, abu, a + "/1");
                Sql("insert into Tabanca (TabancaID, BeyinID, TabancaNo, YakitKodu) values (@p0, @p1, 1, 6)", Guid.NewGuid(), beyin);
            }
            for (int i = 0; i < tanklar.Length; i++)
            {
                Kontrol(4105, "KONUS " + tanklar[i]);
                Sql("insert into Tank (TankAdi, TankKodu, YakitKodu, Protokol, Adres, PortID) values ('T', 'T', 6, @p0, @p1, @p2)", i == 0 ? "Start" : "HSM", tanklar[i].ToString(), port[1]);
            }
            for (int i = 0; i < okuyucular.Length; i++)
                Sql("insert into KartOkuyucu (KartOkuyucuID, Adres, Tip, PortID) values (@p0, @p1, @p2, @p3)", Guid.NewGuid(), okuyucular[i], i + 1, port[2]);
            foreach (string s in susanlar)
                Kontrol(s.StartsWith("SUS") ? 4105 : 4102, s);
            Ekran.MesajlariKapat();
            ana = new FrmAnaMenu();
            ana.Show();
        }

        /// <summary>The ticket thread and the Pellatix writer are stopped; local.cnf is the shared database's again.</summary>
        void Bitir()
        {
            Ekran.Alan<ServisBildirim>(ana, "servis").PompaServisAriza.Abort();
            foreach (Pellatix p in Ekran.Alan<List<Arabirim>>(ana, "arabirimler").OfType<Pellatix>().Take(1))
                Ekran.Alan<Thread>(p.Writer, "_sendData").Abort();
            ana.Dispose();
            VeritabaniFixture.Sec(VeritabaniFixture.Veritabani);
        }

        [Fact]
        public void SusanArabirim_KendiAdresiyleBirKayitAlir_CevaplayincaKapanir()
        {
            Baslat("A", new[] { 41, 42 }, new int[0], new int[0], "sessiz 42");
            try
            {
                // 42 is silent from the start; 41, on the same line, answers and is in no ticket
                Assert.True(Bekle(75, () => Kayitlar(1).Rows.Count > 0));
                DataTable dt = Kayitlar(1);
                Assert.Single(dt.Rows);
                Assert.StartsWith("ArabirimAdresi : 42, ArabirimTipi : Pellatix, Arıza : Arabirim Yanıt Vermiyor.", (string)dt.Rows[0][0]);
                Assert.DoesNotContain("41", (string)dt.Rows[0][0]);
                Assert.Equal((byte)1, dt.Rows[0][1]);

                Kontrol(4102, "cevapla 42");
                Assert.True(Bekle(10, () => (byte)Kayitlar(1).Rows[0][1] == 100));
                Assert.True((DateTime.Now - (DateTime)Kayitlar(1).Rows[0][2]).TotalMinutes < 1);
            }
            finally
            {
                Bitir();
            }
        }

        [Fact]
        public void VeritabaniGidince_GecisBiter_IzlemeSurer()
        {
            Baslat("C", new[] { 44 }, new int[0], new int[0], "sessiz 44");
            try
            {
                // the database goes under the ticket thread: the first pass's ticket write, in its
                // finally block, fails
                ServisBildirim servis = Ekran.Alan<ServisBildirim>(ana, "servis");
                typeof(ServisBildirim).GetField("DBLocal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .SetValue(servis, new DataBaseConnection(new System.Collections.ArrayList { "127.0.0.1", "YOK", "dbuser", "yanlis" }));
                Bekle(70, () => false);
                Assert.True(servis.PompaServisAriza.IsAlive);
            }
            finally
            {
                Bitir();
            }
        }

        [Fact]
        public void SusanProbeTip6_ZamanAsimindakiOkuyucuTip5_AcikKayitKapanmaz()
        {
            // a silent controller with a ticket still open (written before this start)
            Baslat("B", new[] { 43 }, new[] { 61, 62 }, new[] { 71, 72 }, "sessiz 43", "SUS 62");
            Sql("insert into ServisHareketleri (ServisTurID, ServisDurumID, TuketiciSikayeti) values (1, 1, 'ArabirimAdresi : 43, önceki')");
            try
            {
                Ekran.Alan<Dictionary<Guid, KartOkuyucu>>(ana, "okuyucular").Values.OfType<OrbusReader>().Single().OrbusState = OrbusReaderState.ErrorTransactionTimeout;
                Assert.True(Bekle(75, () => Kayitlar(6).Rows.Count > 0));
                Assert.Equal(new object[] { "HSM Probe Adres : 62, Arıza : Haberleşme yok\n", (byte)1 }, Kayitlar(6).Rows[0].ItemArray.Take(2));
                Assert.Equal(new object[] { "ArabirimAdresi : 43, önceki", (byte)1 }, Kayitlar(1).Rows.Cast<DataRow>().Single().ItemArray.Take(2));

                Assert.True(Bekle(135, () => Kayitlar(5).Rows.Count > 0));
                Assert.Equal(new object[] { "KartOkuyucuID : KartOkuyucuID : 71, KartOkuyucuTipi : OrbusReader , Arıza : TimeOut ", (byte)1 },
                    Kayitlar(5).Rows.Cast<DataRow>().Single().ItemArray.Take(2));
            }
            finally
            {
                Kontrol(4105, "KONUS 62");
                Bitir();
            }
        }

        [Fact]
        public void HerCihazCevapVerirken_KayitAcilmaz()
        {
            Baslat("C", new[] { 44 }, new[] { 63 }, new[] { 73 });
            try
            {
                Assert.False(Bekle(190, () => db.GetDataTable("select * from ServisHareketleri").Rows.Count > 0));
                Assert.Equal(1, Ekran.Alan<List<Arabirim>>(ana, "arabirimler")[0].HaberlesmeDurum);
            }
            finally
            {
                Bitir();
            }
        }
    }
}
