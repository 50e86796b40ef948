using System;
using System.Windows.Forms;

namespace Pump.Otomasyon.Otomasyon
{
    static class Program
    {
        /// <summary>
        /// Shows the login; the main window opens only after a successful login. (FrmGiris.kapat
        /// marks a login window closed by the user; under Mono it is also set when the login
        /// disposes its own window, so a login that succeeded counts alone.)
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            General.CreateForm(new FrmGiris(), "Giriş", 240, 536).ShowDialog();
            if (FrmGiris.Giris)
                Application.Run(new FrmAnaMenu());
        }
    }
}
