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
    /// The account list. Chosen with "Cari Hareket" (or a double click) an account goes into the
    /// static id and its movement entry (FrmCariHareket) opens; opened as a picker by
    /// FrmGenelParametreler, the chosen account is handed back to it and the list closes.
    /// </summary>
    public class FrmCariKartlar : UserControl
    {
        public static string id;
        FrmGenelParametreler frmgenel;
        Servis.Cari cari = new Servis.Cari();
        GridControl gridCari = new GridControl();

        public FrmCariKartlar() : this(null) { }

        public FrmCariKartlar(FrmGenelParametreler genel)
        {
            frmgenel = genel;
            gridCari.Location = new Point(10, 10);
            gridCari.Size = new Size(714, 400);
            GridView view = new GridView();
            gridCari.MainView = view;
            view.Columns.AddVisible("CariKodu", "Cari Kodu");
            view.Columns.AddVisible("CariAdi", "Cari Adı");
            view.Columns.AddVisible("CariYetkili", "Yetkili");
            view.Columns.AddVisible("CariTelefon", "Telefon");
            SimpleButton btnSec = new SimpleButton { Text = genel == null ? "Cari Hareket" : "Seç", Location = new Point(10, 418), Size = new Size(120, 30) };
            SimpleButton btnCikis = new SimpleButton { Text = "Çıkış", Location = new Point(604, 418), Size = new Size(120, 30) };
            Controls.AddRange(new Control[] { gridCari, btnSec, btnCikis });
            // FrmGenelParametreler's picker form sizes itself to this (AutoSize, GrowAndShrink).
            AutoSize = true;
            btnSec.Click += BtnSec_Click;
            gridCari.DoubleClick += BtnSec_Click;
            btnCikis.Click += (s, e) => FindForm().Close();
            Load += (s, e) => gridCari.DataSource = cari.CariListesi();
        }

        private void BtnSec_Click(object sender, EventArgs e)
        {
            DataRow dr = ((GridView)gridCari.MainView).GetFocusedDataRow();
            if (dr == null) return;
            id = dr["CariID"].ToString();
            if (frmgenel != null)
            {
                frmgenel.GenelParametrelerTextBoxDoldur(id, dr["CariKodu"].ToString(), dr["CariAdi"].ToString());
                FindForm().Close();
            }
            else
            {
                // the "..." beside Kasa picks from the cash desks
                FrmCariHareket hareket = new FrmCariHareket();
                hareket.DataGonder(new Servis.Kasa().KasaListesi());
                General.CreateForm(hareket, "Cari Hareket", 430, 560).ShowDialog();
            }
        }
    }
}
