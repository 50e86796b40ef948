namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmTankKontrolSistemi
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTankKontrolSistemi));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Btn_SatisGetir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_TesteBasla = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_YeniTest = new DevExpress.XtraEditors.SimpleButton();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Btn_SatisGetir);
            this.panel2.Controls.Add(this.Btn_TesteBasla);
            this.panel2.Controls.Add(this.Btn_YeniTest);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // Btn_SatisGetir
            // 
            this.Btn_SatisGetir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Btn_SatisGetir.Appearance.Font")));
            this.Btn_SatisGetir.Appearance.Options.UseFont = true;
            this.Btn_SatisGetir.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YIrsaliyeKalemleri20;
            resources.ApplyResources(this.Btn_SatisGetir, "Btn_SatisGetir");
            this.Btn_SatisGetir.Name = "Btn_SatisGetir";
            this.Btn_SatisGetir.Click += new System.EventHandler(this.Btn_SatisGetir_Click);
            // 
            // Btn_TesteBasla
            // 
            this.Btn_TesteBasla.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Btn_TesteBasla.Appearance.Font")));
            this.Btn_TesteBasla.Appearance.Options.UseFont = true;
            this.Btn_TesteBasla.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.Start;
            resources.ApplyResources(this.Btn_TesteBasla, "Btn_TesteBasla");
            this.Btn_TesteBasla.Name = "Btn_TesteBasla";
            this.Btn_TesteBasla.Click += new System.EventHandler(this.Btn_TesteBasla_Click);
            // 
            // Btn_YeniTest
            // 
            this.Btn_YeniTest.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Btn_YeniTest.Appearance.Font")));
            this.Btn_YeniTest.Appearance.Options.UseFont = true;
            this.Btn_YeniTest.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.add2;
            resources.ApplyResources(this.Btn_YeniTest, "Btn_YeniTest");
            this.Btn_YeniTest.Name = "Btn_YeniTest";
            this.Btn_YeniTest.Click += new System.EventHandler(this.Btn_YeniTest_Click);
            // 
            // FrmTankKontrolSistemi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "FrmTankKontrolSistemi";
            this.Load += new System.EventHandler(this.FrmTankKontrolSistemi_Load);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public UcTank Tank;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton Btn_SatisGetir;
        private DevExpress.XtraEditors.SimpleButton Btn_TesteBasla;
        private DevExpress.XtraEditors.SimpleButton Btn_YeniTest;
    }
}
