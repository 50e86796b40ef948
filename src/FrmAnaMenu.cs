using System;
using System.Collections.Generic;
using System.Data;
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
            Pencere("Tank", "Tank Otomasyonu", () => new FrmTankOtomasyon(Tanklar()));
            Ekran("Tank", "Tank Mutabakat", () => new FrmTankMutabakat(), 600, 1100);
            Pencere("Tank", "Otomatik Kalibrasyon", () => new FrmOtoKalibre(new List<Prop>(), new List<HSMProbe>(), new List<GreenPowerV3Probe>(), new List<VedeerRootProbe>(),
                new List<MepsanProbe>(), new List<_520SProbe>(), new List<OPWProbe>(), new List<AsisV2Probe>(), new List<FafnirProbe>(), islemler));
            // The probes that would read the tanks are not in the program yet: their lists are empty.
            Pencere("Tank", "Tank Kontrol Sistemi", () => new FrmTankKontrolSistemi(Tanklar(), new List<Prop>(), new List<HSMProbe>(), new List<GreenPowerV3Probe>(),
                new List<VedeerRootProbe>(), new List<MepsanProbe>(), new List<_520SProbe>(), new List<OPWProbe>(), new List<AsisV2Probe>(), new List<FafnirProbe>()));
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
        /// The screen (UcTank, WPF) of each tank of the Tank table, in tank code order.
        /// </summary>
        private static List<UcTank> Tanklar()
        {
            DataTable tanklar = new Pump.Otomasyon.Servis.PetrolTank().TankListesi();
            List<UcTank> liste = new List<UcTank>();
            foreach (DataRow dr in tanklar.Rows)
                liste.Add(new UcTank((Guid)dr["TankID"], tanklar));
            return liste;
        }
    }
}
