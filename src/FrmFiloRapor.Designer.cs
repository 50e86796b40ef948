namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmFiloRapor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiloRapor));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtAracSahibi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcelAktar = new DevExpress.XtraEditors.SimpleButton();
            this.BtnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.cmbFilo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPlaka = new DevExpress.XtraEditors.TextEdit();
            this.LblPlaka = new DevExpress.XtraEditors.LabelControl();
            this.lblBitis = new DevExpress.XtraEditors.LabelControl();
            this.lblBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.teSaatBitis = new DevExpress.XtraEditors.TimeEdit();
            this.teSaatBaslangic = new DevExpress.XtraEditors.TimeEdit();
            this.deTarihBitis = new DevExpress.XtraEditors.DateEdit();
            this.deTarihBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridFilo = new DevExpress.XtraGrid.GridControl();
            this.ViewFilo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAracSahibi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFilo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewFilo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtAracSahibi);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.cmbFilo);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtPlaka);
            this.panelControl1.Controls.Add(this.LblPlaka);
            this.panelControl1.Controls.Add(this.lblBitis);
            this.panelControl1.Controls.Add(this.lblBaslangic);
            this.panelControl1.Controls.Add(this.teSaatBitis);
            this.panelControl1.Controls.Add(this.teSaatBaslangic);
            this.panelControl1.Controls.Add(this.deTarihBitis);
            this.panelControl1.Controls.Add(this.deTarihBaslangic);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // txtAracSahibi
            // 
            resources.ApplyResources(this.txtAracSahibi, "txtAracSahibi");
            this.txtAracSahibi.Name = "txtAracSahibi";
            this.txtAracSahibi.Properties.AccessibleDescription = resources.GetString("txtAracSahibi.Properties.AccessibleDescription");
            this.txtAracSahibi.Properties.AccessibleName = resources.GetString("txtAracSahibi.Properties.AccessibleName");
            this.txtAracSahibi.Properties.AutoHeight = ((bool)(resources.GetObject("txtAracSahibi.Properties.AutoHeight")));
            this.txtAracSahibi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtAracSahibi.Properties.Mask.AutoComplete")));
            this.txtAracSahibi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtAracSahibi.Properties.Mask.BeepOnError")));
            this.txtAracSahibi.Properties.Mask.EditMask = resources.GetString("txtAracSahibi.Properties.Mask.EditMask");
            this.txtAracSahibi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtAracSahibi.Properties.Mask.IgnoreMaskBlank")));
            this.txtAracSahibi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtAracSahibi.Properties.Mask.MaskType")));
            this.txtAracSahibi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtAracSahibi.Properties.Mask.PlaceHolder")));
            this.txtAracSahibi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtAracSahibi.Properties.Mask.SaveLiteral")));
            this.txtAracSahibi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtAracSahibi.Properties.Mask.ShowPlaceHolders")));
            this.txtAracSahibi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtAracSahibi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtAracSahibi.Properties.NullValuePrompt = resources.GetString("txtAracSahibi.Properties.NullValuePrompt");
            this.txtAracSahibi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtAracSahibi.Properties.NullValuePromptShowForEmptyValue")));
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
            this.labelControl2.LookAndFeel.SkinName = "Caramel";
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.Name = "labelControl2";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnExcelAktar);
            this.panelControl3.Controls.Add(this.BtnYazdir);
            this.panelControl3.Controls.Add(this.btnListele);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // btnExcelAktar
            // 
            resources.ApplyResources(this.btnExcelAktar, "btnExcelAktar");
            this.btnExcelAktar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnExcelAktar.Appearance.Font")));
            this.btnExcelAktar.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnExcelAktar.Appearance.ForeColor")));
            this.btnExcelAktar.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnExcelAktar.Appearance.GradientMode")));
            this.btnExcelAktar.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnExcelAktar.Appearance.Image")));
            this.btnExcelAktar.Appearance.Options.UseFont = true;
            this.btnExcelAktar.Appearance.Options.UseForeColor = true;
            this.btnExcelAktar.Appearance.Options.UseTextOptions = true;
            this.btnExcelAktar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExcelAktar.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.excel;
            this.btnExcelAktar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExcelAktar.LookAndFeel.SkinName = "Caramel";
            this.btnExcelAktar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnExcelAktar.Name = "btnExcelAktar";
            this.btnExcelAktar.Click += new System.EventHandler(this.btnExcelAktar_Click);
            // 
            // BtnYazdir
            // 
            resources.ApplyResources(this.BtnYazdir, "BtnYazdir");
            this.BtnYazdir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnYazdir.Appearance.Font")));
            this.BtnYazdir.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnYazdir.Appearance.GradientMode")));
            this.BtnYazdir.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnYazdir.Appearance.Image")));
            this.BtnYazdir.Appearance.Options.UseFont = true;
            this.BtnYazdir.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.print;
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
            this.btnListele.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnListele.Appearance.GradientMode")));
            this.btnListele.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnListele.Appearance.Image")));
            this.btnListele.Appearance.Options.UseFont = true;
            this.btnListele.Appearance.Options.UseForeColor = true;
            this.btnListele.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.Parameter40;
            this.btnListele.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnListele.LookAndFeel.SkinName = "Caramel";
            this.btnListele.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnListele.Name = "btnListele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // cmbFilo
            // 
            resources.ApplyResources(this.cmbFilo, "cmbFilo");
            this.cmbFilo.Name = "cmbFilo";
            this.cmbFilo.Properties.AccessibleDescription = resources.GetString("cmbFilo.Properties.AccessibleDescription");
            this.cmbFilo.Properties.AccessibleName = resources.GetString("cmbFilo.Properties.AccessibleName");
            this.cmbFilo.Properties.AutoHeight = ((bool)(resources.GetObject("cmbFilo.Properties.AutoHeight")));
            this.cmbFilo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbFilo.Properties.Buttons"))))});
            this.cmbFilo.Properties.NullValuePrompt = resources.GetString("cmbFilo.Properties.NullValuePrompt");
            this.cmbFilo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbFilo.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.DisabledImage")));
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl1.Appearance.GradientMode")));
            this.labelControl1.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.HoverImage")));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.PressedImage")));
            this.labelControl1.LookAndFeel.SkinName = "Caramel";
            this.labelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl1.Name = "labelControl1";
            // 
            // txtPlaka
            // 
            resources.ApplyResources(this.txtPlaka, "txtPlaka");
            this.txtPlaka.Name = "txtPlaka";
            this.txtPlaka.Properties.AccessibleDescription = resources.GetString("txtPlaka.Properties.AccessibleDescription");
            this.txtPlaka.Properties.AccessibleName = resources.GetString("txtPlaka.Properties.AccessibleName");
            this.txtPlaka.Properties.AutoHeight = ((bool)(resources.GetObject("txtPlaka.Properties.AutoHeight")));
            this.txtPlaka.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPlaka.Properties.Mask.AutoComplete")));
            this.txtPlaka.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPlaka.Properties.Mask.BeepOnError")));
            this.txtPlaka.Properties.Mask.EditMask = resources.GetString("txtPlaka.Properties.Mask.EditMask");
            this.txtPlaka.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPlaka.Properties.Mask.IgnoreMaskBlank")));
            this.txtPlaka.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPlaka.Properties.Mask.MaskType")));
            this.txtPlaka.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPlaka.Properties.Mask.PlaceHolder")));
            this.txtPlaka.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPlaka.Properties.Mask.SaveLiteral")));
            this.txtPlaka.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPlaka.Properties.Mask.ShowPlaceHolders")));
            this.txtPlaka.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPlaka.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPlaka.Properties.NullValuePrompt = resources.GetString("txtPlaka.Properties.NullValuePrompt");
            this.txtPlaka.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPlaka.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LblPlaka
            // 
            resources.ApplyResources(this.LblPlaka, "LblPlaka");
            this.LblPlaka.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("LblPlaka.Appearance.DisabledImage")));
            this.LblPlaka.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LblPlaka.Appearance.Font")));
            this.LblPlaka.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LblPlaka.Appearance.ForeColor")));
            this.LblPlaka.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("LblPlaka.Appearance.GradientMode")));
            this.LblPlaka.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("LblPlaka.Appearance.HoverImage")));
            this.LblPlaka.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LblPlaka.Appearance.Image")));
            this.LblPlaka.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("LblPlaka.Appearance.PressedImage")));
            this.LblPlaka.LookAndFeel.SkinName = "Caramel";
            this.LblPlaka.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LblPlaka.Name = "LblPlaka";
            // 
            // lblBitis
            // 
            resources.ApplyResources(this.lblBitis, "lblBitis");
            this.lblBitis.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lblBitis.Appearance.DisabledImage")));
            this.lblBitis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBitis.Appearance.Font")));
            this.lblBitis.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblBitis.Appearance.ForeColor")));
            this.lblBitis.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblBitis.Appearance.GradientMode")));
            this.lblBitis.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lblBitis.Appearance.HoverImage")));
            this.lblBitis.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblBitis.Appearance.Image")));
            this.lblBitis.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lblBitis.Appearance.PressedImage")));
            this.lblBitis.LookAndFeel.SkinName = "Caramel";
            this.lblBitis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblBitis.Name = "lblBitis";
            // 
            // lblBaslangic
            // 
            resources.ApplyResources(this.lblBaslangic, "lblBaslangic");
            this.lblBaslangic.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lblBaslangic.Appearance.DisabledImage")));
            this.lblBaslangic.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBaslangic.Appearance.Font")));
            this.lblBaslangic.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblBaslangic.Appearance.ForeColor")));
            this.lblBaslangic.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblBaslangic.Appearance.GradientMode")));
            this.lblBaslangic.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lblBaslangic.Appearance.HoverImage")));
            this.lblBaslangic.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblBaslangic.Appearance.Image")));
            this.lblBaslangic.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lblBaslangic.Appearance.PressedImage")));
            this.lblBaslangic.LookAndFeel.SkinName = "Caramel";
            this.lblBaslangic.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblBaslangic.Name = "lblBaslangic";
            // 
            // teSaatBitis
            // 
            resources.ApplyResources(this.teSaatBitis, "teSaatBitis");
            this.teSaatBitis.Name = "teSaatBitis";
            this.teSaatBitis.Properties.AccessibleDescription = resources.GetString("teSaatBitis.Properties.AccessibleDescription");
            this.teSaatBitis.Properties.AccessibleName = resources.GetString("teSaatBitis.Properties.AccessibleName");
            this.teSaatBitis.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("teSaatBitis.Properties.Appearance.Font")));
            this.teSaatBitis.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("teSaatBitis.Properties.Appearance.GradientMode")));
            this.teSaatBitis.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("teSaatBitis.Properties.Appearance.Image")));
            this.teSaatBitis.Properties.Appearance.Options.UseFont = true;
            this.teSaatBitis.Properties.AutoHeight = ((bool)(resources.GetObject("teSaatBitis.Properties.AutoHeight")));
            this.teSaatBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teSaatBitis.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("teSaatBitis.Properties.Mask.AutoComplete")));
            this.teSaatBitis.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("teSaatBitis.Properties.Mask.BeepOnError")));
            this.teSaatBitis.Properties.Mask.EditMask = resources.GetString("teSaatBitis.Properties.Mask.EditMask");
            this.teSaatBitis.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("teSaatBitis.Properties.Mask.IgnoreMaskBlank")));
            this.teSaatBitis.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("teSaatBitis.Properties.Mask.MaskType")));
            this.teSaatBitis.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("teSaatBitis.Properties.Mask.PlaceHolder")));
            this.teSaatBitis.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("teSaatBitis.Properties.Mask.SaveLiteral")));
            this.teSaatBitis.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("teSaatBitis.Properties.Mask.ShowPlaceHolders")));
            this.teSaatBitis.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("teSaatBitis.Properties.Mask.UseMaskAsDisplayFormat")));
            this.teSaatBitis.Properties.NullValuePrompt = resources.GetString("teSaatBitis.Properties.NullValuePrompt");
            this.teSaatBitis.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("teSaatBitis.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // teSaatBaslangic
            // 
            resources.ApplyResources(this.teSaatBaslangic, "teSaatBaslangic");
            this.teSaatBaslangic.Name = "teSaatBaslangic";
            this.teSaatBaslangic.Properties.AccessibleDescription = resources.GetString("teSaatBaslangic.Properties.AccessibleDescription");
            this.teSaatBaslangic.Properties.AccessibleName = resources.GetString("teSaatBaslangic.Properties.AccessibleName");
            this.teSaatBaslangic.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("teSaatBaslangic.Properties.Appearance.Font")));
            this.teSaatBaslangic.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("teSaatBaslangic.Properties.Appearance.GradientMode")));
            this.teSaatBaslangic.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("teSaatBaslangic.Properties.Appearance.Image")));
            this.teSaatBaslangic.Properties.Appearance.Options.UseFont = true;
            this.teSaatBaslangic.Properties.AutoHeight = ((bool)(resources.GetObject("teSaatBaslangic.Properties.AutoHeight")));
            this.teSaatBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teSaatBaslangic.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("teSaatBaslangic.Properties.Mask.AutoComplete")));
            this.teSaatBaslangic.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("teSaatBaslangic.Properties.Mask.BeepOnError")));
            this.teSaatBaslangic.Properties.Mask.EditMask = resources.GetString("teSaatBaslangic.Properties.Mask.EditMask");
            this.teSaatBaslangic.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("teSaatBaslangic.Properties.Mask.IgnoreMaskBlank")));
            this.teSaatBaslangic.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("teSaatBaslangic.Properties.Mask.MaskType")));
            this.teSaatBaslangic.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("teSaatBaslangic.Properties.Mask.PlaceHolder")));
            this.teSaatBaslangic.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("teSaatBaslangic.Properties.Mask.SaveLiteral")));
            this.teSaatBaslangic.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("teSaatBaslangic.Properties.Mask.ShowPlaceHolders")));
            this.teSaatBaslangic.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("teSaatBaslangic.Properties.Mask.UseMaskAsDisplayFormat")));
            this.teSaatBaslangic.Properties.NullValuePrompt = resources.GetString("teSaatBaslangic.Properties.NullValuePrompt");
            this.teSaatBaslangic.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("teSaatBaslangic.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // deTarihBitis
            // 
            resources.ApplyResources(this.deTarihBitis, "deTarihBitis");
            this.deTarihBitis.Name = "deTarihBitis";
            this.deTarihBitis.Properties.AccessibleDescription = resources.GetString("deTarihBitis.Properties.AccessibleDescription");
            this.deTarihBitis.Properties.AccessibleName = resources.GetString("deTarihBitis.Properties.AccessibleName");
            this.deTarihBitis.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("deTarihBitis.Properties.Appearance.Font")));
            this.deTarihBitis.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("deTarihBitis.Properties.Appearance.GradientMode")));
            this.deTarihBitis.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("deTarihBitis.Properties.Appearance.Image")));
            this.deTarihBitis.Properties.Appearance.Options.UseFont = true;
            this.deTarihBitis.Properties.AutoHeight = ((bool)(resources.GetObject("deTarihBitis.Properties.AutoHeight")));
            this.deTarihBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deTarihBitis.Properties.Buttons"))))});
            this.deTarihBitis.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("deTarihBitis.Properties.Mask.AutoComplete")));
            this.deTarihBitis.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("deTarihBitis.Properties.Mask.BeepOnError")));
            this.deTarihBitis.Properties.Mask.EditMask = resources.GetString("deTarihBitis.Properties.Mask.EditMask");
            this.deTarihBitis.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("deTarihBitis.Properties.Mask.IgnoreMaskBlank")));
            this.deTarihBitis.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("deTarihBitis.Properties.Mask.MaskType")));
            this.deTarihBitis.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("deTarihBitis.Properties.Mask.PlaceHolder")));
            this.deTarihBitis.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("deTarihBitis.Properties.Mask.SaveLiteral")));
            this.deTarihBitis.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("deTarihBitis.Properties.Mask.ShowPlaceHolders")));
            this.deTarihBitis.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("deTarihBitis.Properties.Mask.UseMaskAsDisplayFormat")));
            this.deTarihBitis.Properties.NullValuePrompt = resources.GetString("deTarihBitis.Properties.NullValuePrompt");
            this.deTarihBitis.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("deTarihBitis.Properties.NullValuePromptShowForEmptyValue")));
            this.deTarihBitis.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("deTarihBitis.Properties.VistaTimeProperties.AccessibleDescription");
            this.deTarihBitis.Properties.VistaTimeProperties.AccessibleName = resources.GetString("deTarihBitis.Properties.VistaTimeProperties.AccessibleName");
            this.deTarihBitis.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("deTarihBitis.Properties.VistaTimeProperties.AutoHeight")));
            this.deTarihBitis.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTarihBitis.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("deTarihBitis.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.deTarihBitis.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("deTarihBitis.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.deTarihBitis.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("deTarihBitis.Properties.VistaTimeProperties.Mask.EditMask");
            this.deTarihBitis.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("deTarihBitis.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.deTarihBitis.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("deTarihBitis.Properties.VistaTimeProperties.Mask.MaskType")));
            this.deTarihBitis.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("deTarihBitis.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.deTarihBitis.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("deTarihBitis.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.deTarihBitis.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("deTarihBitis.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.deTarihBitis.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("deTarihBitis.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.deTarihBitis.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("deTarihBitis.Properties.VistaTimeProperties.NullValuePrompt");
            this.deTarihBitis.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("deTarihBitis.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // deTarihBaslangic
            // 
            resources.ApplyResources(this.deTarihBaslangic, "deTarihBaslangic");
            this.deTarihBaslangic.Name = "deTarihBaslangic";
            this.deTarihBaslangic.Properties.AccessibleDescription = resources.GetString("deTarihBaslangic.Properties.AccessibleDescription");
            this.deTarihBaslangic.Properties.AccessibleName = resources.GetString("deTarihBaslangic.Properties.AccessibleName");
            this.deTarihBaslangic.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("deTarihBaslangic.Properties.Appearance.Font")));
            this.deTarihBaslangic.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("deTarihBaslangic.Properties.Appearance.GradientMode")));
            this.deTarihBaslangic.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("deTarihBaslangic.Properties.Appearance.Image")));
            this.deTarihBaslangic.Properties.Appearance.Options.UseFont = true;
            this.deTarihBaslangic.Properties.AutoHeight = ((bool)(resources.GetObject("deTarihBaslangic.Properties.AutoHeight")));
            this.deTarihBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deTarihBaslangic.Properties.Buttons"))))});
            this.deTarihBaslangic.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("deTarihBaslangic.Properties.Mask.AutoComplete")));
            this.deTarihBaslangic.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("deTarihBaslangic.Properties.Mask.BeepOnError")));
            this.deTarihBaslangic.Properties.Mask.EditMask = resources.GetString("deTarihBaslangic.Properties.Mask.EditMask");
            this.deTarihBaslangic.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("deTarihBaslangic.Properties.Mask.IgnoreMaskBlank")));
            this.deTarihBaslangic.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("deTarihBaslangic.Properties.Mask.MaskType")));
            this.deTarihBaslangic.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("deTarihBaslangic.Properties.Mask.PlaceHolder")));
            this.deTarihBaslangic.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("deTarihBaslangic.Properties.Mask.SaveLiteral")));
            this.deTarihBaslangic.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("deTarihBaslangic.Properties.Mask.ShowPlaceHolders")));
            this.deTarihBaslangic.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("deTarihBaslangic.Properties.Mask.UseMaskAsDisplayFormat")));
            this.deTarihBaslangic.Properties.NullValuePrompt = resources.GetString("deTarihBaslangic.Properties.NullValuePrompt");
            this.deTarihBaslangic.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("deTarihBaslangic.Properties.NullValuePromptShowForEmptyValue")));
            this.deTarihBaslangic.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("deTarihBaslangic.Properties.VistaTimeProperties.AccessibleDescription");
            this.deTarihBaslangic.Properties.VistaTimeProperties.AccessibleName = resources.GetString("deTarihBaslangic.Properties.VistaTimeProperties.AccessibleName");
            this.deTarihBaslangic.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("deTarihBaslangic.Properties.VistaTimeProperties.AutoHeight")));
            this.deTarihBaslangic.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTarihBaslangic.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("deTarihBaslangic.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.deTarihBaslangic.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("deTarihBaslangic.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.deTarihBaslangic.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("deTarihBaslangic.Properties.VistaTimeProperties.Mask.EditMask");
            this.deTarihBaslangic.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("deTarihBaslangic.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.deTarihBaslangic.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("deTarihBaslangic.Properties.VistaTimeProperties.Mask.MaskType")));
            this.deTarihBaslangic.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("deTarihBaslangic.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.deTarihBaslangic.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("deTarihBaslangic.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.deTarihBaslangic.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("deTarihBaslangic.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.deTarihBaslangic.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("deTarihBaslangic.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.deTarihBaslangic.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("deTarihBaslangic.Properties.VistaTimeProperties.NullValuePrompt");
            this.deTarihBaslangic.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("deTarihBaslangic.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridFilo);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // gridFilo
            // 
            resources.ApplyResources(this.gridFilo, "gridFilo");
            this.gridFilo.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridFilo.EmbeddedNavigator.AccessibleDescription");
            this.gridFilo.EmbeddedNavigator.AccessibleName = resources.GetString("gridFilo.EmbeddedNavigator.AccessibleName");
            this.gridFilo.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridFilo.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridFilo.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridFilo.EmbeddedNavigator.Anchor")));
            this.gridFilo.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridFilo.EmbeddedNavigator.BackgroundImage")));
            this.gridFilo.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridFilo.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridFilo.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridFilo.EmbeddedNavigator.ImeMode")));
            this.gridFilo.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridFilo.EmbeddedNavigator.MaximumSize")));
            this.gridFilo.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridFilo.EmbeddedNavigator.TextLocation")));
            this.gridFilo.EmbeddedNavigator.ToolTip = resources.GetString("gridFilo.EmbeddedNavigator.ToolTip");
            this.gridFilo.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridFilo.EmbeddedNavigator.ToolTipIconType")));
            this.gridFilo.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridFilo.EmbeddedNavigator.ToolTipTitle");
            this.gridFilo.LookAndFeel.SkinName = "Caramel";
            this.gridFilo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridFilo.MainView = this.ViewFilo;
            this.gridFilo.Name = "gridFilo";
            this.gridFilo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.gridFilo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewFilo});
            // 
            // ViewFilo
            // 
            resources.ApplyResources(this.ViewFilo, "ViewFilo");
            this.ViewFilo.GridControl = this.gridFilo;
            this.ViewFilo.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.ViewFilo.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("ViewFilo.GroupSummary"))), resources.GetString("ViewFilo.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("ViewFilo.GroupSummary2"))), resources.GetString("ViewFilo.GroupSummary3"))});
            this.ViewFilo.Name = "ViewFilo";
            this.ViewFilo.OptionsBehavior.ReadOnly = true;
            this.ViewFilo.OptionsPrint.PrintDetails = true;
            this.ViewFilo.OptionsPrint.PrintFilterInfo = true;
            this.ViewFilo.OptionsPrint.UsePrintStyles = true;
            this.ViewFilo.OptionsSelection.MultiSelect = true;
            this.ViewFilo.OptionsView.ShowAutoFilterRow = true;
            this.ViewFilo.OptionsView.ShowFooter = true;
            this.ViewFilo.OptionsView.ShowViewCaption = true;
            this.ViewFilo.PaintStyleName = "Skin";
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
            this.repositoryItemDateEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemDateEdit1.Mask.AutoComplete")));
            this.repositoryItemDateEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.BeepOnError")));
            this.repositoryItemDateEdit1.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.Mask.EditMask");
            this.repositoryItemDateEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemDateEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemDateEdit1.Mask.MaskType")));
            this.repositoryItemDateEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemDateEdit1.Mask.PlaceHolder")));
            this.repositoryItemDateEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.SaveLiteral")));
            this.repositoryItemDateEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.AccessibleDescription = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.AccessibleDescription");
            this.repositoryItemDateEdit1.VistaTimeProperties.AccessibleName = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.AccessibleName");
            this.repositoryItemDateEdit1.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.AutoHeight")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.AutoComplete")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.BeepOnError")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.Mask.EditMask");
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.MaskType")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.PlaceHolder")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.SaveLiteral")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemDateEdit1.VistaTimeProperties.NullValuePrompt = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.NullValuePrompt");
            this.repositoryItemDateEdit1.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // FrmFiloRapor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmFiloRapor";
            this.Load += new System.EventHandler(this.FrmFiloRapor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAracSahibi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFilo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewFilo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtAracSahibi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton BtnYazdir;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFilo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPlaka;
        private DevExpress.XtraEditors.LabelControl LblPlaka;
        private DevExpress.XtraEditors.LabelControl lblBitis;
        private DevExpress.XtraEditors.LabelControl lblBaslangic;
        private DevExpress.XtraEditors.TimeEdit teSaatBitis;
        private DevExpress.XtraEditors.TimeEdit teSaatBaslangic;
        private DevExpress.XtraEditors.DateEdit deTarihBitis;
        private DevExpress.XtraEditors.DateEdit deTarihBaslangic;
        private DevExpress.XtraGrid.GridControl gridFilo;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewFilo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.SimpleButton btnExcelAktar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
