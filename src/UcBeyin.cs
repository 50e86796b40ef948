using System.Windows.Forms;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Display tile of a pump on an interface board (Adres), with the line that shows its
    /// connection message (Update).
    /// </summary>
    public class UcBeyin : UserControl
    {
        public UcBeyin(byte adres)
        {
            Adres = adres;
            Controls.Add(lblError);
        }

        public byte Adres { get; set; }

        internal Label lblError = new Label { Name = "lblError", Dock = DockStyle.Bottom };
    }
}
