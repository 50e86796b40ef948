/*
 * Shows a grid of per-nozzle readings from v.AnlikTabancaEndeksleri and prints it as a report.
 * Load binds the grid with the parameterless call. Toggling the checkbox rebinds it, passing the
 * checkbox's Checked value. The print button fills one of two report objects, chosen by UI
 * culture, with the first cell of yh.BayiBilgisi(), a rebound grid and the current date and time,
 * then previews it. The exit button closes whatever form hosts this control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;
using DevExpress.XtraGrid.Columns;


using Pump.Otomasyon.Otomasyon.Properties;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmTotal : UserControl
    {
        Vardiya v = new Vardiya();
        /// <summary>
        /// Used for every UI culture whose name is not exactly "en", so "en-US" also gets this
        /// report.
        /// </summary>
        RaporAnlikTotal rapor = new RaporAnlikTotal();
        RaporAnlikTotalEng raporEng = new RaporAnlikTotalEng();
        YakitHareket yh = new YakitHareket();
        /// <summary>
        /// Refilled on each print click; only row 0, column 0 is read, and an empty table throws at
        /// Rows[0].
        /// </summary>
        DataTable dtbayi;
        public FrmTotal()
        {
            InitializeComponent();
        }

        private void FrmTotal_Load(object sender, EventArgs e)
        {
            groupTotal.Enabled = true;
            GrdTotal.DataSource=v.AnlikTabancaEndeksleri();
            // Indexes follow the designer's column order: 0 is PompaNo, 1 is TabancaID (hidden
            // here) and 2 is TabancaNo.
            ViewTotal.Columns[0].Width = 50;
            ViewTotal.Columns[2].Width = 40;
            ViewTotal.Columns[1].Visible = false ;
        }

        private void BtnTotalYaz_Click(object sender, EventArgs e)
        {
            // Exact name match; a specific culture such as "en-GB" falls through to the other
            // branch.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                // The report's printing system is attached to the on-form print control before its
                // document is built below.
                printControl1.PrintingSystem = raporEng.PrintingSystem;
                dtbayi = yh.BayiBilgisi();
                raporEng.xLblBayiAdi.Text = dtbayi.Rows[0][0].ToString();
                if (ChkboxSiralama.Checked)
                {
                    // The report grid is rebound on every click, so it reflects the data at print
                    // time rather than what the on-screen grid shows.
                    raporEng.gridControl2.DataSource = v.AnlikTabancaEndeksleri(true);
                }
                else
                {
                    raporEng.gridControl2.DataSource = v.AnlikTabancaEndeksleri(false);
                }
                // Date and time are taken at click time and formatted with the current culture's
                // short patterns.
                raporEng.xLblTarihData.Text = DateTime.Now.ToShortDateString();
                raporEng.xLblSaatData.Text = DateTime.Now.ToShortTimeString();
                raporEng.CreateDocument();
                raporEng.ShowPreview();
                
            }
            else
            {
                printControl1.PrintingSystem = rapor.PrintingSystem;
                dtbayi = yh.BayiBilgisi();
                rapor.xLblBayiAdi.Text=dtbayi.Rows[0][0].ToString();
                if (ChkboxSiralama.Checked)
                {
                    rapor.gridControl2.DataSource = v.AnlikTabancaEndeksleri(true);
                }
                else
                {
                    rapor.gridControl2.DataSource = v.AnlikTabancaEndeksleri(false);
                }
                rapor.xLblTarihData.Text = DateTime.Now.ToShortDateString();
                rapor.xLblSaatData.Text = DateTime.Now.ToShortTimeString();
                rapor.CreateDocument();
                rapor.ShowPreview();
            }
        }

        private void BtnCikis_Click(object sender, EventArgs e)
        {
                // Closes the host form, not just this control.
                this.FindForm().Close();
        }

        private void ChkboxSiralama_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkboxSiralama.Checked)
            {
                GrdTotal.DataSource = v.AnlikTabancaEndeksleri(true);
            }
            else
            {
                GrdTotal.DataSource = v.AnlikTabancaEndeksleri(false);
            }
        }
    }
}
