namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmPompaSatislari
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPompaSatislari));
            this.grupArama = new DevExpress.XtraEditors.GroupControl();
            this.cmbTank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPersonel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblPersonel = new DevExpress.XtraEditors.LabelControl();
            this.cmbKartTuru = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblIndirim = new DevExpress.XtraEditors.LabelControl();
            this.cmbHareket = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblHareketTipi = new DevExpress.XtraEditors.LabelControl();
            this.cmbPompa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblPompaNo = new DevExpress.XtraEditors.LabelControl();
            this.txtPlaka = new DevExpress.XtraEditors.TextEdit();
            this.LblPlaka = new DevExpress.XtraEditors.LabelControl();
            this.cmbYakit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblYakitAdi = new DevExpress.XtraEditors.LabelControl();
            this.BtnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.lblBitis = new DevExpress.XtraEditors.LabelControl();
            this.lblBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.teSaatBitis = new DevExpress.XtraEditors.TimeEdit();
            this.teSaatBaslangic = new DevExpress.XtraEditors.TimeEdit();
            this.deTarihBitis = new DevExpress.XtraEditors.DateEdit();
            this.deTarihBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridPompaSatis = new DevExpress.XtraGrid.GridControl();
            this.cntxMenuKmGiris = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kmGirişiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewPompaSatis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grupArama)).BeginInit();
            this.grupArama.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPersonel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKartTuru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHareket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPompa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYakit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPompaSatis)).BeginInit();
            this.cntxMenuKmGiris.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViewPompaSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // grupArama
            // 
            this.grupArama.Controls.Add(this.cmbTank);
            this.grupArama.Controls.Add(this.labelControl1);
            this.grupArama.Controls.Add(this.cmbPersonel);
            this.grupArama.Controls.Add(this.LblPersonel);
            this.grupArama.Controls.Add(this.cmbKartTuru);
            this.grupArama.Controls.Add(this.LblIndirim);
            this.grupArama.Controls.Add(this.cmbHareket);
            this.grupArama.Controls.Add(this.LblHareketTipi);
            this.grupArama.Controls.Add(this.cmbPompa);
            this.grupArama.Controls.Add(this.LblPompaNo);
            this.grupArama.Controls.Add(this.txtPlaka);
            this.grupArama.Controls.Add(this.LblPlaka);
            this.grupArama.Controls.Add(this.cmbYakit);
            this.grupArama.Controls.Add(this.lblYakitAdi);
            this.grupArama.Controls.Add(this.BtnYazdir);
            this.grupArama.Controls.Add(this.btnListele);
            this.grupArama.Controls.Add(this.lblBitis);
            this.grupArama.Controls.Add(this.lblBaslangic);
            this.grupArama.Controls.Add(this.teSaatBitis);
            this.grupArama.Controls.Add(this.teSaatBaslangic);
            this.grupArama.Controls.Add(this.deTarihBitis);
            this.grupArama.Controls.Add(this.deTarihBaslangic);
            resources.ApplyResources(this.grupArama, "grupArama");
            this.grupArama.LookAndFeel.SkinName = "Caramel";
            this.grupArama.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grupArama.Name = "grupArama";
            // 
            // cmbTank
            // 
            resources.ApplyResources(this.cmbTank, "cmbTank");
            this.cmbTank.Name = "cmbTank";
            this.cmbTank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbTank.Properties.Buttons"))))});
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.LookAndFeel.SkinName = "Caramel";
            this.labelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl1.Name = "labelControl1";
            // 
            // cmbPersonel
            // 
            resources.ApplyResources(this.cmbPersonel, "cmbPersonel");
            this.cmbPersonel.Name = "cmbPersonel";
            this.cmbPersonel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPersonel.Properties.Buttons"))))});
            // 
            // LblPersonel
            // 
            this.LblPersonel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LblPersonel.Appearance.Font")));
            this.LblPersonel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LblPersonel.Appearance.ForeColor")));
            resources.ApplyResources(this.LblPersonel, "LblPersonel");
            this.LblPersonel.LookAndFeel.SkinName = "Caramel";
            this.LblPersonel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LblPersonel.Name = "LblPersonel";
            // 
            // cmbKartTuru
            // 
            resources.ApplyResources(this.cmbKartTuru, "cmbKartTuru");
            this.cmbKartTuru.Name = "cmbKartTuru";
            this.cmbKartTuru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKartTuru.Properties.Buttons"))))});
            // 
            // LblIndirim
            // 
            this.LblIndirim.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LblIndirim.Appearance.Font")));
            this.LblIndirim.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LblIndirim.Appearance.ForeColor")));
            resources.ApplyResources(this.LblIndirim, "LblIndirim");
            this.LblIndirim.LookAndFeel.SkinName = "Caramel";
            this.LblIndirim.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LblIndirim.Name = "LblIndirim";
            // 
            // cmbHareket
            // 
            resources.ApplyResources(this.cmbHareket, "cmbHareket");
            this.cmbHareket.Name = "cmbHareket";
            this.cmbHareket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbHareket.Properties.Buttons"))))});
            this.cmbHareket.Properties.Items.AddRange(new object[] {
            resources.GetString("cmbHareket.Properties.Items"),
            resources.GetString("cmbHareket.Properties.Items1"),
            resources.GetString("cmbHareket.Properties.Items2"),
            resources.GetString("cmbHareket.Properties.Items3")});
            // 
            // LblHareketTipi
            // 
            this.LblHareketTipi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LblHareketTipi.Appearance.Font")));
            this.LblHareketTipi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LblHareketTipi.Appearance.ForeColor")));
            resources.ApplyResources(this.LblHareketTipi, "LblHareketTipi");
            this.LblHareketTipi.LookAndFeel.SkinName = "Caramel";
            this.LblHareketTipi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LblHareketTipi.Name = "LblHareketTipi";
            // 
            // cmbPompa
            // 
            resources.ApplyResources(this.cmbPompa, "cmbPompa");
            this.cmbPompa.Name = "cmbPompa";
            this.cmbPompa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPompa.Properties.Buttons"))))});
            // 
            // LblPompaNo
            // 
            this.LblPompaNo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LblPompaNo.Appearance.Font")));
            this.LblPompaNo.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LblPompaNo.Appearance.ForeColor")));
            resources.ApplyResources(this.LblPompaNo, "LblPompaNo");
            this.LblPompaNo.LookAndFeel.SkinName = "Caramel";
            this.LblPompaNo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LblPompaNo.Name = "LblPompaNo";
            // 
            // txtPlaka
            // 
            resources.ApplyResources(this.txtPlaka, "txtPlaka");
            this.txtPlaka.Name = "txtPlaka";
            // 
            // LblPlaka
            // 
            this.LblPlaka.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LblPlaka.Appearance.Font")));
            this.LblPlaka.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LblPlaka.Appearance.ForeColor")));
            resources.ApplyResources(this.LblPlaka, "LblPlaka");
            this.LblPlaka.LookAndFeel.SkinName = "Caramel";
            this.LblPlaka.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LblPlaka.Name = "LblPlaka";
            // 
            // cmbYakit
            // 
            resources.ApplyResources(this.cmbYakit, "cmbYakit");
            this.cmbYakit.Name = "cmbYakit";
            this.cmbYakit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbYakit.Properties.Buttons"))))});
            // 
            // lblYakitAdi
            // 
            this.lblYakitAdi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblYakitAdi.Appearance.Font")));
            this.lblYakitAdi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblYakitAdi.Appearance.ForeColor")));
            resources.ApplyResources(this.lblYakitAdi, "lblYakitAdi");
            this.lblYakitAdi.LookAndFeel.SkinName = "Caramel";
            this.lblYakitAdi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblYakitAdi.Name = "lblYakitAdi";
            // 
            // BtnYazdir
            // 
            this.BtnYazdir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnYazdir.Appearance.Font")));
            this.BtnYazdir.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("BtnYazdir.Appearance.ForeColor")));
            this.BtnYazdir.Appearance.Options.UseFont = true;
            this.BtnYazdir.Appearance.Options.UseForeColor = true;
            this.BtnYazdir.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.print1;
            this.BtnYazdir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.BtnYazdir, "BtnYazdir");
            this.BtnYazdir.LookAndFeel.SkinName = "Caramel";
            this.BtnYazdir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnYazdir.Name = "BtnYazdir";
            this.BtnYazdir.Click += new System.EventHandler(this.BtnYazdir_Click);
            // 
            // btnListele
            // 
            this.btnListele.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnListele.Appearance.Font")));
            this.btnListele.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnListele.Appearance.ForeColor")));
            this.btnListele.Appearance.Options.UseFont = true;
            this.btnListele.Appearance.Options.UseForeColor = true;
            this.btnListele.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.Parameter40;
            this.btnListele.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnListele, "btnListele");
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
            // 
            // teSaatBaslangic
            // 
            resources.ApplyResources(this.teSaatBaslangic, "teSaatBaslangic");
            this.teSaatBaslangic.Name = "teSaatBaslangic";
            this.teSaatBaslangic.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("teSaatBaslangic.Properties.Appearance.Font")));
            this.teSaatBaslangic.Properties.Appearance.Options.UseFont = true;
            this.teSaatBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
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
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.gridPompaSatis);
            this.xtraScrollableControl1.Controls.Add(this.grupArama);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.FireScrollEventOnMouseWheel = true;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // gridPompaSatis
            // 
            this.gridPompaSatis.ContextMenuStrip = this.cntxMenuKmGiris;
            resources.ApplyResources(this.gridPompaSatis, "gridPompaSatis");
            this.gridPompaSatis.LookAndFeel.SkinName = "Caramel";
            this.gridPompaSatis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridPompaSatis.MainView = this.ViewPompaSatis;
            this.gridPompaSatis.Name = "gridPompaSatis";
            this.gridPompaSatis.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.gridPompaSatis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewPompaSatis});
            // 
            // cntxMenuKmGiris
            // 
            this.cntxMenuKmGiris.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kmGirişiToolStripMenuItem});
            this.cntxMenuKmGiris.Name = "cntxMenuKmGiris";
            resources.ApplyResources(this.cntxMenuKmGiris, "cntxMenuKmGiris");
            // 
            // kmGirişiToolStripMenuItem
            // 
            this.kmGirişiToolStripMenuItem.Name = "kmGirişiToolStripMenuItem";
            resources.ApplyResources(this.kmGirişiToolStripMenuItem, "kmGirişiToolStripMenuItem");
            this.kmGirişiToolStripMenuItem.Click += new System.EventHandler(this.kmGirişiToolStripMenuItem_Click);
            // 
            // ViewPompaSatis
            // 
            this.ViewPompaSatis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
            this.ViewPompaSatis.GridControl = this.gridPompaSatis;
            this.ViewPompaSatis.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.ViewPompaSatis.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("ViewPompaSatis.GroupSummary"))), resources.GetString("ViewPompaSatis.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("ViewPompaSatis.GroupSummary2"))), resources.GetString("ViewPompaSatis.GroupSummary3"))});
            this.ViewPompaSatis.Name = "ViewPompaSatis";
            this.ViewPompaSatis.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.ViewPompaSatis.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ViewPompaSatis.OptionsBehavior.Editable = false;
            this.ViewPompaSatis.OptionsBehavior.ReadOnly = true;
            this.ViewPompaSatis.OptionsPrint.PrintDetails = true;
            this.ViewPompaSatis.OptionsPrint.PrintFilterInfo = true;
            this.ViewPompaSatis.OptionsPrint.UsePrintStyles = true;
            this.ViewPompaSatis.OptionsView.ShowAutoFilterRow = true;
            this.ViewPompaSatis.OptionsView.ShowFooter = true;
            this.ViewPompaSatis.OptionsView.ShowViewCaption = true;
            this.ViewPompaSatis.PaintStyleName = "Skin";
            resources.ApplyResources(this.ViewPompaSatis, "ViewPompaSatis");
            this.ViewPompaSatis.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ViewPompaSatis_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Tarih";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.SummaryItem.DisplayFormat = resources.GetString("gridColumn1.SummaryItem.DisplayFormat");
            this.gridColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "PompaNo";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "TabancaNo";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "YakitAdi";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "PersonelAdi";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "YakitMiktari";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.SummaryItem.DisplayFormat = resources.GetString("gridColumn6.SummaryItem.DisplayFormat");
            this.gridColumn6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "YakitBirimFiyati";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "YakitTutar";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.SummaryItem.DisplayFormat = resources.GetString("gridColumn8.SummaryItem.DisplayFormat");
            this.gridColumn8.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Plaka";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "OdemeTipiAdi";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "HareketAdi";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "TankID";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "Km";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "G";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "G";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.LookAndFeel.SkinName = "Caramel";
            this.repositoryItemDateEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // FrmPompaSatislari
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "FrmPompaSatislari";
            this.Load += new System.EventHandler(this.PompaSatislari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grupArama)).EndInit();
            this.grupArama.ResumeLayout(false);
            this.grupArama.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPersonel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKartTuru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHareket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPompa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYakit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPompaSatis)).EndInit();
            this.cntxMenuKmGiris.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ViewPompaSatis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grupArama;
        private DevExpress.XtraEditors.SimpleButton BtnYazdir;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraEditors.LabelControl lblBitis;
        private DevExpress.XtraEditors.LabelControl lblBaslangic;
        private DevExpress.XtraEditors.TimeEdit teSaatBitis;
        private DevExpress.XtraEditors.TimeEdit teSaatBaslangic;
        private DevExpress.XtraEditors.DateEdit deTarihBitis;
        private DevExpress.XtraEditors.DateEdit deTarihBaslangic;
        private DevExpress.XtraEditors.LabelControl lblYakitAdi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPersonel;
        private DevExpress.XtraEditors.LabelControl LblPersonel;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKartTuru;
        private DevExpress.XtraEditors.LabelControl LblIndirim;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHareket;
        private DevExpress.XtraEditors.LabelControl LblHareketTipi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPompa;
        private DevExpress.XtraEditors.LabelControl LblPompaNo;
        private DevExpress.XtraEditors.TextEdit txtPlaka;
        private DevExpress.XtraEditors.LabelControl LblPlaka;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYakit;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraGrid.GridControl gridPompaSatis;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewPompaSatis;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTank;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private System.Windows.Forms.ContextMenuStrip cntxMenuKmGiris;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private System.Windows.Forms.ToolStripMenuItem kmGirişiToolStripMenuItem;
    }
}
