using System;
using System.Windows.Forms;

namespace Pump.Otomasyon.Otomasyon
{
    static class Program
    {
        /// <summary>
        /// Shows the login; the main window opens only after a successful login that did not
        /// close the login window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            General.CreateForm(new FrmGiris(), "Giriş", 240, 536).ShowDialog();
            if (FrmGiris.Giris && !FrmGiris.kapat)
                Application.Run(new FrmAnaMenu());
        }
    }
}
