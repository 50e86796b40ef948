namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmSeriPortTanim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeriPortTanim));
            this.LblPortAdi = new DevExpress.XtraEditors.LabelControl();
            this.CbPortAdi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbParity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblParity = new DevExpress.XtraEditors.LabelControl();
            this.CbStopBit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblStopBiti = new DevExpress.XtraEditors.LabelControl();
            this.CbBaudRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblBaudRate = new DevExpress.XtraEditors.LabelControl();
            this.LblDataBit = new DevExpress.XtraEditors.LabelControl();
            this.BtnPortKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPortSil = new DevExpress.XtraEditors.SimpleButton();
            this.grpPort = new DevExpress.XtraEditors.GroupControl();
            this.BtnPortGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.LblPortID = new DevExpress.XtraEditors.LabelControl();
            this.TxtBeklemeSuresi = new DevExpress.XtraEditors.TextEdit();
            this.LblBeklemeSuresi = new DevExpress.XtraEditors.LabelControl();
            this.TxtDataBiti = new DevExpress.XtraEditors.TextEdit();
            this.gridPort = new DevExpress.XtraGrid.GridControl();
            this.ViewPort = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.CbPortAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbParity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbStopBit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbBaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPort)).BeginInit();
            this.grpPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeklemeSuresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDataBiti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewPort)).BeginInit();
            this.SuspendLayout();
            // 
            // LblPortAdi
            // 
            resources.ApplyResources(this.LblPortAdi, "LblPortAdi");
            this.LblPortAdi.Name = "LblPortAdi";
            // 
            // CbPortAdi
            // 
            resources.ApplyResources(this.CbPortAdi, "CbPortAdi");
            this.CbPortAdi.Name = "CbPortAdi";
            this.CbPortAdi.Properties.AccessibleDescription = resources.GetString("CbPortAdi.Properties.AccessibleDescription");
            this.CbPortAdi.Properties.AccessibleName = resources.GetString("CbPortAdi.Properties.AccessibleName");
            this.CbPortAdi.Properties.AutoHeight = ((bool)(resources.GetObject("CbPortAdi.Properties.AutoHeight")));
            this.CbPortAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbPortAdi.Properties.Buttons"))))});
            this.CbPortAdi.Properties.NullValuePrompt = resources.GetString("CbPortAdi.Properties.NullValuePrompt");
            this.CbPortAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbPortAdi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // CbParity
            // 
            resources.ApplyResources(this.CbParity, "CbParity");
            this.CbParity.Name = "CbParity";
            this.CbParity.Properties.AccessibleDescription = resources.GetString("CbParity.Properties.AccessibleDescription");
            this.CbParity.Properties.AccessibleName = resources.GetString("CbParity.Properties.AccessibleName");
            this.CbParity.Properties.AutoHeight = ((bool)(resources.GetObject("CbParity.Properties.AutoHeight")));
            this.CbParity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbParity.Properties.Buttons"))))});
            this.CbParity.Properties.Items.AddRange(new object[] {
            resources.GetString("CbParity.Properties.Items"),
            resources.GetString("CbParity.Properties.Items1"),
            resources.GetString("CbParity.Properties.Items2"),
            resources.GetString("CbParity.Properties.Items3"),
            resources.GetString("CbParity.Properties.Items4")});
            this.CbParity.Properties.NullValuePrompt = resources.GetString("CbParity.Properties.NullValuePrompt");
            this.CbParity.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbParity.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LblParity
            // 
            resources.ApplyResources(this.LblParity, "LblParity");
            this.LblParity.Name = "LblParity";
            // 
            // CbStopBit
            // 
            resources.ApplyResources(this.CbStopBit, "CbStopBit");
            this.CbStopBit.Name = "CbStopBit";
            this.CbStopBit.Properties.AccessibleDescription = resources.GetString("CbStopBit.Properties.AccessibleDescription");
            this.CbStopBit.Properties.AccessibleName = resources.GetString("CbStopBit.Properties.AccessibleName");
            this.CbStopBit.Properties.AutoHeight = ((bool)(resources.GetObject("CbStopBit.Properties.AutoHeight")));
            this.CbStopBit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbStopBit.Properties.Buttons"))))});
            this.CbStopBit.Properties.Items.AddRange(new object[] {
            resources.GetString("CbStopBit.Properties.Items"),
            resources.GetString("CbStopBit.Properties.Items1"),
            resources.GetString("CbStopBit.Properties.Items2"),
            resources.GetString("CbStopBit.Properties.Items3")});
            this.CbStopBit.Properties.NullValuePrompt = resources.GetString("CbStopBit.Properties.NullValuePrompt");
            this.CbStopBit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbStopBit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LblStopBiti
            // 
            resources.ApplyResources(this.LblStopBiti, "LblStopBiti");
            this.LblStopBiti.Name = "LblStopBiti";
            // 
            // CbBaudRate
            // 
            resources.ApplyResources(this.CbBaudRate, "CbBaudRate");
            this.CbBaudRate.Name = "CbBaudRate";
            this.CbBaudRate.Properties.AccessibleDescription = resources.GetString("CbBaudRate.Properties.AccessibleDescription");
            this.CbBaudRate.Properties.AccessibleName = resources.GetString("CbBaudRate.Properties.AccessibleName");
            this.CbBaudRate.Properties.AutoHeight = ((bool)(resources.GetObject("CbBaudRate.Properties.AutoHeight")));
            this.CbBaudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbBaudRate.Properties.Buttons"))))});
            this.CbBaudRate.Properties.Items.AddRange(new object[] {
            resources.GetString("CbBaudRate.Properties.Items"),
            resources.GetString("CbBaudRate.Properties.Items1"),
            resources.GetString("CbBaudRate.Properties.Items2"),
            resources.GetString("CbBaudRate.Properties.Items3"),
            resources.GetString("CbBaudRate.Properties.Items4"),
            resources.GetString("CbBaudRate.Properties.Items5"),
            resources.GetString("CbBaudRate.Properties.Items6"),
            resources.GetString("CbBaudRate.Properties.Items7"),
            resources.GetString("CbBaudRate.Properties.Items8"),
            resources.GetString("CbBaudRate.Properties.Items9"),
            resources.GetString("CbBaudRate.Properties.Items10")});
            this.CbBaudRate.Properties.NullValuePrompt = resources.GetString("CbBaudRate.Properties.NullValuePrompt");
            this.CbBaudRate.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbBaudRate.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LblBaudRate
            // 
            resources.ApplyResources(this.LblBaudRate, "LblBaudRate");
            this.LblBaudRate.Name = "LblBaudRate";
            // 
            // LblDataBit
            // 
            resources.ApplyResources(this.LblDataBit, "LblDataBit");
            this.LblDataBit.Name = "LblDataBit";
            // 
            // BtnPortKaydet
            // 
            resources.ApplyResources(this.BtnPortKaydet, "BtnPortKaydet");
            this.BtnPortKaydet.LookAndFeel.SkinName = "Caramel";
            this.BtnPortKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnPortKaydet.Name = "BtnPortKaydet";
            this.BtnPortKaydet.Click += new System.EventHandler(this.BtnPortKaydet_Click);
            // 
            // BtnPortSil
            // 
            resources.ApplyResources(this.BtnPortSil, "BtnPortSil");
            this.BtnPortSil.LookAndFeel.SkinName = "Caramel";
            this.BtnPortSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnPortSil.Name = "BtnPortSil";
            this.BtnPortSil.Click += new System.EventHandler(this.BtnPortSil_Click);
            // 
            // grpPort
            // 
            resources.ApplyResources(this.grpPort, "grpPort");
            this.grpPort.Controls.Add(this.BtnPortGuncelle);
            this.grpPort.Controls.Add(this.LblPortID);
            this.grpPort.Controls.Add(this.TxtBeklemeSuresi);
            this.grpPort.Controls.Add(this.LblBeklemeSuresi);
            this.grpPort.Controls.Add(this.TxtDataBiti);
            this.grpPort.Controls.Add(this.LblPortAdi);
            this.grpPort.Controls.Add(this.BtnPortSil);
            this.grpPort.Controls.Add(this.CbPortAdi);
            this.grpPort.Controls.Add(this.BtnPortKaydet);
            this.grpPort.Controls.Add(this.LblParity);
            this.grpPort.Controls.Add(this.CbParity);
            this.grpPort.Controls.Add(this.LblDataBit);
            this.grpPort.Controls.Add(this.LblStopBiti);
            this.grpPort.Controls.Add(this.CbBaudRate);
            this.grpPort.Controls.Add(this.CbStopBit);
            this.grpPort.Controls.Add(this.LblBaudRate);
            this.grpPort.LookAndFeel.SkinName = "Caramel";
            this.grpPort.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpPort.Name = "grpPort";
            // 
            // BtnPortGuncelle
            // 
            resources.ApplyResources(this.BtnPortGuncelle, "BtnPortGuncelle");
            this.BtnPortGuncelle.LookAndFeel.SkinName = "Caramel";
            this.BtnPortGuncelle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnPortGuncelle.Name = "BtnPortGuncelle";
            this.BtnPortGuncelle.Click += new System.EventHandler(this.BtnPortGuncelle_Click);
            // 
            // LblPortID
            // 
            resources.ApplyResources(this.LblPortID, "LblPortID");
            this.LblPortID.Name = "LblPortID";
            // 
            // TxtBeklemeSuresi
            // 
            resources.ApplyResources(this.TxtBeklemeSuresi, "TxtBeklemeSuresi");
            this.TxtBeklemeSuresi.Name = "TxtBeklemeSuresi";
            this.TxtBeklemeSuresi.Properties.AccessibleDescription = resources.GetString("TxtBeklemeSuresi.Properties.AccessibleDescription");
            this.TxtBeklemeSuresi.Properties.AccessibleName = resources.GetString("TxtBeklemeSuresi.Properties.AccessibleName");
            this.TxtBeklemeSuresi.Properties.AutoHeight = ((bool)(resources.GetObject("TxtBeklemeSuresi.Properties.AutoHeight")));
            this.TxtBeklemeSuresi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtBeklemeSuresi.Properties.Mask.AutoComplete")));
            this.TxtBeklemeSuresi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtBeklemeSuresi.Properties.Mask.BeepOnError")));
            this.TxtBeklemeSuresi.Properties.Mask.EditMask = resources.GetString("TxtBeklemeSuresi.Properties.Mask.EditMask");
            this.TxtBeklemeSuresi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtBeklemeSuresi.Properties.Mask.IgnoreMaskBlank")));
            this.TxtBeklemeSuresi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtBeklemeSuresi.Properties.Mask.MaskType")));
            this.TxtBeklemeSuresi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtBeklemeSuresi.Properties.Mask.PlaceHolder")));
            this.TxtBeklemeSuresi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtBeklemeSuresi.Properties.Mask.SaveLiteral")));
            this.TxtBeklemeSuresi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtBeklemeSuresi.Properties.Mask.ShowPlaceHolders")));
            this.TxtBeklemeSuresi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtBeklemeSuresi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtBeklemeSuresi.Properties.NullValuePrompt = resources.GetString("TxtBeklemeSuresi.Properties.NullValuePrompt");
            this.TxtBeklemeSuresi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtBeklemeSuresi.Properties.NullValuePromptShowForEmptyValue")));
            this.TxtBeklemeSuresi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBeklemeSuresi_KeyPress);
            // 
            // LblBeklemeSuresi
            // 
            resources.ApplyResources(this.LblBeklemeSuresi, "LblBeklemeSuresi");
            this.LblBeklemeSuresi.Name = "LblBeklemeSuresi";
            // 
            // TxtDataBiti
            // 
            resources.ApplyResources(this.TxtDataBiti, "TxtDataBiti");
            this.TxtDataBiti.Name = "TxtDataBiti";
            this.TxtDataBiti.Properties.AccessibleDescription = resources.GetString("TxtDataBiti.Properties.AccessibleDescription");
            this.TxtDataBiti.Properties.AccessibleName = resources.GetString("TxtDataBiti.Properties.AccessibleName");
            this.TxtDataBiti.Properties.AutoHeight = ((bool)(resources.GetObject("TxtDataBiti.Properties.AutoHeight")));
            this.TxtDataBiti.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtDataBiti.Properties.Mask.AutoComplete")));
            this.TxtDataBiti.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtDataBiti.Properties.Mask.BeepOnError")));
            this.TxtDataBiti.Properties.Mask.EditMask = resources.GetString("TxtDataBiti.Properties.Mask.EditMask");
            this.TxtDataBiti.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtDataBiti.Properties.Mask.IgnoreMaskBlank")));
            this.TxtDataBiti.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtDataBiti.Properties.Mask.MaskType")));
            this.TxtDataBiti.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtDataBiti.Properties.Mask.PlaceHolder")));
            this.TxtDataBiti.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtDataBiti.Properties.Mask.SaveLiteral")));
            this.TxtDataBiti.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtDataBiti.Properties.Mask.ShowPlaceHolders")));
            this.TxtDataBiti.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtDataBiti.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtDataBiti.Properties.NullValuePrompt = resources.GetString("TxtDataBiti.Properties.NullValuePrompt");
            this.TxtDataBiti.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtDataBiti.Properties.NullValuePromptShowForEmptyValue")));
            this.TxtDataBiti.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDataBiti_KeyPress);
            // 
            // gridPort
            // 
            resources.ApplyResources(this.gridPort, "gridPort");
            this.gridPort.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridPort.EmbeddedNavigator.AccessibleDescription");
            this.gridPort.EmbeddedNavigator.AccessibleName = resources.GetString("gridPort.EmbeddedNavigator.AccessibleName");
            this.gridPort.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridPort.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridPort.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridPort.EmbeddedNavigator.Anchor")));
            this.gridPort.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridPort.EmbeddedNavigator.BackgroundImage")));
            this.gridPort.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridPort.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridPort.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridPort.EmbeddedNavigator.ImeMode")));
            this.gridPort.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridPort.EmbeddedNavigator.MaximumSize")));
            this.gridPort.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridPort.EmbeddedNavigator.TextLocation")));
            this.gridPort.EmbeddedNavigator.ToolTip = resources.GetString("gridPort.EmbeddedNavigator.ToolTip");
            this.gridPort.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridPort.EmbeddedNavigator.ToolTipIconType")));
            this.gridPort.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridPort.EmbeddedNavigator.ToolTipTitle");
            this.gridPort.LookAndFeel.SkinName = "Caramel";
            this.gridPort.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridPort.MainView = this.ViewPort;
            this.gridPort.Name = "gridPort";
            this.gridPort.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewPort});
            // 
            // ViewPort
            // 
            resources.ApplyResources(this.ViewPort, "ViewPort");
            this.ViewPort.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.ViewPort.GridControl = this.gridPort;
            this.ViewPort.Name = "ViewPort";
            this.ViewPort.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ViewPort_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "PortID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "PortAdi";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "Parity";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "StopBiti";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "BaudRate";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "DataBit";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "SorguBekleme";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "TcpPort";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "PortTipi";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "Parametre";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "Kontrol";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // FrmSeriPortTanim
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridPort);
            this.Controls.Add(this.grpPort);
            this.Name = "FrmSeriPortTanim";
            this.Load += new System.EventHandler(this.FrmSeriPortTanim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CbPortAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbParity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbStopBit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbBaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPort)).EndInit();
            this.grpPort.ResumeLayout(false);
            this.grpPort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeklemeSuresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDataBiti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl LblPortAdi;
        private DevExpress.XtraEditors.ComboBoxEdit CbPortAdi;
        private DevExpress.XtraEditors.ComboBoxEdit CbParity;
        private DevExpress.XtraEditors.LabelControl LblParity;
        private DevExpress.XtraEditors.ComboBoxEdit CbStopBit;
        private DevExpress.XtraEditors.LabelControl LblStopBiti;
        private DevExpress.XtraEditors.ComboBoxEdit CbBaudRate;
        private DevExpress.XtraEditors.LabelControl LblBaudRate;
        private DevExpress.XtraEditors.LabelControl LblDataBit;
        private DevExpress.XtraEditors.SimpleButton BtnPortKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnPortSil;
        private DevExpress.XtraEditors.GroupControl grpPort;
        private DevExpress.XtraEditors.TextEdit TxtDataBiti;
        private DevExpress.XtraGrid.GridControl gridPort;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewPort;
        private DevExpress.XtraEditors.TextEdit TxtBeklemeSuresi;
        private DevExpress.XtraEditors.LabelControl LblBeklemeSuresi;
        private DevExpress.XtraEditors.LabelControl LblPortID;
        private DevExpress.XtraEditors.SimpleButton BtnPortGuncelle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
    }
}
