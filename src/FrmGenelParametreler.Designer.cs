namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmGenelParametreler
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGenelParametreler));
            this.pnlArka = new DevExpress.XtraEditors.PanelControl();
            this.tabControlParametreler = new DevExpress.XtraTab.XtraTabControl();
            this.tabCariler = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtDisSatisCariAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtDisSatisCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pnlPesinSatis = new DevExpress.XtraEditors.PanelControl();
            this.txtPesinCariAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtPesinCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabStok = new DevExpress.XtraTab.XtraTabPage();
            this.pnlButons = new DevExpress.XtraEditors.PanelControl();
            this.btnEkleGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnCikis = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArka)).BeginInit();
            this.pnlArka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlParametreler)).BeginInit();
            this.tabControlParametreler.SuspendLayout();
            this.tabCariler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisSatisCariAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisSatisCariKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPesinSatis)).BeginInit();
            this.pnlPesinSatis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesinCariAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesinCariKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButons)).BeginInit();
            this.pnlButons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlArka
            // 
            resources.ApplyResources(this.pnlArka, "pnlArka");
            this.pnlArka.Controls.Add(this.tabControlParametreler);
            this.pnlArka.LookAndFeel.SkinName = "Caramel";
            this.pnlArka.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlArka.Name = "pnlArka";
            // 
            // tabControlParametreler
            // 
            resources.ApplyResources(this.tabControlParametreler, "tabControlParametreler");
            this.tabControlParametreler.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("tabControlParametreler.AppearancePage.Header.Font")));
            this.tabControlParametreler.AppearancePage.Header.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tabControlParametreler.AppearancePage.Header.GradientMode")));
            this.tabControlParametreler.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject("tabControlParametreler.AppearancePage.Header.Image")));
            this.tabControlParametreler.AppearancePage.Header.Options.UseFont = true;
            this.tabControlParametreler.LookAndFeel.SkinName = "Caramel";
            this.tabControlParametreler.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControlParametreler.Name = "tabControlParametreler";
            this.tabControlParametreler.SelectedTabPage = this.tabCariler;
            this.tabControlParametreler.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCariler,
            this.tabStok});
            // 
            // tabCariler
            // 
            resources.ApplyResources(this.tabCariler, "tabCariler");
            this.tabCariler.Controls.Add(this.panelControl1);
            this.tabCariler.Controls.Add(this.pnlPesinSatis);
            this.tabCariler.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YCariParametre32;
            this.tabCariler.Name = "tabCariler";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.txtDisSatisCariAdi);
            this.panelControl1.Controls.Add(this.txtDisSatisCariKodu);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.LookAndFeel.SkinName = "Caramel";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            // 
            // txtDisSatisCariAdi
            // 
            resources.ApplyResources(this.txtDisSatisCariAdi, "txtDisSatisCariAdi");
            this.txtDisSatisCariAdi.Name = "txtDisSatisCariAdi";
            this.txtDisSatisCariAdi.Properties.AccessibleDescription = resources.GetString("txtDisSatisCariAdi.Properties.AccessibleDescription");
            this.txtDisSatisCariAdi.Properties.AccessibleName = resources.GetString("txtDisSatisCariAdi.Properties.AccessibleName");
            this.txtDisSatisCariAdi.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtDisSatisCariAdi.Properties.Appearance.BackColor")));
            this.txtDisSatisCariAdi.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtDisSatisCariAdi.Properties.Appearance.Font")));
            this.txtDisSatisCariAdi.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtDisSatisCariAdi.Properties.Appearance.GradientMode")));
            this.txtDisSatisCariAdi.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtDisSatisCariAdi.Properties.Appearance.Image")));
            this.txtDisSatisCariAdi.Properties.Appearance.Options.UseBackColor = true;
            this.txtDisSatisCariAdi.Properties.Appearance.Options.UseFont = true;
            this.txtDisSatisCariAdi.Properties.AutoHeight = ((bool)(resources.GetObject("txtDisSatisCariAdi.Properties.AutoHeight")));
            this.txtDisSatisCariAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtDisSatisCariAdi.Properties.Mask.AutoComplete")));
            this.txtDisSatisCariAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtDisSatisCariAdi.Properties.Mask.BeepOnError")));
            this.txtDisSatisCariAdi.Properties.Mask.EditMask = resources.GetString("txtDisSatisCariAdi.Properties.Mask.EditMask");
            this.txtDisSatisCariAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtDisSatisCariAdi.Properties.Mask.IgnoreMaskBlank")));
            this.txtDisSatisCariAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtDisSatisCariAdi.Properties.Mask.MaskType")));
            this.txtDisSatisCariAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtDisSatisCariAdi.Properties.Mask.PlaceHolder")));
            this.txtDisSatisCariAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtDisSatisCariAdi.Properties.Mask.SaveLiteral")));
            this.txtDisSatisCariAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtDisSatisCariAdi.Properties.Mask.ShowPlaceHolders")));
            this.txtDisSatisCariAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtDisSatisCariAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtDisSatisCariAdi.Properties.NullValuePrompt = resources.GetString("txtDisSatisCariAdi.Properties.NullValuePrompt");
            this.txtDisSatisCariAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtDisSatisCariAdi.Properties.NullValuePromptShowForEmptyValue")));
            this.txtDisSatisCariAdi.Properties.ReadOnly = true;
            // 
            // txtDisSatisCariKodu
            // 
            resources.ApplyResources(this.txtDisSatisCariKodu, "txtDisSatisCariKodu");
            this.txtDisSatisCariKodu.Name = "txtDisSatisCariKodu";
            this.txtDisSatisCariKodu.Properties.AccessibleDescription = resources.GetString("txtDisSatisCariKodu.Properties.AccessibleDescription");
            this.txtDisSatisCariKodu.Properties.AccessibleName = resources.GetString("txtDisSatisCariKodu.Properties.AccessibleName");
            this.txtDisSatisCariKodu.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtDisSatisCariKodu.Properties.Appearance.Font")));
            this.txtDisSatisCariKodu.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtDisSatisCariKodu.Properties.Appearance.GradientMode")));
            this.txtDisSatisCariKodu.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtDisSatisCariKodu.Properties.Appearance.Image")));
            this.txtDisSatisCariKodu.Properties.Appearance.Options.UseFont = true;
            this.txtDisSatisCariKodu.Properties.AutoHeight = ((bool)(resources.GetObject("txtDisSatisCariKodu.Properties.AutoHeight")));
            this.txtDisSatisCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDisSatisCariKodu.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtDisSatisCariKodu.Properties.Mask.AutoComplete")));
            this.txtDisSatisCariKodu.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtDisSatisCariKodu.Properties.Mask.BeepOnError")));
            this.txtDisSatisCariKodu.Properties.Mask.EditMask = resources.GetString("txtDisSatisCariKodu.Properties.Mask.EditMask");
            this.txtDisSatisCariKodu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtDisSatisCariKodu.Properties.Mask.IgnoreMaskBlank")));
            this.txtDisSatisCariKodu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtDisSatisCariKodu.Properties.Mask.MaskType")));
            this.txtDisSatisCariKodu.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtDisSatisCariKodu.Properties.Mask.PlaceHolder")));
            this.txtDisSatisCariKodu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtDisSatisCariKodu.Properties.Mask.SaveLiteral")));
            this.txtDisSatisCariKodu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtDisSatisCariKodu.Properties.Mask.ShowPlaceHolders")));
            this.txtDisSatisCariKodu.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtDisSatisCariKodu.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtDisSatisCariKodu.Properties.NullValuePrompt = resources.GetString("txtDisSatisCariKodu.Properties.NullValuePrompt");
            this.txtDisSatisCariKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtDisSatisCariKodu.Properties.NullValuePromptShowForEmptyValue")));
            this.txtDisSatisCariKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDisSatisCariKodu_ButtonClick);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.DisabledImage")));
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.ForeColor")));
            this.labelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl3.Appearance.GradientMode")));
            this.labelControl3.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.HoverImage")));
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.PressedImage")));
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.DisabledImage")));
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl4.Appearance.GradientMode")));
            this.labelControl4.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.HoverImage")));
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.PressedImage")));
            this.labelControl4.Name = "labelControl4";
            // 
            // pnlPesinSatis
            // 
            resources.ApplyResources(this.pnlPesinSatis, "pnlPesinSatis");
            this.pnlPesinSatis.Controls.Add(this.txtPesinCariAdi);
            this.pnlPesinSatis.Controls.Add(this.txtPesinCariKodu);
            this.pnlPesinSatis.Controls.Add(this.labelControl2);
            this.pnlPesinSatis.Controls.Add(this.labelControl1);
            this.pnlPesinSatis.LookAndFeel.SkinName = "Caramel";
            this.pnlPesinSatis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlPesinSatis.Name = "pnlPesinSatis";
            // 
            // txtPesinCariAdi
            // 
            resources.ApplyResources(this.txtPesinCariAdi, "txtPesinCariAdi");
            this.txtPesinCariAdi.Name = "txtPesinCariAdi";
            this.txtPesinCariAdi.Properties.AccessibleDescription = resources.GetString("txtPesinCariAdi.Properties.AccessibleDescription");
            this.txtPesinCariAdi.Properties.AccessibleName = resources.GetString("txtPesinCariAdi.Properties.AccessibleName");
            this.txtPesinCariAdi.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtPesinCariAdi.Properties.Appearance.BackColor")));
            this.txtPesinCariAdi.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPesinCariAdi.Properties.Appearance.Font")));
            this.txtPesinCariAdi.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtPesinCariAdi.Properties.Appearance.GradientMode")));
            this.txtPesinCariAdi.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtPesinCariAdi.Properties.Appearance.Image")));
            this.txtPesinCariAdi.Properties.Appearance.Options.UseBackColor = true;
            this.txtPesinCariAdi.Properties.Appearance.Options.UseFont = true;
            this.txtPesinCariAdi.Properties.AutoHeight = ((bool)(resources.GetObject("txtPesinCariAdi.Properties.AutoHeight")));
            this.txtPesinCariAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPesinCariAdi.Properties.Mask.AutoComplete")));
            this.txtPesinCariAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPesinCariAdi.Properties.Mask.BeepOnError")));
            this.txtPesinCariAdi.Properties.Mask.EditMask = resources.GetString("txtPesinCariAdi.Properties.Mask.EditMask");
            this.txtPesinCariAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPesinCariAdi.Properties.Mask.IgnoreMaskBlank")));
            this.txtPesinCariAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPesinCariAdi.Properties.Mask.MaskType")));
            this.txtPesinCariAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPesinCariAdi.Properties.Mask.PlaceHolder")));
            this.txtPesinCariAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPesinCariAdi.Properties.Mask.SaveLiteral")));
            this.txtPesinCariAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPesinCariAdi.Properties.Mask.ShowPlaceHolders")));
            this.txtPesinCariAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPesinCariAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPesinCariAdi.Properties.NullValuePrompt = resources.GetString("txtPesinCariAdi.Properties.NullValuePrompt");
            this.txtPesinCariAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPesinCariAdi.Properties.NullValuePromptShowForEmptyValue")));
            this.txtPesinCariAdi.Properties.ReadOnly = true;
            // 
            // txtPesinCariKodu
            // 
            resources.ApplyResources(this.txtPesinCariKodu, "txtPesinCariKodu");
            this.txtPesinCariKodu.Name = "txtPesinCariKodu";
            this.txtPesinCariKodu.Properties.AccessibleDescription = resources.GetString("txtPesinCariKodu.Properties.AccessibleDescription");
            this.txtPesinCariKodu.Properties.AccessibleName = resources.GetString("txtPesinCariKodu.Properties.AccessibleName");
            this.txtPesinCariKodu.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPesinCariKodu.Properties.Appearance.Font")));
            this.txtPesinCariKodu.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtPesinCariKodu.Properties.Appearance.GradientMode")));
            this.txtPesinCariKodu.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtPesinCariKodu.Properties.Appearance.Image")));
            this.txtPesinCariKodu.Properties.Appearance.Options.UseFont = true;
            this.txtPesinCariKodu.Properties.AutoHeight = ((bool)(resources.GetObject("txtPesinCariKodu.Properties.AutoHeight")));
            this.txtPesinCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPesinCariKodu.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPesinCariKodu.Properties.Mask.AutoComplete")));
            this.txtPesinCariKodu.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPesinCariKodu.Properties.Mask.BeepOnError")));
            this.txtPesinCariKodu.Properties.Mask.EditMask = resources.GetString("txtPesinCariKodu.Properties.Mask.EditMask");
            this.txtPesinCariKodu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPesinCariKodu.Properties.Mask.IgnoreMaskBlank")));
            this.txtPesinCariKodu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPesinCariKodu.Properties.Mask.MaskType")));
            this.txtPesinCariKodu.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPesinCariKodu.Properties.Mask.PlaceHolder")));
            this.txtPesinCariKodu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPesinCariKodu.Properties.Mask.SaveLiteral")));
            this.txtPesinCariKodu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPesinCariKodu.Properties.Mask.ShowPlaceHolders")));
            this.txtPesinCariKodu.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPesinCariKodu.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPesinCariKodu.Properties.NullValuePrompt = resources.GetString("txtPesinCariKodu.Properties.NullValuePrompt");
            this.txtPesinCariKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPesinCariKodu.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.DisabledImage")));
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            this.labelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl2.Appearance.GradientMode")));
            this.labelControl2.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.HoverImage")));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.PressedImage")));
            this.labelControl2.Name = "labelControl2";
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
            // tabStok
            // 
            resources.ApplyResources(this.tabStok, "tabStok");
            this.tabStok.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YStokParametre32;
            this.tabStok.Name = "tabStok";
            // 
            // pnlButons
            // 
            resources.ApplyResources(this.pnlButons, "pnlButons");
            this.pnlButons.Controls.Add(this.btnEkleGuncelle);
            this.pnlButons.Controls.Add(this.btnCikis);
            this.pnlButons.LookAndFeel.SkinName = "Caramel";
            this.pnlButons.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlButons.Name = "pnlButons";
            // 
            // btnEkleGuncelle
            // 
            resources.ApplyResources(this.btnEkleGuncelle, "btnEkleGuncelle");
            this.btnEkleGuncelle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnEkleGuncelle.Appearance.Font")));
            this.btnEkleGuncelle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnEkleGuncelle.Appearance.ForeColor")));
            this.btnEkleGuncelle.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnEkleGuncelle.Appearance.GradientMode")));
            this.btnEkleGuncelle.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnEkleGuncelle.Appearance.Image")));
            this.btnEkleGuncelle.Appearance.Options.UseFont = true;
            this.btnEkleGuncelle.Appearance.Options.UseForeColor = true;
            this.btnEkleGuncelle.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.save2;
            this.btnEkleGuncelle.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEkleGuncelle.LookAndFeel.SkinName = "Caramel";
            this.btnEkleGuncelle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnEkleGuncelle.Name = "btnEkleGuncelle";
            this.btnEkleGuncelle.Click += new System.EventHandler(this.btnEkleGuncelle_Click);
            // 
            // btnCikis
            // 
            resources.ApplyResources(this.btnCikis, "btnCikis");
            this.btnCikis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCikis.Appearance.Font")));
            this.btnCikis.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnCikis.Appearance.ForeColor")));
            this.btnCikis.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnCikis.Appearance.GradientMode")));
            this.btnCikis.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnCikis.Appearance.Image")));
            this.btnCikis.Appearance.Options.UseFont = true;
            this.btnCikis.Appearance.Options.UseForeColor = true;
            this.btnCikis.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.shut_down2;
            this.btnCikis.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCikis.LookAndFeel.SkinName = "Caramel";
            this.btnCikis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // FrmGenelParametreler
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlButons);
            this.Controls.Add(this.pnlArka);
            this.Name = "FrmGenelParametreler";
            this.Load += new System.EventHandler(this.FrmGenelParametreler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlArka)).EndInit();
            this.pnlArka.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlParametreler)).EndInit();
            this.tabControlParametreler.ResumeLayout(false);
            this.tabCariler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisSatisCariAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisSatisCariKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPesinSatis)).EndInit();
            this.pnlPesinSatis.ResumeLayout(false);
            this.pnlPesinSatis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesinCariAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesinCariKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButons)).EndInit();
            this.pnlButons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlArka;
        private DevExpress.XtraTab.XtraTabControl tabControlParametreler;
        private DevExpress.XtraTab.XtraTabPage tabCariler;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtDisSatisCariAdi;
        private DevExpress.XtraEditors.ButtonEdit txtDisSatisCariKodu;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl pnlPesinSatis;
        private DevExpress.XtraEditors.TextEdit txtPesinCariAdi;
        private DevExpress.XtraEditors.ButtonEdit txtPesinCariKodu;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tabStok;
        private DevExpress.XtraEditors.PanelControl pnlButons;
        private DevExpress.XtraEditors.SimpleButton btnCikis;
        private DevExpress.XtraEditors.SimpleButton btnEkleGuncelle;


    }
}
