/*
 * Exercises General's form helpers on a user control whose editors sit one level down, inside a
 * group control. Kontrol must catch an empty text edit or a combo box with no selection.
 * TemizleDev must empty the editable editors but leave the read-only one. CreatePompaForm must
 * hold one control per requested pump.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pump.Otomasyon.Otomasyon;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>The screens' shared checks on a form of DevExpress editors.</summary>
    public class GeneralTests
    {
        [Fact]
        public void Kontrol_BosAlanBulur_TemizleDevTemizler()
        {
            var ekran = new UserControl();
            var grup = new GroupControl();
            var metin = new TextEdit { Text = "12" };
            var salt = new TextEdit { Text = "sabit" };
            salt.Properties.ReadOnly = true;
            var liste = new ComboBoxEdit();
            liste.Properties.Items.AddRange(new object[] { "Seri Port", "Tcp IP Portu" });
            liste.SelectedIndex = 1;
            grup.Controls.AddRange(new Control[] { metin, salt, liste });
            ekran.Controls.Add(grup);
            Ekran.Goster(ekran, 300, 400);

            // All three editors hold a value at this point, so Kontrol passes. Each later check
            // empties exactly one editor, so each failure is pinned to a single cause.
            Assert.True(General.Kontrol(ekran));
            liste.SelectedIndex = -1;
            Assert.False(General.Kontrol(ekran));
            liste.SelectedIndex = 0;
            metin.Text = "";
            Assert.False(General.Kontrol(ekran));

            metin.Text = "5";
            General.TemizleDev(ekran);
            Assert.Equal("", metin.Text);
            Assert.Equal("sabit", salt.Text);
            Assert.Equal(-1, liste.SelectedIndex);
        }

        [Fact]
        public void PompaFormu_HerAdayaBirEkranGosterir()
        {
            using (Form f = General.CreatePompaForm(new UserControl { Width = 100 }, 3))
                Assert.Equal(3, f.Controls.Count);
        }
    }
}
