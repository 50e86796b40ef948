using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Main window: a menu that opens each screen, and the automation objects the screens are
    /// handed.
    /// </summary>
    public class FrmAnaMenu : Form
    {
        private readonly MenuStrip menu = new MenuStrip();
        // The automation objects made from the database at start (OtomasyonKur): the ports, the
        // interface boards (one Islem each), the pump tiles shown on the window.
        private readonly List<Islem> islemler = new List<Islem>();
        private readonly List<PortBase> portlar = new List<PortBase>();
        private readonly List<Arabirim> arabirimler = new List<Arabirim>();
        private readonly List<UcBeyin> ekranlar = new List<UcBeyin>();
        private readonly FlowLayoutPanel pompaPaneli = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private Sistem sistem;
        // The staff and customer cards, read once for all Gilbarco pumps.
        private List<Kart> personelKartlari, musteriKartlari;
        // The tank probes, one list per kind (Tank.Protokol), made from the Tank rows by ProbelariKur.
        private readonly List<Prop> startProbelari = new List<Prop>();
        private readonly List<HSMProbe> hsmProbelari = new List<HSMProbe>();
        private readonly List<GreenPowerV3Probe> gpv3Probelari = new List<GreenPowerV3Probe>();
        private readonly List<VedeerRootProbe> vrootProbelari = new List<VedeerRootProbe>();
        private readonly List<MepsanProbe> mepsanProbelari = new List<MepsanProbe>();
        private readonly List<_520SProbe> _520sProbelari = new List<_520SProbe>();
        private readonly List<OPWProbe> opwProbelari = new List<OPWProbe>();
        private readonly List<AsisV2Probe> asisV2Probelari = new List<AsisV2Probe>();
        private readonly List<FafnirProbe> fafnirProbelari = new List<FafnirProbe>();
        // The card readers of the KartOkuyucu table by KartOkuyucuID (KartOkuyuculariKur).
        private readonly Dictionary<Guid, KartOkuyucu> okuyucular = new Dictionary<Guid, KartOkuyucu>();
        private ServisBildirim servis;

        public FrmAnaMenu()
        {
            Text = "DRAVIDOR";
            Icon = new System.Drawing.Icon(@"C:\PompaOtomasyon\logo.ico");
            // the place and size when no window manager maximizes it
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            BackColor = System.Drawing.Color.FromArgb(244, 241, 233);
            MainMenuStrip = menu;
            Controls.Add(menu);
            Menu("Tanımlar");
            Menu("Vardiya");
            Menu("Kasa ve Cari");
            Menu("Tank");
            Menu("Raporlar");
            Menu("Çıkış").Click += (s, e) => Close();
            Ekran("Tanımlar", "Ada / Pompa Tanımları", () => new FrmAdaPompaList(), 700, 1100);
            Ekran("Tanımlar", "Taşıt Tanıma", () => new frmTasitTanima(), 420, 640);
            Ekran("Tanımlar", "Tank Tanımları", () => new FrmTank(null, 0), 425, 960);
            BayiBilgileri.sttBayiId = new Pump.Otomasyon.Servis.YakitHareket().BayiBilgisi().Rows[0]["BayiID"].ToString();
            OtomasyonKur();
            ProbelariKur();
            Pencere("Tank", "Tank Otomasyonu", () => new FrmTankOtomasyon(Tanklar()));
            Ekran("Tank", "Tank Mutabakat", () => new FrmTankMutabakat(), 600, 1100);
            Pencere("Tank", "Otomatik Kalibrasyon", () => new FrmOtoKalibre(startProbelari, hsmProbelari, gpv3Probelari, vrootProbelari,
                mepsanProbelari, _520sProbelari, opwProbelari, asisV2Probelari, fafnirProbelari, islemler));
            Pencere("Tank", "Tank Kontrol Sistemi", () => new FrmTankKontrolSistemi(Tanklar(), startProbelari, hsmProbelari, gpv3Probelari,
                vrootProbelari, mepsanProbelari, _520sProbelari, opwProbelari, asisV2Probelari, fafnirProbelari));
            Ekran("Tanımlar", "Yakıt Pano Tanımları", () => new FrmYakitPanoTanimlari(), 330, 520);
            Ekran("Raporlar", "İstasyon Cari Raporu", () => new frmIstasyonCariRapor(), 600, 1000);
            Ekran("Raporlar", "Personel Satış Raporu", () => new frmPersonelRapor(), 500, 800);
            Pencere("Raporlar", "Filo Raporu", () => new FrmFiloRapor());
            Ekran("Raporlar", "Pompa Satışları", () => new FrmPompaSatislari(), 680, 1150);
            Ekran("Raporlar", "Dağıtıcı Portalı", () => new FrmTarayici(), 476, 669);
            Ekran("Raporlar", "Dağıtıcı Web Sitesi", () => new FrmTarayici2(), 527, 764);
            Ekran("Kasa ve Cari", "Kasalar", () => new FrmKasa(), 570, 860);
            Ekran("Kasa ve Cari", "Cari Kartlar", () => new FrmCariKartlar(), 500, 750);
            Ekran("Kasa ve Cari", "Genel Parametreler", () => new FrmGenelParametreler(), 330, 560);
            Ekran("Vardiya", "Vardiya İşlemleri", () => new FrmVardiya { Islist = islemler }, 500, 1000);
            // The totals screen disposes its own form once the totals list is closed, so its form
            // is shown, not run as a dialog.
            Pencere("Vardiya", "Pompa Totalleri", () => General.CreateForm(new FrmTotalOkunuyor(islemler), "Pompa Totalleri", 160, 250));
            Ekran("Kasa ve Cari", "Veresiye Fişi", () => new FrmVeresiye(), 560, 900);
            Ekran("Kasa ve Cari", "İrsaliyeler ve Dış Satış", () => new FrmIrsaliyeListesi(), 600, 1000);
            ServisBaslat();
        }

        /// <summary>
        /// The service tickets: ServisBildirim's thread watches the interfaces, the card readers and
        /// the probes made at start and writes their faults to ServisHareketleri.
        /// </summary>
        private void ServisBaslat()
        {
            servis = new ServisBildirim(arabirimler, new BayiBilgileri { BayiID = new Guid(BayiBilgileri.sttBayiId) }, new List<KartOkuyucu>(okuyucular.Values), startProbelari,
                hsmProbelari, vrootProbelari, gpv3Probelari, mepsanProbelari, _520sProbelari, opwProbelari, asisV2Probelari, fafnirProbelari);
        }

        private ToolStripMenuItem Menu(string baslik)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(baslik);
            menu.Items.Add(item);
            return item;
        }

        /// <summary>
        /// Adds a menu item under the named menu that opens a screen the way the code opens its
        /// dialogs: alone on a form made by General.CreateForm.
        /// </summary>
        private void Ekran(string menuBaslik, string baslik, Func<UserControl> ekran, int yukseklik, int genislik)
        {
            foreach (ToolStripMenuItem ust in menu.Items)
            {
                if (ust.Text == menuBaslik)
                    ust.DropDownItems.Add(baslik, null, (s, e) => General.CreateForm(ekran(), baslik, yukseklik, genislik).ShowDialog(this));
            }
        }

        /// <summary>
        /// Adds a menu item under the named menu that shows a screen made as a window of its own.
        /// </summary>
        private void Pencere(string menuBaslik, string baslik, Func<Form> pencere)
        {
            foreach (ToolStripMenuItem ust in menu.Items)
            {
                if (ust.Text == menuBaslik)
                    ust.DropDownItems.Add(baslik, null, (s, e) => pencere().Show(this));
            }
        }

        /// <summary>
        /// Makes the automation objects from the database: a port object per Port row, an interface
        /// per Arabirim row (AbuTipi 1 Pellatix, 2 Beko, 3 Gilbarco) with its heads and nozzles, a
        /// tile per head, one Islem per interface and the Sistem over them.
        /// </summary>
        private void OtomasyonKur()
        {
            Controls.Add(pompaPaneli);
            pompaPaneli.BringToFront();
            PetrolPort pp = new PetrolPort();
            foreach (DataTable dt in new[] { pp.SeriPortListesi(), pp.TcpPortListesi() })
                foreach (DataRow dr in dt.Rows)
                {
                    PortBase port = PortAc(dr);
                    if (port != null)
                        portlar.Add(port);
                }
            KartOkuyuculariKur();
            personelKartlari = Kart.KartListesi("P");
            musteriKartlari = Kart.KartListesi("M");
            PetrolArabirim pa = new PetrolArabirim();
            foreach (DataRow pompa in pa.PompaList().Rows)
                foreach (PetrolArabirim abu in pa.ArabirimListesi((Guid)pompa["PompaID"]))
                {
                    List<Beyin> beyinler = new List<Beyin>();
                    foreach (PetrolBeyin pb in abu.BeyinListesi)
                    {
                        okuyucular.TryGetValue(pb.KartOkuyucuID, out KartOkuyucu okuyucu);
                        Beyin beyin = new Beyin { BeyinNo = pb.BeyinNo, HaneKaydir = pb.HaneKaydir, HaneleriKaydir = pb.HaneleriKaydir,
                            KartOkuyucuVarmi = pb.KartOkuyucuAktif && okuyucu != null, KartOkuyucu = okuyucu };
                        foreach (PetrolTabanca pt in pb.TabancaListesi)
                            beyin.TabancaListesi.Add(new Tabanca(pt.TabancaNo, pt.YakitKodu, (int)(pt.BirimFiyat * 100), new Tank(pt.TankID), pt.TabancaID, pt.BirimFiyat, pt.YakitAdi,
                                pb.BeyinNo, abu.AbuAdres, pt.TTS, pt.TasitID));
                        beyinler.Add(beyin);
                        UcBeyin ekran = new UcBeyin((byte)abu.AbuAdres);
                        ekranlar.Add(ekran);
                        pompaPaneli.Controls.Add(abu.AbuTipi == 2 ? new UcBeyin2((byte)abu.AbuAdres, pb.BeyinNo, pb.PompaNo, abu.PortID.ToString(), pb.BeyinID.ToString()) : (Control)ekran);
                    }
                    Arabirim arabirim = ArabirimYap(abu, beyinler);
                    if (arabirim == null)
                        continue;
                    arabirim.Adres = (byte)abu.AbuAdres;
                    arabirim.ArabirimTipi = abu.AbuTipi;
                    arabirim.PortID = abu.PortID.ToString();
                    arabirim.Beyinlistesi = beyinler;
                    arabirim.KartOkuyucuListesi = beyinler.FindAll(b => b.KartOkuyucuVarmi).ConvertAll(b => b.KartOkuyucu);
                    arabirim.UcPompaEkranListesi = ekranlar.GetRange(ekranlar.Count - beyinler.Count, beyinler.Count);
                    arabirimler.Add(arabirim);
                    islemler.Add(new Islem(arabirim));
                }
            sistem = new Sistem(islemler, new BayiBilgileri { BayiID = new Guid(BayiBilgileri.sttBayiId) });
            PellatixBaslat();
            BekoBaslat();
            GilbarcoBaslat();
        }

        /// <summary>
        /// Starts, per port with Gilbarco pumps, one GilbarcoWriter loop that runs them in turn.
        /// </summary>
        private void GilbarcoBaslat()
        {
            foreach (PortBase port in portlar)
            {
                List<Gilbarco> pompalar = arabirimler.OfType<Gilbarco>().Where(g => g.PortID == port.PortID).ToList();
                if (pompalar.Count > 0)
                    GilbarcoWriter.Baslat(port, pompalar);
            }
        }

        /// <summary>
        /// The card readers of the KartOkuyucu table on their ports (Tip 1 Orbus, 2 ARFID10, 3 RFID,
        /// 4 RFID 2, 5 Ely, 6 Tuva, 7 Tuva 13.56; the last five through a TuvaModul on the serial
        /// port), for the heads, the interfaces and the card enrolment screen (menu Tanımlar).
        /// </summary>
        private void KartOkuyuculariKur()
        {
            foreach (DataRow dr in new PetrolKartOkuyucu().KartOkuyucuGetir().Rows)
            {
                PortBase port = portlar.Find(p => p.PortID == dr["PortID"].ToString());
                SerialPort seri = port is SeriPort ? ((SeriPort)port).Port : null;
                TuvaModul modul = seri == null ? null : new TuvaModul(seri);
                KartOkuyucu k;
                switch (Convert.ToInt32(dr["Tip"]))
                {
                    case 1: k = new OrbusReader(); break;
                    case 2: k = new Arfid10Reader(); break;
                    case 3: k = new RFIDReaderr { Master = new RFIDMaster { RFID_MODUL = modul } }; break;
                    case 4: k = new RFIDReaderr2 { Master = modul }; break;
                    case 5: k = new ElyReader { Master = modul }; break;
                    case 6: k = new TuvaReader { Master = modul }; break;
                    default: k = new TuvaReader2 { Master = modul }; break;
                }
                k.Adres = Convert.ToByte(dr["Adres"]);
                k.Port = port;
                okuyucular[(Guid)dr["KartOkuyucuID"]] = k;
            }
            Ekran("Tanımlar", "Kart Tanımları", () => new FrmKartTanim(new List<KartOkuyucu>(okuyucular.Values)), 480, 636);
            Ekran("Tanımlar", "Kart Türleri", () => new FrmKartTuruTanim(), 400, 560);
        }

        /// <summary>
        /// Starts the Pellatix controllers: the wireless settings from Parametreler ("1" on), and per
        /// port with Pellatix interfaces a PellatixWriter that polls them and marks their tiles.
        /// </summary>
        private void PellatixBaslat()
        {
            DataRow parametre = new Parametreler().ParametreleriCek().Rows[0];
            FrmOtmParametreler.Kablosuz = parametre["Kablosuz"].ToString();
            FrmOtmParametreler.Kablosuz2 = parametre["Kablosuz2"].ToString();
            foreach (PortBase port in portlar)
            {
                List<Arabirim> pellatixler = arabirimler.FindAll(a => a is Pellatix && a.PortID == port.PortID);
                if (pellatixler.Count == 0)
                    continue;
                List<UcBeyin> ekran = new List<UcBeyin>();
                pellatixler.ForEach(a => ekran.AddRange(a.UcPompaEkranListesi));
                PellatixWriter writer = new PellatixWriter(port, pellatixler, ekran);
                pellatixler.ForEach(a => a.Writer = writer);
            }
        }

        /// <summary>
        /// Starts the driver of each Beko interface whose port is open, with the UcBeyin2 tiles of
        /// its heads (numbered as the heads' pump numbers).
        /// </summary>
        private void BekoBaslat()
        {
            foreach (Beko beko in arabirimler.OfType<Beko>())
            {
                beko.Port = portlar.Find(p => p.PortID == beko.PortID);
                beko.Ekranlar = pompaPaneli.Controls.OfType<UcBeyin2>().Where(t => t.Adres == beko.Adres).ToList();
                beko.Ekranlar.ForEach(t => t.lblNo.Text = t.Numara);
                if (beko.Port != null)
                    beko.Baslat();
            }
        }

        /// <summary>
        /// The port of a Port row: PortTipi 1 a SeriPort, 2 a TcpIPPort; null when it can't be made
        /// (a TCP port that does not connect): its devices then have no port.
        /// </summary>
        private static PortBase PortAc(DataRow dr)
        {
            string portID = dr["PortID"].ToString();
            try
            {
                if (Convert.ToInt32(dr["PortTipi"]) == 1)
                    return new SeriPort(dr["PortAdi"].ToString(), (Parity)Enum.Parse(typeof(Parity), dr["Parity"].ToString()),
                        (StopBits)Enum.Parse(typeof(StopBits), dr["StopBiti"].ToString()), Convert.ToInt32(dr["BaudRate"]), Convert.ToInt32(dr["DataBit"]),
                        Convert.ToInt32(dr["SorguBekleme"]), dr["Parametre"].ToString(), portID);
                return new TcpIPPort(dr["PortAdi"].ToString(), Convert.ToInt32(dr["TcpPort"]), Convert.ToInt32(dr["SorguBekleme"]), dr["Parametre"].ToString()) { PortID = portID };
            }
            catch (Exception ex)
            {
                System.IO.File.AppendAllText("ErrorLog.txt", "\r\n Hata- " + DateTime.Now + " Port " + dr["PortAdi"] + " " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The driver object of an interface row by its AbuTipi: 1 Pellatix, 2 Beko, 3 Gilbarco.
        /// </summary>
        private Arabirim ArabirimYap(PetrolArabirim abu, List<Beyin> beyinler)
        {
            switch (abu.AbuTipi)
            {
                case 1:
                    return new Pellatix();
                case 2:
                    return new Beko();
                case 3:
                    // One Gilbarco pump per interface row, at its address (AbuAdres), run from its first head.
                    if (beyinler.Count == 0)
                        return null;
                    return new Gilbarco((byte)abu.AbuAdres, ekranlar[ekranlar.Count - beyinler.Count], new List<Yakit>(), beyinler, personelKartlari, musteriKartlari,
                        abu.PortID.ToString(), TasitTanimaCihazlari.Cihazlar(beyinler));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Makes a probe of each tank's kind (Protokol) at its address (Adres) on its port (PortID)
        /// and starts it reading; then the tank services: the delivery check (TankDolumKontrol) and
        /// the day's EPDK rows, and where WPF runs (not under Mono) the ones that go through the
        /// tank displays: TankDolum with its C:\app.tct handshake and EPDKToblo1ve3.
        /// </summary>
        private void ProbelariKur()
        {
            foreach (DataRow dr in new Pump.Otomasyon.Servis.PetrolTank().TankListesi().Rows)
            {
                Prop p;
                switch (dr["Protokol"].ToString())
                {
                    case "Start": p = new Prop(); startProbelari.Add(p); break;
                    case "HSM": p = new HSMProbe(); hsmProbelari.Add((HSMProbe)p); break;
                    case "GPV3": p = new GreenPowerV3Probe(); gpv3Probelari.Add((GreenPowerV3Probe)p); break;
                    case "VRoot": p = new VedeerRootProbe(); vrootProbelari.Add((VedeerRootProbe)p); break;
                    case "MLB": p = new MepsanProbe(); mepsanProbelari.Add((MepsanProbe)p); break;
                    case "520S": p = new _520SProbe(); _520sProbelari.Add((_520SProbe)p); break;
                    case "OPW": p = new OPWProbe(); opwProbelari.Add((OPWProbe)p); break;
                    case "AsisV2": p = new AsisV2Probe(); asisV2Probelari.Add((AsisV2Probe)p); break;
                    case "Fafnir": p = new FafnirProbe(); fafnirProbelari.Add((FafnirProbe)p); break;
                    default: continue;
                }
                p.PropID = dr["Adres"].ToString();
                p.TankID = (Guid)dr["TankID"];
                p.yakitKod = (byte)dr["YakitKodu"];
                if (dr["PortID"] is Guid portID)
                    p.Port = portlar.Find(port => port.PortID == portID.ToString());
                p.Basla();
            }
            new TankDolumKontrol(startProbelari, hsmProbelari, gpv3Probelari, vrootProbelari, mepsanProbelari, _520sProbelari, opwProbelari, asisV2Probelari, fafnirProbelari);
            Thread epdk = new Thread(() =>
            {
                for (DateTime gun = DateTime.MinValue; ; Thread.Sleep(60000))
                    if (gun != DateTime.Today)
                    {
                        gun = DateTime.Today;
                        try { EpdkTablolariOlustur(); } catch (Exception) { }
                    }
            });
            epdk.IsBackground = true;
            epdk.Start();
            if (Type.GetType("System.Windows.Controls.UserControl, PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") != null)
                TankEkranServisleri();
        }

        /// <summary>
        /// The day's EPDK rows of each fuel of the tanks: table 1 (with the month's table 4) and table
        /// 2 for the tankers.
        /// </summary>
        private static void EpdkTablolariOlustur()
        {
            EPDKTablolariOlusturma epdk = new EPDKTablolariOlusturma();
            Guid bayiID = epdk.BayiIDAl();
            List<int> kodlar = new List<int>();
            foreach (DataRow dr in new Pump.Otomasyon.Servis.PetrolTank().TankListesi().Rows)
            {
                int kod = Convert.ToInt32(dr["YakitKodu"]);
                if (kod != 101 && kod != 100 && kod != 16 && !kodlar.Contains(kod))
                    kodlar.Add(kod);
            }
            foreach (int kod in kodlar)
                epdk.tablo_4_1Olustur(bayiID, kod, 0);
        }

        /// <summary>The services that go through the tank displays (UcTank, WPF), which are made here once.</summary>
        private void TankEkranServisleri()
        {
            TankEkranlari.Liste = Tanklar();
            Prop.Ekranlar = true;
            new TankDolum(startProbelari, hsmProbelari, gpv3Probelari, vrootProbelari, mepsanProbelari, _520sProbelari, opwProbelari, asisV2Probelari, fafnirProbelari).WatcherStart();
            new EPDKToblo1ve3(new BayiBilgileri { BayiID = new Guid(BayiBilgileri.sttBayiId) }, startProbelari, hsmProbelari, gpv3Probelari, vrootProbelari,
                mepsanProbelari, _520sProbelari, opwProbelari, asisV2Probelari, fafnirProbelari);
        }

        /// <summary>
        /// The screen (UcTank, WPF) of each tank of the Tank table, in tank code order; the displays
        /// the probes write into once they are made.
        /// </summary>
        private static List<UcTank> Tanklar()
        {
            if (TankEkranlari.Liste.Count > 0)
                return TankEkranlari.Liste;
            DataTable tanklar = new Pump.Otomasyon.Servis.PetrolTank().TankListesi();
            List<UcTank> liste = new List<UcTank>();
            foreach (DataRow dr in tanklar.Rows)
                liste.Add(new UcTank((Guid)dr["TankID"], tanklar));
            return liste;
        }
    }
}
