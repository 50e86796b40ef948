using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Main window: a menu that opens each screen, and the automation objects the screens are
    /// handed.
    /// </summary>
    public class FrmAnaMenu : Form
    {
        private readonly MenuStrip menu = new MenuStrip();
        // The interface boards; empty until the automation objects are made from the database.
        private readonly List<Islem> islemler = new List<Islem>();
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
            BayiBilgileri.sttBayiId = new Pump.Otomasyon.Servis.YakitHareket().BayiBilgisi().Rows[0]["BayiID"].ToString();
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
        /// Makes a probe of each tank's kind (Protokol) at its address (Adres) on its port (PortID)
        /// and starts it reading; then the tank services: the delivery check (TankDolumKontrol) and
        /// the day's EPDK rows, and where WPF runs (not under Mono) the ones that go through the
        /// tank displays: TankDolum with its C:\app.tct handshake and EPDKToblo1ve3.
        /// </summary>
        private void ProbelariKur()
        {
            Dictionary<Guid, PortBase> portlar = new Dictionary<Guid, PortBase>();
            Pump.Otomasyon.Servis.PetrolPort pp = new Pump.Otomasyon.Servis.PetrolPort();
            DataTable portSatirlari = pp.SeriPortListesi();
            portSatirlari.Merge(pp.TcpPortListesi());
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
                {
                    if (!portlar.ContainsKey(portID))
                        portlar[portID] = PortAc(portSatirlari.Select("PortID = '" + portID + "'"));
                    p.Port = portlar[portID];
                }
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

        /// <summary>The port of a Port row (serial or TCP), null when it can't be opened.</summary>
        private static PortBase PortAc(DataRow[] satir)
        {
            try
            {
                DataRow r = satir[0];
                if (Convert.ToInt32(r["PortTipi"]) == 2)
                    return new TcpIPPort(r["PortAdi"].ToString(), Convert.ToInt32(r["TcpPort"]), Convert.ToInt32(r["SorguBekleme"]), r["Parametre"].ToString());
                return new SeriPort(r["PortAdi"].ToString(), (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), r["Parity"].ToString()),
                    (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), r["StopBiti"].ToString()), Convert.ToInt32(r["BaudRate"]),
                    Convert.ToInt32(r["DataBit"]), Convert.ToInt32(r["SorguBekleme"]), r["Parametre"].ToString(), r["PortID"].ToString());
            }
            catch (Exception)
            {
                return null;
            }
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
