namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmYakitPanoTanimlari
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYakitPanoTanimlari));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbxFontName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbxFont = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtIP = new DevExpress.XtraEditors.TextEdit();
            this.txtPortIP = new DevExpress.XtraEditors.TextEdit();
            this.txtWifiPortNumarasi = new DevExpress.XtraEditors.TextEdit();
            this.txtPortNumarasi = new DevExpress.XtraEditors.TextEdit();
            this.txtEkranYuksekligi = new DevExpress.XtraEditors.TextEdit();
            this.txtEkranGenisligi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btniptal = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFontName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWifiPortNumarasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNumarasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEkranYuksekligi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEkranGenisligi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.cbxFontName);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cbxFont);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.panelControl1);
            this.groupControl1.Controls.Add(this.txtIP);
            this.groupControl1.Controls.Add(this.txtPortIP);
            this.groupControl1.Controls.Add(this.txtWifiPortNumarasi);
            this.groupControl1.Controls.Add(this.txtPortNumarasi);
            this.groupControl1.Controls.Add(this.txtEkranYuksekligi);
            this.groupControl1.Controls.Add(this.txtEkranGenisligi);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.LookAndFeel.SkinName = "Caramel";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            // 
            // cbxFontName
            // 
            resources.ApplyResources(this.cbxFontName, "cbxFontName");
            this.cbxFontName.Name = "cbxFontName";
            this.cbxFontName.Properties.AccessibleDescription = resources.GetString("cbxFontName.Properties.AccessibleDescription");
            this.cbxFontName.Properties.AccessibleName = resources.GetString("cbxFontName.Properties.AccessibleName");
            this.cbxFontName.Properties.AutoHeight = ((bool)(resources.GetObject("cbxFontName.Properties.AutoHeight")));
            this.cbxFontName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbxFontName.Properties.Buttons"))))});
            this.cbxFontName.Properties.Items.AddRange(new object[] {
            resources.GetString("cbxFontName.Properties.Items"),
            resources.GetString("cbxFontName.Properties.Items1"),
            resources.GetString("cbxFontName.Properties.Items2")});
            this.cbxFontName.Properties.NullValuePrompt = resources.GetString("cbxFontName.Properties.NullValuePrompt");
            this.cbxFontName.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbxFontName.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.DisabledImage")));
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl1.Appearance.GradientMode")));
            this.labelControl1.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.HoverImage")));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.PressedImage")));
            this.labelControl1.Name = "labelControl1";
            // 
            // cbxFont
            // 
            resources.ApplyResources(this.cbxFont, "cbxFont");
            this.cbxFont.Name = "cbxFont";
            this.cbxFont.Properties.AccessibleDescription = resources.GetString("cbxFont.Properties.AccessibleDescription");
            this.cbxFont.Properties.AccessibleName = resources.GetString("cbxFont.Properties.AccessibleName");
            this.cbxFont.Properties.AutoHeight = ((bool)(resources.GetObject("cbxFont.Properties.AutoHeight")));
            this.cbxFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbxFont.Properties.Buttons"))))});
            this.cbxFont.Properties.Items.AddRange(new object[] {
            resources.GetString("cbxFont.Properties.Items")});
            this.cbxFont.Properties.NullValuePrompt = resources.GetString("cbxFont.Properties.NullValuePrompt");
            this.cbxFont.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbxFont.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl15.Appearance.DisabledImage")));
            this.labelControl15.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl15.Appearance.Font")));
            this.labelControl15.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl15.Appearance.GradientMode")));
            this.labelControl15.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl15.Appearance.HoverImage")));
            this.labelControl15.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl15.Appearance.Image")));
            this.labelControl15.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl15.Appearance.PressedImage")));
            this.labelControl15.Name = "labelControl15";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.btniptal);
            this.panelControl1.Controls.Add(this.btnKaydet);
            this.panelControl1.LookAndFeel.SkinName = "Caramel";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            // 
            // txtIP
            // 
            resources.ApplyResources(this.txtIP, "txtIP");
            this.txtIP.EnterMoveNextControl = true;
            this.txtIP.Name = "txtIP";
            this.txtIP.Properties.AccessibleDescription = resources.GetString("txtIP.Properties.AccessibleDescription");
            this.txtIP.Properties.AccessibleName = resources.GetString("txtIP.Properties.AccessibleName");
            this.txtIP.Properties.AutoHeight = ((bool)(resources.GetObject("txtIP.Properties.AutoHeight")));
            this.txtIP.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtIP.Properties.Mask.AutoComplete")));
            this.txtIP.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtIP.Properties.Mask.BeepOnError")));
            this.txtIP.Properties.Mask.EditMask = resources.GetString("txtIP.Properties.Mask.EditMask");
            this.txtIP.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtIP.Properties.Mask.IgnoreMaskBlank")));
            this.txtIP.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtIP.Properties.Mask.MaskType")));
            this.txtIP.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtIP.Properties.Mask.PlaceHolder")));
            this.txtIP.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtIP.Properties.Mask.SaveLiteral")));
            this.txtIP.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtIP.Properties.Mask.ShowPlaceHolders")));
            this.txtIP.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtIP.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtIP.Properties.NullValuePrompt = resources.GetString("txtIP.Properties.NullValuePrompt");
            this.txtIP.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtIP.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtPortIP
            // 
            resources.ApplyResources(this.txtPortIP, "txtPortIP");
            this.txtPortIP.EnterMoveNextControl = true;
            this.txtPortIP.Name = "txtPortIP";
            this.txtPortIP.Properties.AccessibleDescription = resources.GetString("txtPortIP.Properties.AccessibleDescription");
            this.txtPortIP.Properties.AccessibleName = resources.GetString("txtPortIP.Properties.AccessibleName");
            this.txtPortIP.Properties.AutoHeight = ((bool)(resources.GetObject("txtPortIP.Properties.AutoHeight")));
            this.txtPortIP.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPortIP.Properties.Mask.AutoComplete")));
            this.txtPortIP.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPortIP.Properties.Mask.BeepOnError")));
            this.txtPortIP.Properties.Mask.EditMask = resources.GetString("txtPortIP.Properties.Mask.EditMask");
            this.txtPortIP.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPortIP.Properties.Mask.IgnoreMaskBlank")));
            this.txtPortIP.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPortIP.Properties.Mask.MaskType")));
            this.txtPortIP.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPortIP.Properties.Mask.PlaceHolder")));
            this.txtPortIP.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPortIP.Properties.Mask.SaveLiteral")));
            this.txtPortIP.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPortIP.Properties.Mask.ShowPlaceHolders")));
            this.txtPortIP.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPortIP.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPortIP.Properties.NullValuePrompt = resources.GetString("txtPortIP.Properties.NullValuePrompt");
            this.txtPortIP.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPortIP.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtWifiPortNumarasi
            // 
            resources.ApplyResources(this.txtWifiPortNumarasi, "txtWifiPortNumarasi");
            this.txtWifiPortNumarasi.EnterMoveNextControl = true;
            this.txtWifiPortNumarasi.Name = "txtWifiPortNumarasi";
            this.txtWifiPortNumarasi.Properties.AccessibleDescription = resources.GetString("txtWifiPortNumarasi.Properties.AccessibleDescription");
            this.txtWifiPortNumarasi.Properties.AccessibleName = resources.GetString("txtWifiPortNumarasi.Properties.AccessibleName");
            this.txtWifiPortNumarasi.Properties.AutoHeight = ((bool)(resources.GetObject("txtWifiPortNumarasi.Properties.AutoHeight")));
            this.txtWifiPortNumarasi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtWifiPortNumarasi.Properties.Mask.AutoComplete")));
            this.txtWifiPortNumarasi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtWifiPortNumarasi.Properties.Mask.BeepOnError")));
            this.txtWifiPortNumarasi.Properties.Mask.EditMask = resources.GetString("txtWifiPortNumarasi.Properties.Mask.EditMask");
            this.txtWifiPortNumarasi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtWifiPortNumarasi.Properties.Mask.IgnoreMaskBlank")));
            this.txtWifiPortNumarasi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtWifiPortNumarasi.Properties.Mask.MaskType")));
            this.txtWifiPortNumarasi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtWifiPortNumarasi.Properties.Mask.PlaceHolder")));
            this.txtWifiPortNumarasi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtWifiPortNumarasi.Properties.Mask.SaveLiteral")));
            this.txtWifiPortNumarasi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtWifiPortNumarasi.Properties.Mask.ShowPlaceHolders")));
            this.txtWifiPortNumarasi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtWifiPortNumarasi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtWifiPortNumarasi.Properties.NullValuePrompt = resources.GetString("txtWifiPortNumarasi.Properties.NullValuePrompt");
            this.txtWifiPortNumarasi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtWifiPortNumarasi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtPortNumarasi
            // 
            resources.ApplyResources(this.txtPortNumarasi, "txtPortNumarasi");
            this.txtPortNumarasi.EnterMoveNextControl = true;
            this.txtPortNumarasi.Name = "txtPortNumarasi";
            this.txtPortNumarasi.Properties.AccessibleDescription = resources.GetString("txtPortNumarasi.Properties.AccessibleDescription");
            this.txtPortNumarasi.Properties.AccessibleName = resources.GetString("txtPortNumarasi.Properties.AccessibleName");
            this.txtPortNumarasi.Properties.AutoHeight = ((bool)(resources.GetObject("txtPortNumarasi.Properties.AutoHeight")));
            this.txtPortNumarasi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPortNumarasi.Properties.Mask.AutoComplete")));
            this.txtPortNumarasi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPortNumarasi.Properties.Mask.BeepOnError")));
            this.txtPortNumarasi.Properties.Mask.EditMask = resources.GetString("txtPortNumarasi.Properties.Mask.EditMask");
            this.txtPortNumarasi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPortNumarasi.Properties.Mask.IgnoreMaskBlank")));
            this.txtPortNumarasi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPortNumarasi.Properties.Mask.MaskType")));
            this.txtPortNumarasi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPortNumarasi.Properties.Mask.PlaceHolder")));
            this.txtPortNumarasi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPortNumarasi.Properties.Mask.SaveLiteral")));
            this.txtPortNumarasi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPortNumarasi.Properties.Mask.ShowPlaceHolders")));
            this.txtPortNumarasi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPortNumarasi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPortNumarasi.Properties.NullValuePrompt = resources.GetString("txtPortNumarasi.Properties.NullValuePrompt");
            this.txtPortNumarasi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPortNumarasi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtEkranYuksekligi
            // 
            resources.ApplyResources(this.txtEkranYuksekligi, "txtEkranYuksekligi");
            this.txtEkranYuksekligi.EnterMoveNextControl = true;
            this.txtEkranYuksekligi.Name = "txtEkranYuksekligi";
            this.txtEkranYuksekligi.Properties.AccessibleDescription = resources.GetString("txtEkranYuksekligi.Properties.AccessibleDescription");
            this.txtEkranYuksekligi.Properties.AccessibleName = resources.GetString("txtEkranYuksekligi.Properties.AccessibleName");
            this.txtEkranYuksekligi.Properties.AutoHeight = ((bool)(resources.GetObject("txtEkranYuksekligi.Properties.AutoHeight")));
            this.txtEkranYuksekligi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtEkranYuksekligi.Properties.Mask.AutoComplete")));
            this.txtEkranYuksekligi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtEkranYuksekligi.Properties.Mask.BeepOnError")));
            this.txtEkranYuksekligi.Properties.Mask.EditMask = resources.GetString("txtEkranYuksekligi.Properties.Mask.EditMask");
            this.txtEkranYuksekligi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEkranYuksekligi.Properties.Mask.IgnoreMaskBlank")));
            this.txtEkranYuksekligi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEkranYuksekligi.Properties.Mask.MaskType")));
            this.txtEkranYuksekligi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtEkranYuksekligi.Properties.Mask.PlaceHolder")));
            this.txtEkranYuksekligi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEkranYuksekligi.Properties.Mask.SaveLiteral")));
            this.txtEkranYuksekligi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEkranYuksekligi.Properties.Mask.ShowPlaceHolders")));
            this.txtEkranYuksekligi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtEkranYuksekligi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtEkranYuksekligi.Properties.NullValuePrompt = resources.GetString("txtEkranYuksekligi.Properties.NullValuePrompt");
            this.txtEkranYuksekligi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtEkranYuksekligi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtEkranGenisligi
            // 
            resources.ApplyResources(this.txtEkranGenisligi, "txtEkranGenisligi");
            this.txtEkranGenisligi.EnterMoveNextControl = true;
            this.txtEkranGenisligi.Name = "txtEkranGenisligi";
            this.txtEkranGenisligi.Properties.AccessibleDescription = resources.GetString("txtEkranGenisligi.Properties.AccessibleDescription");
            this.txtEkranGenisligi.Properties.AccessibleName = resources.GetString("txtEkranGenisligi.Properties.AccessibleName");
            this.txtEkranGenisligi.Properties.AutoHeight = ((bool)(resources.GetObject("txtEkranGenisligi.Properties.AutoHeight")));
            this.txtEkranGenisligi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtEkranGenisligi.Properties.Mask.AutoComplete")));
            this.txtEkranGenisligi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtEkranGenisligi.Properties.Mask.BeepOnError")));
            this.txtEkranGenisligi.Properties.Mask.EditMask = resources.GetString("txtEkranGenisligi.Properties.Mask.EditMask");
            this.txtEkranGenisligi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEkranGenisligi.Properties.Mask.IgnoreMaskBlank")));
            this.txtEkranGenisligi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEkranGenisligi.Properties.Mask.MaskType")));
            this.txtEkranGenisligi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtEkranGenisligi.Properties.Mask.PlaceHolder")));
            this.txtEkranGenisligi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEkranGenisligi.Properties.Mask.SaveLiteral")));
            this.txtEkranGenisligi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEkranGenisligi.Properties.Mask.ShowPlaceHolders")));
            this.txtEkranGenisligi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtEkranGenisligi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtEkranGenisligi.Properties.NullValuePrompt = resources.GetString("txtEkranGenisligi.Properties.NullValuePrompt");
            this.txtEkranGenisligi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtEkranGenisligi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl13.Appearance.DisabledImage")));
            this.labelControl13.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl13.Appearance.Font")));
            this.labelControl13.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl13.Appearance.GradientMode")));
            this.labelControl13.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl13.Appearance.HoverImage")));
            this.labelControl13.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.Appearance.Image")));
            this.labelControl13.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl13.Appearance.PressedImage")));
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl12.Appearance.DisabledImage")));
            this.labelControl12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl12.Appearance.Font")));
            this.labelControl12.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl12.Appearance.GradientMode")));
            this.labelControl12.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl12.Appearance.HoverImage")));
            this.labelControl12.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.Appearance.Image")));
            this.labelControl12.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl12.Appearance.PressedImage")));
            this.labelControl12.Name = "labelControl12";
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl11.Appearance.DisabledImage")));
            this.labelControl11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl11.Appearance.Font")));
            this.labelControl11.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl11.Appearance.GradientMode")));
            this.labelControl11.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl11.Appearance.HoverImage")));
            this.labelControl11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.Appearance.Image")));
            this.labelControl11.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl11.Appearance.PressedImage")));
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl10.Appearance.DisabledImage")));
            this.labelControl10.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl10.Appearance.Font")));
            this.labelControl10.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl10.Appearance.GradientMode")));
            this.labelControl10.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl10.Appearance.HoverImage")));
            this.labelControl10.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.Appearance.Image")));
            this.labelControl10.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl10.Appearance.PressedImage")));
            this.labelControl10.Name = "labelControl10";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.DisabledImage")));
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl3.Appearance.GradientMode")));
            this.labelControl3.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.HoverImage")));
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.PressedImage")));
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.DisabledImage")));
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl2.Appearance.GradientMode")));
            this.labelControl2.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.HoverImage")));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.PressedImage")));
            this.labelControl2.Name = "labelControl2";
            // 
            // btniptal
            // 
            resources.ApplyResources(this.btniptal, "btniptal");
            this.btniptal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btniptal.Appearance.Font")));
            this.btniptal.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btniptal.Appearance.ForeColor")));
            this.btniptal.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btniptal.Appearance.GradientMode")));
            this.btniptal.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btniptal.Appearance.Image")));
            this.btniptal.Appearance.Options.UseFont = true;
            this.btniptal.Appearance.Options.UseForeColor = true;
            this.btniptal.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.delete;
            this.btniptal.LookAndFeel.SkinName = "Caramel";
            this.btniptal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btniptal.Name = "btniptal";
            this.btniptal.Click += new System.EventHandler(this.btniptal_Click);
            // 
            // btnKaydet
            // 
            resources.ApplyResources(this.btnKaydet, "btnKaydet");
            this.btnKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnKaydet.Appearance.Font")));
            this.btnKaydet.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnKaydet.Appearance.ForeColor")));
            this.btnKaydet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnKaydet.Appearance.GradientMode")));
            this.btnKaydet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.Appearance.Image")));
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.Appearance.Options.UseForeColor = true;
            this.btnKaydet.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.save1;
            this.btnKaydet.LookAndFeel.SkinName = "Caramel";
            this.btnKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // FrmYakitPanoTanimlari
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmYakitPanoTanimlari";
            this.Load += new System.EventHandler(this.FrmYakitPanoTanimlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFontName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWifiPortNumarasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNumarasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEkranYuksekligi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEkranGenisligi.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxFontName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxFont;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btniptal;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.TextEdit txtIP;
        private DevExpress.XtraEditors.TextEdit txtPortIP;
        private DevExpress.XtraEditors.TextEdit txtWifiPortNumarasi;
        private DevExpress.XtraEditors.TextEdit txtPortNumarasi;
        private DevExpress.XtraEditors.TextEdit txtEkranYuksekligi;
        private DevExpress.XtraEditors.TextEdit txtEkranGenisligi;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
