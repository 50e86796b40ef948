using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DevExpress.XtraGrid.Views.Grid;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// The report and list screens as a user works them: the station account, personnel and fleet
    /// reports, the pump sales list with its filters and km entry, the price-board settings. Each
    /// test keeps its sales on its own day.
    /// </summary>
    [Collection("Veritabani")]
    public class RaporEkranTests
    {
        readonly DataBaseConnection db = new DataBaseConnection();

        void Sql(string sql, params object[] d)
        {
            db.SQLCalistir(sql, VeritabaniFixture.Parametreler(db, d));
        }

        /// <summary>A nozzle of fuel 6 on a head with pump number pompaNo; an attendant with card pkart; a customer card mkart (fleet, plate).</summary>
        Guid Istasyon(string pompaNo, string pkart, string pompaci, string mkart = null, string filo = null, string plaka = null, string sahip = null)
        {
            // Fresh ids on every call let one test build several heads. The ArabirimID is new too,
            // so it points at no existing interface row.
            Guid beyin = Guid.NewGuid(), tabanca = Guid.NewGuid(), cari = Guid.NewGuid();
            Sql("INSERT INTO Beyin (BeyinID, ArabirimID, BeyinNo, TabancaSayisi, PompaNo) VALUES (@p0, @p1, 1, 1, @p2)", beyin, Guid.NewGuid(), pompaNo);
            Sql("INSERT INTO Tabanca (TabancaID, BeyinID, TabancaNo, YakitKodu) VALUES (@p0, @p1, 1, 6)", tabanca, beyin);
            Sql("INSERT INTO Cariler (CariID, CariKodu, CariAdi, CariTipID) VALUES (@p0, @p1, @p2, 1)", cari, pkart, pompaci);
            // The attendant's card number also serves as the attendant's CariKodu.
            Sql("INSERT INTO Kartlar (KartSeriNo, KartTipi, CariID) VALUES (@p0, 'P', @p1)", pkart, cari);
            if (mkart != null)
            {
                Guid musteri = Guid.NewGuid();
                Sql("INSERT INTO Cariler (CariID, CariKodu, CariAdi, CariTipID) VALUES (@p0, @p1, @p2, 2)", musteri, mkart, sahip);
                // MIN yields one KartTurID even when 'RE Kart' exists twice, as after the insert
                // in the pump-sales test. It yields NULL when the name does not exist.
                Sql("INSERT INTO Kartlar (KartSeriNo, KartTipi, KartTurID, CariID, Filo, Plaka) VALUES (@p0, 'M', (SELECT MIN(KartTurID) FROM KartTurleri WHERE KartAdi = N'RE Kart'), @p1, @p2, @p3)", mkart, musteri, filo, plaka);
            }
            // Only the nozzle is returned. Sales are tied to people by card number, so a sale may
            // use any nozzle.
            return tabanca;
        }

        /// <summary>
        /// The unit price is always 40, so the amount is litres × 40; 10 l comes to 400.
        /// </summary>
        void Satis(DateTime t, int yakit, decimal litre, string pkart, Guid tabanca, string mkart = null, string plaka = "Manuel", int tip = 1, int odeme = 1)
        {
            Sql("INSERT INTO YakitHareketleri (Tarih, HareketTipi, YakitKodu, YakitMiktari, YakitBirimFiyati, YakitTutar, PompaciKartNo, MusteriKartNo, Plaka, TabancaID, OdemeTuru) " +
                "VALUES (@p0, @p1, @p2, @p3, 40, @p4, @p5, @p6, @p7, @p8, @p9)", t, tip, yakit, litre, litre * 40, pkart, mkart, plaka, tabanca, odeme);
        }

        /// <summary>
        /// Only the dates are set, to the same day; the screens' time editors keep their own
        /// values.
        /// </summary>
        static void Gun<T>(T ekran, DateTime gun)
        {
            Ekran.Alan<DateEdit>(ekran, "deTarihBaslangic").DateTime = gun;
            Ekran.Alan<DateEdit>(ekran, "deTarihBitis").DateTime = gun;
        }

        /// <summary>
        /// Rows are joined with "; " and cells with a space. Decimals drop trailing zeros, so 10.00
        /// becomes "10" and 12.50 becomes "12.5".
        /// </summary>
        static string Satirlar(GridView v, params string[] alanlar)
        {
            return string.Join("; ", Enumerable.Range(0, v.RowCount).Select(i => string.Join(" ", alanlar.Select(a => v.GetRowCellValue(i, a) is decimal d ? d.ToString("0.##") : v.GetRowCellValue(i, a)))));
        }

        /// <summary>The text of the print preview that opened last; closes it.</summary>
        static string Onizleme()
        {
            // The newest preview is found by its type name. Single fails unless the preview holds
            // exactly one text box, which carries all the printed text.
            Form f = Application.OpenForms.Cast<Form>().Last(x => x.GetType().Name == "PreviewForm");
            string metin = f.Controls.OfType<TextBox>().Single().Text;
            f.Close();
            return metin;
        }

        [Fact]
        public void IstasyonCariRaporu_GununSatislariToplamlariVeBaskisi()
        {
            Guid t = Istasyon("61/1", "RE-P1", "Cem Er");
            DateTime gun = new DateTime(2033, 2, 3);
            Satis(gun.AddHours(8), 6, 10m, "RE-P1", t);
            Satis(gun.AddHours(9), 2, 20m, "RE-P1", t, odeme: 3);
            Satis(gun.AddHours(10), 6, 5m, "RE-P1", t, tip: 14);
            Satis(gun.AddDays(1), 6, 7m, "RE-P1", t);
            frmIstasyonCariRapor ekran = new frmIstasyonCariRapor();
            Ekran.Goster(ekran, 600, 1000);
            Gun(ekran, gun);
            Ekran.Tikla(ekran, "btnListele_Click_1");

            GridView v = Ekran.Alan<GridView>(ekran, "viewIstasyonCariRapor");
            // The movement of type 14 and the next day's sale stay out; the type 1 sales of the
            // day are listed.
            Assert.Equal("Cem Er Nakit Motorin 10; Cem Er Veresiye Kurşunsuz Benzin 95 20", Satirlar(v, "Personel", "OdemeTipiAdi", "YakitAdi", "Litre"));
            Assert.Equal("Toplam Litre : 30,00", v.Columns["Litre"].SummaryItem.SummaryText);
            // (10 + 20) l × 40 = 1.200. The expected texts use a dot for thousands and a comma for
            // decimals, so they hold only under a culture that formats numbers that way.
            Assert.Equal("Toplam Tutar : 1.200,00 ₺", v.Columns["Tutar"].SummaryItem.SummaryText);
            Ekran.Tikla(ekran, "BtnYazdir_Click");
            string baski = Onizleme();
            Assert.Contains(gun.AddHours(9).ToString(), baski);
            Assert.Contains("Toplam Tutar : 1.200,00 ₺", baski);

            // The end time bounds the range too.
            Ekran.Alan<TimeEdit>(ekran, "teSaatBitis").Time = new DateTime(2000, 1, 1, 8, 30, 0);
            Ekran.Tikla(ekran, "btnListele_Click_1");
            // The label shows the day with the end time, and only the 08:00 sale falls before
            // 08:30.
            Assert.Equal(gun.ToShortDateString() + " 08:30:00", Ekran.Alan<LabelControl>(ekran, "lblBitisTarihi").Text);
            Assert.Equal(1, v.RowCount);
            ekran.FindForm().Close();
        }

        [Fact]
        public void PersonelRaporu_PompaciBasinaToplamlarVeBaslikliBaski()
        {
            Guid t = Istasyon("62/1", "RE-P2", "Deniz Ak");
            Istasyon("62/2", "RE-P3", "Ece Su");
            DateTime gun = new DateTime(2033, 3, 4);
            Satis(gun.AddHours(8), 6, 10m, "RE-P2", t);
            Satis(gun.AddHours(9), 6, 15m, "RE-P2", t);
            Satis(gun.AddHours(10), 6, 20m, "RE-P3", t);
            frmPersonelRapor ekran = new frmPersonelRapor();
            Ekran.Goster(ekran, 500, 800);
            Gun(ekran, gun);
            Ekran.Tikla(ekran, "btnListele_Click");

            GridView v = Ekran.Alan<GridView>(ekran, "viewPersonelRaporu");
            // The sale with the second card is counted for its attendant even though it used the
            // first head's nozzle. Totals: 10 + 15 = 25 l, 25 × 40 = 1000; 20 × 40 = 800.
            Assert.Equal("Deniz Ak 2 25 1000; Ece Su 1 20 800", Satirlar(v, "Personel", "SatisSayisi", "ToplamLitre", "ToplamTutar"));
            Assert.Equal("Toplam Litre : 45,00", v.Columns["ToplamLitre"].SummaryItem.SummaryText);
            Ekran.Tikla(ekran, "BtnYazdir_Click");
            string baski = Onizleme();
            Assert.Contains(gun.ToShortDateString() + " - " + gun.ToShortDateString() + " Tarihleri Arası Personel Satış Raporu", baski);
            Assert.Contains("Ece Su", baski);
            ekran.FindForm().Close();
        }

        [Fact]
        public void FiloRaporu_FiloPlakaVeAracSahibiBirlikteSuzer()
        {
            Guid t = Istasyon("63/1", "RE-P4", "Fatma Ay", "RE-M1", "RE Filo A", "34 RE 01", "RE Lojistik");
            Istasyon("63/2", "RE-P5", "Gül Ok", "RE-M2", "RE Filo B", "34 RE 02", "RE Lojistik");
            DateTime gun = new DateTime(2033, 4, 5);
            Satis(gun.AddHours(8), 6, 10m, "RE-P4", t, "RE-M1", "34 RE 01");
            Satis(gun.AddHours(9), 6, 20m, "RE-P4", t, "RE-M2", "34 RE 02");
            Satis(gun.AddHours(10), 6, 30m, "RE-P4", t);
            FrmFiloRapor ekran = new FrmFiloRapor();
            // FrmFiloRapor is a Form and is shown by itself instead of through Ekran.Goster.
            // DoEvents lets its loading finish before the dates are set.
            Ekran.MesajlariKapat();
            ekran.Show();
            Application.DoEvents();
            Gun(ekran, gun);
            ComboBoxEdit filo = Ekran.Alan<ComboBoxEdit>(ekran, "cmbFilo");
            Assert.Contains("RE Filo B", filo.Properties.Items.Cast<object>());
            GridView v = (GridView)Ekran.Alan<DevExpress.XtraGrid.GridControl>(ekran, "gridFilo").MainView;
            Ekran.Tikla(ekran, "btnListele_Click");
            // Only sales with a customer card appear; the third sale, without one, is left out.
            Assert.Equal("34 RE 01 RE Filo A 10; 34 RE 02 RE Filo B 20", Satirlar(v, "Plaka", "Filo", "YakitMiktari"));

            filo.Text = "RE Filo A";
            Ekran.Alan<TextEdit>(ekran, "txtPlaka").Text = "34 RE 02";
            Ekran.Alan<TextEdit>(ekran, "txtAracSahibi").Text = "RE Lojistik";
            // The filters apply together, so one fleet's name with the other fleet's plate matches
            // nothing.
            Ekran.Tikla(ekran, "btnListele_Click");
            Assert.Equal(0, v.RowCount);
            filo.Text = "RE Filo B";
            Ekran.Tikla(ekran, "btnListele_Click");
            Assert.Equal("34 RE 02 RE Filo B 20", Satirlar(v, "Plaka", "Filo", "YakitMiktari"));
            Ekran.Tikla(ekran, "BtnYazdir_Click");
            Assert.Contains("RE Lojistik", Onizleme());
            ekran.Close();
        }

        [Fact]
        public void FiloRaporu_ExceleAktar_SecilenDosyayaSatirlarYazilir()
        {
            Guid t = Istasyon("65/1", "RE-P8", "Hale Ok", "RE-M4", "RE Filo C", "34 RE 04", "RE Taşıma");
            DateTime gun = new DateTime(2033, 6, 7);
            Satis(gun.AddHours(8), 6, 12.5m, "RE-P8", t, "RE-M4", "34 RE 04");
            FrmFiloRapor ekran = new FrmFiloRapor();
            Ekran.MesajlariKapat();
            ekran.Show();
            Application.DoEvents();
            Gun(ekran, gun);
            string yol = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "filo.xlsx");
            // Deleting first keeps a file from an earlier run from passing the check; File.Delete
            // does not throw for a missing file.
            File.Delete(yol);
            // the user types the file's place into the save dialog and saves
            Ekran.Alan<SaveFileDialog>(ekran, "saveFileDialog1").FileName = yol;
            // btnExcelAktar_Click does not return while the dialog is open, so a timer tick
            // presses its accept button. The timer stops first, so the button is pressed once.
            Timer cevap = new Timer { Interval = 50 };
            cevap.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.AcceptButton != null && x.GetType().Name == "DialogForm");
                if (f == null) return;
                cevap.Stop();
                ((Button)f.AcceptButton).PerformClick();
            };
            cevap.Start();
            Ekran.Tikla(ekran, "btnExcelAktar_Click");
            ekran.Close();
            using (SpreadsheetDocument x = SpreadsheetDocument.Open(yol, false))
                Assert.Equal(new[] { "VardiyaHID;Tarih;Plaka;Filo;AracSahibi;YakitAdi;YakitMiktari;YakitBirimFiyati;YakitTutar", ";" + gun.AddHours(8) + ";34 RE 04;RE Filo C;RE Taşıma;Motorin;12.50;40.00;500.00" },
                    x.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<Row>().Select(r => string.Join(";", r.Elements<Cell>().Select(c => c.InnerText))));
        }

        [Fact]
        public void PompaSatislari_YakitKartTuruPompaciPompaVePlakayaGoreSuzulur_KmGirilir()
        {
            // The card type must exist so the customer card gets a KartTurID and the card-type
            // filter has a value to match.
            Sql("INSERT INTO KartTurleri (KartAdi) VALUES (N'RE Kart')");
            Guid t1 = Istasyon("64/1", "RE-P6", "Hakan Tan", "RE-M3", null, "35 RE 03", "RE Nakliye");
            Guid t2 = Istasyon("64/2", "RE-P7", "İpek Gün");
            DateTime gun = new DateTime(2033, 5, 6);
            Satis(gun.AddHours(8), 6, 10m, "RE-P6", t1, "RE-M3");
            Satis(gun.AddHours(9), 2, 20m, "RE-P7", t2);
            Satis(gun.AddHours(10), 6, 30m, "RE-P7", t2, tip: 14);
            FrmPompaSatislari ekran = new FrmPompaSatislari();
            Ekran.Goster(ekran, 680, 1150);
            Gun(ekran, gun);
            GridView v = Ekran.Alan<GridView>(ekran, "ViewPompaSatis");
            // Every filter is cleared except the one named; an unknown name such as "txtPlaka"
            // leaves all combos empty.
            Func<string, string, string> liste = (combo, metin) =>
            {
                foreach (string c in new[] { "cmbYakit", "cmbKartTuru", "cmbPersonel", "cmbPompa", "cmbHareket" })
                    Ekran.Alan<ComboBoxEdit>(ekran, c).Text = c == combo ? metin : "";
                Ekran.Alan<TextEdit>(ekran, "txtPlaka").Text = combo == "txtPlaka" ? metin : "";
                Ekran.Tikla(ekran, "btnListele_Click");
                return Satirlar(v, "YakitMiktari");
            };
            Assert.Equal(new object[] { "Pompa Satış", "Pompa Endeks", "Köy Pompa Satış", "Dış Satış" }, Ekran.Alan<ComboBoxEdit>(ekran, "cmbHareket").Properties.Items.Cast<object>());
            Assert.Equal("10; 20; 30", liste("", ""));
            // 10 + 20 + 30 = 60 l over 3 sales; 60 × 40 = 2.400.
            Assert.Equal("Tarih: Satış : 3    Litre: Litre : 60,00    Tutar: Tutar : 2.400,00 ₺", "Tarih: " + v.Columns["Tarih"].SummaryItem.SummaryText
                + "    Litre: " + v.Columns["YakitMiktari"].SummaryItem.SummaryText + "    Tutar: " + v.Columns["YakitTutar"].SummaryItem.SummaryText);
            Assert.Equal("10; 30", liste("cmbYakit", "Motorin"));
            Assert.Equal("10", liste("cmbKartTuru", "RE Kart"));
            Assert.Equal("20; 30", liste("cmbPersonel", "İpek Gün"));
            Assert.Equal("20; 30", liste("cmbPompa", "64/2"));
            Assert.Equal("30", liste("cmbHareket", "Köy Pompa Satış"));
            // The sale made with the plate's card is given the plate first.
            Assert.Equal("10", liste("txtPlaka", "35 RE 03"));
            Ekran.Tikla(ekran, "BtnYazdir_Click");
            Assert.Contains("35 RE 03", Onizleme());

            // After the plate filter only that sale is listed, so row 0 is the sale that gets the
            // km.
            v.FocusedRowHandle = 0;
            Ekran.Tikla(ekran, "kmGirişiToolStripMenuItem_Click");
            // The km panel sits on a form of its own; the last open one is taken.
            FrmKilometreGirisi km = Application.OpenForms.Cast<Form>().Select(f => f.Controls.OfType<FrmKilometreGirisi>().FirstOrDefault()).Last(k => k != null);
            Ekran.Alan<TextBox>(km, "txtKm").Text = "12a";
            Ekran.Tikla(km, "btnKaydet_Click");
            Assert.Contains("Kilometre değerini sayı olarak giriniz", Ekran.Mesajlar);
            Ekran.Alan<TextBox>(km, "txtKm").Text = "98765";
            Ekran.Tikla(km, "btnKaydet_Click");
            Assert.Contains("Kayıt başarı ile tamamlandı.", Ekran.Mesajlar);
            // A successful save disposes the panel.
            Assert.True(km.IsDisposed);
            // The sale is listed again so the grid shows the saved km.
            liste("txtPlaka", "35 RE 03");
            Assert.Equal(98765, v.GetRowCellValue(0, "Km"));
            ekran.FindForm().Close();
        }

        /// <summary>
        /// Only the first degerler.Length fields are overwritten, so an empty call leaves the
        /// values the screen loaded.
        /// </summary>
        static FrmYakitPanoTanimlari Pano(params string[] degerler)
        {
            FrmYakitPanoTanimlari ekran = new FrmYakitPanoTanimlari();
            Ekran.Goster(ekran, 330, 520);
            string[] alanlar = { "txtEkranGenisligi", "txtEkranYuksekligi", "txtPortIP", "txtPortNumarasi", "txtIP", "txtWifiPortNumarasi", "cbxFont", "cbxFontName" };
            for (int i = 0; i < degerler.Length; i++)
                Ekran.Alan<TextEdit>(ekran, alanlar[i]).Text = degerler[i];
            return ekran;
        }

        static string Okunan(FrmYakitPanoTanimlari ekran)
        {
            return string.Join(" ", new[] { "txtEkranGenisligi", "txtEkranYuksekligi", "txtPortIP", "txtPortNumarasi", "txtIP", "txtWifiPortNumarasi", "cbxFont", "cbxFontName" }
                .Select(a => Ekran.Alan<TextEdit>(ekran, a).Text));
        }

        [Fact]
        public void YakitPano_AyarlarKaydedilipOkunur_HataliGirisReddedilirKayitKalir()
        {
            FrmYakitPanoTanimlari ekran = Pano("192", "96", "127.0.0.5", "5000", "127.0.0.6", "5001", "16", "Verdana");
            Ekran.Tikla(ekran, "btnKaydet_Click");
            Assert.Equal(new[] { "Kayıt başarı ile tamamlandı." }, Ekran.Mesajlar);
            Ekran.Tikla(ekran, "btniptal_Click");
            Assert.True(ekran.IsDisposed);

            ekran = Pano();
            Assert.Equal("192 96 127.0.0.5 5000 127.0.0.6 5001 16 Verdana", Okunan(ekran));
            // Text that is not a number is refused with the save-failed message plus a detail.
            Ekran.Alan<TextEdit>(ekran, "txtEkranYuksekligi").Text = "96x";
            Ekran.Tikla(ekran, "btnKaydet_Click");
            Assert.StartsWith("Kayıt yapılamadı.", Ekran.Mesajlar.Single());
            Ekran.Alan<TextEdit>(ekran, "txtEkranYuksekligi").Text = "96";
            Ekran.Alan<TextEdit>(ekran, "cbxFontName").Text = "";
            Ekran.Tikla(ekran, "btnKaydet_Click");
            Assert.StartsWith("Kayıt yapılamadı.", Ekran.Mesajlar.Single());
            // A single space counts as empty and gets the fill-all-fields message, while an empty
            // font name gets the save-failed one.
            Ekran.Alan<TextEdit>(ekran, "txtPortIP").Text = " ";
            Ekran.Tikla(ekran, "btnKaydet_Click");
            Assert.Equal(new[] { "Tüm Alanları Doldurunuz" }, Ekran.Mesajlar);
            ekran.FindForm().Close();

            // The refused saves left the saved settings as they were.
            ekran = Pano();
            Assert.Equal("192 96 127.0.0.5 5000 127.0.0.6 5001 16 Verdana", Okunan(ekran));
            // The settings live in one row, which saving updates rather than adding to.
            Assert.Equal(1, Convert.ToInt32(db.MyScalar("SELECT COUNT(*) FROM PanoEkranAyarlari")));
            ekran.FindForm().Close();
        }

        [Fact]
        public void DagiticiSayfasi_BayininDagiticisininPortaliVeSitesiIstenir_DagiticisizBayiyeFirmaSitesi()
        {
            // The finally clears the distributor, so later tests in the collection see a dealer
            // without one even when an assertion fails.
            try
            {
                // Every BayiBilgisi row is pointed at the same distributor.
                Sql("UPDATE BayiBilgisi SET DagiticiID = @p0", new Guid("f9ec9192-80d3-4c8c-843a-6ec67e7939ac"));
                Assert.Equal("http://dist01.vendorportal.example/", Istenen(new FrmTarayici()));
                Assert.Equal("http://www.dist01.example/", Istenen(new FrmTarayici2()));
            }
            finally
            {
                db.SQLCalistir("UPDATE BayiBilgisi SET DagiticiID = NULL");
            }
            // With no distributor, FrmTarayici asks for another page.
            Assert.Equal("http://www.vendorportal.example/", Istenen(new FrmTarayici()));
        }

        /// <summary>The page the panel asked its browser for (the browser engine stand-in loads none).</summary>
        static string Istenen(UserControl ekran)
        {
            // The panel's form is closed at once; the requested address is read afterwards from
            // the panel's WebBrowser.
            Ekran.Goster(ekran).Close();
            return Ekran.Alan<WebBrowser>(ekran, "WebBrowser").Url.ToString();
        }
    }
}
