namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmTankOtomasyon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTankOtomasyon));
            this.panel1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.LookAndFeel.SkinName = "Caramel";
            this.panel1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panel1.Name = "panel1";
            // 
            // FrmTankOtomasyon
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "FrmTankOtomasyon";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTankOtomasyon_FormClosing);
            this.Load += new System.EventHandler(this.FrmTankOtomasyon_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.XtraScrollableControl panel1;
    }
}
