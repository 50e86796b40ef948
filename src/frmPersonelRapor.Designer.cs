using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Pump.Otomasyon.Servis;
using DevExpress.XtraPrinting;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class frmPersonelRapor : UserControl
    {
        Servisler listele = new Servisler();
        public frmPersonelRapor()
        {
            InitializeComponent();
        }

        public void Personel_raporGenel_Load(object sender, EventArgs e)
        {

            deTarihBaslangic.DateTime = DateTime.Today;
            deTarihBitis.DateTime = DateTime.Today;

            TarihDuzenle();
            RaporGetir();
        }

        public void TarihDuzenle()
        {
            lblBaslangicTarihi.Text = deTarihBaslangic.DateTime.ToShortDateString() + " " + teSaatBaslangic.Time.ToString("HH:mm:ss");
            lblBitisTarihi.Text = deTarihBitis.DateTime.ToShortDateString() + " " + teSaatBitis.Time.ToString("HH:mm:ss");

        }

        public void RaporGetir()
        {
            gridPersonelRaporu.DataSource =     listele.PersonelRaporGetir2(lblBaslangicTarihi.Text, lblBitisTarihi.Text);

            TarihDuzenle();
            viewPersonelRaporu.Columns["ToplamLitre"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "Toplam Litre : {0}");
            viewPersonelRaporu.Columns["ToplamTutar"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "Toplam Tutar : {0:c2}");
        }
        private void deTarihBaslangic_EditValueChanged(object sender, EventArgs e)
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

        private void btnListele_Click(object sender, EventArgs e)
        {
            RaporGetir();
        }

        private void BtnYazdir_Click(object sender, EventArgs e)
        {
            PrintableComponentLink link = new PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
            string header = deTarihBaslangic.DateTime.ToShortDateString() + " - " + deTarihBitis.DateTime.ToShortDateString() + " Tarihleri Arası Personel Satış Raporu";
            string subHeader = "";
            string footLeft = "Tarih: " + System.DateTime.Today.ToShortDateString();
            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { header, subHeader, footLeft });
            phf.Header.LineAlignment = BrickAlignment.Far;

            link.Component = gridPersonelRaporu;
            link.Landscape = true;
            link.ShowPreview();
        }
    }
}
