using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// The shift report mailed at the close (FrmVardiyaSec.VardiyaMailGonder): the shift, its
    /// nozzle indexes (gridControl1), sales per attendant (2), discounted sales (3), tank stock
    /// (4), sales per fuel (5), measured stock (6) and the totals.
    /// </summary>
    public class RaporVardiya : XtraReport
    {
        public XRLabel xLblBayiAdi = new XRLabel();
        public XRLabel xLblVardiyaKoduData = new XRLabel();
        public XRLabel xLblVardiyaAdiData = new XRLabel();
        public XRLabel xLblAcilis = new XRLabel();
        public XRLabel xLblKapanis = new XRLabel();
        public XRLabel xLblToplamTutar = new XRLabel();
        public XRLabel xLblToplamLitre = new XRLabel();
        public XRLabel xLblPersonelToplamLitre = new XRLabel();
        public XRLabel xLblPersonelToplamTutar = new XRLabel();
        public GridControl gridControl1 = new GridControl();
        public GridControl gridControl2 = new GridControl();
        public GridControl gridControl3 = new GridControl();
        public GridControl gridControl4 = new GridControl();
        public GridControl gridControl5 = new GridControl();
        public GridControl gridControl6 = new GridControl();

        public RaporVardiya()
        {
            DisplayName = "VARDİYA RAPORU";
            DetailBand bant = new DetailBand();
            Bands.Add(bant);
            float y = 0;
            // Lays one row out left to right, 120 units apart, then moves y down 25. Each item
            // must be a string, which becomes a new label, or an XRControl.
            void Satir(params object[] ogeler)
            {
                for (int i = 0; i < ogeler.Length; i++)
                    RaporAnlikTotal.Ekle(bant, ogeler[i] as XRControl ?? new XRLabel { Text = (string)ogeler[i] }, i * 120, y);
                y += 25;
            }
            void Tablo(string baslik, GridControl grid)
            {
                Satir(baslik);
                // The grid goes one row below its title; the next row starts 25 units below the
                // grid's top.
                RaporAnlikTotal.Ekle(bant, new WinControlContainer { WinControl = grid }, 0, y);
                y += 25;
            }
            // This order is the print order, not the grid numbering: fuel sales (gridControl5)
            // follow the indexes, and personnel sales come after the totals row.
            Satir("VARDİYA RAPORU");
            Satir(xLblBayiAdi);
            // Labels and values alternate at x 0, 120, 240 and 360.
            Satir("Vardiya Kodu :", xLblVardiyaKoduData, "Vardiya Adı :", xLblVardiyaAdiData);
            Satir("Açılış :", xLblAcilis, "Kapanış :", xLblKapanis);
            Tablo("Tabanca Endeksleri", gridControl1);
            Tablo("Yakıt Satışları", gridControl5);
            Satir("Toplam Litre :", xLblToplamLitre, "Toplam Tutar :", xLblToplamTutar);
            Tablo("Personel Satışları", gridControl2);
            Satir("Toplam Litre :", xLblPersonelToplamLitre, "Toplam Tutar :", xLblPersonelToplamTutar);
            Tablo("İndirimli Satışlar", gridControl3);
            Tablo("Tank Stok Durumu", gridControl4);
            Tablo("Mevcut Stok", gridControl6);
        }
    }
}
