using System.Windows.Forms;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Display tile of a pump on an interface board (Adres): fuel name and unit price, the sale's
    /// amount and litres, the attendant, and the line that shows its connection message (Update).
    /// </summary>
    public class UcBeyin : UserControl
    {
        public UcBeyin(byte adres)
        {
            Adres = adres;
            BackColor = System.Drawing.Color.White;
            ForeColor = System.Drawing.Color.SteelBlue;
            Controls.Add(lblError);
            Controls.AddRange(new Control[] { lblPompaci, lblToplamLitre, lblToplamTutar, lblBirimFiyat, lblYakitAdi, new Label { Text = "Adres " + adres, Dock = DockStyle.Top } });
        }

        public byte Adres { get; set; }

        internal Label lblError = new Label { Name = "lblError", Dock = DockStyle.Bottom };
        internal Label lblYakitAdi = new Label { Dock = DockStyle.Top };
        internal Label lblBirimFiyat = new Label { Dock = DockStyle.Top };
        internal Label lblToplamTutar = new Label { Dock = DockStyle.Top };
        internal Label lblToplamLitre = new Label { Dock = DockStyle.Top };
        internal Label lblPompaci = new Label { Dock = DockStyle.Top };
    }
}
