using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Currency rates: the chosen currency's row (DovizKod, DovizAlis, ...) is set as Doviz on
    /// the movement entry that opened the list.
    /// </summary>
    public class FrmDoviz : UserControl
    {
        FrmCariHareket frmhareket;
        GridControl gridDoviz = new GridControl();

        /// <summary>
        /// hareket must not be null, because choosing a rate writes to it.
        /// </summary>
        public FrmDoviz(FrmCariHareket hareket)
        {
            frmhareket = hareket;
            gridDoviz.Location = new Point(10, 10);
            gridDoviz.Size = new Size(334, 380);
            GridView view = new GridView();
            gridDoviz.MainView = view;
            view.Columns.AddVisible("DovizKod", "Kod");
            view.Columns.AddVisible("DovizAdi", "Döviz");
            view.Columns.AddVisible("DovizAlis", "Alış");
            view.Columns.AddVisible("DovizSatis", "Satış");
            SimpleButton btnSec = new SimpleButton { Text = "Seç", Location = new Point(10, 398), Size = new Size(110, 30) };
            SimpleButton btnCikis = new SimpleButton { Text = "Çıkış", Location = new Point(234, 398), Size = new Size(110, 30) };
            Controls.AddRange(new Control[] { gridDoviz, btnSec, btnCikis });
            btnSec.Click += BtnSec_Click;
            gridDoviz.DoubleClick += BtnSec_Click;
            btnCikis.Click += (s, e) => FindForm().Close();
            // The rates are fetched on each Load.
            Load += (s, e) => gridDoviz.DataSource = new Servis.Doviz().DovizListesi();
        }

        private void BtnSec_Click(object sender, EventArgs e)
        {
            DataRow dr = ((GridView)gridDoviz.MainView).GetFocusedDataRow();
            // With no focused row nothing happens and the list stays open.
            if (dr == null) return;
            // Doviz is set before the form closes, so it is in place by the time the list is gone.
            frmhareket.Doviz = dr;
            FindForm().Close();
        }
    }
}
