/*
 * Tests card readers and card-controlled sales through the running program. The constructor runs
 * once per run: it seeds two TCP ports, readers at addresses 3 and 5, pump 5 with one nozzle whose
 * head names reader 5, and three inactive cards. It then resets the pump over control port 4101
 * and opens the main menu, whose reader map and islemler the tests read. Control port 4104 puts a
 * card on a reader or takes it off. Enrolment tests drive FrmKartTanim with reader 3. Sale tests
 * go through Sat, which lifts the nozzle, presents cards on reader 5, draws litres, hangs up and
 * returns the saved sale row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// Card readers made at start (FrmAnaMenu) on the reader stand-in's line (127.0.0.1:4004,
    /// cards placed through its control input on 4104): Orbus readers at 3 (enrolment in
    /// FrmKartTanim) and 5, the reader of Gilbarco pump 5 on the pump stand-in (4001, control 4101)
    /// with nozzle 1 Kurşunsuz Benzin 95. One main window serves every test (a second one would
    /// poll the same pump).
    /// </summary>
    [Collection("Veritabani")]
    public class KartOkuyucuTests
    {
        /// <summary>
        /// Card serials for the staff card (type P), a customer card and a customer card with
        /// credit (both type M), as the constructor saves them.
        /// </summary>
        const string Pompaci = "0000AA01", Musteri = "0000BB01", VeresiyeMusteri = "0000BB02";
        static FrmAnaMenu menu;
        /// <summary>
        /// The main window's readers keyed by reader ID. Tests pick readers from it by Adres.
        /// </summary>
        static Dictionary<Guid, KartOkuyucu> okuyucular;
        /// <summary>
        /// Static so every per-test instance uses the same nozzle and account IDs the single seed
        /// wrote.
        /// </summary>
        static Guid tabanca = Guid.NewGuid(), musteriCari = Guid.NewGuid(), veresiyeCari = Guid.NewGuid();
        readonly DataBaseConnection db = new DataBaseConnection();

        void Sql(string sql, params object[] p) { db.SQLCalistir(sql, VeritabaniFixture.Parametreler(db, p)); }

        public KartOkuyucuTests()
        {
            // xUnit builds a new instance per test. Returning here keeps the single seed and the
            // single main window.
            if (menu != null) return;
            Guid okuyucuPort = Guid.NewGuid(), pompaPort = Guid.NewGuid(), okuyucu = Guid.NewGuid(), pompa = Guid.NewGuid(), abu = Guid.NewGuid(), beyin = Guid.NewGuid(), pompaci = Guid.NewGuid();
            Sql("DELETE FROM KartOkuyucu; DELETE FROM Kartlar; DELETE FROM IskontoPromosyon");
            // The reader line (4004) polls with SorguBekleme 100, and the pump line (4001) with
            // 20.
            Sql("INSERT INTO Port (PortID, PortAdi, SorguBekleme, TcpPort, PortTipi) VALUES (@p0, '127.0.0.1', 100, 4004, 2), (@p1, '127.0.0.1', 20, 4001, 2)", okuyucuPort, pompaPort);
            // The reader at 3 gets a fresh ID. The reader at 5 gets okuyucu, which the head of
            // pump 5 names below as its KartOkuyucuID.
            Sql("INSERT INTO KartOkuyucu (KartOkuyucuID, Adres, Tip, PortID) VALUES (@p0, 3, 1, @p1), (@p2, 5, 1, @p1)", Guid.NewGuid(), okuyucuPort, okuyucu);
            // One head with KartOkuyucuAktif 1 and one nozzle of fuel code 2. Its price 43,25
            // gives the amounts checked later.
            Sql("INSERT INTO Pompa (PompaID, PompaNo, PompaKodu, PompaNo1) VALUES (@p0, 5, 'KO-5', 0); INSERT INTO Arabirim (AbuID, PompaID, AbuAdres, AbuTipi, PortID) VALUES (@p1, @p0, 5, 3, @p2); " +
                "INSERT INTO Beyin (BeyinID, ArabirimID, BeyinNo, TabancaSayisi, KartOkuyucuAktif, KartOkuyucuID) VALUES (@p3, @p1, 1, 1, 1, @p4); " +
                "INSERT INTO Tabanca (TabancaID, BeyinID, TabancaNo, YakitKodu) VALUES (@p5, @p3, 1, 2)", pompa, abu, pompaPort, beyin, okuyucu, tabanca);
            Sql("INSERT INTO Cariler (CariID, CariKodu, CariAdi) VALUES (@p0, 'KO1', 'Pompacı Ali'), (@p1, 'KO2', 'Müşteri Veli'), (@p2, 'KO3', 'Veresiye Cem')", pompaci, musteriCari, veresiyeCari);
            // saved inactive, as FrmKartTanim enrols them
            Sql("INSERT INTO Kartlar (KartSeriNo, KartTipi, Aktif, CariID) VALUES (@p0, 'P', 0, @p1), (@p2, 'M', 0, @p3), (@p4, 'M', 0, @p5)", Pompaci, pompaci, Musteri, musteriCari, VeresiyeMusteri, veresiyeCari);
            // Only the credit customer card has an IskontoPromosyon row with Veresiye 1. Its sales
            // are the ones saved with OdemeTuru 3 and an account entry.
            Sql("INSERT INTO IskontoPromosyon (KartSeriNo, Tip, Oran, Veresiye) VALUES (@p0, 0, 0, 1)", VeresiyeMusteri);
            Pompa("sifirla 5");
            Ekran.MesajlariKapat();
            menu = new FrmAnaMenu();
            menu.Show();
            okuyucular = Ekran.Alan<Dictionary<Guid, KartOkuyucu>>(menu, "okuyucular");
            // The tests wait only until pump 5 communicates. Reader state is prepared by Bos and
            // Bosta in each test.
            Bekle(() => Ekran.Alan<List<Islem>>(menu, "islemler").Any(i => i.Arabirim.Adres == 5 && i.Arabirim.HaberlesmeDurum == 1), "pump 5 answers");
        }

        /// <summary>A line to a stand-in's control input; its answer.</summary>


        static string Okuyucu(string satir) { return Ekran.Kontrol(4104, satir); }
        /// <summary>
        /// Sends a line to the pump control port 4101 and returns its reply, such as durum=6.
        /// </summary>
        static string Pompa(string satir) { return Ekran.Kontrol(4101, satir); }

        /// <summary>
        /// Fails with the given text if the condition is still false when Ekran.Bekle's limit of 6
        /// runs out.
        /// </summary>
        static void Bekle(Func<bool> kosul, string ne) => Assert.True(Ekran.Bekle(kosul, 6), ne);

        /// <summary>The reader at this address, with nothing on it or latched from earlier.</summary>
        static KartOkuyucu Bos(byte adres)
        {
            // The card is taken off the reader, and ClearUID also drops any UID the program's
            // object still holds from an earlier read.
            KartOkuyucu k = okuyucular.Values.Single(o => o.Adres == adres);
            Okuyucu("kaldir " + adres);
            k.ClearUID();
            return k;
        }

        /// <summary>
        /// Reader 5 empty, once the pump's loop polls it idle: twice a screen shown on the reader
        /// that only the idle poll puts back to the main screen (a nozzle lifted earlier is missed).
        /// </summary>
        static KartOkuyucu Bosta()
        {
            KartOkuyucu k = Bos(5);
            for (int i = 0; i < 2; i++)
            {
                // InvalidCard puts an error screen on reader 5. The reader showing MainScreenLogo
                // again is the sign that the pump loop has polled the idle pump since.
                k.InvalidCard();
                Bekle(() => Okuyucu("durum 5").Contains("durum MainScreenLogo"), "pump polled idle");
            }
            return k;
        }

        FrmKartTanim Oku()
        {
            // Reader 3 is emptied first, so the read starts with no card latched.
            Bos(3);
            FrmKartTanim t = new FrmKartTanim(okuyucular.Values.ToList());
            Ekran.Goster(t, 480, 636);
            Ekran.Alan<ComboBoxEdit>(t, "CbOkuyucular").SelectedItem = "3";
            // Card numbers start at 100 and rise by one per card read, so the second card gets
            // 101.
            Ekran.Alan<TextEdit>(t, "TxtkartNo1").Text = "100";
            Ekran.Tikla(t, "BtnOku_Click");
            return t;
        }

        [Fact]
        public void KartTanim_OkuyucudanIkiKartOkunur_KartTuruIleKaydedilir()
        {
            FrmKartTuruTanim tur = new FrmKartTuruTanim();
            Ekran.Goster(tur, 400, 560).Close();
            foreach (string ad in new[] { "KT Filo", "KT Müşteri" })
            {
                Ekran.Alan<TextEdit>(tur, "TxtKartAdi").Text = ad;
                // The two card types are saved one after the other through the same name box and
                // save button.
                Ekran.Tikla(tur, "BtnKaydet_Click");
            }

            FrmKartTanim t = Oku();
            ComboBoxEdit turler = Ekran.Alan<ComboBoxEdit>(t, "comboBoxEdit1");
            // Other card types may exist in the table, so only the names starting with "KT " are
            // compared.
            Assert.Equal(new object[] { "KT Filo", "KT Müşteri" }, turler.Properties.Items.Cast<object>().Where(o => o.ToString().StartsWith("KT ")));
            turler.SelectedItem = "KT Müşteri";
            DataGridView grid = Ekran.Alan<DataGridView>(t, "GridKartTanim");
            Okuyucu("kart 3 A1B2C3D4");
            Bekle(() => grid.Rows.Count > 1, "first card listed");   // and the new-row line
            // The first card is taken off before the second is placed, so the reader reports a new
            // card instead of the same one.
            Okuyucu("kaldir 3");
            Okuyucu("kart 3 0000BEEF");
            Bekle(() => grid.Rows.Count > 2, "second card listed");
            // The first two grid rows pair number 100 with the first serial and 101 with the
            // second. The new-row line is excluded by Take(2).
            Assert.Equal(new object[] { 100, "A1B2C3D4", 101, "0000BEEF" }, grid.Rows.Cast<DataGridViewRow>().Take(2).SelectMany(r => new[] { r.Cells[0].Value, r.Cells[1].Value }));

            Ekran.Tikla(t, "BtnKaydet_Click");
            t.ParentForm.Close();
            Assert.Equal(new[] { "Kartlar kaydedildi" }, Ekran.Mesajlar);
            DataTable dt = db.GetDataTable("SELECT K.KartSeriNo, K.KartNo, T.KartAdi, K.KartTipi FROM Kartlar K JOIN KartTurleri T ON T.KartTurID = K.KartTurID WHERE K.KartSeriNo IN ('A1B2C3D4', '0000BEEF') ORDER BY K.KartNo");
            // Both cards are stored under the chosen type "KT Müşteri". KartNo is text, "100" and
            // "101", and KartTipi is "M".
            Assert.Equal(new object[] { "A1B2C3D4", "100", "KT Müşteri", "M", "0000BEEF", "101", "KT Müşteri", "M" }, dt.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
        }

        [Fact]
        public void KartTanim_KartKonmadanOkununca_HicbirSeyKaydedilmez()
        {
            // The count taken before the read. Saving with no card read must leave it unchanged.
            object once = db.MyScalar("SELECT COUNT(*) FROM Kartlar");
            FrmKartTanim t = Oku();
            // 300 ms of sleep and one DoEvents give the read a chance to run and find no card.
            System.Threading.Thread.Sleep(300);
            Application.DoEvents();
            Assert.Equal(1, Ekran.Alan<DataGridView>(t, "GridKartTanim").Rows.Count);   // the new-row line only
            Ekran.Tikla(t, "BtnKaydet_Click");
            t.ParentForm.Close();
            // the new-row line is not a card and is not saved
            Assert.Equal(new[] { "Kartlar kaydedildi" }, Ekran.Mesajlar);
            Assert.Equal(once, db.MyScalar("SELECT COUNT(*) FROM Kartlar"));
        }

        /// <summary>
        /// Nozzle 1 of pump 5 lifted, the customer card then the staff card on its reader (the
        /// staff card authorises), litres drawn and the nozzle hung up: the sale saved. With no
        /// customer card, the staff card alone.
        /// </summary>
        DataRow Sat(string musteri, string litre)
        {
            KartOkuyucu k = Bosta();
            // This nozzle's earlier sales are deleted, so the wait for exactly one row waits for
            // this sale.
            Sql("DELETE FROM YakitHareketleri WHERE TabancaID = @p0", tabanca);
            // The nozzle is lifted first. The cards arrive afterwards, while the pump waits for
            // authorisation.
            Pompa("kaldir 5 1");
            if (musteri != null)
            {
                Okuyucu("kart 5 " + musteri);
                Bekle(() => k.MusteriKartNo == musteri, "customer card read");
                Okuyucu("kaldir 5");
                // The customer card alone does not authorise: after it is removed, the pump is
                // still at durum=7, not the authorised 8.
                Assert.StartsWith("durum=7", Pompa("durum 5"));
            }
            // The staff card authorises the pump (durum=8).
            Okuyucu("kart 5 " + Pompaci);
            Bekle(() => Pompa("durum 5").StartsWith("durum=8"), "authorised");
            Pompa("ak 5 " + litre);
            Pompa("as 5");
            Bekle(() => db.GetDataTable("SELECT HareketID FROM YakitHareketleri WHERE TabancaID = @p0", VeritabaniFixture.Parametreler(db, new object[] { tabanca })).Rows.Count == 1, "sale saved");
            // The staff card is taken off and the pump must return to idle (durum=6), which leaves
            // reader and pump ready for the next Sat.
            Okuyucu("kaldir 5");
            Bekle(() => Pompa("durum 5").StartsWith("durum=6"), "pump idle again");
            return db.GetDataTable("SELECT HareketID, MusteriKartNo, PompaciKartNo, YakitMiktari, YakitTutar, OdemeTuru FROM YakitHareketleri WHERE TabancaID = @p0",
                VeritabaniFixture.Parametreler(db, new object[] { tabanca })).Rows[0];
        }

        [Fact]
        public void Pompa_MusteriVePompaciKartiylaYetkiVerilir_SatisIkiKartNoIleKaydedilir()
        {
            DataRow satis = Sat(Musteri, "10");
            // Worked: 10 litres × 43,25 = 432,50. A customer card without credit writes no account
            // entry.
            Assert.Equal(new object[] { Musteri, Pompaci, 10m, 432.50m }, new[] { satis["MusteriKartNo"], satis["PompaciKartNo"], satis["YakitMiktari"], satis["YakitTutar"] });
            Assert.Equal(0, db.MyScalar("SELECT COUNT(*) FROM CariHareketleri WHERE CariID = @p0", VeritabaniFixture.Parametreler(db, new object[] { musteriCari })));
        }

        [Fact]
        public void Pompa_VeresiyeMusteriKarti_CariHareketYazilir()
        {
            DataRow satis = Sat(VeresiyeMusteri, "2");
            // The credit card's sale is saved with OdemeTuru 3 and with both card numbers.
            Assert.Equal(new object[] { VeresiyeMusteri, Pompaci, 3 }, new[] { satis["MusteriKartNo"], satis["PompaciKartNo"], satis["OdemeTuru"] });
            DataTable ch = db.GetDataTable("SELECT Borc, BelgeID, HareketTurID, HareketTipID FROM CariHareketleri WHERE CariID = @p0", VeritabaniFixture.Parametreler(db, new object[] { veresiyeCari }));
            // 2 litres × 43,25 gives a debt of 86,50. Its BelgeID is the HareketID of this sale.
            Assert.Equal(new object[] { 86.50m, satis["HareketID"], (byte)5, (byte)4 }, ch.Rows.Cast<DataRow>().Single().ItemArray);
            // the next sale at the pump, with the staff card only, is the pump's own payment type
            satis = Sat(null, "3");
            // A sale with only the staff card has an empty customer card number and OdemeTuru 1.
            // The account still holds just the one entry.
            Assert.Equal(new object[] { "", Pompaci, 1 }, new[] { satis["MusteriKartNo"], satis["PompaciKartNo"], satis["OdemeTuru"] });
            Assert.Single(db.GetDataTable("SELECT Borc FROM CariHareketleri WHERE CariID = @p0", VeritabaniFixture.Parametreler(db, new object[] { veresiyeCari })).Rows.Cast<DataRow>());

            // a credit sale of yesterday with the same cards at another nozzle: the entry is this sale's
            Sql("INSERT INTO YakitHareketleri (HareketID, Tarih, YakitKodu, MusteriKartNo, PompaciKartNo, Plaka, OdemeTuru) VALUES (@p0, @p1, 2, @p2, @p3, 'Manuel', 3)",
                Guid.NewGuid(), DateTime.Now.AddDays(-1), VeresiyeMusteri, Pompaci);
            satis = Sat(VeresiyeMusteri, "4");
            // 4 litres × 43,25 = 173. The entry with that debt must point to today's sale, not to
            // the manual row from the previous day that carries the same cards.
            Assert.Equal(satis["HareketID"], db.MyScalar("SELECT BelgeID FROM CariHareketleri WHERE CariID = @p0 AND Borc = 173", VeritabaniFixture.Parametreler(db, new object[] { veresiyeCari })));

            // with no document series for the credit entry, the entry fails and the sale is saved once
            Sql("DELETE FROM BelgeSeriNumaralari WHERE HareketTurID = 6 AND HareketTipiID = 16");
            try
            {
                // Sat already waits for exactly one row of this nozzle. The count afterwards
                // confirms that the failed account entry did not save the sale a second time.
                Sat(VeresiyeMusteri, "1");
                Assert.Equal(1, db.MyScalar("SELECT COUNT(*) FROM YakitHareketleri WHERE TabancaID = @p0", VeritabaniFixture.Parametreler(db, new object[] { tabanca })));
            }
            finally
            {
                // The document series row is put back whatever the outcome, since later credit
                // sales need it.
                Sql("INSERT INTO BelgeSeriNumaralari (HareketTurID, HareketTipiID, SeriAdi, SeriNo) VALUES (6, 16, N'VRS', N'1')");
            }
        }

        [Fact]
        public void Pompa_TasitTanimaliTabancaCihazsiz_KartlaYetkiVerilir()
        {
            // a vehicle-tag nozzle (TTS 1) with no tag reader named (TasitID empty)
            Tabanca t = Ekran.Alan<List<Islem>>(menu, "islemler").Single(i => i.Arabirim.Adres == 5).Arabirim.Beyinlistesi[0].TabancaListesi[0];
            t.TTS = 1;
            try
            {
                DataRow satis = Sat(null, "1");
                // With TTS 1 and no tag reader, the staff card alone still authorises, and the 1
                // litre sale is saved with that card.
                Assert.Equal(new object[] { Pompaci, 1m }, new[] { satis["PompaciKartNo"], satis["YakitMiktari"] });
            }
            finally
            {
                t.TTS = 0;
            }
        }

        [Fact]
        public void Pompa_BilinmeyenKart_ReddedilirPompaYetkisizKalir()
        {
            KartOkuyucu k = Bosta();
            Pompa("kaldir 5 1");
            Okuyucu("kart 5 0000CC99");
            // The reader shows ErrorInvalidUid for the serial the program does not know.
            Bekle(() => Okuyucu("durum 5").Contains("durum ErrorInvalidUid"), "InvalidCard shown on the reader");
            System.Threading.Thread.Sleep(300);
            // 300 ms later, the pump is still waiting at durum=7, and no staff card number has
            // been taken.
            Assert.StartsWith("durum=7", Pompa("durum 5"));
            Assert.Equal("", k.PersonelKartNo);
            // The nozzle is hung up and reader 5 emptied, so the next test starts from an idle
            // pump and an empty reader.
            Pompa("as 5");
            Bos(5);
        }
    }
}
