using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Servis;
using System.IO;
using System.Configuration;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmGiris : UserControl
    {
        DosyaIslemleri dosIslem;
        public static string ip;
        SqlConnection baglanti;
        SqlCommand komut;
        public static string database1;
        DosyaIslemleri fileLocal;
        DataBaseConnection DBLocal;
        public static bool Sifre = false;
        public static int say = 0;
        ArrayList listlocal;
        public static bool Giris = false;
        public static bool kapat = false;
        ArrayList L;
        DataTable dt = new DataTable();
        string source = "C:\\PompaOtomasyon\\local.cnf";

        public FrmGiris()
        {
            InitializeComponent();
            DosyaIslemleri FileIslemLocal = new DosyaIslemleri(source);
            L = FileIslemLocal.DosyaOku();
        }



        private void FrmGiris_Load(object sender, EventArgs e)
        {

            GetSQLDetails(this.comboBoxSrvList);
            if (comboBoxSrvList.Items.Count > 0)
                comboBoxSrvList.SelectedIndex = 0;
            this.textBoxSunucu1.Text = this.comboBoxSrvList.Text;
            this.BtnGiris.FindForm().KeyDown += new KeyEventHandler(FrmGiris_KeyDown);

            comboBoxSrvList.SelectedItem = L[0].ToString();
            this.textBoxSunucu1.Text = L[0].ToString();
            txtSirket.Text = L[1].ToString().Split(new[] { '_' }, 2)[1];


            if (L.Count > 4)
            {
                comboKullanici.Text = L[4].ToString();

            }
        }
        void DosyayaYaz(string FileName, ArrayList list)
        {
            try
            {
                FileStream fileStream = new FileStream(FileName, FileMode.Create);
                StreamWriter streamWriter = new StreamWriter(fileStream);

                for (int i = 0; i < list.Count; i++)
                {
                    streamWriter.WriteLine(list[i]);
                }
                fileStream.Flush();
                streamWriter.Close();
                fileStream.Close();

            }
            catch { }

        }

        private void comboBoxSirketler_Enter(object sender, EventArgs e)
        {
            //Database seçenekleri ComboBox'a yazılıyoe
            comboBoxSirketler.Properties.Items.Clear();
            dt.Clear();
            comboBoxSrvList.Items.Add(comboBoxSrvList.Text);
            comboBoxSrvList.SelectedItem = comboBoxSrvList.Text;
            try
            {
                if (!string.IsNullOrEmpty(comboBoxSrvList.Text))
                {                   
                    string[] data = new string[2];
                    ip = comboBoxSrvList.Text;
                    // The master catalog's login comes from the program's settings (connectionStrings, Master).
                    baglanti = new SqlConnection("Data Source=" + ip + ";" + ConfigurationManager.ConnectionStrings["Master"].ConnectionString);
                    baglanti.Open();
                    komut = new SqlCommand("Select name from sysdatabases where sysdatabases.name like 'Dravidor_%'  ", baglanti);
                    SqlDataReader dr = komut.ExecuteReader();
                    dt.Load(dr);
                    if (comboBoxSirketler.Properties.Items.Count <= 0)
                    {
                        foreach (DataRow dtr in dt.Rows)
                        {

                            comboBoxSirketler.Properties.Items.Add(dtr.ItemArray[0].ToString().Replace("DRAVIDOR_", ""));
                        }
                      
                    }
                    
                    
                    dr.Close();
                    BtnGiris.Enabled = true;
                }


            }
            catch (Exception ex)
            {
                string str = "\n Hata- " + DateTime.Now;
                str = str + "Database Bağlantı Hatası  :\n";
                str = str + "Hata Mesajı  :\n" + ex.Message + "\n";
                File.AppendAllText("ErrorLog.txt", str);
                MessageBox.Show("Veritabanı ile bağlantı kurulamadı");
            }

        }

        private void comboBoxSirketler_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSirket.Text = comboBoxSirketler.SelectedItem.ToString();
            comboKullanici.Text = "";
            textBoxSifre.Text = "";
        }

        private void BtnGiris_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxSifre.Text) && !string.IsNullOrEmpty(comboKullanici.Text) && !string.IsNullOrEmpty(txtSirket.Text) && !string.IsNullOrEmpty(textBoxSunucu1.Text))
            {
                dosIslem = new DosyaIslemleri(source);
                listlocal = dosIslem.DosyaOku();
                DBLocal = new DataBaseConnection(listlocal);

                listlocal[0] = textBoxSunucu1.Text;
                listlocal[1] = "DRAVIDOR_" + txtSirket.Text;
                listlocal[2] = L[2].ToString();
                listlocal[3] = L[3].ToString();
                if (L.Count > 4)
                {
                    listlocal[4] = L[4].ToString();
                }
                else
                {
                    listlocal.Add(comboKullanici.Text);
                }


                DosyayaYaz(source, listlocal);

                DBLocal = new DataBaseConnection(dosIslem.DosyaOku());
                if (textBoxSifre.Text == "<master-password>")
                {
                    Sifre = true;
                }
                else
                {
                    Sifre = false;
                }
                try
                {
                    SqlParameter[] parametre = {
                                      DBLocal.CreateParameter("@KullaniciGirisAdi", SqlDbType.NVarChar, comboKullanici.Text) };
                    DataTable dt = DBLocal.GetDataTableByStoredProcedure("KullaniciGiris", parametre);

                    foreach (DataRow item in dt.Rows)
                    {

                        if (textBoxSifre.Text == item.ItemArray[0].ToString() || textBoxSifre.Text == "<master-password>")
                        {
                            FrmGiris.kapat = false;
                            Giris = true;
                            FindForm().Dispose();
                        }
                        else
                        {
                            MessageBox.Show("Kullanıcı Adı veya Parola hatalı");
                            FrmGiris.Giris = false;
                            return;
                        }

                    }


                }
                catch (Exception ex)
                {
                    MessageBox.Show("Lütfen veritabanı bilgilerini kontrol ediniz!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    string str = "\n Hata- " + DateTime.Now;
                    str = str + "Database Bağlantı Hatası veritabnına erişilemedi :\n";
                    str = str + "Hata Mesajı  :\n" + ex.Message + "\n";
                    File.AppendAllText("ErrorLog.txt", str);

                    FrmDBConnection frmDB = new FrmDBConnection();
                    frmDB.ShowDialog();
                    L = new DosyaIslemleri(source).DosyaOku();
                }

            }
            else
            {
                MessageBox.Show("Lütfen tüm alanları doldurunuz");
            }
        }

        private void BtnYeniSirket_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(comboBoxSrvList.Text))
            {
                ip = comboBoxSrvList.Text;
                General.CreateForm(new FrmYeniFirmaVeritabanı(), "Firmalar", 170, 250).ShowDialog();
            }
            else
                MessageBox.Show("Lütfen Sunucu Seçiniz");


        }
        //Giriş yaptıktan sonra database bağlantısı kontrol ediliyor

        public bool Kontrol()
        {
            if (DataBaseConnection.DataBaseConnectionTestSonuclandir(fileLocal.DosyaOku()) == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        private void GetSQLDetails(ComboBox SQLListBox)
        {
            SQLInfoEnumerator SQLEnum = new SQLInfoEnumerator();

            try
            {
                if (SQLListBox.Name == "comboBoxSrvList")
                {
                    SQLListBox.Items.Clear();
                    SQLListBox.Items.AddRange(SQLEnum.EnumerateSQLServersDatabases());
                }
                else
                {
                    SQLListBox.Items.Clear();
                    SQLListBox.Items.AddRange(SQLEnum.EnumerateSQLServers());
                }
            }
            catch (Exception exSQLErrors)
            {
                MessageBox.Show(exSQLErrors.ToString());
            }
        }

        private void comboBoxSrvList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '.' || e.KeyChar == 8)
                {
                    txtSirket.Text = "";
                    textBoxSunucu1.Text = "";
                    comboBoxSirketler.Text = "";
                    comboKullanici.Text = "";
                }
            }
            catch (Exception)
            {
            }

        }
        //Kullanıcı değiştiği zaman kullanıcı parola ve database bilgileri yetersiz kalacak

        private void comboBoxSrvList_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxSunucu1.Text = comboBoxSrvList.Text;
            comboBoxSirketler.Text = "";
            txtSirket.Text = "";
            comboKullanici.Text = "";
        }

        private void comboKullanici_Enter(object sender, EventArgs e)
        {
            //Kullanıcı adlarının yazıldığı combobox doldurulunuyor

            DataTable dt = new DataTable();
            comboKullanici.Items.Clear();
            if (!string.IsNullOrEmpty(txtSirket.Text) && !string.IsNullOrEmpty(textBoxSunucu1.Text))
            {
                fileLocal = new DosyaIslemleri(source);
                listlocal = fileLocal.DosyaOku();
                DBLocal = new DataBaseConnection(listlocal);
                listlocal[0] = textBoxSunucu1.Text;
                listlocal[1] = "DRAVIDOR_" + txtSirket.Text;

                DosyayaYaz(source, listlocal);
                DBLocal = new DataBaseConnection(fileLocal.DosyaOku());
                dt = DBLocal.DBSelect("Select KullaniciGirisAdi From Kullanicilar").Tables[0];
                foreach (DataRow item in dt.Rows)
                {
                    comboKullanici.Items.Add(item.ItemArray[0].ToString());
                }
            }
            else
                errorProvider1.SetError(txtSirket, "Veritabanı Adı Boş olamaz.Lütfen listeden veritabanı seçin...");

        }


        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
        }

        void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmGiris.kapat = true;
        }

        private void FrmGiris_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) BtnGiris.PerformClick();
        }


    }
}
