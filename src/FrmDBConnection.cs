using System;
using System.Collections;
using System.Windows.Forms;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Database settings: edits the server, database, user and password lines of local.cnf and
    /// tests them before saving.
    /// </summary>
    public class FrmDBConnection : Form
    {
        private readonly DosyaIslemleri dosya = new DosyaIslemleri(DataBaseConnection.LocalCnf);
        /// <summary>
        /// One box for each of the first four lines of local.cnf, in the order server, database,
        /// user, password.
        /// </summary>
        private readonly TextBox[] kutular = new TextBox[4];

        public FrmDBConnection()
        {
            Text = "Veritabanı Bağlantısı";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(330, 170);
            string[] basliklar = { "Sunucu", "Veritabanı", "Kullanıcı", "Şifre" };
            // If DosyaOku returns null the boxes start empty. A file shorter than four lines
            // leaves the later boxes empty.
            ArrayList satirlar = dosya.DosyaOku() ?? new ArrayList();
            for (int i = 0; i < 4; i++)
            {
                Controls.Add(new Label { Text = basliklar[i], Left = 10, Top = 13 + i * 28, Width = 90 });
                kutular[i] = new TextBox { Left = 105, Top = 10 + i * 28, Width = 210, Text = i < satirlar.Count ? satirlar[i].ToString() : "" };
                Controls.Add(kutular[i]);
            }
            // Only the password box is masked.
            kutular[3].UseSystemPasswordChar = true;
            Button test = new Button { Text = "Test Et", Left = 105, Top = 128, Width = 100 };
            Button kaydet = new Button { Text = "Kaydet", Left = 215, Top = 128, Width = 100 };
            test.Click += (s, e) => MessageBox.Show(DataBaseConnection.DataBaseConnectionTestSonuclandir(Satirlar()) == 1 ? "Bağlantı başarılı" : "Bağlantı kurulamadı");
            kaydet.Click += BtnKaydet_Click;
            Controls.Add(test);
            Controls.Add(kaydet);
        }

        private ArrayList Satirlar()
        {
            // The file is read again so lines after the fourth are kept as they are. Only the
            // first four take the box texts, and a shorter file is padded to four.
            ArrayList satirlar = dosya.DosyaOku() ?? new ArrayList();
            for (int i = 0; i < 4; i++)
            {
                if (i < satirlar.Count) satirlar[i] = kutular[i].Text;
                else satirlar.Add(kutular[i].Text);
            }
            return satirlar;
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            ArrayList satirlar = Satirlar();
            // local.cnf is written only after the settings connect, so a failing setting is never
            // saved.
            if (DataBaseConnection.DataBaseConnectionTestSonuclandir(satirlar) == 0)
            {
                MessageBox.Show("Bağlantı kurulamadı, bilgileri kontrol ediniz");
                return;
            }
            dosya.DosyayaYaz(DataBaseConnection.LocalCnf, satirlar);
            Close();
        }
    }
}
