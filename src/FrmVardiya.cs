using System.Windows.Forms;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Stand-in until the shift screen (issue 8) is in: only the members FrmCariHareket reads.
    /// </summary>
    public partial class FrmVardiya : UserControl
    {
        public static string vHID;
        public string pID;
    }
}
