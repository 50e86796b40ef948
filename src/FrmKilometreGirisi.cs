using System;
using System.Windows.Forms;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Enters the km of one sale, the sale of plaka at tarih (the text of the sale's Tarih cell),
    /// chosen in the pump sales list.
    /// </summary>
    public class FrmKilometreGirisi : UserControl
    {
        private Label lblBilgi;
        private Label lblKm;
        private TextBox txtKm;
        private Button btnKaydet;
        private Servisler s = new Servisler();
        private readonly string tarih;
        private readonly string plaka;

        public FrmKilometreGirisi(string tarih, string plaka)
        {
            InitializeComponent();
            this.tarih = tarih;
            this.plaka = plaka;
            lblBilgi.Text = "Plaka : " + plaka + "   Tarih : " + tarih;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            int km;
            // Only whole, non-negative numbers pass. "12.5", "-3" and an empty box show the
            // message and save nothing.
            if (!int.TryParse(txtKm.Text.Trim(), out km) || km < 0)
            {
                MessageBox.Show("Kilometre değerini sayı olarak giriniz");
                return;
            }
            try
            {
                // A result of 0 or less means no sale matched tarih and plaka. Only a positive
                // result closes the window.
                if (s.KilometreKaydet(tarih, plaka, km) > 0)
                {
                    MessageBox.Show("Kayıt başarı ile tamamlandı.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The control sits inside a form made around it; closing that form ends the
                    // entry.
                    this.FindForm().Close();
                }
                else
                    MessageBox.Show("Bu tarih ve plakada satış bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception err)
            {
                // On an exception the window stays open, so the value can be entered again.
                MessageBox.Show("Kayıt yapılamadı.\n" + err.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void InitializeComponent()
        {
            this.lblBilgi = new Label();
            this.lblKm = new Label();
            this.txtKm = new TextBox();
            this.btnKaydet = new Button();
            this.SuspendLayout();
            this.lblBilgi.Location = new System.Drawing.Point(10, 10);
            this.lblBilgi.Size = new System.Drawing.Size(270, 30);
            this.lblKm.Location = new System.Drawing.Point(10, 48);
            this.lblKm.Size = new System.Drawing.Size(80, 20);
            this.lblKm.Text = "Kilometre :";
            this.txtKm.Location = new System.Drawing.Point(95, 45);
            this.txtKm.Size = new System.Drawing.Size(100, 20);
            this.btnKaydet.Location = new System.Drawing.Point(200, 43);
            this.btnKaydet.Size = new System.Drawing.Size(80, 24);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            this.Controls.AddRange(new Control[] { this.lblBilgi, this.lblKm, this.txtKm, this.btnKaydet });
            this.Name = "FrmKilometreGirisi";
            this.Size = new System.Drawing.Size(290, 80);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
