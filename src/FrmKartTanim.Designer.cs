namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmKartTanim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKartTanim));
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Btnkartturu = new DevExpress.XtraEditors.SimpleButton();
            this.TxtkartNo1 = new DevExpress.XtraEditors.TextEdit();
            this.LblKartNo1 = new DevExpress.XtraEditors.LabelControl();
            this.groupKartNo = new System.Windows.Forms.GroupBox();
            this.BtnOku = new DevExpress.XtraEditors.SimpleButton();
            this.GridKartTanim = new System.Windows.Forms.DataGridView();
            this.KartNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KartID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CbOkuyucular = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtkartNo1.Properties)).BeginInit();
            this.groupKartNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridKartTanim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbOkuyucular.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroup1
            // 
            resources.ApplyResources(this.radioGroup1, "radioGroup1");
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroup1.Properties.Appearance.BackColor")));
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items"), resources.GetString("radioGroup1.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items2"), resources.GetString("radioGroup1.Properties.Items3"))});
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // comboBoxEdit1
            // 
            resources.ApplyResources(this.comboBoxEdit1, "comboBoxEdit1");
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit1.Properties.Buttons"))))});
            // 
            // Btnkartturu
            // 
            resources.ApplyResources(this.Btnkartturu, "Btnkartturu");
            this.Btnkartturu.LookAndFeel.SkinName = "Caramel";
            this.Btnkartturu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Btnkartturu.Name = "Btnkartturu";
            this.Btnkartturu.Click += new System.EventHandler(this.Btnkartturu_Click);
            // 
            // TxtkartNo1
            // 
            resources.ApplyResources(this.TxtkartNo1, "TxtkartNo1");
            this.TxtkartNo1.Name = "TxtkartNo1";
            // 
            // LblKartNo1
            // 
            resources.ApplyResources(this.LblKartNo1, "LblKartNo1");
            this.LblKartNo1.Name = "LblKartNo1";
            // 
            // groupKartNo
            // 
            this.groupKartNo.Controls.Add(this.BtnOku);
            this.groupKartNo.Controls.Add(this.LblKartNo1);
            this.groupKartNo.Controls.Add(this.TxtkartNo1);
            resources.ApplyResources(this.groupKartNo, "groupKartNo");
            this.groupKartNo.Name = "groupKartNo";
            this.groupKartNo.TabStop = false;
            // 
            // BtnOku
            // 
            resources.ApplyResources(this.BtnOku, "BtnOku");
            this.BtnOku.LookAndFeel.SkinName = "Caramel";
            this.BtnOku.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnOku.Name = "BtnOku";
            this.BtnOku.Click += new System.EventHandler(this.BtnOku_Click);
            // 
            // GridKartTanim
            // 
            this.GridKartTanim.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridKartTanim.BackgroundColor = System.Drawing.Color.FromArgb(244, 241, 233);
            this.GridKartTanim.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridKartTanim.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KartNo,
            this.KartID});
            resources.ApplyResources(this.GridKartTanim, "GridKartTanim");
            this.GridKartTanim.Name = "GridKartTanim";
            this.GridKartTanim.RowHeadersVisible = false;
            // 
            // KartNo
            // 
            resources.ApplyResources(this.KartNo, "KartNo");
            this.KartNo.Name = "KartNo";
            // 
            // KartID
            // 
            resources.ApplyResources(this.KartID, "KartID");
            this.KartID.Name = "KartID";
            // 
            // CbOkuyucular
            // 
            resources.ApplyResources(this.CbOkuyucular, "CbOkuyucular");
            this.CbOkuyucular.Name = "CbOkuyucular";
            this.CbOkuyucular.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbOkuyucular.Properties.Buttons"))))});
            this.CbOkuyucular.SelectedIndexChanged += new System.EventHandler(this.CbOkuyucular_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // BtnKaydet
            // 
            this.BtnKaydet.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.save2;
            this.BtnKaydet.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.BtnKaydet, "BtnKaydet");
            this.BtnKaydet.LookAndFeel.SkinName = "Caramel";
            this.BtnKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnKaydet.Name = "BtnKaydet";
            this.BtnKaydet.Click += new System.EventHandler(this.BtnKaydet_Click);
            // 
            // FrmKartTanim
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 241, 233);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CbOkuyucular);
            this.Controls.Add(this.BtnKaydet);
            this.Controls.Add(this.GridKartTanim);
            this.Controls.Add(this.groupKartNo);
            this.Controls.Add(this.Btnkartturu);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.radioGroup1);
            this.Name = "FrmKartTanim";
            this.Load += new System.EventHandler(this.FrmKartTanim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtkartNo1.Properties)).EndInit();
            this.groupKartNo.ResumeLayout(false);
            this.groupKartNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridKartTanim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbOkuyucular.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.SimpleButton Btnkartturu;
        private DevExpress.XtraEditors.TextEdit TxtkartNo1;
        private DevExpress.XtraEditors.LabelControl LblKartNo1;
        private System.Windows.Forms.GroupBox groupKartNo;
        private System.Windows.Forms.DataGridView GridKartTanim;
        private System.Windows.Forms.DataGridViewTextBoxColumn KartNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn KartID;
        private DevExpress.XtraEditors.SimpleButton BtnOku;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.ComboBoxEdit CbOkuyucular;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
