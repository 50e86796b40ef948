using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pump.Otomasyon.Otomasyon;
using Xunit;

namespace Otomasyon.Tests
{
    [Collection("Veritabani")]
    public class GirisTests
    {
        [Fact]
        public void Giris_DogruSifreyleAcilir_YanlisSifreReddedilir()
        {
            FrmGiris giris = new FrmGiris();
            Form form = Ekran.Goster(giris, 240, 536);
            Ekran.Alan<ComboBox>(giris, "comboKullanici").Text = "admin";
            Ekran.Alan<TextBox>(giris, "textBoxSifre").Text = "yanlis";
            FrmGiris.Giris = false;
            Ekran.Tikla(giris, "BtnGiris_Click");
            Assert.False(FrmGiris.Giris);
            Assert.Contains("Kullanıcı Adı veya Parola hatalı", Ekran.Mesajlar);
            Assert.False(form.IsDisposed);

            Ekran.Alan<TextBox>(giris, "textBoxSifre").Text = "1234";
            Ekran.Tikla(giris, "BtnGiris_Click");
            Assert.True(FrmGiris.Giris);
            Assert.True(form.IsDisposed);
        }
    }
}
