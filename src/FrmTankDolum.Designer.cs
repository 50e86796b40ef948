namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmTankDolum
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTankDolum));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnIstasyondanDolum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTarimAmacliTanker = new DevExpress.XtraEditors.SimpleButton();
            this.btnDolumBaslat = new DevExpress.XtraEditors.SimpleButton();
            this.btnKoyPompasiDolum = new DevExpress.XtraEditors.SimpleButton();
            this.btnIrsaliyeIade = new DevExpress.XtraEditors.SimpleButton();
            this.btnTankTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuDolum = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenubtnDolumBaslat = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.grpTankTransfer = new DevExpress.XtraEditors.GroupControl();
            this.lblTransferSuSeviyesi = new DevExpress.XtraEditors.LabelControl();
            this.lblTransferYakitSeviyesi = new DevExpress.XtraEditors.LabelControl();
            this.lblTransferYakitMiktari = new DevExpress.XtraEditors.LabelControl();
            this.lblTransferDolulukOrani = new DevExpress.XtraEditors.LabelControl();
            this.lblTransferKapasite = new DevExpress.XtraEditors.LabelControl();
            this.lblTransferTankKodu = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblSuSeviyesi = new DevExpress.XtraEditors.LabelControl();
            this.lblYakitSeviyesi = new DevExpress.XtraEditors.LabelControl();
            this.lblYakitMiktar = new DevExpress.XtraEditors.LabelControl();
            this.lblDolulukOrani = new DevExpress.XtraEditors.LabelControl();
            this.lblKapasite = new DevExpress.XtraEditors.LabelControl();
            this.lblTankKodu = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GrpIrsaliye = new DevExpress.XtraEditors.GroupControl();
            this.BtnIptal = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.LblIrsaliyeNo = new DevExpress.XtraEditors.LabelControl();
            this.cmbIrsaliyeler = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.contextMenuDolum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTankTransfer)).BeginInit();
            this.grpTankTransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpIrsaliye)).BeginInit();
            this.GrpIrsaliye.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIrsaliyeler.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnIstasyondanDolum);
            this.panelControl2.Controls.Add(this.btnTarimAmacliTanker);
            this.panelControl2.Controls.Add(this.btnDolumBaslat);
            this.panelControl2.Controls.Add(this.btnKoyPompasiDolum);
            this.panelControl2.Controls.Add(this.btnIrsaliyeIade);
            this.panelControl2.Controls.Add(this.btnTankTransfer);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.LookAndFeel.SkinName = "Caramel";
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            // 
            // btnIstasyondanDolum
            // 
            this.btnIstasyondanDolum.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnIstasyondanDolum.Appearance.Font")));
            this.btnIstasyondanDolum.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnIstasyondanDolum.Appearance.ForeColor")));
            this.btnIstasyondanDolum.Appearance.Options.UseFont = true;
            this.btnIstasyondanDolum.Appearance.Options.UseForeColor = true;
            this.btnIstasyondanDolum.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.Start;
            resources.ApplyResources(this.btnIstasyondanDolum, "btnIstasyondanDolum");
            this.btnIstasyondanDolum.LookAndFeel.SkinName = "Caramel";
            this.btnIstasyondanDolum.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnIstasyondanDolum.Name = "btnIstasyondanDolum";
            this.btnIstasyondanDolum.Click += new System.EventHandler(this.btnIstasyondanDolum_Click);
            // 
            // btnTarimAmacliTanker
            // 
            this.btnTarimAmacliTanker.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnTarimAmacliTanker.Appearance.Font")));
            this.btnTarimAmacliTanker.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnTarimAmacliTanker.Appearance.ForeColor")));
            this.btnTarimAmacliTanker.Appearance.Options.UseFont = true;
            this.btnTarimAmacliTanker.Appearance.Options.UseForeColor = true;
            this.btnTarimAmacliTanker.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.Pipe_Line;
            resources.ApplyResources(this.btnTarimAmacliTanker, "btnTarimAmacliTanker");
            this.btnTarimAmacliTanker.LookAndFeel.SkinName = "Caramel";
            this.btnTarimAmacliTanker.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnTarimAmacliTanker.Name = "btnTarimAmacliTanker";
            this.btnTarimAmacliTanker.Click += new System.EventHandler(this.btnTarimAmacliTanker_Click);
            // 
            // btnDolumBaslat
            // 
            this.btnDolumBaslat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnDolumBaslat.Appearance.Font")));
            this.btnDolumBaslat.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnDolumBaslat.Appearance.ForeColor")));
            this.btnDolumBaslat.Appearance.Options.UseFont = true;
            this.btnDolumBaslat.Appearance.Options.UseForeColor = true;
            this.btnDolumBaslat.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.Start;
            resources.ApplyResources(this.btnDolumBaslat, "btnDolumBaslat");
            this.btnDolumBaslat.LookAndFeel.SkinName = "Caramel";
            this.btnDolumBaslat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDolumBaslat.Name = "btnDolumBaslat";
            this.btnDolumBaslat.Click += new System.EventHandler(this.btnDolumBaslat_Click);
            // 
            // btnKoyPompasiDolum
            // 
            this.btnKoyPompasiDolum.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnKoyPompasiDolum.Appearance.Font")));
            this.btnKoyPompasiDolum.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnKoyPompasiDolum.Appearance.ForeColor")));
            this.btnKoyPompasiDolum.Appearance.Options.UseFont = true;
            this.btnKoyPompasiDolum.Appearance.Options.UseForeColor = true;
            this.btnKoyPompasiDolum.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.Gas_Pump;
            resources.ApplyResources(this.btnKoyPompasiDolum, "btnKoyPompasiDolum");
            this.btnKoyPompasiDolum.LookAndFeel.SkinName = "Caramel";
            this.btnKoyPompasiDolum.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKoyPompasiDolum.Name = "btnKoyPompasiDolum";
            this.btnKoyPompasiDolum.Click += new System.EventHandler(this.btnKoyPompasiDolum_Click);
            // 
            // btnIrsaliyeIade
            // 
            this.btnIrsaliyeIade.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnIrsaliyeIade.Appearance.Font")));
            this.btnIrsaliyeIade.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnIrsaliyeIade.Appearance.ForeColor")));
            this.btnIrsaliyeIade.Appearance.Options.UseFont = true;
            this.btnIrsaliyeIade.Appearance.Options.UseForeColor = true;
            this.btnIrsaliyeIade.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.Return;
            resources.ApplyResources(this.btnIrsaliyeIade, "btnIrsaliyeIade");
            this.btnIrsaliyeIade.LookAndFeel.SkinName = "Caramel";
            this.btnIrsaliyeIade.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnIrsaliyeIade.Name = "btnIrsaliyeIade";
            this.btnIrsaliyeIade.Click += new System.EventHandler(this.btnIrsaliyeIade_Click);
            // 
            // btnTankTransfer
            // 
            this.btnTankTransfer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnTankTransfer.Appearance.Font")));
            this.btnTankTransfer.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnTankTransfer.Appearance.ForeColor")));
            this.btnTankTransfer.Appearance.Options.UseFont = true;
            this.btnTankTransfer.Appearance.Options.UseForeColor = true;
            this.btnTankTransfer.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YUpdate32;
            resources.ApplyResources(this.btnTankTransfer, "btnTankTransfer");
            this.btnTankTransfer.LookAndFeel.SkinName = "Caramel";
            this.btnTankTransfer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnTankTransfer.Name = "btnTankTransfer";
            this.btnTankTransfer.Click += new System.EventHandler(this.btnTankTransfer_Click);
            // 
            // contextMenuDolum
            // 
            this.contextMenuDolum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenubtnDolumBaslat});
            this.contextMenuDolum.Name = "contextMenuDolum";
            this.contextMenuDolum.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            resources.ApplyResources(this.contextMenuDolum, "contextMenuDolum");
            // 
            // MenubtnDolumBaslat
            // 
            this.MenubtnDolumBaslat.Name = "MenubtnDolumBaslat";
            resources.ApplyResources(this.MenubtnDolumBaslat, "MenubtnDolumBaslat");
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Controls.Add(this.grpTankTransfer);
            this.panelControl3.Controls.Add(this.groupControl1);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.LookAndFeel.SkinName = "Caramel";
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            // 
            // grpTankTransfer
            // 
            this.grpTankTransfer.Controls.Add(this.lblTransferSuSeviyesi);
            this.grpTankTransfer.Controls.Add(this.lblTransferYakitSeviyesi);
            this.grpTankTransfer.Controls.Add(this.lblTransferYakitMiktari);
            this.grpTankTransfer.Controls.Add(this.lblTransferDolulukOrani);
            this.grpTankTransfer.Controls.Add(this.lblTransferKapasite);
            this.grpTankTransfer.Controls.Add(this.lblTransferTankKodu);
            this.grpTankTransfer.Controls.Add(this.labelControl13);
            this.grpTankTransfer.Controls.Add(this.labelControl14);
            this.grpTankTransfer.Controls.Add(this.labelControl15);
            this.grpTankTransfer.Controls.Add(this.labelControl16);
            this.grpTankTransfer.Controls.Add(this.labelControl17);
            this.grpTankTransfer.Controls.Add(this.labelControl18);
            resources.ApplyResources(this.grpTankTransfer, "grpTankTransfer");
            this.grpTankTransfer.LookAndFeel.SkinName = "Caramel";
            this.grpTankTransfer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpTankTransfer.Name = "grpTankTransfer";
            // 
            // lblTransferSuSeviyesi
            // 
            this.lblTransferSuSeviyesi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTransferSuSeviyesi.Appearance.Font")));
            this.lblTransferSuSeviyesi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblTransferSuSeviyesi.Appearance.ForeColor")));
            resources.ApplyResources(this.lblTransferSuSeviyesi, "lblTransferSuSeviyesi");
            this.lblTransferSuSeviyesi.Name = "lblTransferSuSeviyesi";
            // 
            // lblTransferYakitSeviyesi
            // 
            this.lblTransferYakitSeviyesi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTransferYakitSeviyesi.Appearance.Font")));
            this.lblTransferYakitSeviyesi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblTransferYakitSeviyesi.Appearance.ForeColor")));
            resources.ApplyResources(this.lblTransferYakitSeviyesi, "lblTransferYakitSeviyesi");
            this.lblTransferYakitSeviyesi.Name = "lblTransferYakitSeviyesi";
            // 
            // lblTransferYakitMiktari
            // 
            this.lblTransferYakitMiktari.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTransferYakitMiktari.Appearance.Font")));
            this.lblTransferYakitMiktari.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblTransferYakitMiktari.Appearance.ForeColor")));
            resources.ApplyResources(this.lblTransferYakitMiktari, "lblTransferYakitMiktari");
            this.lblTransferYakitMiktari.Name = "lblTransferYakitMiktari";
            // 
            // lblTransferDolulukOrani
            // 
            this.lblTransferDolulukOrani.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTransferDolulukOrani.Appearance.Font")));
            this.lblTransferDolulukOrani.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblTransferDolulukOrani.Appearance.ForeColor")));
            resources.ApplyResources(this.lblTransferDolulukOrani, "lblTransferDolulukOrani");
            this.lblTransferDolulukOrani.Name = "lblTransferDolulukOrani";
            // 
            // lblTransferKapasite
            // 
            this.lblTransferKapasite.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTransferKapasite.Appearance.Font")));
            this.lblTransferKapasite.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblTransferKapasite.Appearance.ForeColor")));
            resources.ApplyResources(this.lblTransferKapasite, "lblTransferKapasite");
            this.lblTransferKapasite.Name = "lblTransferKapasite";
            // 
            // lblTransferTankKodu
            // 
            this.lblTransferTankKodu.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTransferTankKodu.Appearance.Font")));
            this.lblTransferTankKodu.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblTransferTankKodu.Appearance.ForeColor")));
            resources.ApplyResources(this.lblTransferTankKodu, "lblTransferTankKodu");
            this.lblTransferTankKodu.Name = "lblTransferTankKodu";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl13.Appearance.Font")));
            this.labelControl13.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl13.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl14.Appearance.Font")));
            this.labelControl14.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl14.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl15.Appearance.Font")));
            this.labelControl15.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl15.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl16.Appearance.Font")));
            this.labelControl16.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl16.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl17.Appearance.Font")));
            this.labelControl17.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl17.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl18.Appearance.Font")));
            this.labelControl18.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl18.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblSuSeviyesi);
            this.groupControl1.Controls.Add(this.lblYakitSeviyesi);
            this.groupControl1.Controls.Add(this.lblYakitMiktar);
            this.groupControl1.Controls.Add(this.lblDolulukOrani);
            this.groupControl1.Controls.Add(this.lblKapasite);
            this.groupControl1.Controls.Add(this.lblTankKodu);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.LookAndFeel.SkinName = "Caramel";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            // 
            // lblSuSeviyesi
            // 
            this.lblSuSeviyesi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSuSeviyesi.Appearance.Font")));
            this.lblSuSeviyesi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblSuSeviyesi.Appearance.ForeColor")));
            resources.ApplyResources(this.lblSuSeviyesi, "lblSuSeviyesi");
            this.lblSuSeviyesi.Name = "lblSuSeviyesi";
            // 
            // lblYakitSeviyesi
            // 
            this.lblYakitSeviyesi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblYakitSeviyesi.Appearance.Font")));
            this.lblYakitSeviyesi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblYakitSeviyesi.Appearance.ForeColor")));
            resources.ApplyResources(this.lblYakitSeviyesi, "lblYakitSeviyesi");
            this.lblYakitSeviyesi.Name = "lblYakitSeviyesi";
            // 
            // lblYakitMiktar
            // 
            this.lblYakitMiktar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblYakitMiktar.Appearance.Font")));
            this.lblYakitMiktar.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblYakitMiktar.Appearance.ForeColor")));
            resources.ApplyResources(this.lblYakitMiktar, "lblYakitMiktar");
            this.lblYakitMiktar.Name = "lblYakitMiktar";
            // 
            // lblDolulukOrani
            // 
            this.lblDolulukOrani.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDolulukOrani.Appearance.Font")));
            this.lblDolulukOrani.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblDolulukOrani.Appearance.ForeColor")));
            resources.ApplyResources(this.lblDolulukOrani, "lblDolulukOrani");
            this.lblDolulukOrani.Name = "lblDolulukOrani";
            // 
            // lblKapasite
            // 
            this.lblKapasite.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblKapasite.Appearance.Font")));
            this.lblKapasite.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblKapasite.Appearance.ForeColor")));
            resources.ApplyResources(this.lblKapasite, "lblKapasite");
            this.lblKapasite.Name = "lblKapasite";
            // 
            // lblTankKodu
            // 
            this.lblTankKodu.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTankKodu.Appearance.Font")));
            this.lblTankKodu.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblTankKodu.Appearance.ForeColor")));
            resources.ApplyResources(this.lblTankKodu, "lblTankKodu");
            this.lblTankKodu.Name = "lblTankKodu";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.Appearance.Font")));
            this.labelControl6.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl6.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            this.labelControl5.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl5.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl4.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // GrpIrsaliye
            // 
            this.GrpIrsaliye.Controls.Add(this.BtnIptal);
            this.GrpIrsaliye.Controls.Add(this.BtnTamam);
            this.GrpIrsaliye.Controls.Add(this.LblIrsaliyeNo);
            this.GrpIrsaliye.Controls.Add(this.cmbIrsaliyeler);
            resources.ApplyResources(this.GrpIrsaliye, "GrpIrsaliye");
            this.GrpIrsaliye.LookAndFeel.SkinName = "Caramel";
            this.GrpIrsaliye.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GrpIrsaliye.Name = "GrpIrsaliye";
            // 
            // BtnIptal
            // 
            this.BtnIptal.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YVardiyeIptal;
            this.BtnIptal.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.BtnIptal, "BtnIptal");
            this.BtnIptal.LookAndFeel.SkinName = "Caramel";
            this.BtnIptal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnIptal.Name = "BtnIptal";
            this.BtnIptal.Click += new System.EventHandler(this.BtnIptal_Click);
            // 
            // BtnTamam
            // 
            this.BtnTamam.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YVardiyaTamam;
            this.BtnTamam.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.BtnTamam, "BtnTamam");
            this.BtnTamam.LookAndFeel.SkinName = "Caramel";
            this.BtnTamam.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTamam.Name = "BtnTamam";
            this.BtnTamam.Click += new System.EventHandler(this.BtnTamam_Click);
            // 
            // LblIrsaliyeNo
            // 
            resources.ApplyResources(this.LblIrsaliyeNo, "LblIrsaliyeNo");
            this.LblIrsaliyeNo.Name = "LblIrsaliyeNo";
            // 
            // cmbIrsaliyeler
            // 
            resources.ApplyResources(this.cmbIrsaliyeler, "cmbIrsaliyeler");
            this.cmbIrsaliyeler.Name = "cmbIrsaliyeler";
            this.cmbIrsaliyeler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbIrsaliyeler.Properties.Buttons"))))});
            this.cmbIrsaliyeler.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // FrmTankDolum
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuDolum;
            this.Controls.Add(this.GrpIrsaliye);
            this.Controls.Add(this.panelControl3);
            this.Name = "FrmTankDolum";
            this.Load += new System.EventHandler(this.FrmTankDolum_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.contextMenuDolum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTankTransfer)).EndInit();
            this.grpTankTransfer.ResumeLayout(false);
            this.grpTankTransfer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpIrsaliye)).EndInit();
            this.GrpIrsaliye.ResumeLayout(false);
            this.GrpIrsaliye.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIrsaliyeler.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.ContextMenuStrip contextMenuDolum;
        private System.Windows.Forms.ToolStripMenuItem MenubtnDolumBaslat;
        private DevExpress.XtraEditors.SimpleButton btnTarimAmacliTanker;
        private DevExpress.XtraEditors.SimpleButton btnKoyPompasiDolum;
        private DevExpress.XtraEditors.SimpleButton btnIrsaliyeIade;
        private DevExpress.XtraEditors.SimpleButton btnTankTransfer;
        private DevExpress.XtraEditors.SimpleButton btnDolumBaslat;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl grpTankTransfer;
        private DevExpress.XtraEditors.LabelControl lblTransferSuSeviyesi;
        private DevExpress.XtraEditors.LabelControl lblTransferYakitSeviyesi;
        private DevExpress.XtraEditors.LabelControl lblTransferYakitMiktari;
        private DevExpress.XtraEditors.LabelControl lblTransferDolulukOrani;
        private DevExpress.XtraEditors.LabelControl lblTransferKapasite;
        private DevExpress.XtraEditors.LabelControl lblTransferTankKodu;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblSuSeviyesi;
        private DevExpress.XtraEditors.LabelControl lblYakitSeviyesi;
        private DevExpress.XtraEditors.LabelControl lblYakitMiktar;
        private DevExpress.XtraEditors.LabelControl lblDolulukOrani;
        private DevExpress.XtraEditors.LabelControl lblKapasite;
        private DevExpress.XtraEditors.LabelControl lblTankKodu;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.GroupControl GrpIrsaliye;
        private DevExpress.XtraEditors.SimpleButton BtnIptal;
        private DevExpress.XtraEditors.SimpleButton BtnTamam;
        private DevExpress.XtraEditors.LabelControl LblIrsaliyeNo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIrsaliyeler;
        private DevExpress.XtraEditors.SimpleButton btnIstasyondanDolum;
    }
}
