using System.Windows.Forms;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Wait window shown while the nozzle totals are read; the totals code closes it.
    /// </summary>
    public class FrmLoading : Form
    {
        public FrmLoading()
        {
            Text = "Otomasyon";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            Size = new System.Drawing.Size(300, 100);
            Controls.Add(new Label { Text = "Totaller okunuyor, lütfen bekleyiniz...", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}
