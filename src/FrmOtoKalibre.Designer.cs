namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmOtoKalibre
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOtoKalibre));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Cb_Tanklar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Tb_YakitMiktar = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Btn_Bitir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Baslat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Cb_Tanklar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tb_YakitMiktar.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.labelControl1.Name = "labelControl1";
            // 
            // Cb_Tanklar
            // 
            resources.ApplyResources(this.Cb_Tanklar, "Cb_Tanklar");
            this.Cb_Tanklar.Name = "Cb_Tanklar";
            this.Cb_Tanklar.Properties.AccessibleDescription = resources.GetString("Cb_Tanklar.Properties.AccessibleDescription");
            this.Cb_Tanklar.Properties.AccessibleName = resources.GetString("Cb_Tanklar.Properties.AccessibleName");
            this.Cb_Tanklar.Properties.AutoHeight = ((bool)(resources.GetObject("Cb_Tanklar.Properties.AutoHeight")));
            this.Cb_Tanklar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("Cb_Tanklar.Properties.Buttons"))))});
            this.Cb_Tanklar.Properties.NullValuePrompt = resources.GetString("Cb_Tanklar.Properties.NullValuePrompt");
            this.Cb_Tanklar.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("Cb_Tanklar.Properties.NullValuePromptShowForEmptyValue")));
            this.Cb_Tanklar.SelectedIndexChanged += new System.EventHandler(this.Cb_Tanklar_SelectedIndexChanged);
            // 
            // Tb_YakitMiktar
            // 
            resources.ApplyResources(this.Tb_YakitMiktar, "Tb_YakitMiktar");
            this.Tb_YakitMiktar.Name = "Tb_YakitMiktar";
            this.Tb_YakitMiktar.Properties.AccessibleDescription = resources.GetString("Tb_YakitMiktar.Properties.AccessibleDescription");
            this.Tb_YakitMiktar.Properties.AccessibleName = resources.GetString("Tb_YakitMiktar.Properties.AccessibleName");
            this.Tb_YakitMiktar.Properties.AutoHeight = ((bool)(resources.GetObject("Tb_YakitMiktar.Properties.AutoHeight")));
            this.Tb_YakitMiktar.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("Tb_YakitMiktar.Properties.Mask.AutoComplete")));
            this.Tb_YakitMiktar.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("Tb_YakitMiktar.Properties.Mask.BeepOnError")));
            this.Tb_YakitMiktar.Properties.Mask.EditMask = resources.GetString("Tb_YakitMiktar.Properties.Mask.EditMask");
            this.Tb_YakitMiktar.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("Tb_YakitMiktar.Properties.Mask.IgnoreMaskBlank")));
            this.Tb_YakitMiktar.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("Tb_YakitMiktar.Properties.Mask.MaskType")));
            this.Tb_YakitMiktar.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("Tb_YakitMiktar.Properties.Mask.PlaceHolder")));
            this.Tb_YakitMiktar.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("Tb_YakitMiktar.Properties.Mask.SaveLiteral")));
            this.Tb_YakitMiktar.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("Tb_YakitMiktar.Properties.Mask.ShowPlaceHolders")));
            this.Tb_YakitMiktar.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("Tb_YakitMiktar.Properties.Mask.UseMaskAsDisplayFormat")));
            this.Tb_YakitMiktar.Properties.NullValuePrompt = resources.GetString("Tb_YakitMiktar.Properties.NullValuePrompt");
            this.Tb_YakitMiktar.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("Tb_YakitMiktar.Properties.NullValuePromptShowForEmptyValue")));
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
            this.labelControl2.Name = "labelControl2";
            // 
            // Btn_Bitir
            // 
            resources.ApplyResources(this.Btn_Bitir, "Btn_Bitir");
            this.Btn_Bitir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Btn_Bitir.Appearance.Font")));
            this.Btn_Bitir.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Btn_Bitir.Appearance.GradientMode")));
            this.Btn_Bitir.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Bitir.Appearance.Image")));
            this.Btn_Bitir.Appearance.Options.UseFont = true;
            this.Btn_Bitir.Appearance.Options.UseTextOptions = true;
            this.Btn_Bitir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Btn_Bitir.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.hardware_building_oem;
            this.Btn_Bitir.Name = "Btn_Bitir";
            this.Btn_Bitir.Click += new System.EventHandler(this.Btn_Bitir_Click);
            // 
            // Btn_Baslat
            // 
            resources.ApplyResources(this.Btn_Baslat, "Btn_Baslat");
            this.Btn_Baslat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Btn_Baslat.Appearance.Font")));
            this.Btn_Baslat.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Btn_Baslat.Appearance.GradientMode")));
            this.Btn_Baslat.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Baslat.Appearance.Image")));
            this.Btn_Baslat.Appearance.Options.UseFont = true;
            this.Btn_Baslat.Appearance.Options.UseTextOptions = true;
            this.Btn_Baslat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Btn_Baslat.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.canvas_size;
            this.Btn_Baslat.Name = "Btn_Baslat";
            this.Btn_Baslat.Click += new System.EventHandler(this.Btn_Baslat_Click);
            // 
            // FrmOtoKalibre
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.Controls.Add(this.Btn_Bitir);
            this.Controls.Add(this.Btn_Baslat);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Tb_YakitMiktar);
            this.Controls.Add(this.Cb_Tanklar);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOtoKalibre";
            this.Load += new System.EventHandler(this.FrmOtoKalibre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Cb_Tanklar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tb_YakitMiktar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit Cb_Tanklar;
        private DevExpress.XtraEditors.TextEdit Tb_YakitMiktar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton Btn_Baslat;
        private DevExpress.XtraEditors.SimpleButton Btn_Bitir;
    }
}
