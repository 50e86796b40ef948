using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Printout of every nozzle's last read index (FrmTotal): the dealer, the date and time of
    /// printing and the nozzles (gridControl2, the rows of Vardiya.AnlikTabancaEndeksleri).
    /// </summary>
    public class RaporAnlikTotal : XtraReport
    {
        public XRLabel xLblBayiAdi = new XRLabel();
        public XRLabel xLblTarihData = new XRLabel();
        public XRLabel xLblSaatData = new XRLabel();
        public GridControl gridControl2 = new GridControl();

        public RaporAnlikTotal() : this("POMPA TOTALLERİ", "Tarih :", "Saat :", "Pompa", "Tabanca", "Yakıt", "Okunan Endeks")
        {
        }

        /// <summary>The texts in the report's language: title, date, time, then the column captions.</summary>
        protected RaporAnlikTotal(string baslik, string tarih, string saat, params string[] sutunlar)
        {
            DisplayName = baslik;
            GridView view = new GridView();
            gridControl2.MainView = view;
            string[] alanlar = { "PompaNo", "TabancaNo", "YakitAdi", "Okunan Endeks" };
            for (int i = 0; i < alanlar.Length; i++)
                view.Columns.AddVisible(alanlar[i], sutunlar[i]);
            DetailBand bant = new DetailBand();
            Bands.Add(bant);
            Ekle(bant, new XRLabel { Text = baslik }, 0, 0);
            Ekle(bant, xLblBayiAdi, 0, 25);
            Ekle(bant, new XRLabel { Text = tarih }, 0, 50);
            Ekle(bant, xLblTarihData, 80, 50);
            Ekle(bant, new XRLabel { Text = saat }, 240, 50);
            Ekle(bant, xLblSaatData, 320, 50);
            Ekle(bant, new WinControlContainer { WinControl = gridControl2 }, 0, 80);
        }

        internal static void Ekle(Band bant, XRControl c, float x, float y)
        {
            c.LocationFloat = new PointFloat(x, y);
            bant.Controls.Add(c);
        }
    }
}
