namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmTcpPortTanim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTcpPortTanim));
            this.gridPort = new DevExpress.XtraGrid.GridControl();
            this.ViewPort = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpPort = new DevExpress.XtraEditors.GroupControl();
            this.BtnPortGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.TxtPortAdi = new DevExpress.XtraEditors.TextEdit();
            this.TxtTcpPort = new DevExpress.XtraEditors.TextEdit();
            this.LblTcpPort = new DevExpress.XtraEditors.LabelControl();
            this.LblPortID = new DevExpress.XtraEditors.LabelControl();
            this.TxtBeklemeSuresi = new DevExpress.XtraEditors.TextEdit();
            this.LblBeklemeSuresi = new DevExpress.XtraEditors.LabelControl();
            this.LblPortAdi = new DevExpress.XtraEditors.LabelControl();
            this.BtnPortSil = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPortKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPort)).BeginInit();
            this.grpPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPortAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTcpPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeklemeSuresi.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.ViewPort.GridControl = this.gridPort;
            this.ViewPort.Name = "ViewPort";
            this.ViewPort.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ViewPort_FocusedRowChanged);
            // 
            // grpPort
            // 
            resources.ApplyResources(this.grpPort, "grpPort");
            this.grpPort.Controls.Add(this.BtnPortGuncelle);
            this.grpPort.Controls.Add(this.TxtPortAdi);
            this.grpPort.Controls.Add(this.TxtTcpPort);
            this.grpPort.Controls.Add(this.LblTcpPort);
            this.grpPort.Controls.Add(this.LblPortID);
            this.grpPort.Controls.Add(this.TxtBeklemeSuresi);
            this.grpPort.Controls.Add(this.LblBeklemeSuresi);
            this.grpPort.Controls.Add(this.LblPortAdi);
            this.grpPort.Controls.Add(this.BtnPortSil);
            this.grpPort.Controls.Add(this.BtnPortKaydet);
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
            // TxtPortAdi
            // 
            resources.ApplyResources(this.TxtPortAdi, "TxtPortAdi");
            this.TxtPortAdi.Name = "TxtPortAdi";
            this.TxtPortAdi.Properties.AccessibleDescription = resources.GetString("TxtPortAdi.Properties.AccessibleDescription");
            this.TxtPortAdi.Properties.AccessibleName = resources.GetString("TxtPortAdi.Properties.AccessibleName");
            this.TxtPortAdi.Properties.AutoHeight = ((bool)(resources.GetObject("TxtPortAdi.Properties.AutoHeight")));
            this.TxtPortAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtPortAdi.Properties.Mask.AutoComplete")));
            this.TxtPortAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtPortAdi.Properties.Mask.BeepOnError")));
            this.TxtPortAdi.Properties.Mask.EditMask = resources.GetString("TxtPortAdi.Properties.Mask.EditMask");
            this.TxtPortAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtPortAdi.Properties.Mask.IgnoreMaskBlank")));
            this.TxtPortAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtPortAdi.Properties.Mask.MaskType")));
            this.TxtPortAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtPortAdi.Properties.Mask.PlaceHolder")));
            this.TxtPortAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtPortAdi.Properties.Mask.SaveLiteral")));
            this.TxtPortAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtPortAdi.Properties.Mask.ShowPlaceHolders")));
            this.TxtPortAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtPortAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtPortAdi.Properties.NullValuePrompt = resources.GetString("TxtPortAdi.Properties.NullValuePrompt");
            this.TxtPortAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtPortAdi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // TxtTcpPort
            // 
            resources.ApplyResources(this.TxtTcpPort, "TxtTcpPort");
            this.TxtTcpPort.Name = "TxtTcpPort";
            this.TxtTcpPort.Properties.AccessibleDescription = resources.GetString("TxtTcpPort.Properties.AccessibleDescription");
            this.TxtTcpPort.Properties.AccessibleName = resources.GetString("TxtTcpPort.Properties.AccessibleName");
            this.TxtTcpPort.Properties.AutoHeight = ((bool)(resources.GetObject("TxtTcpPort.Properties.AutoHeight")));
            this.TxtTcpPort.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtTcpPort.Properties.Mask.AutoComplete")));
            this.TxtTcpPort.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtTcpPort.Properties.Mask.BeepOnError")));
            this.TxtTcpPort.Properties.Mask.EditMask = resources.GetString("TxtTcpPort.Properties.Mask.EditMask");
            this.TxtTcpPort.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtTcpPort.Properties.Mask.IgnoreMaskBlank")));
            this.TxtTcpPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtTcpPort.Properties.Mask.MaskType")));
            this.TxtTcpPort.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtTcpPort.Properties.Mask.PlaceHolder")));
            this.TxtTcpPort.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtTcpPort.Properties.Mask.SaveLiteral")));
            this.TxtTcpPort.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtTcpPort.Properties.Mask.ShowPlaceHolders")));
            this.TxtTcpPort.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtTcpPort.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtTcpPort.Properties.NullValuePrompt = resources.GetString("TxtTcpPort.Properties.NullValuePrompt");
            this.TxtTcpPort.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtTcpPort.Properties.NullValuePromptShowForEmptyValue")));
            this.TxtTcpPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTcpPort_KeyPress);
            // 
            // LblTcpPort
            // 
            resources.ApplyResources(this.LblTcpPort, "LblTcpPort");
            this.LblTcpPort.Name = "LblTcpPort";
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
            // LblPortAdi
            // 
            resources.ApplyResources(this.LblPortAdi, "LblPortAdi");
            this.LblPortAdi.Name = "LblPortAdi";
            // 
            // BtnPortSil
            // 
            resources.ApplyResources(this.BtnPortSil, "BtnPortSil");
            this.BtnPortSil.LookAndFeel.SkinName = "Caramel";
            this.BtnPortSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnPortSil.Name = "BtnPortSil";
            this.BtnPortSil.Click += new System.EventHandler(this.BtnPortSil_Click);
            // 
            // BtnPortKaydet
            // 
            resources.ApplyResources(this.BtnPortKaydet, "BtnPortKaydet");
            this.BtnPortKaydet.LookAndFeel.SkinName = "Caramel";
            this.BtnPortKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnPortKaydet.Name = "BtnPortKaydet";
            this.BtnPortKaydet.Click += new System.EventHandler(this.BtnPortKaydet_Click);
            // 
            // FrmTcpPortTanim
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridPort);
            this.Controls.Add(this.grpPort);
            this.Name = "FrmTcpPortTanim";
            this.Load += new System.EventHandler(this.FrmTcpPortTanim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPort)).EndInit();
            this.grpPort.ResumeLayout(false);
            this.grpPort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPortAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTcpPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeklemeSuresi.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridPort;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewPort;
        private DevExpress.XtraEditors.GroupControl grpPort;
        private DevExpress.XtraEditors.LabelControl LblPortID;
        private DevExpress.XtraEditors.TextEdit TxtBeklemeSuresi;
        private DevExpress.XtraEditors.LabelControl LblBeklemeSuresi;
        private DevExpress.XtraEditors.LabelControl LblPortAdi;
        private DevExpress.XtraEditors.SimpleButton BtnPortSil;
        private DevExpress.XtraEditors.SimpleButton BtnPortKaydet;
        private DevExpress.XtraEditors.TextEdit TxtTcpPort;
        private DevExpress.XtraEditors.LabelControl LblTcpPort;
        private DevExpress.XtraEditors.TextEdit TxtPortAdi;
        private DevExpress.XtraEditors.SimpleButton BtnPortGuncelle;
    }
}
