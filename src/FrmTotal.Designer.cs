namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmTotal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTotal));
            this.BtnTotalYaz = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCikis = new DevExpress.XtraEditors.SimpleButton();
            this.grupGuncelle = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.groupTotal = new System.Windows.Forms.GroupBox();
            this.ChkboxSiralama = new System.Windows.Forms.CheckBox();
            this.GrdTotal = new DevExpress.XtraGrid.GridControl();
            this.ViewTotal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printControl1 = new DevExpress.XtraPrinting.Control.PrintControl();
            ((System.ComponentModel.ISupportInitialize)(this.grupGuncelle)).BeginInit();
            this.grupGuncelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.groupTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnTotalYaz
            // 
            this.BtnTotalYaz.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnTotalYaz.Appearance.Font")));
            this.BtnTotalYaz.Appearance.Options.UseFont = true;
            this.BtnTotalYaz.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.print;
            this.BtnTotalYaz.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.BtnTotalYaz, "BtnTotalYaz");
            this.BtnTotalYaz.LookAndFeel.SkinName = "Caramel";
            this.BtnTotalYaz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTotalYaz.Name = "BtnTotalYaz";
            this.BtnTotalYaz.Click += new System.EventHandler(this.BtnTotalYaz_Click);
            // 
            // BtnCikis
            // 
            this.BtnCikis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCikis.Appearance.Font")));
            this.BtnCikis.Appearance.Options.UseFont = true;
            this.BtnCikis.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.delete;
            this.BtnCikis.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.BtnCikis, "BtnCikis");
            this.BtnCikis.LookAndFeel.SkinName = "Caramel";
            this.BtnCikis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCikis.Name = "BtnCikis";
            this.BtnCikis.Click += new System.EventHandler(this.BtnCikis_Click);
            // 
            // grupGuncelle
            // 
            this.grupGuncelle.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("grupGuncelle.Appearance.BackColor")));
            this.grupGuncelle.Appearance.Options.UseBackColor = true;
            this.grupGuncelle.CaptionImage = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YToteller;
            this.grupGuncelle.Controls.Add(this.pictureEdit1);
            resources.ApplyResources(this.grupGuncelle, "grupGuncelle");
            this.grupGuncelle.LookAndFeel.SkinName = "Caramel";
            this.grupGuncelle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grupGuncelle.Name = "grupGuncelle";
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.EditValue = global::Pump.Otomasyon.Otomasyon.Properties.Resources.loading__2_1;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit1.Properties.Appearance.BackColor")));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // groupTotal
            // 
            this.groupTotal.Controls.Add(this.ChkboxSiralama);
            this.groupTotal.Controls.Add(this.GrdTotal);
            this.groupTotal.Controls.Add(this.BtnTotalYaz);
            this.groupTotal.Controls.Add(this.BtnCikis);
            this.groupTotal.Controls.Add(this.printControl1);
            resources.ApplyResources(this.groupTotal, "groupTotal");
            this.groupTotal.Name = "groupTotal";
            this.groupTotal.TabStop = false;
            // 
            // ChkboxSiralama
            // 
            resources.ApplyResources(this.ChkboxSiralama, "ChkboxSiralama");
            this.ChkboxSiralama.ForeColor = System.Drawing.Color.Crimson;
            this.ChkboxSiralama.Name = "ChkboxSiralama";
            this.ChkboxSiralama.UseVisualStyleBackColor = true;
            this.ChkboxSiralama.CheckedChanged += new System.EventHandler(this.ChkboxSiralama_CheckedChanged);
            // 
            // GrdTotal
            // 
            resources.ApplyResources(this.GrdTotal, "GrdTotal");
            this.GrdTotal.LookAndFeel.SkinName = "Caramel";
            this.GrdTotal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GrdTotal.MainView = this.ViewTotal;
            this.GrdTotal.Name = "GrdTotal";
            this.GrdTotal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewTotal});
            // 
            // ViewTotal
            // 
            this.ViewTotal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.ViewTotal.GridControl = this.GrdTotal;
            this.ViewTotal.Name = "ViewTotal";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "PompaNo";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "TabancaID";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "TabancaNo";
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
            this.gridColumn5.FieldName = "Okunan Endeks";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // printControl1
            // 
            resources.ApplyResources(this.printControl1, "printControl1");
            this.printControl1.Name = "printControl1";
            // 
            // FrmTotal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 241, 233);
            this.Controls.Add(this.groupTotal);
            this.Controls.Add(this.grupGuncelle);
            this.Name = "FrmTotal";
            this.Load += new System.EventHandler(this.FrmTotal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grupGuncelle)).EndInit();
            this.grupGuncelle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.groupTotal.ResumeLayout(false);
            this.groupTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewTotal)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton BtnTotalYaz;
        private DevExpress.XtraEditors.SimpleButton BtnCikis;
        private DevExpress.XtraEditors.GroupControl grupGuncelle;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.GroupBox groupTotal;
        private DevExpress.XtraGrid.GridControl GrdTotal;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewTotal;
        private DevExpress.XtraPrinting.Control.PrintControl printControl1;
        private System.Windows.Forms.CheckBox ChkboxSiralama;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    }
}
