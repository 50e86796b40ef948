namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmTotalOkunuyor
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
            this.grupGuncelle = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grupGuncelle)).BeginInit();
            this.grupGuncelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grupGuncelle
            // 
            this.grupGuncelle.Appearance.BackColor = System.Drawing.Color.White;
            this.grupGuncelle.Appearance.Options.UseBackColor = true;
            this.grupGuncelle.CaptionImage = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YToteller2;
            this.grupGuncelle.Controls.Add(this.pictureEdit1);
            this.grupGuncelle.Location = new System.Drawing.Point(3, 0);
            this.grupGuncelle.LookAndFeel.SkinName = "Caramel";
            this.grupGuncelle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grupGuncelle.Name = "grupGuncelle";
            this.grupGuncelle.Size = new System.Drawing.Size(224, 101);
            this.grupGuncelle.TabIndex = 21;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = global::Pump.Otomasyon.Otomasyon.Properties.Resources.loading__2_12;
            this.pictureEdit1.Location = new System.Drawing.Point(2, 33);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(220, 66);
            this.pictureEdit1.TabIndex = 0;
            // 
            // FrmTotalOkunuyor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grupGuncelle);
            this.Name = "FrmTotalOkunuyor";
            this.Size = new System.Drawing.Size(230, 118);
            this.Load += new System.EventHandler(this.FrmTotalOkunuyor_Load);
            this.Enter += new System.EventHandler(this.FrmTotalOkunuyor_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.grupGuncelle)).EndInit();
            this.grupGuncelle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl grupGuncelle;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
