using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Pump.Otomasyon.Servis;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// The shift screens as a user runs them: the shift list (FrmVardiya) and its close
    /// (FrmVardiyaSec) with the report mail and the shift file, the totals reading
    /// (FrmTotalOkunuyor, FrmTotal) and the totals printout.
    /// </summary>
    [Collection("Veritabani")]
    public class VardiyaEkranTests
    {
        static readonly string Posta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Smtp/bin/mail");
        readonly DataBaseConnection db = new DataBaseConnection();
        readonly Vardiya v = new Vardiya();

        static SqlParameter P(string ad, object deger)
        {
            return new SqlParameter(ad, deger);
        }

        /// <summary>A pump on the interface at abuAdres with one head and a nozzle per index (fuel 6, then 2).</summary>
        Guid[] Tabancalar(int abuAdres, params decimal[] endeksler)
        {
            Guid pompa = Guid.NewGuid(), abu = Guid.NewGuid(), beyin = Guid.NewGuid();
            db.SQLCalistir("INSERT INTO Pompa (PompaID, PompaNo, PompaKodu, PompaNo1) VALUES (@P, 1, 'E', 2)", P("@P", pompa));
            db.SQLCalistir("INSERT INTO Arabirim (AbuID, PompaID, AbuAdres, AbuTipi) VALUES (@A, @P, @Adres, 1)", P("@A", abu), P("@P", pompa), P("@Adres", abuAdres));
            db.SQLCalistir("INSERT INTO Beyin (BeyinID, ArabirimID, BeyinNo, TabancaSayisi, PompaNo) VALUES (@B, @A, 1, @N, @No)", P("@B", beyin), P("@A", abu), P("@N", endeksler.Length), P("@No", abuAdres + "/1"));
            Guid[] tabancalar = endeksler.Select(x => Guid.NewGuid()).ToArray();
            for (int i = 0; i < endeksler.Length; i++)
                db.SQLCalistir("INSERT INTO Tabanca (TabancaID, BeyinID, TabancaNo, YakitKodu, SonEndeks) VALUES (@T, @B, @No, @Y, @E)",
                    P("@T", tabancalar[i]), P("@B", beyin), P("@No", i + 1), P("@Y", i == 0 ? 6 : 2), P("@E", endeksler[i]));
            return tabancalar;
        }

        /// <summary>An interface board as FrmAnaMenu hands it on, with one pump in the given state.</summary>
        static Islem Arabirim(int haberlesme, PompaDurum durum, int tip = 1)
        {
            Pellatix p = new Pellatix { ArabirimTipi = tip, Beyinlistesi = new List<Beyin> { new Beyin { BeyinNo = 1, PompaDurumu = durum } } };
            p.HaberlesmeDurum = haberlesme;
            return new Islem(p);
        }

        /// <summary>Runs act on the screen of type T once a form shows it (the dialog a handler opens).</summary>
        internal static void Acilinca<T>(Action<T> act) where T : Control
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T ekran = Application.OpenForms.Cast<Form>().Where(f => f.Visible).SelectMany(f => f.Controls.OfType<T>()).FirstOrDefault();
                if (ekran == null) return;
                t.Stop();
                t.Dispose();
                act(ekran);
            };
            t.Start();
        }

        static string[] Postalar()
        {
            return Directory.Exists(Posta) ? Directory.GetFiles(Posta, "*.eml") : new string[0];
        }

        [Fact]
        public void Devret_VardiyaTahsilatiKasayaAlacakOlarakGirilir()
        {
            new Kasa().KasaKaydet(new Kasa { KasaKodu = "31", KasaAdi = "Vardiya Kasası" });
            FrmVardiya ekran = new FrmVardiya();
            Ekran.Goster(ekran, 500, 1000);
            List<string> mesajlar = null;
            Acilinca<FrmCariHareket>(ch =>
            {
                ch.CbKasa.SelectedIndex = ch.CbKasa.Properties.Items.IndexOf("31");
                Ekran.Alan<DevExpress.XtraEditors.TextEdit>(ch, "TxtTutar").Text = "750";
                Ekran.Tikla(ch, "BtnKaydet_Click");
                mesajlar = Ekran.Mesajlar.ToList();
            });
            Ekran.Cagir(ekran, "Devret", 0, "Kasaya Devret");
            Assert.Equal(new[] { "Hareket Başarıyla Eklendi" }, mesajlar);
            DataTable dt = db.GetDataTable("SELECT H.Alacak, H.BelgeID, H.ValorTarihi FROM CariHareketleri H INNER JOIN Kasalar K ON K.KasaID = H.KarsiHesapID WHERE K.KasaKodu = '31'");
            Assert.Equal(new object[] { 750m, new Guid(FrmVardiya.vHID), DateTime.Today }, dt.Rows[0].ItemArray);
            ekran.FindForm().Close();
        }

        [Fact]
        public void VardiyaKapat_AcikVardiyaKapanir_SiradakiAcilir()
        {
            FrmVardiya ekran = new FrmVardiya();
            Ekran.Goster(ekran, 500, 1000);
            string acik = v.ReturnAcikVardiyaKod(), sonraki = v.SiradakiVKod(acik);
            Guid acikID = (Guid)v.VardiyaSira().Rows[0][1];
            // The newest shift, the open one, is focused: the one the report describes and takings are handed from.
            Assert.Equal(new object[] { acik, acikID, "Açık" }, new[] { 5, 11, 0 }.Select(i => FrmVardiya.treeListVardiya1.FocusedNode.GetValue(i)));
            Assert.Equal(acikID.ToString(), FrmVardiya.vHID);
            Ekran.Alan<DevExpress.XtraEditors.ComboBoxEdit>(ekran, "CbPersonel").SelectedItem = "Pompacı";
            Assert.Equal(new Cari().PersonelData().Select("CariAdi = 'Pompacı'")[0]["CariID"].ToString(), ekran.pID);

            string secilen = null;
            Acilinca<FrmVardiyaSec>(sec =>
            {
                secilen = Ekran.Alan<DevExpress.XtraEditors.ComboBoxEdit>(sec, "CbVardiya").Text;
                Ekran.Tikla(sec, "BtnTamam_Click");
            });
            Ekran.Tikla(ekran, "BtnVardiyaKapat_Click");

            Assert.StartsWith(sonraki + " ", secilen);
            Assert.Equal(sonraki, v.ReturnAcikVardiyaKod());
            var yeni = FrmVardiya.treeListVardiya1.Nodes[0];
            var kapanan = FrmVardiya.treeListVardiya1.Nodes[1];
            Assert.Equal(new object[] { sonraki, "Açık" }, new[] { yeni.GetValue(5), yeni.GetValue(0) });
            Assert.Equal(new object[] { acikID, "Kapalı", yeni.GetValue(6) }, new[] { kapanan.GetValue(11), kapanan.GetValue(0), kapanan.GetValue(3) });
            Assert.Equal(yeni.GetValue(11).ToString(), FrmVardiya.vHID);
            ekran.FindForm().Close();
        }

        [Fact]
        public void VardiyaKapat_AktifTabancaVarken_Reddedilir()
        {
            Ekran.Goster(new FrmVardiya(), 500, 1000);
            db.SQLCalistir("INSERT INTO MailBilgileri (MailAdresi, MailGonderilsinmi) VALUES ('red@istasyon.example', 1)");
            string acik = v.ReturnAcikVardiyaKod();
            int posta = Postalar().Length;
            // A busy pump on a board that does not answer, or on a mobile board (type 3), does not hold the shift.
            List<Islem> islemler = new List<Islem> { Arabirim(0, PompaDurum.Busy), Arabirim(1, PompaDurum.Busy, 3), Arabirim(1, PompaDurum.Idle), Arabirim(1, PompaDurum.Busy) };
            FrmVardiyaSec sec = new FrmVardiyaSec(islemler);
            Form form = Ekran.Goster(sec, 200, 380);
            Ekran.Tikla(sec, "BtnTamam_Click");
            Assert.Equal(new[] { "Aktif tabanca var Vardiya Kapatılamaz" }, Ekran.Mesajlar);
            Assert.Equal(acik, v.ReturnAcikVardiyaKod());
            Assert.True(form.IsDisposed);
            Assert.Equal(posta, Postalar().Length);

            islemler.RemoveAt(3);
            sec = new FrmVardiyaSec(islemler);
            Ekran.Goster(sec, 200, 380);
            Ekran.Tikla(sec, "BtnTamam_Click");
            Assert.Empty(Ekran.Mesajlar);
            Assert.Equal(v.SiradakiVKod(acik), v.ReturnAcikVardiyaKod());
            db.SQLCalistir("DELETE FROM MailBilgileri WHERE MailAdresi = 'red@istasyon.example'");
        }

        [Fact]
        public void VardiyaKapat_RaporPostalanir_VardiyaDosyasiYazilir()
        {
            Guid tabanca = Tabancalar(71, 100m)[0];
            db.SQLCalistir("INSERT INTO YakitHareketleri (VardiyaHID, TabancaID, YakitKodu, YakitMiktari, YakitBirimFiyati, YakitTutar, PompaciKartNo, Plaka) " +
                "VALUES ((SELECT VardiyaHID FROM VardiyaHareketi WHERE VardiyaDurumu = 1), @T, 6, 12.5, 40, 500, 'KART7', '06TEST06')", P("@T", tabanca));
            db.SQLCalistir("INSERT INTO MailBilgileri (MailAdresi, MailGonderilsinmi) VALUES ('vardiya@istasyon.example', 1), ('kapali@istasyon.example', 0)");
            db.SQLCalistir("UPDATE Parametreler SET VardiyaDosyasi = '1'");
            string d1a = @"C:\PompaOtomasyon\Sales\Vrd\" + DateTime.Now.ToString("yyyyMMdd") + ".D1A";
            File.Delete(d1a);
            File.Delete(Path.ChangeExtension(d1a, ".D1B"));
            string[] onceki = Postalar();
            try
            {
                Ekran.Goster(new FrmVardiya(), 500, 1000);
                string acik = v.ReturnAcikVardiyaKod();
                FrmVardiyaSec sec = new FrmVardiyaSec(new List<Islem>());
                Ekran.Goster(sec, 200, 380);
                Ekran.Tikla(sec, "BtnTamam_Click");

                // One message to the flagged addresses, with the closed shift's report as a PDF.
                string[] posta = File.ReadAllText(Postalar().Except(onceki).Single()).Replace("\r", "").Split('\n');
                string alicilar = posta.TakeWhile(s => s != "").First(s => s.StartsWith("To:"));
                Assert.Contains("vardiya@istasyon.example", alicilar);
                Assert.DoesNotContain("kapali@istasyon.example", alicilar);
                // The attachment's base64 lines follow its headers' blank line.
                string base64 = string.Concat(posta.SkipWhile(s => !s.Contains("filename=Vardiya.pdf")).SkipWhile(s => s != "").Skip(1).TakeWhile(s => s != ""));
                string pdf = Encoding.GetEncoding(1252).GetString(Convert.FromBase64String(base64));
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains("(VARDIYA RAPORU)", pdf);
                Assert.Contains("Vardiya Kodu : " + acik, pdf);
                Assert.Contains("Toplam Litre : 12,50", pdf);

                // The shift file holds the closed shift's sale.
                Assert.Contains(File.ReadAllLines(d1a), s => s.EndsWith("MOT10 001250 4000 00050000  1 01 000000"));
            }
            finally
            {
                db.SQLCalistir("UPDATE Parametreler SET VardiyaDosyasi = '0'");
                db.SQLCalistir("DELETE FROM MailBilgileri WHERE MailAdresi IN ('vardiya@istasyon.example', 'kapali@istasyon.example')");
            }
        }

        [Fact]
        public void TotalOku_FrmTotalHerTabancaninEndeksiniListeler()
        {
            Guid[] tabancalar = Tabancalar(72, 152340.25m, 98761.5m);
            // A board that answers; its totals request is no longer pending.
            Islem islem = Arabirim(1, PompaDurum.Idle);
            Dictionary<object, object> liste = null;
            Acilinca<FrmTotal>(total =>
            {
                GridView view = Ekran.Alan<GridView>(total, "ViewTotal");
                liste = Enumerable.Range(0, view.RowCount).ToDictionary(i => view.GetRowCellValue(i, "TabancaID"), i => view.GetRowCellValue(i, "Okunan Endeks"));
                Assert.False(view.Columns[1].Visible);
                Ekran.Tikla(total, "BtnCikis_Click");
            });
            Form form = Ekran.Goster(new FrmTotalOkunuyor(new List<Islem> { islem }), 160, 250);
            for (int i = 0; i < 100 && !form.IsDisposed; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(form.IsDisposed);
            Assert.Equal(new object[] { 152340.25m, 98761.50m }, tabancalar.Select(t => liste[t]));
        }

        [Fact]
        public void TotalOku_ArabirimCevapVermezkenDeBiter()
        {
            // A board that does not answer is not asked, even with its totals request pending.
            Islem islem = Arabirim(0, PompaDurum.Idle);
            islem.Arabirim.totalsor = true;
            bool listelendi = false;
            Acilinca<FrmTotal>(total => { listelendi = true; Ekran.Tikla(total, "BtnCikis_Click"); });
            Form form = Ekran.Goster(new FrmTotalOkunuyor(new List<Islem> { islem }), 160, 250);
            Assert.True(form.IsDisposed);
            Assert.True(listelendi);
        }

        [Fact]
        public void TotalYazdir_TabancaEndeksleriniYazdirir()
        {
            Tabancalar(73, 5000m, 700m);
            FrmTotal total = new FrmTotal();
            Ekran.Goster(total, 425, 555);
            Ekran.Alan<CheckBox>(total, "ChkboxSiralama").Checked = true;
            Ekran.Tikla(total, "BtnTotalYaz_Click");
            IReadOnlyList<string> satirlar = Ekran.Alan<RaporAnlikTotal>(total, "rapor").PrintingSystem.TextLines;
            Assert.Equal(new[] { "POMPA TOTALLERİ", "Bayi" }, satirlar.Take(2));
            Assert.Matches(@"^Tarih :\s+" + DateTime.Now.ToString("dd\\.MM\\.yyyy") + @"\s+Saat :\s+\d\d:\d\d$", satirlar[2]);
            Assert.Equal("Pompa | Tabanca | Yakıt", string.Join(" | ", satirlar[3].Split('|').Take(3).Select(s => s.Trim())));
            // Sorted by fuel (2 before 6), each nozzle with its index.
            string[] pompa73 = satirlar.Where(s => s.StartsWith("73/1")).Select(s => string.Join("|", s.Split('|').Select(x => x.Trim()))).ToArray();
            Assert.Equal(new[] { "73/1|2|Kurşunsuz Benzin 95|700,00", "73/1|1|Motorin|5000,00" }, pompa73);
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "PreviewForm").ToList())
                f.Close();
            total.FindForm().Close();
        }
    }
}
