using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// A list to pick from, filled by FrmCariHareket.DataGonder; a double click puts the row's
    /// code and name into the movement's cash-desk boxes and closes the list.
    /// </summary>
    public class FrmSecim : UserControl
    {
        public GridControl gridControl1 = new GridControl { Dock = DockStyle.Fill };
        FrmCariHareket frmhareket;

        public FrmSecim(FrmCariHareket hareket)
        {
            frmhareket = hareket;
            Controls.Add(gridControl1);
            gridControl1.DoubleClick += (s, e) =>
            {
                DataRow dr = ((GridView)gridControl1.MainView).GetFocusedDataRow();
                if (dr == null) return;
                frmhareket.CbKasa.Text = dr[1].ToString();
                frmhareket.TxtKasaAdi.Text = dr[2].ToString();
                FindForm().Close();
            };
        }
    }
}
