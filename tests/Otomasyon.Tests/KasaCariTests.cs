using System;
using System.Collections;
using System.Data;
using System.Linq;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Pump.Otomasyon.Servis;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// Cash-desk tree (FrmKasa/FrmKasaKayit), account movements (FrmCariHareket) and the general
    /// parameters (FrmGenelParametreler) through their services against the demo database.
    /// </summary>
    [Collection("Veritabani")]
    public class KasaCariTests
    {
        readonly Kasa k = new Kasa();

        // The tree as FrmKasa.LoadTree reads it: LINQ to SQL with the connection string built from local.cnf.
        static KasalarDataContext Baglam()
        {
            ArrayList d = new DosyaIslemleri(@"C:\PompaOtomasyon\local.cnf").DosyaOku();
            // The four lines of local.cnf: server, database, user, password.
            return new KasalarDataContext(@"Data Source=" + d[0] + ";Initial Catalog=" + d[1] + ";User ID=" + d[2] + ";  Password=" + d[3]);
        }

        Guid KasaEkle(string kod, string ad, Guid ust)
        {
            Assert.Equal(1, k.KasaKaydet(new Kasa { KasaKodu = kod, KasaAdi = ad, KasaParentID = ust, KasaSorumlusu = "Pompacı" }));
            // Reads the new id back by code under its parent. Single fails if that code repeats
            // under the same parent.
            return (Guid)k.NodesFromID(ust).Rows.Cast<DataRow>().Single(r => (string)r[0] == kod)["KasaID"];
        }

        [Fact]
        public void Kasa_KokVeAltKasaEklenir_AgactaGorunur()
        {
            // FrmKasaKayit saves a top-level desk with KasaParentID = Guid.Empty, a sub desk with the parent's code + "." + its own.
            Guid kok = KasaEkle("01", "Merkez", Guid.Empty);
            Guid alt = KasaEkle("01.01", "Market", kok);

            using (KasalarDataContext db = Baglam())
            {
                Kasalar r = db.Kasalars.Roots().Single(x => x.KasaID == kok);
                Assert.Equal("01 Merkez", r.KasaKodu + " " + r.KasaAdi);
                Assert.Equal(new[] { "01.01 Market" }, r.Kasalars.ToList().Select(x => x.KasaKodu + " " + x.KasaAdi));
                Assert.DoesNotContain(db.Kasalars.Roots(), x => x.KasaID == alt);
            }
            // FrmKasa fills the edit dialog's parent boxes only when [4] is not empty, and codes the next child from [1].
            Assert.Equal(new object[] { kok, "01", "Merkez", "Pompacı", DBNull.Value }, k.KasaListFromKey(kok).ItemArray);
            Assert.Equal(kok, k.KasaListFromKey(alt)[4]);
            Assert.Contains(k.KasaListesi().Rows.Cast<DataRow>(), r => (Guid)r[0] == alt && (string)r[1] == "01.01" && (string)r[2] == "Market");
        }

        [Fact]
        public void Kasa_AyniKokKodu_EkraninKontroluBulur_AltKodlarKarismaz()
        {
            // FrmKasaKayit refuses a new top-level code found in column 0 of NodesFromID(Guid.Empty).
            Guid kok = KasaEkle("07", "Yedek", Guid.Empty);
            KasaEkle("07.01", "Alt", kok);
            var kokKodlari = k.NodesFromID(Guid.Empty).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
            Assert.Contains("07", kokKodlari);
            // Child codes are not listed among root codes, so "07.01" never clashes with a
            // top-level code.
            Assert.DoesNotContain("07.01", kokKodlari);
        }

        [Fact]
        public void Kasa_SilinirAltKasalariylaBirlikte()
        {
            Guid kok = KasaEkle("09", "Silinecek", Guid.Empty);
            Guid alt = KasaEkle("09.01", "Alt", kok);
            KasaEkle("09.01.01", "Altın altı", alt);
            // One call removes the desk and both levels below it, though it returns 1.
            Assert.Equal(1, k.KasaSil(kok));
            Assert.DoesNotContain(k.KasaListesi().Rows.Cast<DataRow>(), r => r[1].ToString().StartsWith("09"));
        }

        [Fact]
        public void CariHareket_BorcVeAlacakDovizle_Kaydedilir()
        {
            Guid kasa = KasaEkle("05", "Hareket Kasası", Guid.Empty);
            DataRow cari = new Cari().PompaSatislariCarisi().Rows[0];
            Assert.Equal(new object[] { cari["CariID"], "PS", "POMPA SATIŞLARI" }, new Cari().CariListFromKey((Guid)cari["CariID"]).ItemArray);
            ModulHareketTurTip tt = new ModulHareketTurTip();
            var turler = tt.BelgeTurList("Cari").ToList();
            // Seven cari document types; indices 4 and 5 are used below.
            Assert.Equal(7, turler.Count);

            // As FrmCariHareket.BtnKaydet_Click: type index 4 debit, 5 credit, kind index 2 cash desk; the currency amount is Tutar / DovizAlis.
            DataRow usd = new Doviz().DovizListesi().Rows.Cast<DataRow>().Single(r => (string)r["DovizKod"] == "USD");
            foreach (int tur in new[] { 4, 5 })
            {
                string tip = tt.BelgeTipList(turler[tur]).ToList()[2];
                CariHareket ch = new CariHareket
                {
                    CariID = (Guid)cari["CariID"], Tarih = new DateTime(2024, 3, 1), Borc = tur == 4 ? 1000m : 0, Alacak = tur == 5 ? 1000m : 0,
                    Aciklama = turler[tur], OncelikSiraNo = 1, ValorTarihi = new DateTime(2024, 3, 15), KarsiHesapID = kasa,
                    DovizTutar = Math.Round(1000m / Convert.ToDecimal(usd["DovizAlis"].ToString()), 2), DovizTur = usd["DovizKod"].ToString(),
                    DegistirilmeTarihi = DateTime.Now, HareketTurID = Convert.ToByte(tt.BelgeTurIDGetir(turler[tur])), HareketTipID = Convert.ToByte(tt.BelgeTipIDGetir(tip)),
                };
                Assert.Equal(1, ch.HareketKaydet(ch));
            }

            DataBaseConnection db = new DataBaseConnection();
            DataTable dt = db.GetDataTable("SELECT Aciklama, Borc, Alacak, DovizTutar, DovizTur, HareketTurID, HareketTipID, ValorTarihi FROM CariHareketleri " +
                "WHERE KarsiHesapID = @K ORDER BY HareketTurID", db.CreateParameter("@K", SqlDbType.UniqueIdentifier, kasa));
            // Rows are ordered by HareketTurID, so the debit (5) comes before the credit (6).
            Assert.Equal(new object[] { "Borç Belgesi", 1000m, 0m, 40m, "USD", (byte)5, (byte)3, new DateTime(2024, 3, 15) }, dt.Rows[0].ItemArray);
            Assert.Equal(new object[] { "Alacak Belgesi", 0m, 1000m, 40m, "USD", (byte)6, (byte)3, new DateTime(2024, 3, 15) }, dt.Rows[1].ItemArray);
        }

        [Fact]
        public void GenelParametreler_DisSatisCarisi_KaydedilirOkunur()
        {
            GenelParametreler gp = new GenelParametreler();
            DataTable personel = new Cari().PersonelData();
            Guid pompaci = (Guid)personel.Rows.Cast<DataRow>().Single(r => (string)r["CariAdi"] == "Pompacı")["CariID"];
            Guid ps = (Guid)new Cari().PompaSatislariCarisi().Rows[0]["CariID"];

            Assert.Null(gp.DisSatisCarisiGetir()); // none chosen yet: the screen's Load leaves its boxes empty
            // FrmGenelParametreler saves the chosen account with (8, 21); saving again replaces it.
            Assert.Equal(1, gp.ParametreKayit(pompaci, 8, 21));
            // The second save replaces the first; only one account is read back.
            Assert.Equal(1, gp.ParametreKayit(ps, 8, 21));
            DataTable dt = gp.DisSatisCarisiGetir();
            Assert.Equal(new object[] { ps, "PS", "POMPA SATIŞLARI" }, dt.Rows.Cast<DataRow>().Single().ItemArray);
        }
    }
}
