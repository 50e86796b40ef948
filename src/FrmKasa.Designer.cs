namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmKasa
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKasa));
            this.TreeListKasa = new System.Windows.Forms.TreeView();
            this.SagTusMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kasaEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.altKasaEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSon = new DevExpress.XtraEditors.SimpleButton();
            this.btnIlk = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSonraki = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOnceki = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCikis = new DevExpress.XtraEditors.SimpleButton();
            this.BtnYenile = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAltKasaEkle = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKasaOzellikleri = new DevExpress.XtraEditors.SimpleButton();
            this.BtnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSil = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.SagTusMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TreeListKasa
            // 
            this.TreeListKasa.ContextMenuStrip = this.SagTusMenu;
            this.TreeListKasa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
        ((byte)(162)));
            this.TreeListKasa.ImageIndex = 0;
            this.TreeListKasa.ImageList = this.ımageList1;
            this.TreeListKasa.Location = new System.Drawing.Point(0, 36);
            this.TreeListKasa.Name = "TreeListKasa";
            this.TreeListKasa.SelectedImageIndex = 1;
            this.TreeListKasa.Size = new System.Drawing.Size(320, 380);
            this.TreeListKasa.TabIndex = 0;
            this.TreeListKasa.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeListKasa_AfterSelect);
            // 
            // SagTusMenu
            // 
            this.SagTusMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kasaEkleToolStripMenuItem,
            this.altKasaEkleToolStripMenuItem});
            this.SagTusMenu.Name = "SagTusMenu";
            this.SagTusMenu.Size = new System.Drawing.Size(141, 48);
            // 
            // kasaEkleToolStripMenuItem
            // 
            this.kasaEkleToolStripMenuItem.Name = "kasaEkleToolStripMenuItem";
            this.kasaEkleToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.kasaEkleToolStripMenuItem.Text = "Kasa Ekle";
            this.kasaEkleToolStripMenuItem.Click += new System.EventHandler(this.kasaEkleToolStripMenuItem_Click);
            // 
            // altKasaEkleToolStripMenuItem
            // 
            this.altKasaEkleToolStripMenuItem.Name = "altKasaEkleToolStripMenuItem";
            this.altKasaEkleToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.altKasaEkleToolStripMenuItem.Text = "Alt Kasa Ekle";
            this.altKasaEkleToolStripMenuItem.Click += new System.EventHandler(this.altKasaEkleToolStripMenuItem_Click);
            // 
            // ımageList1
            // 
            this.ımageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList1.ImageStream")));
            this.ımageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList1.Images.SetKeyName(0, "YKAsa23.png");
            this.ımageList1.Images.SetKeyName(1, "YSeciliKasa28.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.BtnAltKasaEkle);
            this.panelControl1.Controls.Add(this.BtnKasaOzellikleri);
            this.panelControl1.Controls.Add(this.BtnEkle);
            this.panelControl1.Controls.Add(this.BtnSil);
            this.panelControl1.Controls.Add(this.BtnDuzenle);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.SkinName = "Liquid Sky";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(726, 34);
            this.panelControl1.TabIndex = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSon);
            this.panelControl2.Controls.Add(this.btnIlk);
            this.panelControl2.Controls.Add(this.BtnSonraki);
            this.panelControl2.Controls.Add(this.BtnOnceki);
            this.panelControl2.Controls.Add(this.BtnYenile);
            this.panelControl2.Location = new System.Drawing.Point(0, 418);
            this.panelControl2.LookAndFeel.SkinName = "Liquid Sky";
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(726, 34);
            this.panelControl2.TabIndex = 12;
            // 
            // btnSon
            // 
            this.btnSon.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSon.Location = new System.Drawing.Point(437, 2);
            this.btnSon.LookAndFeel.SkinName = "Caramel";
            this.btnSon.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSon.Name = "btnSon";
            this.btnSon.Size = new System.Drawing.Size(143, 30);
            this.btnSon.TabIndex = 14;
            this.btnSon.ToolTip = "Son Kayıt (F12)";
            this.btnSon.Click += new System.EventHandler(this.btnSon_Click);
            // 
            // btnIlk
            // 
            this.btnIlk.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnIlk.Location = new System.Drawing.Point(2, 2);
            this.btnIlk.LookAndFeel.SkinName = "Caramel";
            this.btnIlk.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnIlk.Name = "btnIlk";
            this.btnIlk.Size = new System.Drawing.Size(143, 30);
            this.btnIlk.TabIndex = 13;
            this.btnIlk.ToolTip = "İlk Kayıt (F11)";
            this.btnIlk.Click += new System.EventHandler(this.btnIlk_Click);
            // 
            // BtnSonraki
            // 
            this.BtnSonraki.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnSonraki.Location = new System.Drawing.Point(292, 2);
            this.BtnSonraki.LookAndFeel.SkinName = "Caramel";
            this.BtnSonraki.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnSonraki.Name = "BtnSonraki";
            this.BtnSonraki.Size = new System.Drawing.Size(143, 30);
            this.BtnSonraki.TabIndex = 7;
            this.BtnSonraki.ToolTip = "Sonraki Kayıt";
            this.BtnSonraki.Click += new System.EventHandler(this.BtnSonraki_Click);
            // 
            // BtnOnceki
            // 
            this.BtnOnceki.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnOnceki.Location = new System.Drawing.Point(147, 2);
            this.BtnOnceki.LookAndFeel.SkinName = "Caramel";
            this.BtnOnceki.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnOnceki.Name = "BtnOnceki";
            this.BtnOnceki.Size = new System.Drawing.Size(143, 30);
            this.BtnOnceki.TabIndex = 6;
            this.BtnOnceki.ToolTip = "Önceki Kayıt";
            this.BtnOnceki.Click += new System.EventHandler(this.BtnOnceki_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnCikis);
            this.panelControl3.Location = new System.Drawing.Point(0, 451);
            this.panelControl3.LookAndFeel.SkinName = "Liquid Sky";
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(726, 34);
            this.panelControl3.TabIndex = 17;
            // 
            // btnCikis
            // 
            this.btnCikis.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YCikis28;
            this.btnCikis.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCikis.Location = new System.Drawing.Point(623, 2);
            this.btnCikis.LookAndFeel.SkinName = "Caramel";
            this.btnCikis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(100, 30);
            this.btnCikis.TabIndex = 12;
            this.btnCikis.ToolTip = "Çıkış";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // BtnYenile
            // 
            this.BtnYenile.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YKayitYenile28;
            this.BtnYenile.Location = new System.Drawing.Point(582, 2);
            this.BtnYenile.LookAndFeel.SkinName = "Caramel";
            this.BtnYenile.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnYenile.Name = "BtnYenile";
            this.BtnYenile.Size = new System.Drawing.Size(141, 30);
            this.BtnYenile.TabIndex = 5;
            this.BtnYenile.ToolTip = "Yenile (F5)";
            this.BtnYenile.Click += new System.EventHandler(this.BtnYenile_Click);
            // 
            // BtnAltKasaEkle
            // 
            this.BtnAltKasaEkle.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YAltKasaEkle28;
            this.BtnAltKasaEkle.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnAltKasaEkle.Location = new System.Drawing.Point(144, 2);
            this.BtnAltKasaEkle.LookAndFeel.SkinName = "Caramel";
            this.BtnAltKasaEkle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAltKasaEkle.Name = "BtnAltKasaEkle";
            this.BtnAltKasaEkle.Size = new System.Drawing.Size(140, 30);
            this.BtnAltKasaEkle.TabIndex = 1;
            this.BtnAltKasaEkle.ToolTip = "Alt Cari Ekle(F2)";
            this.BtnAltKasaEkle.Click += new System.EventHandler(this.BtnAltKasaEkle_Click);
            // 
            // BtnKasaOzellikleri
            // 
            this.BtnKasaOzellikleri.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YKasaOzellikleri28;
            this.BtnKasaOzellikleri.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnKasaOzellikleri.Location = new System.Drawing.Point(570, 2);
            this.BtnKasaOzellikleri.LookAndFeel.SkinName = "Caramel";
            this.BtnKasaOzellikleri.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnKasaOzellikleri.Name = "BtnKasaOzellikleri";
            this.BtnKasaOzellikleri.Size = new System.Drawing.Size(153, 30);
            this.BtnKasaOzellikleri.TabIndex = 12;
            this.BtnKasaOzellikleri.ToolTip = "Cari Özellikleri";
            this.BtnKasaOzellikleri.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // BtnEkle
            // 
            this.BtnEkle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
        ((byte)(162)));
            this.BtnEkle.Appearance.Options.UseFont = true;
            this.BtnEkle.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YKasaEkle28;
            this.BtnEkle.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnEkle.Location = new System.Drawing.Point(2, 2);
            this.BtnEkle.LookAndFeel.SkinName = "Caramel";
            this.BtnEkle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnEkle.Name = "BtnEkle";
            this.BtnEkle.Size = new System.Drawing.Size(140, 30);
            this.BtnEkle.TabIndex = 0;
            this.BtnEkle.ToolTip = "Yeni Cari Ekle (Shift+F2)";
            this.BtnEkle.Click += new System.EventHandler(this.BtnEkle_Click);
            // 
            // BtnSil
            // 
            this.BtnSil.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YKasaSil28;
            this.BtnSil.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnSil.Location = new System.Drawing.Point(286, 2);
            this.BtnSil.LookAndFeel.SkinName = "Caramel";
            this.BtnSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnSil.Name = "BtnSil";
            this.BtnSil.Size = new System.Drawing.Size(140, 30);
            this.BtnSil.TabIndex = 2;
            this.BtnSil.ToolTip = "Sil(F5)";
            this.BtnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // BtnDuzenle
            // 
            this.BtnDuzenle.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YKasaDuzenle28;
            this.BtnDuzenle.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnDuzenle.Location = new System.Drawing.Point(428, 2);
            this.BtnDuzenle.LookAndFeel.SkinName = "Caramel";
            this.BtnDuzenle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnDuzenle.Name = "BtnDuzenle";
            this.BtnDuzenle.Size = new System.Drawing.Size(140, 30);
            this.BtnDuzenle.TabIndex = 4;
            this.BtnDuzenle.ToolTip = "Düzenle(F3)";
            this.BtnDuzenle.Click += new System.EventHandler(this.BtnDuzenle_Click);
            // 
            // FrmKasa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.TreeListKasa);
            this.Name = "FrmKasa";
            this.Size = new System.Drawing.Size(729, 488);
            this.Load += new System.EventHandler(this.FrmKasa_Load);
            this.SagTusMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView TreeListKasa;
        private System.Windows.Forms.ImageList ımageList1;
        private System.Windows.Forms.ContextMenuStrip SagTusMenu;
        private System.Windows.Forms.ToolStripMenuItem kasaEkleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem altKasaEkleToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton BtnAltKasaEkle;

        private DevExpress.XtraEditors.SimpleButton BtnKasaOzellikleri;
        private DevExpress.XtraEditors.SimpleButton BtnEkle;
        private DevExpress.XtraEditors.SimpleButton BtnSil;
        private DevExpress.XtraEditors.SimpleButton BtnDuzenle;
        private DevExpress.XtraEditors.PanelControl panelControl2;

        private DevExpress.XtraEditors.SimpleButton btnSon;
        private DevExpress.XtraEditors.SimpleButton btnIlk;
        private DevExpress.XtraEditors.SimpleButton BtnSonraki;
        private DevExpress.XtraEditors.SimpleButton BtnOnceki;
        private DevExpress.XtraEditors.SimpleButton BtnYenile;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCikis;

    }
}
