using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Pump.Otomasyon.Servis;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// The credit slip (FrmVeresiye) and the waybill list with its outside sale (FrmIrsaliyeListesi),
    /// used through their handlers on the screens the menu opens.
    /// </summary>
    [Collection("Veritabani")]
    public class VeresiyeIrsaliyeTests
    {
        readonly DataBaseConnection db = new DataBaseConnection();
        /// <summary>
        /// Eight hex characters keep the codes, card numbers and plates of each test apart, since
        /// every test class in the collection shares one database.
        /// </summary>
        readonly string ek = Guid.NewGuid().ToString("N").Substring(0, 8);

        object Tek(string sql, params object[] p)
        {
            return db.MyScalar(sql, VeritabaniFixture.Parametreler(db, p));
        }

        static void Sec(GridView v, string alan, object deger)
        {
            // Single fails the test when no row or more than one row matches. The value must have
            // the cell's own type, because Equals on boxed values also compares types.
            v.FocusedRowHandle = Enumerable.Range(0, v.RowCount).Single(i => deger.Equals(v.GetRowCellValue(i, alan)));
        }

        static GridView Gorunum(object ekran, string ad) => Ekran.Alan<GridView>(ekran, ad);

        // A customer with a card on the plate, and a credit sale of 40 L of Motorin on the card.
        Guid Musteri()
        {
            Guid cari = Guid.NewGuid();
            Tek("INSERT INTO Cariler (CariID, CariKodu, CariAdi, CariYetkili, CariTipID) VALUES (@p0, @p1, N'Nakliyeci', N'Ali', 2)", cari, "M" + ek);
            Tek("INSERT INTO Kartlar (KartSeriNo, KartTipi, CariID, Plaka) VALUES (@p0, 'M', @p1, @p2)", "K" + ek, cari, "34 V " + ek.Substring(0, 3));
            // This is the one credit sale the slip offers for this customer: 40 × 30 = 1200 on the
            // customer's card and plate.
            Tek("INSERT INTO YakitHareketleri (Tarih, YakitKodu, YakitMiktari, YakitBirimFiyati, YakitTutar, MusteriKartNo, Plaka, OdemeTuru) VALUES (@p0, 6, 40, 30, 1200, @p1, @p2, 3)",
                DateTime.Now, "K" + ek, "34 V " + ek.Substring(0, 3));
            return cari;
        }

        [Fact]
        public void VeresiyeFisi_IkiSatirlaKaydedilir_MusteriyeBorcYazilir()
        {
            Guid cari = Musteri();
            // the last sale of Gazyağı sets its price
            Tek("INSERT INTO YakitHareketleri (Tarih, YakitKodu, YakitMiktari, YakitBirimFiyati, YakitTutar) VALUES (@p0, 5, 1, 20, 20), (@p1, 5, 1, 25, 25)",
                DateTime.Now.AddYears(1), DateTime.Now.AddYears(2));
            FrmVeresiye fis = new FrmVeresiye();
            Ekran.Goster(fis, 560, 900);
            GridView satirlar = Gorunum(fis, "viewVeresiyeFis");

            Ekran.Cagir(fis, "buttonEdit1_ButtonClick", null, null);
            Sec(Gorunum(fis, "viewMusteriListesi"), "CariID", cari);
            Ekran.Tikla(fis, "btnMusteriListeOK_Click");
            Assert.Equal("Nakliyeci", Ekran.Alan<TextEdit>(fis, "txtMusteriAdi").Text);

            // line 1: the customer's credit sale from the automation, offered once
            Ekran.Tikla(fis, "btnOtomasyondanAra_Click");
            // Only the sale written by Musteri is offered.
            Assert.Equal(1, Gorunum(fis, "viewOtomasyon").RowCount);
            Ekran.Tikla(fis, "btnOtomasyonOK_Click");
            // The second OK adds no line. Otherwise the row counts below would be one higher.
            Ekran.Tikla(fis, "btnOtomasyonOK_Click");
            // line 2: a fuel and a plate from the lists on the empty last line, then the quantity
            satirlar.FocusedRowHandle = 1;
            Ekran.Cagir(fis, "btnEditYakitTuru_ButtonClick", null, null);
            Sec(Gorunum(fis, "viewYakitTurleri"), "YakitAdi", "Gazyağı");
            Ekran.Tikla(fis, "btnYakitTurleriOK_Click");
            Ekran.Cagir(fis, "btnEditPlaka_ButtonClick", null, null);
            // OK with nothing chosen takes the focused plate, which is the customer's only card.
            Ekran.Tikla(fis, "btnPlakaListOK_Click");
            satirlar.SetRowCellValue(1, "Miktar", 10m);
            // a third line, deleted again
            satirlar.FocusedRowHandle = 2;
            Ekran.Cagir(fis, "btnEditYakitTuru_ButtonClick", null, null);
            Ekran.Tikla(fis, "btnYakitTurleriOK_Click");
            // Motorin, Gazyağı, the third line and the empty new line.
            Assert.Equal(4, satirlar.RowCount);
            Ekran.Cagir(fis, "clSilBtnSil_ButtonClick", null, null);

            Assert.Equal(3, satirlar.RowCount);
            Assert.Equal(new object[] { "Motorin", "Gazyağı" }, new[] { satirlar.GetRowCellValue(0, "YakitAdi"), satirlar.GetRowCellValue(1, "YakitAdi") });
            Assert.Equal("34 V " + ek.Substring(0, 3), satirlar.GetRowCellValue(1, "Plaka"));
            // 10 × 25, the price of the latest Gazyağı sale.
            Assert.Equal(250m, satirlar.GetRowCellValue(1, "Tutar"));
            // 1200 + 250. The deleted line adds nothing.
            Assert.Equal(1450m, Ekran.Alan<DevExpress.XtraGrid.Columns.GridColumn>(fis, "clTutar").SummaryItem.SummaryValue);

            Ekran.Tikla(fis, "btnSave_Click");
            Assert.Equal(new[] { "Veresiye fişi kaydedildi." }, Ekran.Mesajlar);
            // After saving, only the empty new line is left.
            Assert.Equal(1, satirlar.RowCount);
            DataTable borc = db.GetDataTable("SELECT Borc, HareketTurID, HareketTipID, BelgeID FROM CariHareketleri WHERE CariID = @C",
                db.CreateParameter("@C", SqlDbType.UniqueIdentifier, cari));
            // The ID columns come back as byte, so the expected values are byte as well.
            Assert.Equal(new object[] { 1450m, (byte)5, (byte)4 }, borc.Rows.Cast<DataRow>().Single().ItemArray.Take(3));
            Assert.Equal(2, Convert.ToInt32(Tek("SELECT COUNT(*) FROM VeresiyeFisKalemleri WHERE BelgeID = @p0", borc.Rows[0]["BelgeID"])));
            // A sale put on a slip is no longer offered.
            Assert.Equal(0, new Veresiye().OtomasyonSatislari(cari).Rows.Count);
        }

        [Fact]
        public void VeresiyeFisi_MusterisizReddedilir()
        {
            Guid cari = Musteri();
            FrmVeresiye fis = new FrmVeresiye();
            Ekran.Goster(fis, 560, 900);
            // Adds a line so the grid has content that the rejected save must leave in place.
            Ekran.Cagir(fis, "btnEditYakitTuru_ButtonClick", null, null);
            Ekran.Tikla(fis, "btnYakitTurleriOK_Click");
            Ekran.Tikla(fis, "btnOtomasyondanAra_Click");
            Assert.Equal(new[] { "Önce müşteri seçiniz." }, Ekran.Mesajlar);

            // The whole table is counted because there is no customer to filter by.
            int once = Convert.ToInt32(Tek("SELECT COUNT(*) FROM CariHareketleri"));
            Ekran.Tikla(fis, "btnSave_Click");
            Assert.Equal(new[] { "Müşteri seçilmeden veresiye fişi kaydedilemez." }, Ekran.Mesajlar);
            Assert.Equal(once, Convert.ToInt32(Tek("SELECT COUNT(*) FROM CariHareketleri")));
            Assert.Equal(2, Gorunum(fis, "viewVeresiyeFis").RowCount);
        }

        // A waybill with its items (YakitKodu, Miktar pairs).
        Guid IrsaliyeEkle(string no, bool kapali, params int[] kalemler)
        {
            Guid belge = Guid.NewGuid();
            Tek("INSERT INTO IrsaliyeFatura (BelgeID, BelgeSeri, BelgeNo, BelgeTarihi, Kapali) VALUES (@p0, N'A', @p1, @p2, @p3)", belge, no, new DateTime(2024, 5, 2), kapali);
            for (int i = 0; i < kalemler.Length; i += 2)
                Tek("INSERT INTO IrsaliyeKalemleri (BelgeID, YakitKodu, Miktar) VALUES (@p0, @p1, @p2)", belge, kalemler[i], (decimal)kalemler[i + 1]);
            return belge;
        }

        [Fact]
        public void Irsaliyeler_BekleyenKapananTum_KalemleriyleListelenir()
        {
            Guid bekleyen = IrsaliyeEkle("B" + ek, false, 2, 10000, 6, 5000), kapanan = IrsaliyeEkle("K" + ek, true, 6, 3000);
            FrmIrsaliyeListesi liste = new FrmIrsaliyeListesi();
            Ekran.Goster(liste, 600, 1000);
            Func<string, GridView, bool> var = (no, v) => Enumerable.Range(0, v.RowCount).Any(i => no.Equals(v.GetRowCellValue(i, "BelgeNo")));
            GridView bek = Gorunum(liste, "ViewIrsaliyeListesi"), kap = Gorunum(liste, "gridView2"), tum = Gorunum(liste, "gridView3"), kalem = Gorunum(liste, "ViewStokHareketleri");
            Assert.True(var("B" + ek, bek) && !var("K" + ek, bek));
            Assert.True(var("K" + ek, kap) && !var("B" + ek, kap));
            Assert.True(var("B" + ek, tum) && var("K" + ek, tum));

            Sec(bek, "BelgeID", bekleyen);
            // Nothing has been sold yet. Focusing a pending waybill loads its items without a
            // click.
            Assert.Equal(0, bek.GetFocusedRowCellValue("KapananOran"));
            Assert.Equal(new object[] { "Kurşunsuz Benzin 95", 10000m, "Motorin", 5000m },
                new[] { kalem.GetRowCellValue(0, "YakitAdi"), kalem.GetRowCellValue(0, "Miktar"), kalem.GetRowCellValue(1, "YakitAdi"), kalem.GetRowCellValue(1, "Miktar") });
            // on the closed tab a click on the waybill shows its items
            Sec(kap, "BelgeID", kapanan);
            // On this tab, focusing alone does not load the items.
            Ekran.Tikla(liste, "gridView2_Click");
            Assert.Equal(1, kalem.RowCount);
            Assert.Equal("Motorin", kalem.GetRowCellValue(0, "YakitAdi"));
        }

        [Fact]
        public void DisSatis_Kaydedilir_KalemVeIrsaliyeKalaniDuser()
        {
            Guid belge = IrsaliyeEkle("D" + ek, false, 2, 10000, 6, 5000);
            FrmIrsaliyeListesi liste = new FrmIrsaliyeListesi();
            Ekran.Goster(liste, 600, 1000);
            GridView bek = Gorunum(liste, "ViewIrsaliyeListesi"), kalem = Gorunum(liste, "ViewStokHareketleri");
            Sec(bek, "BelgeID", belge);
            Sec(kalem, "YakitKodu", 6);
            // The remaining amount of the focused Motorin item.
            Assert.Equal(5000m, Ekran.Alan<TextEdit>(liste, "txtKalan").EditValue);

            Ekran.Tikla(liste, "btnDisSatis_Click");
            Ekran.Alan<TextEdit>(liste, "txtDisSatisMiktari").Text = "1500";
            Ekran.Alan<TextEdit>(liste, "txtBelgeNo").Text = "DS-1";
            Ekran.Tikla(liste, "btnEkleGuncelle_Click");

            Assert.Equal(new[] { "Dış satış kaydedildi." }, Ekran.Mesajlar);
            // 5000 − 1500.
            Assert.Equal(3500m, Ekran.Alan<TextEdit>(liste, "txtKalan").EditValue);
            // After saving, the same item and waybill stay focused.
            Assert.Equal(6, kalem.GetFocusedRowCellValue("YakitKodu"));
            Assert.Equal(belge, bek.GetFocusedRowCellValue("BelgeID"));
            // 1500 sold of 15000 on the whole waybill = 10 %.
            Assert.Equal(10, bek.GetFocusedRowCellValue("KapananOran"));
            GridView satislar = Gorunum(liste, "gridView1");
            Assert.Equal(new object[] { 1500m, "Dış Satış" }, new[] { satislar.GetRowCellValue(0, "Miktar"), satislar.GetRowCellValue(0, "HareketAdi") });
        }

        [Fact]
        public void DisSatis_PompaSatislarindaDisSatisOlarakListelenir()
        {
            Guid belge = IrsaliyeEkle("P" + ek, false, 2, 8000);
            // A day no other test writes to, so the report lists only this sale.
            DateTime gun = new DateTime(2033, 8, 9);
            FrmIrsaliyeListesi liste = new FrmIrsaliyeListesi();
            Ekran.Goster(liste, 600, 1000);
            Sec(Gorunum(liste, "ViewIrsaliyeListesi"), "BelgeID", belge);
            Ekran.Tikla(liste, "btnDisSatis_Click");
            Ekran.Alan<DateEdit>(liste, "txtIrsaliyetarihi").DateTime = gun;
            Ekran.Alan<TextEdit>(liste, "txtDisSatisMiktari").Text = "750";
            Ekran.Tikla(liste, "btnEkleGuncelle_Click");
            liste.FindForm().Close();

            FrmPompaSatislari rapor = new FrmPompaSatislari();
            Ekran.Goster(rapor, 680, 1150);
            Ekran.Alan<DateEdit>(rapor, "deTarihBaslangic").DateTime = gun;
            Ekran.Alan<DateEdit>(rapor, "deTarihBitis").DateTime = gun;
            Ekran.Alan<ComboBoxEdit>(rapor, "cmbHareket").Text = "Dış Satış";
            Ekran.Tikla(rapor, "btnListele_Click");
            GridView v = Gorunum(rapor, "ViewPompaSatis");
            Assert.Equal(1, v.RowCount);
            // Tarih equals gun exactly, so the sale is stored with the date picked on the form.
            Assert.Equal(new object[] { gun, "Kurşunsuz Benzin 95", 750m, "Dış Satış" }, new[] { "Tarih", "YakitAdi", "YakitMiktari", "HareketAdi" }.Select(a => v.GetRowCellValue(0, a)));
            rapor.FindForm().Close();
        }

        [Fact]
        public void DisSatis_KalandanFazlasiReddedilir_HepsiSatilincaIrsaliyeKapanir()
        {
            Guid belge = IrsaliyeEkle("T" + ek, false, 6, 1000);
            FrmIrsaliyeListesi liste = new FrmIrsaliyeListesi();
            Ekran.Goster(liste, 600, 1000);
            Sec(Gorunum(liste, "ViewIrsaliyeListesi"), "BelgeID", belge);
            Ekran.Tikla(liste, "btnDisSatis_Click");
            // More than the 1000 remaining, so it must be rejected and nothing saved.
            Ekran.Alan<TextEdit>(liste, "txtDisSatisMiktari").Text = "1000,5";
            Ekran.Tikla(liste, "btnEkleGuncelle_Click");
            Assert.Equal(new[] { "Miktar, seçili irsaliye kaleminden kalandan büyük olmayan bir sayı olmalı." }, Ekran.Mesajlar);

            // Index 1 is the movement asserted below as "Köy Pompa Satış".
            Ekran.Alan<ComboBoxEdit>(liste, "comboBoxEdit3").SelectedIndex = 1;
            Ekran.Alan<TextEdit>(liste, "txtDisSatisMiktari").Text = "1000";
            Ekran.Tikla(liste, "btnEkleGuncelle_Click");
            Assert.Equal(0m, Ekran.Alan<TextEdit>(liste, "txtKalan").EditValue);
            Assert.Equal("Köy Pompa Satış", Gorunum(liste, "gridView1").GetRowCellValue(0, "HareketAdi"));
            GridView kap = Gorunum(liste, "gridView2");
            Sec(kap, "BelgeID", belge);
            // Selling the whole remainder closes the waybill. It moves to the closed tab and
            // leaves the pending list.
            Assert.Equal(100, kap.GetFocusedRowCellValue("KapananOran"));
            Assert.DoesNotContain(new Irsaliye().IrsaliyeListesi(false).Rows.Cast<DataRow>(), r => belge.Equals(r["BelgeID"]));
        }
    }
}
