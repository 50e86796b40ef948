using System;
using System.Collections.Generic;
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
    }
}
