namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmKartOkuyucuTanim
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKartOkuyucuTanim));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grdKartOkuyucu = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BtnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.LblKartOkuyucular = new DevExpress.XtraEditors.LabelControl();
            this.CbKartOkuyucuTip = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnSil = new DevExpress.XtraEditors.SimpleButton();
            this.LblPortAdi = new DevExpress.XtraEditors.LabelControl();
            this.BtnPortTanim = new DevExpress.XtraEditors.SimpleButton();
            this.CbPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblKartOkuyucuAdres = new DevExpress.XtraEditors.LabelControl();
            this.BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.CmbKartOkuyucular = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKartOkuyucu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbKartOkuyucuTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbKartOkuyucular.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grdKartOkuyucu);
            this.groupControl1.Controls.Add(this.BtnYeni);
            this.groupControl1.Controls.Add(this.LblKartOkuyucular);
            this.groupControl1.Controls.Add(this.CbKartOkuyucuTip);
            this.groupControl1.Controls.Add(this.BtnSil);
            this.groupControl1.Controls.Add(this.LblPortAdi);
            this.groupControl1.Controls.Add(this.BtnPortTanim);
            this.groupControl1.Controls.Add(this.CbPort);
            this.groupControl1.Controls.Add(this.LblKartOkuyucuAdres);
            this.groupControl1.Controls.Add(this.BtnKaydet);
            this.groupControl1.Controls.Add(this.CmbKartOkuyucular);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.LookAndFeel.SkinName = "Caramel";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            // 
            // grdKartOkuyucu
            // 
            resources.ApplyResources(this.grdKartOkuyucu, "grdKartOkuyucu");
            this.grdKartOkuyucu.LookAndFeel.SkinName = "Caramel";
            this.grdKartOkuyucu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdKartOkuyucu.MainView = this.gridView1;
            this.grdKartOkuyucu.Name = "grdKartOkuyucu";
            this.grdKartOkuyucu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.grdKartOkuyucu;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Adres";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Tipi";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "Port";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // BtnYeni
            // 
            resources.ApplyResources(this.BtnYeni, "BtnYeni");
            this.BtnYeni.LookAndFeel.SkinName = "Caramel";
            this.BtnYeni.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnYeni.Name = "BtnYeni";
            this.BtnYeni.Click += new System.EventHandler(this.BtnYeni_Click);
            // 
            // LblKartOkuyucular
            // 
            resources.ApplyResources(this.LblKartOkuyucular, "LblKartOkuyucular");
            this.LblKartOkuyucular.Name = "LblKartOkuyucular";
            // 
            // CbKartOkuyucuTip
            // 
            resources.ApplyResources(this.CbKartOkuyucuTip, "CbKartOkuyucuTip");
            this.CbKartOkuyucuTip.Name = "CbKartOkuyucuTip";
            this.CbKartOkuyucuTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbKartOkuyucuTip.Properties.Buttons"))))});
            this.CbKartOkuyucuTip.Properties.Items.AddRange(new object[] {
            resources.GetString("CbKartOkuyucuTip.Properties.Items"),
            resources.GetString("CbKartOkuyucuTip.Properties.Items1"),
            resources.GetString("CbKartOkuyucuTip.Properties.Items2"),
            resources.GetString("CbKartOkuyucuTip.Properties.Items3"),
            resources.GetString("CbKartOkuyucuTip.Properties.Items4"),
            resources.GetString("CbKartOkuyucuTip.Properties.Items5"),
            resources.GetString("CbKartOkuyucuTip.Properties.Items6")});
            // 
            // BtnSil
            // 
            resources.ApplyResources(this.BtnSil, "BtnSil");
            this.BtnSil.LookAndFeel.SkinName = "Caramel";
            this.BtnSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnSil.Name = "BtnSil";
            this.BtnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // LblPortAdi
            // 
            resources.ApplyResources(this.LblPortAdi, "LblPortAdi");
            this.LblPortAdi.Name = "LblPortAdi";
            // 
            // BtnPortTanim
            // 
            resources.ApplyResources(this.BtnPortTanim, "BtnPortTanim");
            this.BtnPortTanim.LookAndFeel.SkinName = "Caramel";
            this.BtnPortTanim.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnPortTanim.Name = "BtnPortTanim";
            this.BtnPortTanim.Click += new System.EventHandler(this.BtnPortTanim_Click_1);
            // 
            // CbPort
            // 
            resources.ApplyResources(this.CbPort, "CbPort");
            this.CbPort.Name = "CbPort";
            this.CbPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbPort.Properties.Buttons"))))});
            this.CbPort.SelectedIndexChanged += new System.EventHandler(this.CbPort_SelectedIndexChanged);
            // 
            // LblKartOkuyucuAdres
            // 
            resources.ApplyResources(this.LblKartOkuyucuAdres, "LblKartOkuyucuAdres");
            this.LblKartOkuyucuAdres.Name = "LblKartOkuyucuAdres";
            // 
            // BtnKaydet
            // 
            resources.ApplyResources(this.BtnKaydet, "BtnKaydet");
            this.BtnKaydet.LookAndFeel.SkinName = "Caramel";
            this.BtnKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnKaydet.Name = "BtnKaydet";
            this.BtnKaydet.Click += new System.EventHandler(this.BtnKaydet_Click);
            // 
            // CmbKartOkuyucular
            // 
            resources.ApplyResources(this.CmbKartOkuyucular, "CmbKartOkuyucular");
            this.CmbKartOkuyucular.Name = "CmbKartOkuyucular";
            this.CmbKartOkuyucular.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CmbKartOkuyucular.Properties.Buttons"))))});
            this.CmbKartOkuyucular.SelectedIndexChanged += new System.EventHandler(this.CmbKartOkuyucular_SelectedIndexChanged);
            // 
            // FrmKartOkuyucuTanim
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmKartOkuyucuTanim";
            this.Load += new System.EventHandler(this.FrmKartOkuyucuTanim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKartOkuyucu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbKartOkuyucuTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbKartOkuyucular.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton BtnYeni;
        private DevExpress.XtraEditors.LabelControl LblKartOkuyucular;
        public DevExpress.XtraEditors.ComboBoxEdit CbKartOkuyucuTip;
        private DevExpress.XtraEditors.SimpleButton BtnSil;
        private DevExpress.XtraEditors.LabelControl LblPortAdi;
        private DevExpress.XtraEditors.SimpleButton BtnPortTanim;
        public DevExpress.XtraEditors.ComboBoxEdit CbPort;
        private DevExpress.XtraEditors.LabelControl LblKartOkuyucuAdres;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.ComboBoxEdit CmbKartOkuyucular;
        private DevExpress.XtraGrid.GridControl grdKartOkuyucu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    }
}
