namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmGiris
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGiris));
            this.BtnGiris = new DevExpress.XtraEditors.SimpleButton();
            this.textBoxSifre = new System.Windows.Forms.TextBox();
            this.textBoxSunucu1 = new System.Windows.Forms.TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.autoHideContainer1 = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.comboBoxSrvList = new System.Windows.Forms.ComboBox();
            this.BtnYeniSirket = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxSirketler = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.txtSirket = new System.Windows.Forms.TextBox();
            this.comboKullanici = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.autoHideContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSirketler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnGiris
            // 
            resources.ApplyResources(this.BtnGiris, "BtnGiris");
            this.errorProvider1.SetError(this.BtnGiris, resources.GetString("BtnGiris.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnGiris, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnGiris.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnGiris, ((int)(resources.GetObject("BtnGiris.IconPadding"))));
            this.BtnGiris.LookAndFeel.SkinName = "Caramel";
            this.BtnGiris.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnGiris.Name = "BtnGiris";
            this.BtnGiris.Click += new System.EventHandler(this.BtnGiris_Click);
            // 
            // textBoxSifre
            // 
            resources.ApplyResources(this.textBoxSifre, "textBoxSifre");
            this.errorProvider1.SetError(this.textBoxSifre, resources.GetString("textBoxSifre.Error"));
            this.errorProvider1.SetIconAlignment(this.textBoxSifre, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxSifre.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.textBoxSifre, ((int)(resources.GetObject("textBoxSifre.IconPadding"))));
            this.textBoxSifre.Name = "textBoxSifre";
            // 
            // textBoxSunucu1
            // 
            resources.ApplyResources(this.textBoxSunucu1, "textBoxSunucu1");
            this.errorProvider1.SetError(this.textBoxSunucu1, resources.GetString("textBoxSunucu1.Error"));
            this.errorProvider1.SetIconAlignment(this.textBoxSunucu1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxSunucu1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.textBoxSunucu1, ((int)(resources.GetObject("textBoxSunucu1.IconPadding"))));
            this.textBoxSunucu1.Name = "textBoxSunucu1";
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
            this.errorProvider1.SetError(this.labelControl2, resources.GetString("labelControl2.Error"));
            this.errorProvider1.SetIconAlignment(this.labelControl2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelControl2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelControl2, ((int)(resources.GetObject("labelControl2.IconPadding"))));
            this.labelControl2.Name = "labelControl2";
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.autoHideContainer1});
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // autoHideContainer1
            // 
            resources.ApplyResources(this.autoHideContainer1, "autoHideContainer1");
            this.autoHideContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.autoHideContainer1.Controls.Add(this.dockPanel1);
            this.errorProvider1.SetError(this.autoHideContainer1, resources.GetString("autoHideContainer1.Error"));
            this.errorProvider1.SetIconAlignment(this.autoHideContainer1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("autoHideContainer1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.autoHideContainer1, ((int)(resources.GetObject("autoHideContainer1.IconPadding"))));
            this.autoHideContainer1.Name = "autoHideContainer1";
            // 
            // dockPanel1
            // 
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dockPanel1.Appearance.GradientMode")));
            this.dockPanel1.Appearance.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.elpop;
            this.dockPanel1.Appearance.Options.UseImage = true;
            this.dockPanel1.BackgroundImage = global::Pump.Otomasyon.Otomasyon.Properties.Resources.elpop;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.errorProvider1.SetError(this.dockPanel1, resources.GetString("dockPanel1.Error"));
            this.dockPanel1.FloatVertical = true;
            this.errorProvider1.SetIconAlignment(this.dockPanel1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dockPanel1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dockPanel1, ((int)(resources.GetObject("dockPanel1.IconPadding"))));
            this.dockPanel1.ID = new System.Guid("e8cb4e0d-707d-4cd4-bd22-08caf2734f2e");
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(225, 200);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Controls.Add(this.comboBoxSrvList);
            this.dockPanel1_Container.Controls.Add(this.BtnYeniSirket);
            this.dockPanel1_Container.Controls.Add(this.label3);
            this.dockPanel1_Container.Controls.Add(this.comboBoxSirketler);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.errorProvider1.SetError(this.dockPanel1_Container, resources.GetString("dockPanel1_Container.Error"));
            this.errorProvider1.SetIconAlignment(this.dockPanel1_Container, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dockPanel1_Container.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dockPanel1_Container, ((int)(resources.GetObject("dockPanel1_Container.IconPadding"))));
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // comboBoxSrvList
            // 
            resources.ApplyResources(this.comboBoxSrvList, "comboBoxSrvList");
            this.errorProvider1.SetError(this.comboBoxSrvList, resources.GetString("comboBoxSrvList.Error"));
            this.comboBoxSrvList.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.comboBoxSrvList, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxSrvList.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.comboBoxSrvList, ((int)(resources.GetObject("comboBoxSrvList.IconPadding"))));
            this.comboBoxSrvList.Name = "comboBoxSrvList";
            this.comboBoxSrvList.SelectedIndexChanged += new System.EventHandler(this.comboBoxSrvList_SelectedIndexChanged);
            this.comboBoxSrvList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxSrvList_KeyPress);
            // 
            // BtnYeniSirket
            // 
            resources.ApplyResources(this.BtnYeniSirket, "BtnYeniSirket");
            this.errorProvider1.SetError(this.BtnYeniSirket, resources.GetString("BtnYeniSirket.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnYeniSirket, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnYeniSirket.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnYeniSirket, ((int)(resources.GetObject("BtnYeniSirket.IconPadding"))));
            this.BtnYeniSirket.LookAndFeel.SkinName = "Caramel";
            this.BtnYeniSirket.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnYeniSirket.Name = "BtnYeniSirket";
            this.BtnYeniSirket.Click += new System.EventHandler(this.BtnYeniSirket_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.errorProvider1.SetError(this.label3, resources.GetString("label3.Error"));
            this.errorProvider1.SetIconAlignment(this.label3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label3, ((int)(resources.GetObject("label3.IconPadding"))));
            this.label3.Name = "label3";
            // 
            // comboBoxSirketler
            // 
            resources.ApplyResources(this.comboBoxSirketler, "comboBoxSirketler");
            this.errorProvider1.SetError(this.comboBoxSirketler, resources.GetString("comboBoxSirketler.Error"));
            this.errorProvider1.SetIconAlignment(this.comboBoxSirketler, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxSirketler.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.comboBoxSirketler, ((int)(resources.GetObject("comboBoxSirketler.IconPadding"))));
            this.comboBoxSirketler.Name = "comboBoxSirketler";
            this.comboBoxSirketler.Properties.AccessibleDescription = resources.GetString("comboBoxSirketler.Properties.AccessibleDescription");
            this.comboBoxSirketler.Properties.AccessibleName = resources.GetString("comboBoxSirketler.Properties.AccessibleName");
            this.comboBoxSirketler.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxSirketler.Properties.AutoHeight")));
            this.comboBoxSirketler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxSirketler.Properties.Buttons"))))});
            this.comboBoxSirketler.Properties.NullValuePrompt = resources.GetString("comboBoxSirketler.Properties.NullValuePrompt");
            this.comboBoxSirketler.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxSirketler.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxSirketler.SelectedIndexChanged += new System.EventHandler(this.comboBoxSirketler_SelectedIndexChanged);
            this.comboBoxSirketler.Enter += new System.EventHandler(this.comboBoxSirketler_Enter);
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
            this.errorProvider1.SetError(this.labelControl1, resources.GetString("labelControl1.Error"));
            this.errorProvider1.SetIconAlignment(this.labelControl1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelControl1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelControl1, ((int)(resources.GetObject("labelControl1.IconPadding"))));
            this.labelControl1.Name = "labelControl1";
            // 
            // hideContainerRight
            // 
            resources.ApplyResources(this.hideContainerRight, "hideContainerRight");
            this.hideContainerRight.BackColor = System.Drawing.SystemColors.Control;
            this.errorProvider1.SetError(this.hideContainerRight, resources.GetString("hideContainerRight.Error"));
            this.errorProvider1.SetIconAlignment(this.hideContainerRight, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hideContainerRight.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hideContainerRight, ((int)(resources.GetObject("hideContainerRight.IconPadding"))));
            this.hideContainerRight.Name = "hideContainerRight";
            // 
            // txtSirket
            // 
            resources.ApplyResources(this.txtSirket, "txtSirket");
            this.errorProvider1.SetError(this.txtSirket, resources.GetString("txtSirket.Error"));
            this.errorProvider1.SetIconAlignment(this.txtSirket, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtSirket.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtSirket, ((int)(resources.GetObject("txtSirket.IconPadding"))));
            this.txtSirket.Name = "txtSirket";
            // 
            // comboKullanici
            // 
            resources.ApplyResources(this.comboKullanici, "comboKullanici");
            this.errorProvider1.SetError(this.comboKullanici, resources.GetString("comboKullanici.Error"));
            this.comboKullanici.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.comboKullanici, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboKullanici.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.comboKullanici, ((int)(resources.GetObject("comboKullanici.IconPadding"))));
            this.comboKullanici.Name = "comboKullanici";
            this.comboKullanici.Enter += new System.EventHandler(this.comboKullanici_Enter);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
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
            this.errorProvider1.SetError(this.labelControl3, resources.GetString("labelControl3.Error"));
            this.errorProvider1.SetIconAlignment(this.labelControl3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelControl3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelControl3, ((int)(resources.GetObject("labelControl3.IconPadding"))));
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
            this.errorProvider1.SetError(this.labelControl4, resources.GetString("labelControl4.Error"));
            this.errorProvider1.SetIconAlignment(this.labelControl4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelControl4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelControl4, ((int)(resources.GetObject("labelControl4.IconPadding"))));
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.DisabledImage")));
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            this.labelControl5.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl5.Appearance.GradientMode")));
            this.labelControl5.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.HoverImage")));
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.PressedImage")));
            this.errorProvider1.SetError(this.labelControl5, resources.GetString("labelControl5.Error"));
            this.errorProvider1.SetIconAlignment(this.labelControl5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelControl5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelControl5, ((int)(resources.GetObject("labelControl5.IconPadding"))));
            this.labelControl5.Name = "labelControl5";
            // 
            // FrmGiris
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Pump.Otomasyon.Otomasyon.Properties.Resources.elpob;
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboKullanici);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtSirket);
            this.Controls.Add(this.textBoxSunucu1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textBoxSifre);
            this.Controls.Add(this.BtnGiris);
            this.Controls.Add(this.autoHideContainer1);
            this.errorProvider1.SetError(this, resources.GetString("$this.Error"));
            this.errorProvider1.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "FrmGiris";
            this.Load += new System.EventHandler(this.FrmGiris_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGiris_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.autoHideContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSirketler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton BtnGiris;
        private System.Windows.Forms.TextBox textBoxSifre;
        private System.Windows.Forms.TextBox textBoxSunucu1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private System.Windows.Forms.ComboBox comboBoxSrvList;
        private DevExpress.XtraEditors.SimpleButton BtnYeniSirket;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSirketler;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txtSirket;
        private System.Windows.Forms.ComboBox comboKullanici;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraBars.Docking.AutoHideContainer autoHideContainer1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
