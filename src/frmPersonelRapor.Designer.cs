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
        /// <summary> 
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonelRapor));
            this.pnlUst = new DevExpress.XtraEditors.PanelControl();
            this.lblBitisTarihi = new DevExpress.XtraEditors.LabelControl();
            this.lblBaslangicTarihi = new DevExpress.XtraEditors.LabelControl();
            this.BtnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.lblBitis = new DevExpress.XtraEditors.LabelControl();
            this.lblBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.teSaatBitis = new DevExpress.XtraEditors.TimeEdit();
            this.teSaatBaslangic = new DevExpress.XtraEditors.TimeEdit();
            this.deTarihBitis = new DevExpress.XtraEditors.DateEdit();
            this.deTarihBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.gridPersonelRaporu = new DevExpress.XtraGrid.GridControl();
            this.viewPersonelRaporu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUst)).BeginInit();
            this.pnlUst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPersonelRaporu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPersonelRaporu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlUst
            // 
            this.pnlUst.Controls.Add(this.lblBitisTarihi);
            this.pnlUst.Controls.Add(this.lblBaslangicTarihi);
            this.pnlUst.Controls.Add(this.BtnYazdir);
            this.pnlUst.Controls.Add(this.btnListele);
            this.pnlUst.Controls.Add(this.lblBitis);
            this.pnlUst.Controls.Add(this.lblBaslangic);
            this.pnlUst.Controls.Add(this.teSaatBitis);
            this.pnlUst.Controls.Add(this.teSaatBaslangic);
            this.pnlUst.Controls.Add(this.deTarihBitis);
            this.pnlUst.Controls.Add(this.deTarihBaslangic);
            resources.ApplyResources(this.pnlUst, "pnlUst");
            this.pnlUst.LookAndFeel.SkinName = "Caramel";
            this.pnlUst.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlUst.Name = "pnlUst";
            // 
            // lblBitisTarihi
            // 
            this.lblBitisTarihi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBitisTarihi.Appearance.Font")));
            this.lblBitisTarihi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblBitisTarihi.Appearance.ForeColor")));
            resources.ApplyResources(this.lblBitisTarihi, "lblBitisTarihi");
            this.lblBitisTarihi.Name = "lblBitisTarihi";
            // 
            // lblBaslangicTarihi
            // 
            this.lblBaslangicTarihi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBaslangicTarihi.Appearance.Font")));
            this.lblBaslangicTarihi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblBaslangicTarihi.Appearance.ForeColor")));
            resources.ApplyResources(this.lblBaslangicTarihi, "lblBaslangicTarihi");
            this.lblBaslangicTarihi.Name = "lblBaslangicTarihi";
            // 
            // BtnYazdir
            // 
            resources.ApplyResources(this.BtnYazdir, "BtnYazdir");
            this.BtnYazdir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnYazdir.Appearance.Font")));
            this.BtnYazdir.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("BtnYazdir.Appearance.ForeColor")));
            this.BtnYazdir.Appearance.Options.UseFont = true;
            this.BtnYazdir.Appearance.Options.UseForeColor = true;
            this.BtnYazdir.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.print1;
            this.BtnYazdir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnYazdir.LookAndFeel.SkinName = "Caramel";
            this.BtnYazdir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnYazdir.Name = "BtnYazdir";
            this.BtnYazdir.Click += new System.EventHandler(this.BtnYazdir_Click);
            // 
            // btnListele
            // 
            resources.ApplyResources(this.btnListele, "btnListele");
            this.btnListele.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnListele.Appearance.Font")));
            this.btnListele.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnListele.Appearance.ForeColor")));
            this.btnListele.Appearance.Options.UseFont = true;
            this.btnListele.Appearance.Options.UseForeColor = true;
            this.btnListele.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.Parameter40;
            this.btnListele.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnListele.LookAndFeel.SkinName = "Caramel";
            this.btnListele.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnListele.Name = "btnListele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // lblBitis
            // 
            this.lblBitis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBitis.Appearance.Font")));
            this.lblBitis.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblBitis.Appearance.ForeColor")));
            resources.ApplyResources(this.lblBitis, "lblBitis");
            this.lblBitis.LookAndFeel.SkinName = "Caramel";
            this.lblBitis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblBitis.Name = "lblBitis";
            // 
            // lblBaslangic
            // 
            this.lblBaslangic.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBaslangic.Appearance.Font")));
            this.lblBaslangic.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblBaslangic.Appearance.ForeColor")));
            resources.ApplyResources(this.lblBaslangic, "lblBaslangic");
            this.lblBaslangic.LookAndFeel.SkinName = "Caramel";
            this.lblBaslangic.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblBaslangic.Name = "lblBaslangic";
            // 
            // teSaatBitis
            // 
            resources.ApplyResources(this.teSaatBitis, "teSaatBitis");
            this.teSaatBitis.Name = "teSaatBitis";
            this.teSaatBitis.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("teSaatBitis.Properties.Appearance.Font")));
            this.teSaatBitis.Properties.Appearance.Options.UseFont = true;
            this.teSaatBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teSaatBitis.EditValueChanged += new System.EventHandler(this.teSaatBitis_EditValueChanged);
            // 
            // teSaatBaslangic
            // 
            resources.ApplyResources(this.teSaatBaslangic, "teSaatBaslangic");
            this.teSaatBaslangic.Name = "teSaatBaslangic";
            this.teSaatBaslangic.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("teSaatBaslangic.Properties.Appearance.Font")));
            this.teSaatBaslangic.Properties.Appearance.Options.UseFont = true;
            this.teSaatBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teSaatBaslangic.EditValueChanged += new System.EventHandler(this.teSaatBaslangic_EditValueChanged);
            // 
            // deTarihBitis
            // 
            resources.ApplyResources(this.deTarihBitis, "deTarihBitis");
            this.deTarihBitis.Name = "deTarihBitis";
            this.deTarihBitis.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("deTarihBitis.Properties.Appearance.Font")));
            this.deTarihBitis.Properties.Appearance.Options.UseFont = true;
            this.deTarihBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deTarihBitis.Properties.Buttons"))))});
            this.deTarihBitis.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTarihBitis.EditValueChanged += new System.EventHandler(this.deTarihBitis_EditValueChanged);
            // 
            // deTarihBaslangic
            // 
            resources.ApplyResources(this.deTarihBaslangic, "deTarihBaslangic");
            this.deTarihBaslangic.Name = "deTarihBaslangic";
            this.deTarihBaslangic.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("deTarihBaslangic.Properties.Appearance.Font")));
            this.deTarihBaslangic.Properties.Appearance.Options.UseFont = true;
            this.deTarihBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deTarihBaslangic.Properties.Buttons"))))});
            this.deTarihBaslangic.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTarihBaslangic.EditValueChanged += new System.EventHandler(this.deTarihBaslangic_EditValueChanged);
            // 
            // gridPersonelRaporu
            // 
            resources.ApplyResources(this.gridPersonelRaporu, "gridPersonelRaporu");
            this.gridPersonelRaporu.LookAndFeel.SkinName = "Caramel";
            this.gridPersonelRaporu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridPersonelRaporu.MainView = this.viewPersonelRaporu;
            this.gridPersonelRaporu.Name = "gridPersonelRaporu";
            this.gridPersonelRaporu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.gridPersonelRaporu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPersonelRaporu});
            // 
            // viewPersonelRaporu
            // 
            this.viewPersonelRaporu.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("viewPersonelRaporu.AppearancePrint.HeaderPanel.Font")));
            this.viewPersonelRaporu.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.viewPersonelRaporu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.viewPersonelRaporu.GridControl = this.gridPersonelRaporu;
            this.viewPersonelRaporu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("viewPersonelRaporu.GroupSummary"))), resources.GetString("viewPersonelRaporu.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("viewPersonelRaporu.GroupSummary2"))), resources.GetString("viewPersonelRaporu.GroupSummary3"))});
            this.viewPersonelRaporu.Name = "viewPersonelRaporu";
            this.viewPersonelRaporu.OptionsPrint.ExpandAllGroups = false;
            this.viewPersonelRaporu.OptionsPrint.PrintGroupFooter = false;
            this.viewPersonelRaporu.OptionsPrint.UsePrintStyles = true;
            this.viewPersonelRaporu.OptionsView.ShowFooter = true;
            this.viewPersonelRaporu.OptionsView.ShowGroupPanel = false;
            this.viewPersonelRaporu.OptionsView.ShowViewCaption = true;
            resources.ApplyResources(this.viewPersonelRaporu, "viewPersonelRaporu");
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Personel";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "SatisSayisi";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "ToplamLitre";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "ToplamTutar";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // frmPersonelRapor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridPersonelRaporu);
            this.Controls.Add(this.pnlUst);
            this.Name = "frmPersonelRapor";
            this.Load += new System.EventHandler(this.Personel_raporGenel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUst)).EndInit();
            this.pnlUst.ResumeLayout(false);
            this.pnlUst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPersonelRaporu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPersonelRaporu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #region Alt Bilesenler
        private DevExpress.XtraEditors.PanelControl pnlUst;
        private DevExpress.XtraEditors.LabelControl lblBitisTarihi;
        private DevExpress.XtraEditors.LabelControl lblBaslangicTarihi;
        private DevExpress.XtraEditors.SimpleButton BtnYazdir;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraEditors.LabelControl lblBitis;
        private DevExpress.XtraEditors.LabelControl lblBaslangic;
        private DevExpress.XtraEditors.TimeEdit teSaatBitis;
        private DevExpress.XtraEditors.TimeEdit teSaatBaslangic;
        private DevExpress.XtraEditors.DateEdit deTarihBitis;
        private DevExpress.XtraEditors.DateEdit deTarihBaslangic;
        private DevExpress.XtraGrid.GridControl gridPersonelRaporu;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPersonelRaporu;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        #endregion
    }
}
