/*
 * A user control that lists a station account report in a grid for a date-and-time range picked
 * with two date editors and two time editors. On load both dates are set to today, the range
 * labels are rebuilt and the report is fetched. Every editor change rebuilds the label text, and
 * RaporGetir sends that label text, not the editor values, to the service, so the labels must be
 * current before a fetch. Printing opens a landscape preview of the grid.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class frmIstasyonCariRapor : UserControl
    {
        public frmIstasyonCariRapor()
        {
            InitializeComponent();
        }

        public void IstasyonCariRapor_Load(object sender, EventArgs e)
        {
            deTarihBaslangic.DateTime = System.DateTime.Today;
            deTarihBitis.DateTime = System.DateTime.Today;
            TarihDuzenle();
            RaporGetir();
        }

        /// <summary>
        /// Each label joins the date editor's short date with the time editor's time in 24-hour
        /// form, so a start time of 14:05 gives the start date text followed by " 14:05:00".
        /// </summary>
        public void TarihDuzenle()
        {
            lblBaslangicTarihi.Text = deTarihBaslangic.DateTime.ToShortDateString() + " "
                + teSaatBaslangic.Time.ToString("HH:mm:ss");

            lblBitisTarihi.Text = deTarihBitis.DateTime.ToShortDateString() + " "
                + teSaatBitis.Time.ToString("HH:mm:ss");
        }

        public void RaporGetir()
        {
            // The short date part follows the current culture's pattern, so the strings the
            // service receives change with the machine's regional settings.
            gridIstasyonCariRapor.DataSource = listele.IstasyonCariRaporGetir(lblBaslangicTarihi.Text, lblBitisTarihi.Text);
            TarihDuzenle();

            // Runs on every fetch, so the date editor is added to the repository again and the
            // Litre and Tutar footer sums are reset each time.
            gridIstasyonCariRapor.RepositoryItems.Add(this.repositoryItemDateEdit1);
            viewIstasyonCariRapor.Columns["Tarih"].ColumnEdit = this.repositoryItemDateEdit1;
            viewIstasyonCariRapor.Columns["Litre"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "Toplam Litre : {0}");
            viewIstasyonCariRapor.Columns["Tutar"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "Toplam Tutar : {0:c2}");
        }

        /// <summary>
        /// Field initialisers run before the constructor body, so this object exists by the time
        /// Load calls RaporGetir.
        /// </summary>
        Pump.Otomasyon.Servis.Servisler listele = new Servisler();

        private void btnListele_Click_1(object sender, EventArgs e)
        {
            RaporGetir();
        }

        private void deTarihBaslangic_EditValueChanged_1(object sender, EventArgs e)
        {
            TarihDuzenle();
        }

        private void deTarihBitis_EditValueChanged(object sender, EventArgs e)
        {
            TarihDuzenle();
        }

        private void teSaatBaslangic_EditValueChanged(object sender, EventArgs e)
        {
            TarihDuzenle();
        }

        private void teSaatBitis_EditValueChanged(object sender, EventArgs e)
        {
            TarihDuzenle();
        }

        private void BtnYazdir_Click(object sender, EventArgs e)
        {
            // Each click builds a new printing system and previews the grid's current contents.
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            link.Component = this.gridIstasyonCariRapor;
            link.Landscape = true;
            link.ShowPreview();
        }
    }
}
