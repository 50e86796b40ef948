namespace Pump.Otomasyon.Otomasyon
{
    partial class frmIstasyonCariRapor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIstasyonCariRapor));
            this.lblBitisTarihi = new DevExpress.XtraEditors.LabelControl();
            this.gridIstasyonCariRapor = new DevExpress.XtraGrid.GridControl();
            this.viewIstasyonCariRapor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.lblBaslangicTarihi = new DevExpress.XtraEditors.LabelControl();
            this.BtnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.lblBitis = new DevExpress.XtraEditors.LabelControl();
            this.lblBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.pnlUst = new DevExpress.XtraEditors.PanelControl();
            this.teSaatBitis = new DevExpress.XtraEditors.TimeEdit();
            this.teSaatBaslangic = new DevExpress.XtraEditors.TimeEdit();
            this.deTarihBitis = new DevExpress.XtraEditors.DateEdit();
            this.deTarihBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridIstasyonCariRapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIstasyonCariRapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUst)).BeginInit();
            this.pnlUst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBitisTarihi
            // 
            resources.ApplyResources(this.lblBitisTarihi, "lblBitisTarihi");
            this.lblBitisTarihi.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lblBitisTarihi.Appearance.DisabledImage")));
            this.lblBitisTarihi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBitisTarihi.Appearance.Font")));
            this.lblBitisTarihi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblBitisTarihi.Appearance.ForeColor")));
            this.lblBitisTarihi.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblBitisTarihi.Appearance.GradientMode")));
            this.lblBitisTarihi.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lblBitisTarihi.Appearance.HoverImage")));
            this.lblBitisTarihi.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblBitisTarihi.Appearance.Image")));
            this.lblBitisTarihi.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lblBitisTarihi.Appearance.PressedImage")));
            this.lblBitisTarihi.Name = "lblBitisTarihi";
            // 
            // gridIstasyonCariRapor
            // 
            resources.ApplyResources(this.gridIstasyonCariRapor, "gridIstasyonCariRapor");
            this.gridIstasyonCariRapor.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridIstasyonCariRapor.EmbeddedNavigator.AccessibleDescription");
            this.gridIstasyonCariRapor.EmbeddedNavigator.AccessibleName = resources.GetString("gridIstasyonCariRapor.EmbeddedNavigator.AccessibleName");
            this.gridIstasyonCariRapor.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridIstasyonCariRapor.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridIstasyonCariRapor.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridIstasyonCariRapor.EmbeddedNavigator.Anchor")));
            this.gridIstasyonCariRapor.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridIstasyonCariRapor.EmbeddedNavigator.BackgroundImage")));
            this.gridIstasyonCariRapor.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridIstasyonCariRapor.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridIstasyonCariRapor.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridIstasyonCariRapor.EmbeddedNavigator.ImeMode")));
            this.gridIstasyonCariRapor.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridIstasyonCariRapor.EmbeddedNavigator.MaximumSize")));
            this.gridIstasyonCariRapor.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridIstasyonCariRapor.EmbeddedNavigator.TextLocation")));
            this.gridIstasyonCariRapor.EmbeddedNavigator.ToolTip = resources.GetString("gridIstasyonCariRapor.EmbeddedNavigator.ToolTip");
            this.gridIstasyonCariRapor.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridIstasyonCariRapor.EmbeddedNavigator.ToolTipIconType")));
            this.gridIstasyonCariRapor.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridIstasyonCariRapor.EmbeddedNavigator.ToolTipTitle");
            this.gridIstasyonCariRapor.LookAndFeel.SkinName = "Caramel";
            this.gridIstasyonCariRapor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridIstasyonCariRapor.MainView = this.viewIstasyonCariRapor;
            this.gridIstasyonCariRapor.Name = "gridIstasyonCariRapor";
            this.gridIstasyonCariRapor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.gridIstasyonCariRapor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewIstasyonCariRapor});
            // 
            // viewIstasyonCariRapor
            // 
            this.viewIstasyonCariRapor.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("viewIstasyonCariRapor.AppearancePrint.HeaderPanel.Font")));
            this.viewIstasyonCariRapor.AppearancePrint.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewIstasyonCariRapor.AppearancePrint.HeaderPanel.GradientMode")));
            this.viewIstasyonCariRapor.AppearancePrint.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("viewIstasyonCariRapor.AppearancePrint.HeaderPanel.Image")));
            this.viewIstasyonCariRapor.AppearancePrint.HeaderPanel.Options.UseFont = true;
            resources.ApplyResources(this.viewIstasyonCariRapor, "viewIstasyonCariRapor");
            this.viewIstasyonCariRapor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.viewIstasyonCariRapor.GridControl = this.gridIstasyonCariRapor;
            this.viewIstasyonCariRapor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("viewIstasyonCariRapor.GroupSummary"))), resources.GetString("viewIstasyonCariRapor.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("viewIstasyonCariRapor.GroupSummary2"))), resources.GetString("viewIstasyonCariRapor.GroupSummary3"))});
            this.viewIstasyonCariRapor.Name = "viewIstasyonCariRapor";
            this.viewIstasyonCariRapor.OptionsFind.AlwaysVisible = true;
            this.viewIstasyonCariRapor.OptionsPrint.ExpandAllGroups = false;
            this.viewIstasyonCariRapor.OptionsPrint.PrintGroupFooter = false;
            this.viewIstasyonCariRapor.OptionsPrint.UsePrintStyles = true;
            this.viewIstasyonCariRapor.OptionsView.ShowAutoFilterRow = true;
            this.viewIstasyonCariRapor.OptionsView.ShowFooter = true;
            this.viewIstasyonCariRapor.OptionsView.ShowViewCaption = true;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Tarih";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Personel";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "OdemeTipiAdi";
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
            this.gridColumn5.FieldName = "Litre";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "Tutar";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "YakitBirimFiyati";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "g";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "g";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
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
            // lblBaslangicTarihi
            // 
            resources.ApplyResources(this.lblBaslangicTarihi, "lblBaslangicTarihi");
            this.lblBaslangicTarihi.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lblBaslangicTarihi.Appearance.DisabledImage")));
            this.lblBaslangicTarihi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBaslangicTarihi.Appearance.Font")));
            this.lblBaslangicTarihi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblBaslangicTarihi.Appearance.ForeColor")));
            this.lblBaslangicTarihi.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblBaslangicTarihi.Appearance.GradientMode")));
            this.lblBaslangicTarihi.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lblBaslangicTarihi.Appearance.HoverImage")));
            this.lblBaslangicTarihi.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblBaslangicTarihi.Appearance.Image")));
            this.lblBaslangicTarihi.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lblBaslangicTarihi.Appearance.PressedImage")));
            this.lblBaslangicTarihi.Name = "lblBaslangicTarihi";
            // 
            // BtnYazdir
            // 
            resources.ApplyResources(this.BtnYazdir, "BtnYazdir");
            this.BtnYazdir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnYazdir.Appearance.Font")));
            this.BtnYazdir.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("BtnYazdir.Appearance.ForeColor")));
            this.BtnYazdir.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnYazdir.Appearance.GradientMode")));
            this.BtnYazdir.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnYazdir.Appearance.Image")));
            this.BtnYazdir.Appearance.Options.UseFont = true;
            this.BtnYazdir.Appearance.Options.UseForeColor = true;
            this.BtnYazdir.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.print1;
            this.BtnYazdir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnListele.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnListele.LookAndFeel.SkinName = "Caramel";
            this.btnListele.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnListele.Name = "btnListele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click_1);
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
            // pnlUst
            // 
            resources.ApplyResources(this.pnlUst, "pnlUst");
            this.pnlUst.Controls.Add(this.lblBitisTarihi);
            this.pnlUst.Controls.Add(this.lblBaslangicTarihi);
            this.pnlUst.Controls.Add(this.BtnYazdir);
            this.pnlUst.Controls.Add(this.btnListele);
            this.pnlUst.Controls.Add(this.lblBitis);
            this.pnlUst.Controls.Add(this.lblBaslangic);
            this.pnlUst.Controls.Add(this.teSaatBitis);
            this.pnlUst.Controls.Add(this.teSaatBaslangic);
            this.pnlUst.Controls.Add(this.deTarihBitis);
            this.pnlUst.Controls.Add(this.deTarihBaslangic);
            this.pnlUst.Controls.Add(this.labelControl1);
            this.pnlUst.LookAndFeel.SkinName = "Caramel";
            this.pnlUst.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlUst.Name = "pnlUst";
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
            this.teSaatBitis.EditValueChanged += new System.EventHandler(this.teSaatBitis_EditValueChanged);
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
            this.teSaatBaslangic.EditValueChanged += new System.EventHandler(this.teSaatBaslangic_EditValueChanged);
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
            this.deTarihBitis.EditValueChanged += new System.EventHandler(this.deTarihBitis_EditValueChanged);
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
            this.deTarihBaslangic.EditValueChanged += new System.EventHandler(this.deTarihBaslangic_EditValueChanged_1);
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
            // frmIstasyonCariRapor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridIstasyonCariRapor);
            this.Controls.Add(this.pnlUst);
            this.Name = "frmIstasyonCariRapor";
            this.Load += new System.EventHandler(this.IstasyonCariRapor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridIstasyonCariRapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIstasyonCariRapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUst)).EndInit();
            this.pnlUst.ResumeLayout(false);
            this.pnlUst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSaatBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarihBaslangic.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblBitisTarihi;
        private DevExpress.XtraGrid.GridControl gridIstasyonCariRapor;
        private DevExpress.XtraGrid.Views.Grid.GridView viewIstasyonCariRapor;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.LabelControl lblBaslangicTarihi;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraEditors.LabelControl lblBitis;
        private DevExpress.XtraEditors.LabelControl lblBaslangic;
        private DevExpress.XtraEditors.PanelControl pnlUst;
        private DevExpress.XtraEditors.TimeEdit teSaatBitis;
        private DevExpress.XtraEditors.TimeEdit teSaatBaslangic;
        private DevExpress.XtraEditors.DateEdit deTarihBitis;
        private DevExpress.XtraEditors.DateEdit deTarihBaslangic;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtnYazdir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    }
}
