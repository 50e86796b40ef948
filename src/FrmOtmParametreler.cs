using System.Windows.Forms;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Automation settings screen; only the two wireless-link settings that the Pellatix frames
    /// read are here ("1" = on).
    /// </summary>
    public class FrmOtmParametreler : UserControl
    {
        public static string Kablosuz;
        public static string Kablosuz2;
    }
}
