/*
 * Tests the login, database-settings and new-company screens by calling their private handlers and
 * reading their fields. A WinForms timer started in the constructor ticks every 50 ms, including
 * inside modal dialogs. Whenever a FrmDBConnection it has not yet handled is open, the timer
 * counts it, can type the ayarSifre password and save, then closes it. Tests rewrite local.cnf to
 * steer the screens, and Dispose stops the timer before writing back the lines read when the
 * instance was built. New-company tests create and drop real databases on the local server.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pump.Otomasyon.Otomasyon;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// The start: the login FrmGiris (servers, companies, users, login, Enter key, window closed,
    /// database error), the database settings FrmDBConnection and the new company
    /// FrmYeniFirmaVeritabanı, each through its own handlers. local.cnf is put back after each.
    /// </summary>
    [Collection("Veritabani")]
    public class GirisTests : IDisposable
    {
        /// <summary>
        /// The settings file. Its lines, in order, are the server, the database, the user, the
        /// password and an optional fifth line, which the tests fill with the user name admin.
        /// </summary>
        const string Cnf = @"C:\PompaOtomasyon\local.cnf";
        readonly string[] ayarlar = File.ReadAllLines(Cnf);
        /// <summary>
        /// The company name is the database name without its DRAVIDOR_ prefix. For example,
        /// DRAVIDOR_Ada_Sube gives Ada_Sube, as the login screen shows it.
        /// </summary>
        static readonly string Firma = VeritabaniFixture.Veritabani.Substring("DRAVIDOR_".Length);
        /// <summary>
        /// A System.Windows.Forms.Timer that ticks on the UI thread. Its ticks are therefore
        /// handled even while a modal FrmDBConnection runs its own message loop.
        /// </summary>
        readonly Timer ayarci = new Timer { Interval = 50 };
        /// <summary>
        /// The settings form handled last. Skipping it keeps one form from being counted twice
        /// before it closes. A test that drives the form itself stores it here so the timer leaves
        /// it alone.
        /// </summary>
        FrmDBConnection son;
        int ayarAcilma;
        string ayarSifre;

        public GirisTests()
        {
            // FrmDBConnection, shown modal on a database error: the user puts ayarSifre in and
            // saves (when set), then closes it.
            ayarci.Tick += (s, e) =>
            {
                // The first open FrmDBConnection other than son, or null, in which case the tick
                // does nothing.
                FrmDBConnection ayar = Application.OpenForms.OfType<FrmDBConnection>().FirstOrDefault(f => f != son);
                if (ayar == null) return;
                son = ayar;
                ayarAcilma++;
                if (ayarSifre != null)
                {
                    // The fourth box, index 3, is the password, which matches the fourth line of
                    // local.cnf. The private save handler is then invoked through reflection with
                    // a null sender.
                    Ekran.Alan<TextBox[]>(ayar, "kutular")[3].Text = ayarSifre;
                    typeof(FrmDBConnection).GetMethod("BtnKaydet_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ayar, new object[] { null, EventArgs.Empty });
                }
                ayar.Close();
            };
            ayarci.Start();
        }

        public void Dispose()
        {
            ayarci.Dispose();
            // Runs after every test, so a test that rewrote local.cnf leaves no trace for the next
            // one.
            File.WriteAllLines(Cnf, ayarlar);
        }

        static FrmGiris Giris(out Form form)
        {
            // Both statics are cleared because an earlier test may have left them true. Giris
            // turns true on a successful login, and kapat turns true when the window is closed.
            FrmGiris.Giris = FrmGiris.kapat = false;
            FrmGiris giris = new FrmGiris();
            form = Ekran.Goster(giris, 240, 536);
            Ekran.Alan<ComboBox>(giris, "comboKullanici").Text = "admin";
            return giris;
        }

        [Fact]
        public void Giris_DogruSifreyleAcilir_YanlisSifreReddedilir()
        {
            FrmGiris giris = Giris(out Form form);
            Ekran.Alan<TextBox>(giris, "textBoxSifre").Text = "yanlis";
            Ekran.Tikla(giris, "BtnGiris_Click");
            // With the wrong password, the login flag stays false, the error message appears and
            // the window stays open.
            Assert.False(FrmGiris.Giris);
            Assert.Contains("Kullanıcı Adı veya Parola hatalı", Ekran.Mesajlar);
            Assert.False(form.IsDisposed);

            Ekran.Alan<TextBox>(giris, "textBoxSifre").Text = "1234";
            Ekran.Tikla(giris, "BtnGiris_Click");
            // With the right password, the flag is set and the window is disposed.
            Assert.True(FrmGiris.Giris);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Giris_SunucularVeAyarlardakiFirmaGosterilir()
        {
            FrmGiris giris = Giris(out Form form);
            Assert.Contains("127.0.0.1", Ekran.Alan<ComboBox>(giris, "comboBoxSrvList").Items.Cast<string>());
            Assert.Equal("127.0.0.1", Ekran.Alan<TextBox>(giris, "textBoxSunucu1").Text);
            Assert.Equal(Firma, Ekran.Alan<TextBox>(giris, "txtSirket").Text);
            form.Dispose();
        }

        [Fact]
        public void Giris_AyarlardakiSunucuCevapVermese_DeSunulur_FirmaAdiAltCizgiyleOkunur()
        {
            // Port 1 does not answer; the login still opens on that server, so a login reaches FrmDBConnection.
            File.WriteAllLines(Cnf, new[] { "127.0.0.1,1", "DRAVIDOR_Ada_Sube", "dbuser", "<db-password>" });
            FrmGiris giris = Giris(out Form form);
            // The server from the settings comes first even though it cannot be reached, followed
            // by the server that answers.
            Assert.Equal(new[] { "127.0.0.1,1", "127.0.0.1" }, Ekran.Alan<ComboBox>(giris, "comboBoxSrvList").Items.Cast<string>());
            Assert.Equal("Ada_Sube", Ekran.Alan<TextBox>(giris, "txtSirket").Text);
            form.Dispose();
        }

        [Fact]
        public void Giris_FirmalarSysdatabasesdenListelenir()
        {
            FrmGiris giris = Giris(out Form form);
            // The company list is filled only when the combo box is entered, so the test calls its
            // Enter handler.
            Ekran.Tikla(giris, "comboBoxSirketler_Enter");
            Assert.Contains(Firma, Ekran.Alan<ComboBoxEdit>(giris, "comboBoxSirketler").Properties.Items.Cast<object>().Select(x => x.ToString()));
            form.Dispose();
        }

        [Fact]
        public void Giris_KullanicilarListelenir()
        {
            FrmGiris giris = Giris(out Form form);
            Ekran.Tikla(giris, "comboKullanici_Enter");
            Assert.Equal(new[] { "admin" }, Ekran.Alan<ComboBox>(giris, "comboKullanici").Items.Cast<string>());
            form.Dispose();
        }

        [Fact]
        public void Giris_EnterTusuylaYapilir()
        {
            FrmGiris giris = Giris(out Form form);
            Ekran.Alan<TextBox>(giris, "textBoxSifre").Text = "1234";
            // The Return key, sent to the form's OnKeyDown, logs in just as the button does.
            Ekran.Cagir(form, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.True(FrmGiris.Giris);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Giris_PencereKapatilinca_AnaPencereAcilmaz()
        {
            Giris(out Form form);
            // Closing the window without logging in sets kapat and leaves Giris false.
            form.Close();
            Assert.True(FrmGiris.kapat);
            Assert.False(FrmGiris.Giris);
        }

        [Fact]
        public void Giris_VeritabaniHatasinda_AyarlarAcilir_KaydedilenSifreyleGirilir()
        {
            // Only the password line is wrong. The login therefore hits a database error, which
            // opens the settings form that the timer fills with the original password.
            File.WriteAllLines(Cnf, new[] { ayarlar[0], ayarlar[1], ayarlar[2], "yanlis" });
            FrmGiris giris = Giris(out Form form);
            Ekran.Alan<TextBox>(giris, "textBoxSifre").Text = "1234";
            ayarSifre = ayarlar[3];
            Ekran.Tikla(giris, "BtnGiris_Click");
            // The first click opened the settings form once, showed the message and did not log
            // in.
            Assert.Equal(1, ayarAcilma);
            Assert.Contains("Lütfen veritabanı bilgilerini kontrol ediniz!", Ekran.Mesajlar);
            Assert.False(FrmGiris.Giris);

            // The second click succeeds. The count stays at 1, because the password saved by the
            // timer now works.
            Ekran.Tikla(giris, "BtnGiris_Click");
            Assert.Equal(1, ayarAcilma);
            Assert.True(FrmGiris.Giris);
            Assert.Equal(ayarlar[3], File.ReadAllLines(Cnf)[3]);
        }

        [Fact]
        public void BaglantiAyarlari_HataliKaydedilmez_DogruKaydedilir()
        {
            // Four setting lines plus "admin" as the fifth, so the save can be checked for keeping
            // that line.
            File.WriteAllLines(Cnf, ayarlar.Take(4).Concat(new[] { "admin" }));
            // Storing the form in son keeps the timer from closing the form this test drives.
            FrmDBConnection ayar = son = new FrmDBConnection();
            ayar.Show();
            Ekran.MesajlariKapat();
            TextBox[] kutular = Ekran.Alan<TextBox[]>(ayar, "kutular");
            kutular[3].Text = "yanlis";
            Ekran.Tikla(ayar, "BtnKaydet_Click");
            Assert.Contains("Bağlantı kurulamadı, bilgileri kontrol ediniz", Ekran.Mesajlar);
            // A failed connection leaves the file's password line as it was, and the form stays
            // open.
            Assert.Equal(ayarlar[3], File.ReadAllLines(Cnf)[3]);
            Assert.False(ayar.IsDisposed);

            kutular[2].Text = "appuser";
            kutular[3].Text = ayarlar[3];
            Ekran.Tikla(ayar, "BtnKaydet_Click");
            // A successful save rewrites the user and password lines, keeps the fifth line and
            // closes the form.
            Assert.Equal(new[] { ayarlar[0], ayarlar[1], "appuser", ayarlar[3], "admin" }, File.ReadAllLines(Cnf));
            Assert.True(ayar.IsDisposed);
        }

        // Copied once per run: the screen reads the script through a reader it never closes, so a
        // second copy over it can meet a sharing violation until the collector frees that reader.
        static bool scriptKopyalandi;

        static FrmYeniFirmaVeritabanı YeniFirma(string ad)
        {
            string klasor = AppDomain.CurrentDomain.BaseDirectory;
            // Only the first call copies. The copy is written to C:\PompaOtomasyon\script.sql,
            // because Path.Combine returns a rooted second path as it stands.
            if (!scriptKopyalandi)
                File.Copy(Path.Combine(klasor, "../../../../../src/PompaOtomasyon/script.sql"), Path.Combine(klasor, @"C:\PompaOtomasyon\script.sql"), true);
            scriptKopyalandi = true;
            FrmGiris.ip = "127.0.0.1";
            FrmYeniFirmaVeritabanı yeni = new FrmYeniFirmaVeritabanı();
            Ekran.Goster(yeni, 170, 250);
            // The name is typed, then the create handler is clicked. Results are read from
            // Ekran.Mesajlar, the errorProvider and local.cnf.
            Ekran.Alan<TextBox>(yeni, "textDataBaseName").Text = ad;
            Ekran.Tikla(yeni, "buttonHedefVTOlustur_Click");
            return yeni;
        }

        static void VeritabaniSil(string ad)
        {
            // The connection goes to master, because a database cannot be dropped while it is the
            // connection's current one.
            using (SqlConnection baglanti = new SqlConnection("Data Source=127.0.0.1;Initial Catalog=master;User ID=dbuser;Password=<db-password>"))
            {
                baglanti.Open();
                // The drop runs only if sysdatabases lists the name, so an absent database is not
                // an error.
                if (new SqlCommand("SELECT name FROM sysdatabases WHERE name = '" + ad + "'", baglanti).ExecuteScalar() != null)
                    new SqlCommand("DROP DATABASE [" + ad + "]", baglanti).ExecuteNonQuery();
            }
        }

        [Fact]
        public void YeniFirma_OlusturulurVeListelenir()
        {
            string ad = Firma + "_YENI";
            // The database is dropped both before and after the test, so a leftover from an
            // interrupted run cannot make the creation fail.
            VeritabaniSil("DRAVIDOR_" + ad);
            File.WriteAllLines(Cnf, ayarlar.Take(4).Concat(new[] { "admin" }));
            try
            {
                // Ekran.Goster hosts the screen in a form, and disposing ParentForm closes both.
                YeniFirma(ad).ParentForm.Dispose();
                Assert.Equal(new[] { "DRAVIDOR_" + ad + " isimli Veritabanı başarıyla oluşturuldu" }, Ekran.Mesajlar);
                // the settings take the new database in their first four lines; the user's line stays
                Assert.Equal(new[] { "127.0.0.1", "DRAVIDOR_" + ad, "dbuser", "<db-password>", "admin" }, File.ReadAllLines(Cnf));
                FrmGiris giris = Giris(out Form form);
                Ekran.Tikla(giris, "comboBoxSirketler_Enter");
                // The new company is listed by its name without the prefix.
                Assert.Contains(ad, Ekran.Alan<ComboBoxEdit>(giris, "comboBoxSirketler").Properties.Items.Cast<object>().Select(x => x.ToString()));
                form.Dispose();
            }
            finally
            {
                VeritabaniSil("DRAVIDOR_" + ad);
            }
        }

        [Fact]
        public void YeniFirma_VarOlanAdla_HataGosterilir_AyarlarDegismez()
        {
            YeniFirma(Firma).ParentForm.Dispose();
            // Creating under an existing company name yields exactly one message carrying the
            // server's "already exists" text, and local.cnf stays as read.
            Assert.Contains("already exists", Assert.Single(Ekran.Mesajlar));
            Assert.Equal(ayarlar, File.ReadAllLines(Cnf));
            // a name whose data file is there already
            string mdf = @"C:\PompaOtomasyon\Data\DRAVIDOR_" + Firma + "_MDF.mdf";
            // An empty file at the new database's data-file path is enough for the screen to
            // refuse with its own message. The finally block removes that file.
            File.WriteAllText(mdf, "");
            try
            {
                YeniFirma(Firma + "_MDF").ParentForm.Dispose();
                Assert.Equal(new[] { "Bu isimde kayıtlı Firma veritabanı daha önce oluşturulmuş veya veritabanı script dosyası bulunamıyor!..." }, Ekran.Mesajlar);
                Assert.Equal(ayarlar, File.ReadAllLines(Cnf));
            }
            finally
            {
                File.Delete(mdf);
            }
        }

        [Fact]
        public void YeniFirma_BosVeGecersizAdReddedilir()
        {
            // An empty name and a name containing a space are each rejected before anything
            // reaches the server.
            foreach (var (ad, hata) in new[] { ("", "Veritabanı Adı Boş olamaz.Lütfen Firmanızın ismini girin..."),
                                               ("Ada Sube", "Veritabanı Adı yalnızca harf, rakam ve alt çizgi içerebilir.") })
            {
                FrmYeniFirmaVeritabanı yeni = YeniFirma(ad);
                // The rejection appears on the errorProvider next to the name box, not as a
                // message box, and the settings file is not touched.
                Assert.Equal(hata, Ekran.Alan<ErrorProvider>(yeni, "errorProvider1").GetError(Ekran.Alan<TextBox>(yeni, "textDataBaseName")));
                Assert.Empty(Ekran.Mesajlar);
                Assert.Equal(ayarlar, File.ReadAllLines(Cnf));
                yeni.ParentForm.Dispose();
            }
        }
    }
}
