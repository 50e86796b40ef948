namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmTankListesi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTankListesi));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnVazgeç = new DevExpress.XtraEditors.SimpleButton();
            this.btnSec = new DevExpress.XtraEditors.SimpleButton();
            this.colTankKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTankAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTankKapasitesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYakitAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewTankListesi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colYakitKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlTankListesi = new DevExpress.XtraGrid.GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTankListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTankListesi)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.LookAndFeel.SkinName = "Caramel";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnVazgeç);
            this.panelControl2.Controls.Add(this.btnSec);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.LookAndFeel.SkinName = "Caramel";
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            // 
            // btnVazgeç
            // 
            this.btnVazgeç.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnVazgeç.Appearance.Font")));
            this.btnVazgeç.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnVazgeç.Appearance.ForeColor")));
            this.btnVazgeç.Appearance.Options.UseFont = true;
            this.btnVazgeç.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnVazgeç, "btnVazgeç");
            this.btnVazgeç.LookAndFeel.SkinName = "Caramel";
            this.btnVazgeç.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnVazgeç.Name = "btnVazgeç";
            this.btnVazgeç.Click += new System.EventHandler(this.btnVazgeç_Click);
            // 
            // btnSec
            // 
            this.btnSec.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSec.Appearance.Font")));
            this.btnSec.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnSec.Appearance.ForeColor")));
            this.btnSec.Appearance.Options.UseFont = true;
            this.btnSec.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnSec, "btnSec");
            this.btnSec.LookAndFeel.SkinName = "Caramel";
            this.btnSec.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSec.Name = "btnSec";
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // colTankKodu
            // 
            resources.ApplyResources(this.colTankKodu, "colTankKodu");
            this.colTankKodu.FieldName = "TankKodu";
            this.colTankKodu.Name = "colTankKodu";
            this.colTankKodu.OptionsColumn.AllowEdit = false;
            // 
            // colTankAdi
            // 
            resources.ApplyResources(this.colTankAdi, "colTankAdi");
            this.colTankAdi.FieldName = "TankAdi";
            this.colTankAdi.Name = "colTankAdi";
            this.colTankAdi.OptionsColumn.AllowEdit = false;
            this.colTankAdi.OptionsFilter.AllowFilter = false;
            // 
            // colTankKapasitesi
            // 
            resources.ApplyResources(this.colTankKapasitesi, "colTankKapasitesi");
            this.colTankKapasitesi.FieldName = "TankKapasitesi";
            this.colTankKapasitesi.Name = "colTankKapasitesi";
            this.colTankKapasitesi.OptionsColumn.AllowEdit = false;
            // 
            // colYakitAdi
            // 
            resources.ApplyResources(this.colYakitAdi, "colYakitAdi");
            this.colYakitAdi.FieldName = "YakitAdi";
            this.colYakitAdi.Name = "colYakitAdi";
            this.colYakitAdi.OptionsColumn.AllowEdit = false;
            // 
            // colID
            // 
            resources.ApplyResources(this.colID, "colID");
            this.colID.FieldName = "TankID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            // 
            // gridViewTankListesi
            // 
            this.gridViewTankListesi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colTankKodu,
            this.colTankAdi,
            this.colTankKapasitesi,
            this.colYakitAdi,
            this.colYakitKodu,
            this.colAdres});
            this.gridViewTankListesi.GridControl = this.gridControlTankListesi;
            this.gridViewTankListesi.Name = "gridViewTankListesi";
            this.gridViewTankListesi.OptionsFilter.MRUFilterListCount = 9;
            this.gridViewTankListesi.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTankListesi.OptionsView.ShowGroupPanel = false;
            this.gridViewTankListesi.DoubleClick += new System.EventHandler(this.gridViewTankListesi_DoubleClick);
            // 
            // colYakitKodu
            // 
            resources.ApplyResources(this.colYakitKodu, "colYakitKodu");
            this.colYakitKodu.FieldName = "YakitKodu";
            this.colYakitKodu.Name = "colYakitKodu";
            this.colYakitKodu.OptionsColumn.AllowEdit = false;
            // 
            // colAdres
            // 
            resources.ApplyResources(this.colAdres, "colAdres");
            this.colAdres.FieldName = "Adres";
            this.colAdres.Name = "colAdres";
            // 
            // gridControlTankListesi
            // 
            resources.ApplyResources(this.gridControlTankListesi, "gridControlTankListesi");
            this.gridControlTankListesi.LookAndFeel.SkinName = "Caramel";
            this.gridControlTankListesi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlTankListesi.MainView = this.gridViewTankListesi;
            this.gridControlTankListesi.Name = "gridControlTankListesi";
            this.gridControlTankListesi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTankListesi});
            // 
            // FrmTankListesi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlTankListesi);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTankListesi";
            this.Load += new System.EventHandler(this.FrmTankListes2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTankListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTankListesi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnVazgeç;
        private DevExpress.XtraEditors.SimpleButton btnSec;
        private DevExpress.XtraGrid.Columns.GridColumn colTankKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colTankAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colTankKapasitesi;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTankListesi;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitKodu;
        private DevExpress.XtraGrid.GridControl gridControlTankListesi;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres;
    }
}
