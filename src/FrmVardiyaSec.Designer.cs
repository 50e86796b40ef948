namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmVardiyaSec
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVardiyaSec));
            this.CbVardiya = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblKpnnVardiya = new DevExpress.XtraEditors.LabelControl();
            this.LblKapanacakVardiya = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.BtnIptal = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTamam = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.CbVardiya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CbVardiya
            // 
            resources.ApplyResources(this.CbVardiya, "CbVardiya");
            this.CbVardiya.Name = "CbVardiya";
            this.CbVardiya.Properties.AccessibleDescription = resources.GetString("CbVardiya.Properties.AccessibleDescription");
            this.CbVardiya.Properties.AccessibleName = resources.GetString("CbVardiya.Properties.AccessibleName");
            this.CbVardiya.Properties.AutoHeight = ((bool)(resources.GetObject("CbVardiya.Properties.AutoHeight")));
            this.CbVardiya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbVardiya.Properties.Buttons"))))});
            this.CbVardiya.Properties.NullValuePrompt = resources.GetString("CbVardiya.Properties.NullValuePrompt");
            this.CbVardiya.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbVardiya.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LblKpnnVardiya
            // 
            resources.ApplyResources(this.LblKpnnVardiya, "LblKpnnVardiya");
            this.LblKpnnVardiya.Name = "LblKpnnVardiya";
            // 
            // LblKapanacakVardiya
            // 
            resources.ApplyResources(this.LblKapanacakVardiya, "LblKapanacakVardiya");
            this.LblKapanacakVardiya.Name = "LblKapanacakVardiya";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.BtnIptal);
            this.groupControl1.Controls.Add(this.BtnTamam);
            this.groupControl1.Controls.Add(this.LblKpnnVardiya);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.CbVardiya);
            this.groupControl1.Controls.Add(this.LblKapanacakVardiya);
            this.groupControl1.LookAndFeel.SkinName = "Caramel";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            // 
            // BtnIptal
            // 
            resources.ApplyResources(this.BtnIptal, "BtnIptal");
            this.BtnIptal.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.delete7;
            this.BtnIptal.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnIptal.LookAndFeel.SkinName = "Caramel";
            this.BtnIptal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnIptal.Name = "BtnIptal";
            this.BtnIptal.Click += new System.EventHandler(this.BtnIptal_Click);
            // 
            // BtnTamam
            // 
            resources.ApplyResources(this.BtnTamam, "BtnTamam");
            this.BtnTamam.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.accept3;
            this.BtnTamam.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnTamam.LookAndFeel.SkinName = "Caramel";
            this.BtnTamam.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTamam.Name = "BtnTamam";
            this.BtnTamam.Click += new System.EventHandler(this.BtnTamam_Click);
            // 
            // FrmVardiyaSec
            // 
            resources.ApplyResources(this, "$this");
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmVardiyaSec";
            this.Load += new System.EventHandler(this.FrmVardiyaSec_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CbVardiya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.ComboBoxEdit CbVardiya;
        private DevExpress.XtraEditors.LabelControl LblKpnnVardiya;
        private DevExpress.XtraEditors.LabelControl LblKapanacakVardiya;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtnIptal;
        private DevExpress.XtraEditors.SimpleButton BtnTamam;
        public DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
