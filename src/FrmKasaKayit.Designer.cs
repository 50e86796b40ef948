namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmKasaKayit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKasaKayit));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.GrpKasa = new DevExpress.XtraEditors.GroupControl();
            this.cbKasaSorumlusu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtKasaAdi = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtKasaKodu = new DevExpress.XtraEditors.TextEdit();
            this.BtnKasaIptal = new DevExpress.XtraEditors.SimpleButton();
            this.GrpUstKasa = new DevExpress.XtraEditors.GroupControl();
            this.LblUstCariAdi = new System.Windows.Forms.Label();
            this.TxtUstKasaAdi = new DevExpress.XtraEditors.TextEdit();
            this.LblUstCariKodu = new System.Windows.Forms.Label();
            this.TxtUstKasaKodu = new DevExpress.XtraEditors.TextEdit();
            this.BtnKasaKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpKasa)).BeginInit();
            this.GrpKasa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKasaSorumlusu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKasaAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKasaKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpUstKasa)).BeginInit();
            this.GrpUstKasa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUstKasaAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUstKasaKodu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.chkEdit);
            this.panelControl1.Controls.Add(this.GrpKasa);
            this.panelControl1.Controls.Add(this.BtnKasaIptal);
            this.panelControl1.Controls.Add(this.GrpUstKasa);
            this.panelControl1.Controls.Add(this.BtnKasaKaydet);
            this.panelControl1.LookAndFeel.SkinName = "Caramel";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            // 
            // chkEdit
            // 
            resources.ApplyResources(this.chkEdit, "chkEdit");
            this.chkEdit.Name = "chkEdit";
            this.chkEdit.Properties.AccessibleDescription = resources.GetString("chkEdit.Properties.AccessibleDescription");
            this.chkEdit.Properties.AccessibleName = resources.GetString("chkEdit.Properties.AccessibleName");
            this.chkEdit.Properties.AutoHeight = ((bool)(resources.GetObject("chkEdit.Properties.AutoHeight")));
            this.chkEdit.Properties.Caption = resources.GetString("chkEdit.Properties.Caption");
            this.chkEdit.Properties.DisplayValueChecked = resources.GetString("chkEdit.Properties.DisplayValueChecked");
            this.chkEdit.Properties.DisplayValueGrayed = resources.GetString("chkEdit.Properties.DisplayValueGrayed");
            this.chkEdit.Properties.DisplayValueUnchecked = resources.GetString("chkEdit.Properties.DisplayValueUnchecked");
            this.chkEdit.Properties.LookAndFeel.SkinName = "Caramel";
            // 
            // GrpKasa
            // 
            resources.ApplyResources(this.GrpKasa, "GrpKasa");
            this.GrpKasa.Controls.Add(this.cbKasaSorumlusu);
            this.GrpKasa.Controls.Add(this.label8);
            this.GrpKasa.Controls.Add(this.label6);
            this.GrpKasa.Controls.Add(this.TxtKasaAdi);
            this.GrpKasa.Controls.Add(this.label7);
            this.GrpKasa.Controls.Add(this.TxtKasaKodu);
            this.GrpKasa.LookAndFeel.SkinName = "Caramel";
            this.GrpKasa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GrpKasa.Name = "GrpKasa";
            // 
            // cbKasaSorumlusu
            // 
            resources.ApplyResources(this.cbKasaSorumlusu, "cbKasaSorumlusu");
            this.cbKasaSorumlusu.Name = "cbKasaSorumlusu";
            this.cbKasaSorumlusu.Properties.AccessibleDescription = resources.GetString("cbKasaSorumlusu.Properties.AccessibleDescription");
            this.cbKasaSorumlusu.Properties.AccessibleName = resources.GetString("cbKasaSorumlusu.Properties.AccessibleName");
            this.cbKasaSorumlusu.Properties.AutoHeight = ((bool)(resources.GetObject("cbKasaSorumlusu.Properties.AutoHeight")));
            this.cbKasaSorumlusu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbKasaSorumlusu.Properties.Buttons"))))});
            this.cbKasaSorumlusu.Properties.LookAndFeel.SkinName = "Caramel";
            this.cbKasaSorumlusu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbKasaSorumlusu.Properties.NullValuePrompt = resources.GetString("cbKasaSorumlusu.Properties.NullValuePrompt");
            this.cbKasaSorumlusu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbKasaSorumlusu.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // TxtKasaAdi
            // 
            resources.ApplyResources(this.TxtKasaAdi, "TxtKasaAdi");
            this.TxtKasaAdi.Name = "TxtKasaAdi";
            this.TxtKasaAdi.Properties.AccessibleDescription = resources.GetString("TxtKasaAdi.Properties.AccessibleDescription");
            this.TxtKasaAdi.Properties.AccessibleName = resources.GetString("TxtKasaAdi.Properties.AccessibleName");
            this.TxtKasaAdi.Properties.AutoHeight = ((bool)(resources.GetObject("TxtKasaAdi.Properties.AutoHeight")));
            this.TxtKasaAdi.Properties.LookAndFeel.SkinName = "Caramel";
            this.TxtKasaAdi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TxtKasaAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtKasaAdi.Properties.Mask.AutoComplete")));
            this.TxtKasaAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtKasaAdi.Properties.Mask.BeepOnError")));
            this.TxtKasaAdi.Properties.Mask.EditMask = resources.GetString("TxtKasaAdi.Properties.Mask.EditMask");
            this.TxtKasaAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtKasaAdi.Properties.Mask.IgnoreMaskBlank")));
            this.TxtKasaAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtKasaAdi.Properties.Mask.MaskType")));
            this.TxtKasaAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtKasaAdi.Properties.Mask.PlaceHolder")));
            this.TxtKasaAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtKasaAdi.Properties.Mask.SaveLiteral")));
            this.TxtKasaAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtKasaAdi.Properties.Mask.ShowPlaceHolders")));
            this.TxtKasaAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtKasaAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtKasaAdi.Properties.NullValuePrompt = resources.GetString("TxtKasaAdi.Properties.NullValuePrompt");
            this.TxtKasaAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtKasaAdi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // TxtKasaKodu
            // 
            resources.ApplyResources(this.TxtKasaKodu, "TxtKasaKodu");
            this.TxtKasaKodu.Name = "TxtKasaKodu";
            this.TxtKasaKodu.Properties.AccessibleDescription = resources.GetString("TxtKasaKodu.Properties.AccessibleDescription");
            this.TxtKasaKodu.Properties.AccessibleName = resources.GetString("TxtKasaKodu.Properties.AccessibleName");
            this.TxtKasaKodu.Properties.AutoHeight = ((bool)(resources.GetObject("TxtKasaKodu.Properties.AutoHeight")));
            this.TxtKasaKodu.Properties.LookAndFeel.SkinName = "Caramel";
            this.TxtKasaKodu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TxtKasaKodu.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtKasaKodu.Properties.Mask.AutoComplete")));
            this.TxtKasaKodu.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtKasaKodu.Properties.Mask.BeepOnError")));
            this.TxtKasaKodu.Properties.Mask.EditMask = resources.GetString("TxtKasaKodu.Properties.Mask.EditMask");
            this.TxtKasaKodu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtKasaKodu.Properties.Mask.IgnoreMaskBlank")));
            this.TxtKasaKodu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtKasaKodu.Properties.Mask.MaskType")));
            this.TxtKasaKodu.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtKasaKodu.Properties.Mask.PlaceHolder")));
            this.TxtKasaKodu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtKasaKodu.Properties.Mask.SaveLiteral")));
            this.TxtKasaKodu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtKasaKodu.Properties.Mask.ShowPlaceHolders")));
            this.TxtKasaKodu.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtKasaKodu.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtKasaKodu.Properties.NullValuePrompt = resources.GetString("TxtKasaKodu.Properties.NullValuePrompt");
            this.TxtKasaKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtKasaKodu.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // BtnKasaIptal
            // 
            resources.ApplyResources(this.BtnKasaIptal, "BtnKasaIptal");
            this.BtnKasaIptal.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.shut_down;
            this.BtnKasaIptal.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.BtnKasaIptal.LookAndFeel.SkinName = "Caramel";
            this.BtnKasaIptal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnKasaIptal.Name = "BtnKasaIptal";
            this.BtnKasaIptal.Click += new System.EventHandler(this.BtnKasaIptal_Click);
            // 
            // GrpUstKasa
            // 
            resources.ApplyResources(this.GrpUstKasa, "GrpUstKasa");
            this.GrpUstKasa.Controls.Add(this.LblUstCariAdi);
            this.GrpUstKasa.Controls.Add(this.TxtUstKasaAdi);
            this.GrpUstKasa.Controls.Add(this.LblUstCariKodu);
            this.GrpUstKasa.Controls.Add(this.TxtUstKasaKodu);
            this.GrpUstKasa.LookAndFeel.SkinName = "Caramel";
            this.GrpUstKasa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GrpUstKasa.Name = "GrpUstKasa";
            // 
            // LblUstCariAdi
            // 
            resources.ApplyResources(this.LblUstCariAdi, "LblUstCariAdi");
            this.LblUstCariAdi.Name = "LblUstCariAdi";
            // 
            // TxtUstKasaAdi
            // 
            resources.ApplyResources(this.TxtUstKasaAdi, "TxtUstKasaAdi");
            this.TxtUstKasaAdi.Name = "TxtUstKasaAdi";
            this.TxtUstKasaAdi.Properties.AccessibleDescription = resources.GetString("TxtUstKasaAdi.Properties.AccessibleDescription");
            this.TxtUstKasaAdi.Properties.AccessibleName = resources.GetString("TxtUstKasaAdi.Properties.AccessibleName");
            this.TxtUstKasaAdi.Properties.AutoHeight = ((bool)(resources.GetObject("TxtUstKasaAdi.Properties.AutoHeight")));
            this.TxtUstKasaAdi.Properties.LookAndFeel.SkinName = "Caramel";
            this.TxtUstKasaAdi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TxtUstKasaAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtUstKasaAdi.Properties.Mask.AutoComplete")));
            this.TxtUstKasaAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtUstKasaAdi.Properties.Mask.BeepOnError")));
            this.TxtUstKasaAdi.Properties.Mask.EditMask = resources.GetString("TxtUstKasaAdi.Properties.Mask.EditMask");
            this.TxtUstKasaAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtUstKasaAdi.Properties.Mask.IgnoreMaskBlank")));
            this.TxtUstKasaAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtUstKasaAdi.Properties.Mask.MaskType")));
            this.TxtUstKasaAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtUstKasaAdi.Properties.Mask.PlaceHolder")));
            this.TxtUstKasaAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtUstKasaAdi.Properties.Mask.SaveLiteral")));
            this.TxtUstKasaAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtUstKasaAdi.Properties.Mask.ShowPlaceHolders")));
            this.TxtUstKasaAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtUstKasaAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtUstKasaAdi.Properties.NullValuePrompt = resources.GetString("TxtUstKasaAdi.Properties.NullValuePrompt");
            this.TxtUstKasaAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtUstKasaAdi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LblUstCariKodu
            // 
            resources.ApplyResources(this.LblUstCariKodu, "LblUstCariKodu");
            this.LblUstCariKodu.Name = "LblUstCariKodu";
            // 
            // TxtUstKasaKodu
            // 
            resources.ApplyResources(this.TxtUstKasaKodu, "TxtUstKasaKodu");
            this.TxtUstKasaKodu.Name = "TxtUstKasaKodu";
            this.TxtUstKasaKodu.Properties.AccessibleDescription = resources.GetString("TxtUstKasaKodu.Properties.AccessibleDescription");
            this.TxtUstKasaKodu.Properties.AccessibleName = resources.GetString("TxtUstKasaKodu.Properties.AccessibleName");
            this.TxtUstKasaKodu.Properties.AutoHeight = ((bool)(resources.GetObject("TxtUstKasaKodu.Properties.AutoHeight")));
            this.TxtUstKasaKodu.Properties.LookAndFeel.SkinName = "Caramel";
            this.TxtUstKasaKodu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TxtUstKasaKodu.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtUstKasaKodu.Properties.Mask.AutoComplete")));
            this.TxtUstKasaKodu.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtUstKasaKodu.Properties.Mask.BeepOnError")));
            this.TxtUstKasaKodu.Properties.Mask.EditMask = resources.GetString("TxtUstKasaKodu.Properties.Mask.EditMask");
            this.TxtUstKasaKodu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtUstKasaKodu.Properties.Mask.IgnoreMaskBlank")));
            this.TxtUstKasaKodu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtUstKasaKodu.Properties.Mask.MaskType")));
            this.TxtUstKasaKodu.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtUstKasaKodu.Properties.Mask.PlaceHolder")));
            this.TxtUstKasaKodu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtUstKasaKodu.Properties.Mask.SaveLiteral")));
            this.TxtUstKasaKodu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtUstKasaKodu.Properties.Mask.ShowPlaceHolders")));
            this.TxtUstKasaKodu.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtUstKasaKodu.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtUstKasaKodu.Properties.NullValuePrompt = resources.GetString("TxtUstKasaKodu.Properties.NullValuePrompt");
            this.TxtUstKasaKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtUstKasaKodu.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // BtnKasaKaydet
            // 
            resources.ApplyResources(this.BtnKasaKaydet, "BtnKasaKaydet");
            this.BtnKasaKaydet.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.save2;
            this.BtnKasaKaydet.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.BtnKasaKaydet.LookAndFeel.SkinName = "Caramel";
            this.BtnKasaKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnKasaKaydet.Name = "BtnKasaKaydet";
            this.BtnKasaKaydet.Click += new System.EventHandler(this.BtnKasaKaydet_Click);
            // 
            // FrmKasaKayit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmKasaKayit";
            this.Load += new System.EventHandler(this.FrmKasaKayit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpKasa)).EndInit();
            this.GrpKasa.ResumeLayout(false);
            this.GrpKasa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKasaSorumlusu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKasaAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKasaKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpUstKasa)).EndInit();
            this.GrpUstKasa.ResumeLayout(false);
            this.GrpUstKasa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUstKasaAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUstKasaKodu.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        public DevExpress.XtraEditors.SimpleButton BtnKasaIptal;
        public DevExpress.XtraEditors.SimpleButton BtnKasaKaydet;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl GrpUstKasa;
        private System.Windows.Forms.Label LblUstCariAdi;
        public DevExpress.XtraEditors.TextEdit TxtUstKasaAdi;
        private System.Windows.Forms.Label LblUstCariKodu;
        public DevExpress.XtraEditors.TextEdit TxtUstKasaKodu;
        private DevExpress.XtraEditors.GroupControl GrpKasa;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        public DevExpress.XtraEditors.TextEdit TxtKasaAdi;
        private System.Windows.Forms.Label label7;
        public DevExpress.XtraEditors.TextEdit TxtKasaKodu;
        public DevExpress.XtraEditors.ComboBoxEdit cbKasaSorumlusu;
        public DevExpress.XtraEditors.CheckEdit chkEdit;
    }
}
