namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmTankMutabakat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTankMutabakat));
            this.grupArama = new DevExpress.XtraEditors.GroupControl();
            this.BtnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.lblBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.deTarihBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.gridTankMutabakat = new DevExpress.XtraGrid.GridControl();
            this.ViewTankMutabakatRaporlari = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TankAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Acilis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AcilisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kapanis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KapanisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Satis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dolum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.K1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.K2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.K3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridA1aTable = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grupArama)).BeginInit();
            this.grupArama.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTankMutabakat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewTankMutabakatRaporlari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridA1aTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // grupArama
            // 
            this.grupArama.Controls.Add(this.BtnYazdir);
            this.grupArama.Controls.Add(this.btnListele);
            this.grupArama.Controls.Add(this.lblBaslangic);
            this.grupArama.Controls.Add(this.deTarihBaslangic);
            resources.ApplyResources(this.grupArama, "grupArama");
            this.grupArama.LookAndFeel.SkinName = "Caramel";
            this.grupArama.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grupArama.Name = "grupArama";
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
            // lblBaslangic
            // 
            this.lblBaslangic.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBaslangic.Appearance.Font")));
            this.lblBaslangic.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblBaslangic.Appearance.ForeColor")));
            resources.ApplyResources(this.lblBaslangic, "lblBaslangic");
            this.lblBaslangic.LookAndFeel.SkinName = "Caramel";
            this.lblBaslangic.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblBaslangic.Name = "lblBaslangic";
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
            // gridTankMutabakat
            // 
            resources.ApplyResources(this.gridTankMutabakat, "gridTankMutabakat");
            this.gridTankMutabakat.LookAndFeel.SkinName = "Caramel";
            this.gridTankMutabakat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridTankMutabakat.MainView = this.ViewTankMutabakatRaporlari;
            this.gridTankMutabakat.Name = "gridTankMutabakat";
            this.gridTankMutabakat.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.gridTankMutabakat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewTankMutabakatRaporlari});
            // 
            // ViewTankMutabakatRaporlari
            // 
            this.ViewTankMutabakatRaporlari.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TankAdi,
            this.Acilis,
            this.AcilisTarihi,
            this.Kapanis,
            this.KapanisTarihi,
            this.Satis,
            this.Dolum,
            this.K1,
            this.K2,
            this.K3});
            this.ViewTankMutabakatRaporlari.GridControl = this.gridTankMutabakat;
            this.ViewTankMutabakatRaporlari.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.ViewTankMutabakatRaporlari.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("ViewTankMutabakatRaporlari.GroupSummary"))), resources.GetString("ViewTankMutabakatRaporlari.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("ViewTankMutabakatRaporlari.GroupSummary2"))), resources.GetString("ViewTankMutabakatRaporlari.GroupSummary3"))});
            this.ViewTankMutabakatRaporlari.Name = "ViewTankMutabakatRaporlari";
            this.ViewTankMutabakatRaporlari.OptionsBehavior.ReadOnly = true;
            this.ViewTankMutabakatRaporlari.OptionsPrint.PrintDetails = true;
            this.ViewTankMutabakatRaporlari.OptionsPrint.PrintFilterInfo = true;
            this.ViewTankMutabakatRaporlari.OptionsPrint.UsePrintStyles = true;
            this.ViewTankMutabakatRaporlari.OptionsSelection.MultiSelect = true;
            this.ViewTankMutabakatRaporlari.OptionsView.ShowAutoFilterRow = true;
            this.ViewTankMutabakatRaporlari.OptionsView.ShowFooter = true;
            this.ViewTankMutabakatRaporlari.OptionsView.ShowGroupPanel = false;
            this.ViewTankMutabakatRaporlari.OptionsView.ShowViewCaption = true;
            this.ViewTankMutabakatRaporlari.PaintStyleName = "Skin";
            resources.ApplyResources(this.ViewTankMutabakatRaporlari, "ViewTankMutabakatRaporlari");
            // 
            // TankAdi
            // 
            resources.ApplyResources(this.TankAdi, "TankAdi");
            this.TankAdi.FieldName = "TankAdi";
            this.TankAdi.Name = "TankAdi";
            // 
            // Acilis
            // 
            resources.ApplyResources(this.Acilis, "Acilis");
            this.Acilis.FieldName = "Acilis";
            this.Acilis.Name = "Acilis";
            // 
            // AcilisTarihi
            // 
            resources.ApplyResources(this.AcilisTarihi, "AcilisTarihi");
            this.AcilisTarihi.DisplayFormat.FormatString = "g";
            this.AcilisTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.AcilisTarihi.FieldName = "AcilisTarihi";
            this.AcilisTarihi.Name = "AcilisTarihi";
            // 
            // Kapanis
            // 
            resources.ApplyResources(this.Kapanis, "Kapanis");
            this.Kapanis.FieldName = "Kapanis";
            this.Kapanis.Name = "Kapanis";
            // 
            // KapanisTarihi
            // 
            resources.ApplyResources(this.KapanisTarihi, "KapanisTarihi");
            this.KapanisTarihi.DisplayFormat.FormatString = "g";
            this.KapanisTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.KapanisTarihi.FieldName = "KapanisTarihi";
            this.KapanisTarihi.Name = "KapanisTarihi";
            // 
            // Satis
            // 
            resources.ApplyResources(this.Satis, "Satis");
            this.Satis.FieldName = "Satis";
            this.Satis.Name = "Satis";
            // 
            // Dolum
            // 
            resources.ApplyResources(this.Dolum, "Dolum");
            this.Dolum.FieldName = "Dolum";
            this.Dolum.Name = "Dolum";
            // 
            // K1
            // 
            resources.ApplyResources(this.K1, "K1");
            this.K1.FieldName = "K1";
            this.K1.Name = "K1";
            // 
            // K2
            // 
            resources.ApplyResources(this.K2, "K2");
            this.K2.FieldName = "K2";
            this.K2.Name = "K2";
            // 
            // K3
            // 
            resources.ApplyResources(this.K3, "K3");
            this.K3.FieldName = "K3";
            this.K3.Name = "K3";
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
            // gridA1aTable
            // 
            resources.ApplyResources(this.gridA1aTable, "gridA1aTable");
            this.gridA1aTable.LookAndFeel.SkinName = "Caramel";
            this.gridA1aTable.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridA1aTable.MainView = this.gridView1;
            this.gridA1aTable.Name = "gridA1aTable";
            this.gridA1aTable.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit2});
            this.gridA1aTable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView1.GridControl = this.gridA1aTable;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView1.GroupSummary"))), resources.GetString("gridView1.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView1.GroupSummary2"))), resources.GetString("gridView1.GroupSummary3"))});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsPrint.PrintDetails = true;
            this.gridView1.OptionsPrint.PrintFilterInfo = true;
            this.gridView1.OptionsPrint.UsePrintStyles = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.PaintStyleName = "Skin";
            resources.ApplyResources(this.gridView1, "gridView1");
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "YakitKodu";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Acilis";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "Dolum";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Satis";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Kapanis";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "Kosul1";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "Kosul2";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "Kosul3";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Aciklama";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // repositoryItemDateEdit2
            // 
            resources.ApplyResources(this.repositoryItemDateEdit2, "repositoryItemDateEdit2");
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit2.Buttons"))))});
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "G";
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.EditFormat.FormatString = "G";
            this.repositoryItemDateEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.LookAndFeel.SkinName = "Caramel";
            this.repositoryItemDateEdit2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // FrmTankMutabakat
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridTankMutabakat);
            this.Controls.Add(this.grupArama);
            this.Controls.Add(this.gridA1aTable);
            this.Name = "FrmTankMutabakat";
            ((System.ComponentModel.ISupportInitialize)(this.grupArama)).EndInit();
            this.grupArama.ResumeLayout(false);
            this.grupArama.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTankMutabakat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewTankMutabakatRaporlari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridA1aTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grupArama;
        private DevExpress.XtraEditors.SimpleButton BtnYazdir;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraEditors.LabelControl lblBaslangic;
        private DevExpress.XtraEditors.DateEdit deTarihBaslangic;
        private DevExpress.XtraGrid.GridControl gridTankMutabakat;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewTankMutabakatRaporlari;
        private DevExpress.XtraGrid.Columns.GridColumn TankAdi;
        private DevExpress.XtraGrid.Columns.GridColumn Acilis;
        private DevExpress.XtraGrid.Columns.GridColumn AcilisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn Kapanis;
        private DevExpress.XtraGrid.Columns.GridColumn KapanisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn Satis;
        private DevExpress.XtraGrid.Columns.GridColumn Dolum;
        private DevExpress.XtraGrid.Columns.GridColumn K1;
        private DevExpress.XtraGrid.Columns.GridColumn K2;
        private DevExpress.XtraGrid.Columns.GridColumn K3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.GridControl gridA1aTable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
    }
}
