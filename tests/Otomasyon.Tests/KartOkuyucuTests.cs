using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// Card readers made at start (FrmAnaMenu) on the reader stand-in's line (127.0.0.1:4004),
    /// cards placed through its control input (4104), and card enrolment in FrmKartTanim.
    /// </summary>
    [Collection("Veritabani")]
    public class KartOkuyucuTests
    {
        readonly DataBaseConnection db = new DataBaseConnection();

        void Sql(string sql, params object[] p) { db.SQLCalistir(sql, VeritabaniFixture.Parametreler(db, p)); }

        /// <summary>A line to the stand-in's control input; its answer (the reader's state line).</summary>
        static string Kontrol(string satir)
        {
            using (TcpClient c = new TcpClient("127.0.0.1", 4104))
            using (StreamReader r = new StreamReader(c.GetStream()))
            {
                byte[] b = System.Text.Encoding.ASCII.GetBytes(satir + "\n");
                c.GetStream().Write(b, 0, b.Length);
                return r.ReadLine();
            }
        }

        static void Bekle(Func<bool> kosul)
        {
            for (int i = 0; i < 200 && !kosul(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(15); }
        }

        /// <summary>An Orbus reader at this address on the stand-in's line, as the program makes it at start.</summary>
        List<KartOkuyucu> Okuyucular(byte adres)
        {
            Sql("DELETE FROM Kartlar; DELETE FROM KartOkuyucu");
            Guid port = Guid.NewGuid();
            Sql("INSERT INTO Port (PortID, PortAdi, SorguBekleme, TcpPort, PortTipi, Parametre) VALUES (@p0, '127.0.0.1', 100, 4004, 2, 'K')", port);
            Sql("INSERT INTO KartOkuyucu (KartOkuyucuID, Adres, Tip, PortID) VALUES (@p0, @p1, 1, @p2)", Guid.NewGuid(), (int)adres, port);
            Ekran.MesajlariKapat();
            FrmAnaMenu ana = new FrmAnaMenu();
            List<KartOkuyucu> liste = Ekran.Alan<Dictionary<Guid, KartOkuyucu>>(ana, "okuyucular").Values.ToList();
            ana.Dispose();
            Kontrol("kaldir " + adres);
            liste[0].ClearUID();   // what an earlier run left latched
            return liste;
        }

        FrmKartTanim Oku(byte adres)
        {
            FrmKartTanim t = new FrmKartTanim(Okuyucular(adres));
            Ekran.Goster(t, 480, 636);
            Ekran.Alan<ComboBoxEdit>(t, "CbOkuyucular").SelectedItem = adres.ToString();
            Ekran.Alan<TextEdit>(t, "TxtkartNo1").Text = "100";
            Ekran.Tikla(t, "BtnOku_Click");
            return t;
        }

        [Fact]
        public void KartTanim_OkuyucudanIkiKartOkunur_KartTuruIleKaydedilir()
        {
            Sql("DELETE FROM KartTurleri");
            FrmKartTuruTanim tur = new FrmKartTuruTanim();
            Ekran.Goster(tur, 400, 560).Close();
            foreach (string ad in new[] { "Filo Kartı", "Müşteri Kartı" })
            {
                Ekran.Alan<TextEdit>(tur, "TxtKartAdi").Text = ad;
                Ekran.Tikla(tur, "BtnKaydet_Click");
            }

            FrmKartTanim t = Oku(5);
            ComboBoxEdit turler = Ekran.Alan<ComboBoxEdit>(t, "comboBoxEdit1");
            Assert.Equal(new object[] { "Filo Kartı", "Müşteri Kartı" }, turler.Properties.Items.Cast<object>());
            turler.SelectedItem = "Müşteri Kartı";
            DataGridView grid = Ekran.Alan<DataGridView>(t, "GridKartTanim");
            Kontrol("kart 5 A1B2C3D4");
            Bekle(() => grid.Rows.Count > 1);   // and the new-row line
            Kontrol("kaldir 5");
            Kontrol("kart 5 0000BEEF");
            Bekle(() => grid.Rows.Count > 2);
            Assert.Equal(new object[] { 100, "A1B2C3D4", 101, "0000BEEF" }, grid.Rows.Cast<DataGridViewRow>().Take(2).SelectMany(r => new[] { r.Cells[0].Value, r.Cells[1].Value }));

            Ekran.Tikla(t, "BtnKaydet_Click");
            t.ParentForm.Close();
            Assert.Equal(new[] { "Kartlar kaydedildi" }, Ekran.Mesajlar);
            DataTable dt = db.GetDataTable("SELECT K.KartSeriNo, K.KartNo, T.KartAdi, K.KartTipi FROM Kartlar K JOIN KartTurleri T ON T.KartTurID = K.KartTurID ORDER BY K.KartNo");
            Assert.Equal(new object[] { "A1B2C3D4", "100", "Müşteri Kartı", "M", "0000BEEF", "101", "Müşteri Kartı", "M" }, dt.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
        }

        [Fact]
        public void KartTanim_KartKonmadanOkununca_HicbirSeyKaydedilmez()
        {
            FrmKartTanim t = Oku(6);
            System.Threading.Thread.Sleep(300);
            Application.DoEvents();
            Assert.Equal(1, Ekran.Alan<DataGridView>(t, "GridKartTanim").Rows.Count);   // the new-row line only
            Ekran.Tikla(t, "BtnKaydet_Click");
            t.ParentForm.Close();
            // the new-row line's empty card number is refused by the table
            Assert.Equal(new[] { "Kartlar kaydedilirken hata oluştu!" }, Ekran.Mesajlar);
            Assert.Equal(0, db.MyScalar("SELECT COUNT(*) FROM Kartlar"));
        }
    }
}
