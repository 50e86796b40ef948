namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmCariHareket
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCariHareket));
            this.TabPageOzelKod = new DevExpress.XtraTab.XtraTabPage();
            this.TabControlCariHareket = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageCariHareket = new DevExpress.XtraTab.XtraTabPage();
            this.TxtDovizBirim = new DevExpress.XtraEditors.TextEdit();
            this.btnCikis = new DevExpress.XtraEditors.SimpleButton();
            this.TxtAciklama = new DevExpress.XtraEditors.MemoEdit();
            this.BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.groupKasa = new System.Windows.Forms.GroupBox();
            this.CbKasa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblKasa = new System.Windows.Forms.Label();
            this.LblKasaAdi = new System.Windows.Forms.Label();
            this.TxtKasaAdi = new System.Windows.Forms.TextBox();
            this.BtnOzellikler2 = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TxtCariAdi = new System.Windows.Forms.TextBox();
            this.LblCari = new System.Windows.Forms.Label();
            this.LblCariAdi = new System.Windows.Forms.Label();
            this.BtnOzellikler1 = new DevExpress.XtraEditors.SimpleButton();
            this.CbCari = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbHareketTuru = new System.Windows.Forms.ComboBox();
            this.LblHareketTuru = new System.Windows.Forms.Label();
            this.CbHareketTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnDoviz = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDovizTutar = new DevExpress.XtraEditors.TextEdit();
            this.LblDovizTutar = new System.Windows.Forms.Label();
            this.TxtTutar = new DevExpress.XtraEditors.TextEdit();
            this.LblAciklama = new System.Windows.Forms.Label();
            this.LblTutar = new System.Windows.Forms.Label();
            this.CBValorTarihi = new DevExpress.XtraEditors.DateEdit();
            this.LblValorTarihi = new System.Windows.Forms.Label();
            this.CbBelgeTarihi = new DevExpress.XtraEditors.DateEdit();
            this.LblBelgeTarihi = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlCariHareket)).BeginInit();
            this.TabControlCariHareket.SuspendLayout();
            this.TabPageCariHareket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDovizBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAciklama.Properties)).BeginInit();
            this.groupKasa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbKasa.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbCari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbHareketTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDovizTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBValorTarihi.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBValorTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbBelgeTarihi.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbBelgeTarihi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TabPageOzelKod
            // 
            this.TabPageOzelKod.Name = "TabPageOzelKod";
            resources.ApplyResources(this.TabPageOzelKod, "TabPageOzelKod");
            // 
            // TabControlCariHareket
            // 
            this.TabControlCariHareket.AllowDrop = true;
            resources.ApplyResources(this.TabControlCariHareket, "TabControlCariHareket");
            this.TabControlCariHareket.LookAndFeel.SkinName = "Caramel";
            this.TabControlCariHareket.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TabControlCariHareket.Name = "TabControlCariHareket";
            this.TabControlCariHareket.SelectedTabPage = this.TabPageCariHareket;
            this.TabControlCariHareket.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageCariHareket,
            this.TabPageOzelKod});
            // 
            // TabPageCariHareket
            // 
            this.TabPageCariHareket.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("TabPageCariHareket.Appearance.PageClient.BackColor")));
            this.TabPageCariHareket.Appearance.PageClient.Options.UseBackColor = true;
            resources.ApplyResources(this.TabPageCariHareket, "TabPageCariHareket");
            this.TabPageCariHareket.Controls.Add(this.TxtDovizBirim);
            this.TabPageCariHareket.Controls.Add(this.btnCikis);
            this.TabPageCariHareket.Controls.Add(this.TxtAciklama);
            this.TabPageCariHareket.Controls.Add(this.BtnKaydet);
            this.TabPageCariHareket.Controls.Add(this.label2);
            this.TabPageCariHareket.Controls.Add(this.groupKasa);
            this.TabPageCariHareket.Controls.Add(this.groupBox1);
            this.TabPageCariHareket.Controls.Add(this.CbHareketTuru);
            this.TabPageCariHareket.Controls.Add(this.LblHareketTuru);
            this.TabPageCariHareket.Controls.Add(this.CbHareketTipi);
            this.TabPageCariHareket.Controls.Add(this.label1);
            this.TabPageCariHareket.Controls.Add(this.BtnDoviz);
            this.TabPageCariHareket.Controls.Add(this.TxtDovizTutar);
            this.TabPageCariHareket.Controls.Add(this.LblDovizTutar);
            this.TabPageCariHareket.Controls.Add(this.TxtTutar);
            this.TabPageCariHareket.Controls.Add(this.LblAciklama);
            this.TabPageCariHareket.Controls.Add(this.LblTutar);
            this.TabPageCariHareket.Controls.Add(this.CBValorTarihi);
            this.TabPageCariHareket.Controls.Add(this.LblValorTarihi);
            this.TabPageCariHareket.Controls.Add(this.CbBelgeTarihi);
            this.TabPageCariHareket.Controls.Add(this.LblBelgeTarihi);
            this.TabPageCariHareket.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YCariAyar;
            this.TabPageCariHareket.Name = "TabPageCariHareket";
            // 
            // TxtDovizBirim
            // 
            resources.ApplyResources(this.TxtDovizBirim, "TxtDovizBirim");
            this.TxtDovizBirim.Name = "TxtDovizBirim";
            this.TxtDovizBirim.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TxtDovizBirim.Properties.Appearance.BackColor")));
            this.TxtDovizBirim.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("TxtDovizBirim.Properties.Appearance.Font")));
            this.TxtDovizBirim.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDovizBirim.Properties.Appearance.Options.UseFont = true;
            // 
            // btnCikis
            // 
            this.btnCikis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCikis.Appearance.Font")));
            this.btnCikis.Appearance.Options.UseFont = true;
            this.btnCikis.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.shut_down;
            this.btnCikis.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnCikis, "btnCikis");
            this.btnCikis.LookAndFeel.SkinName = "Caramel";
            this.btnCikis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // TxtAciklama
            // 
            resources.ApplyResources(this.TxtAciklama, "TxtAciklama");
            this.TxtAciklama.Name = "TxtAciklama";
            // 
            // BtnKaydet
            // 
            this.BtnKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnKaydet.Appearance.Font")));
            this.BtnKaydet.Appearance.Options.UseFont = true;
            this.BtnKaydet.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.save1;
            this.BtnKaydet.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.BtnKaydet, "BtnKaydet");
            this.BtnKaydet.LookAndFeel.SkinName = "Caramel";
            this.BtnKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnKaydet.Name = "BtnKaydet";
            this.BtnKaydet.Click += new System.EventHandler(this.BtnKaydet_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupKasa
            // 
            this.groupKasa.Controls.Add(this.CbKasa);
            this.groupKasa.Controls.Add(this.LblKasa);
            this.groupKasa.Controls.Add(this.LblKasaAdi);
            this.groupKasa.Controls.Add(this.TxtKasaAdi);
            this.groupKasa.Controls.Add(this.BtnOzellikler2);
            resources.ApplyResources(this.groupKasa, "groupKasa");
            this.groupKasa.Name = "groupKasa";
            this.groupKasa.TabStop = false;
            // 
            // CbKasa
            // 
            resources.ApplyResources(this.CbKasa, "CbKasa");
            this.CbKasa.Name = "CbKasa";
            this.CbKasa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CbKasa.Properties.LookAndFeel.SkinName = "Caramel";
            this.CbKasa.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CbKasa.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CbKasa_Properties_ButtonClick);
            this.CbKasa.SelectedIndexChanged += new System.EventHandler(this.CbKasa_SelectedIndexChanged);
            // 
            // LblKasa
            // 
            resources.ApplyResources(this.LblKasa, "LblKasa");
            this.LblKasa.Name = "LblKasa";
            // 
            // LblKasaAdi
            // 
            resources.ApplyResources(this.LblKasaAdi, "LblKasaAdi");
            this.LblKasaAdi.Name = "LblKasaAdi";
            // 
            // TxtKasaAdi
            // 
            this.TxtKasaAdi.BackColor = System.Drawing.SystemColors.ScrollBar;
            resources.ApplyResources(this.TxtKasaAdi, "TxtKasaAdi");
            this.TxtKasaAdi.Name = "TxtKasaAdi";
            // 
            // BtnOzellikler2
            // 
            resources.ApplyResources(this.BtnOzellikler2, "BtnOzellikler2");
            this.BtnOzellikler2.LookAndFeel.SkinName = "Caramel";
            this.BtnOzellikler2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnOzellikler2.Name = "BtnOzellikler2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TxtCariAdi);
            this.groupBox1.Controls.Add(this.LblCari);
            this.groupBox1.Controls.Add(this.LblCariAdi);
            this.groupBox1.Controls.Add(this.BtnOzellikler1);
            this.groupBox1.Controls.Add(this.CbCari);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // TxtCariAdi
            // 
            this.TxtCariAdi.BackColor = System.Drawing.SystemColors.ScrollBar;
            resources.ApplyResources(this.TxtCariAdi, "TxtCariAdi");
            this.TxtCariAdi.Name = "TxtCariAdi";
            // 
            // LblCari
            // 
            resources.ApplyResources(this.LblCari, "LblCari");
            this.LblCari.Name = "LblCari";
            // 
            // LblCariAdi
            // 
            resources.ApplyResources(this.LblCariAdi, "LblCariAdi");
            this.LblCariAdi.Name = "LblCariAdi";
            // 
            // BtnOzellikler1
            // 
            resources.ApplyResources(this.BtnOzellikler1, "BtnOzellikler1");
            this.BtnOzellikler1.LookAndFeel.SkinName = "Caramel";
            this.BtnOzellikler1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnOzellikler1.Name = "BtnOzellikler1";
            // 
            // CbCari
            // 
            resources.ApplyResources(this.CbCari, "CbCari");
            this.CbCari.Name = "CbCari";
            this.CbCari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CbCari.Properties.LookAndFeel.SkinName = "Caramel";
            this.CbCari.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // CbHareketTuru
            // 
            this.CbHareketTuru.FormattingEnabled = true;
            resources.ApplyResources(this.CbHareketTuru, "CbHareketTuru");
            this.CbHareketTuru.Name = "CbHareketTuru";
            this.CbHareketTuru.SelectedIndexChanged += new System.EventHandler(this.CbHareketTuru_SelectedIndexChanged);
            // 
            // LblHareketTuru
            // 
            resources.ApplyResources(this.LblHareketTuru, "LblHareketTuru");
            this.LblHareketTuru.Name = "LblHareketTuru";
            // 
            // CbHareketTipi
            // 
            resources.ApplyResources(this.CbHareketTipi, "CbHareketTipi");
            this.CbHareketTipi.Name = "CbHareketTipi";
            this.CbHareketTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbHareketTipi.Properties.Buttons"))))});
            this.CbHareketTipi.Properties.LookAndFeel.SkinName = "Caramel";
            this.CbHareketTipi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CbHareketTipi.SelectedIndexChanged += new System.EventHandler(this.CbHareketTipi_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // BtnDoviz
            // 
            this.BtnDoviz.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YDoviz;
            resources.ApplyResources(this.BtnDoviz, "BtnDoviz");
            this.BtnDoviz.LookAndFeel.SkinName = "Caramel";
            this.BtnDoviz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnDoviz.Name = "BtnDoviz";
            this.BtnDoviz.Click += new System.EventHandler(this.BtnDoviz_Click);
            // 
            // TxtDovizTutar
            // 
            resources.ApplyResources(this.TxtDovizTutar, "TxtDovizTutar");
            this.TxtDovizTutar.Name = "TxtDovizTutar";
            this.TxtDovizTutar.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TxtDovizTutar.Properties.Appearance.BackColor")));
            this.TxtDovizTutar.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("TxtDovizTutar.Properties.Appearance.Font")));
            this.TxtDovizTutar.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDovizTutar.Properties.Appearance.Options.UseFont = true;
            this.TxtDovizTutar.Properties.Mask.EditMask = resources.GetString("TxtDovizTutar.Properties.Mask.EditMask");
            this.TxtDovizTutar.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtDovizTutar.Properties.Mask.MaskType")));
            this.TxtDovizTutar.Properties.ReadOnly = true;
            // 
            // LblDovizTutar
            // 
            resources.ApplyResources(this.LblDovizTutar, "LblDovizTutar");
            this.LblDovizTutar.Name = "LblDovizTutar";
            // 
            // TxtTutar
            // 
            resources.ApplyResources(this.TxtTutar, "TxtTutar");
            this.TxtTutar.Name = "TxtTutar";
            this.TxtTutar.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("TxtTutar.Properties.Appearance.Font")));
            this.TxtTutar.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("TxtTutar.Properties.Appearance.ForeColor")));
            this.TxtTutar.Properties.Appearance.Options.UseFont = true;
            this.TxtTutar.Properties.Appearance.Options.UseForeColor = true;
            this.TxtTutar.Properties.LookAndFeel.SkinName = "Caramel";
            this.TxtTutar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TxtTutar.Properties.Mask.EditMask = resources.GetString("TxtTutar.Properties.Mask.EditMask");
            this.TxtTutar.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtTutar.Properties.Mask.MaskType")));
            this.TxtTutar.Leave += new System.EventHandler(this.TxtTutar_TextChanged);
            // 
            // LblAciklama
            // 
            resources.ApplyResources(this.LblAciklama, "LblAciklama");
            this.LblAciklama.Name = "LblAciklama";
            // 
            // LblTutar
            // 
            resources.ApplyResources(this.LblTutar, "LblTutar");
            this.LblTutar.Name = "LblTutar";
            // 
            // CBValorTarihi
            // 
            resources.ApplyResources(this.CBValorTarihi, "CBValorTarihi");
            this.CBValorTarihi.Name = "CBValorTarihi";
            this.CBValorTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CBValorTarihi.Properties.Buttons"))))});
            this.CBValorTarihi.Properties.LookAndFeel.SkinName = "Caramel";
            this.CBValorTarihi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CBValorTarihi.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // LblValorTarihi
            // 
            resources.ApplyResources(this.LblValorTarihi, "LblValorTarihi");
            this.LblValorTarihi.Name = "LblValorTarihi";
            // 
            // CbBelgeTarihi
            // 
            resources.ApplyResources(this.CbBelgeTarihi, "CbBelgeTarihi");
            this.CbBelgeTarihi.Name = "CbBelgeTarihi";
            this.CbBelgeTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbBelgeTarihi.Properties.Buttons"))))});
            this.CbBelgeTarihi.Properties.LookAndFeel.SkinName = "Caramel";
            this.CbBelgeTarihi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CbBelgeTarihi.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // LblBelgeTarihi
            // 
            resources.ApplyResources(this.LblBelgeTarihi, "LblBelgeTarihi");
            this.LblBelgeTarihi.Name = "LblBelgeTarihi";
            // 
            // FrmCariHareket
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabControlCariHareket);
            this.Name = "FrmCariHareket";
            this.Load += new System.EventHandler(this.FrmCariHareket_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TabControlCariHareket)).EndInit();
            this.TabControlCariHareket.ResumeLayout(false);
            this.TabPageCariHareket.ResumeLayout(false);
            this.TabPageCariHareket.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDovizBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAciklama.Properties)).EndInit();
            this.groupKasa.ResumeLayout(false);
            this.groupKasa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbKasa.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbCari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbHareketTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDovizTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBValorTarihi.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBValorTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbBelgeTarihi.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbBelgeTarihi.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabPage TabPageOzelKod;
        private DevExpress.XtraTab.XtraTabControl TabControlCariHareket;
        private DevExpress.XtraTab.XtraTabPage TabPageCariHareket;
        private DevExpress.XtraEditors.SimpleButton BtnDoviz;
        private System.Windows.Forms.Label LblDovizTutar;
        private DevExpress.XtraEditors.TextEdit TxtTutar;
        private System.Windows.Forms.Label LblAciklama;
        private System.Windows.Forms.Label LblTutar;
        private DevExpress.XtraEditors.SimpleButton BtnOzellikler2;
        private System.Windows.Forms.Label LblKasaAdi;
        private System.Windows.Forms.Label LblKasa;
        private DevExpress.XtraEditors.ComboBoxEdit CbCari;
        private DevExpress.XtraEditors.SimpleButton BtnOzellikler1;
        private System.Windows.Forms.TextBox TxtCariAdi;
        private System.Windows.Forms.Label LblCariAdi;
        private System.Windows.Forms.Label LblCari;
        private DevExpress.XtraEditors.DateEdit CBValorTarihi;
        private System.Windows.Forms.Label LblValorTarihi;
        private DevExpress.XtraEditors.DateEdit CbBelgeTarihi;
        private System.Windows.Forms.Label LblBelgeTarihi;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        public DevExpress.XtraEditors.ComboBoxEdit CbKasa;
        public System.Windows.Forms.TextBox TxtKasaAdi;
        private System.Windows.Forms.Label LblHareketTuru;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupKasa;
        private DevExpress.XtraEditors.MemoEdit TxtAciklama;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnCikis;
        private DevExpress.XtraEditors.TextEdit TxtDovizTutar;
        private DevExpress.XtraEditors.TextEdit TxtDovizBirim;
        public DevExpress.XtraEditors.ComboBoxEdit CbHareketTipi;
        public System.Windows.Forms.ComboBox CbHareketTuru;
    }
}
