using System;
using System.Collections.Generic;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// Credit slips (FrmVeresiye): the lists a slip is made from and its save.
    /// </summary>
    public class Veresiye
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        /// <summary>
        /// The customers (CariTipID 2): CariID, CariKodu, CariAdi, CariYetkili.
        /// </summary>
        public DataTable MusteriListesi()
        {
            return Db.GetDataTable("SELECT CariID, CariKodu, CariAdi, CariYetkili FROM Cariler WHERE CariTipID = 2 ORDER BY CariKodu");
        }

        /// <summary>
        /// The plates on the customer's cards: Plaka.
        /// </summary>
        public DataTable PlakaListesi(Guid cariID)
        {
            return Db.GetDataTable("SELECT DISTINCT Plaka FROM Kartlar WHERE CariID = @CariID AND Plaka IS NOT NULL ORDER BY Plaka",
                Db.CreateParameter("@CariID", SqlDbType.UniqueIdentifier, cariID));
        }

        /// <summary>
        /// The fuel's unit price at its last pump sale (outside sales carry none); 0 when it was never sold.
        /// </summary>
        public decimal BirimFiyat(int yakitKodu)
        {
            return Convert.ToDecimal(Db.MyScalar("SELECT ISNULL((SELECT TOP 1 YakitBirimFiyati FROM YakitHareketleri WHERE YakitKodu = @YakitKodu AND HareketTipi = 1 ORDER BY Tarih DESC), 0)",
                Db.CreateParameter("@YakitKodu", SqlDbType.Int, yakitKodu)));
        }

        /// <summary>
        /// The customer's credit sales in the automation (OdemeTuru 3, on a card of the customer)
        /// that are on no slip yet: HareketID, YakitKodu, YakitAdi, Plaka, YakitMiktari,
        /// YakitBirimFiyati, YakitTutar.
        /// </summary>
        public DataTable OtomasyonSatislari(Guid cariID)
        {
            return Db.GetDataTable("SELECT H.HareketID, H.YakitKodu, Y.YakitAdi, H.Plaka, H.YakitMiktari, H.YakitBirimFiyati, H.YakitTutar FROM YakitHareketleri H " +
                "INNER JOIN Kartlar K ON K.KartSeriNo = H.MusteriKartNo LEFT JOIN Yakit Y ON Y.YakitKodu = H.YakitKodu WHERE K.CariID = @CariID AND H.OdemeTuru = 3 " +
                "AND NOT EXISTS (SELECT * FROM VeresiyeFisKalemleri F WHERE F.HareketID = H.HareketID) ORDER BY H.Tarih",
                Db.CreateParameter("@CariID", SqlDbType.UniqueIdentifier, cariID));
        }

        /// <summary>
        /// Saves a slip: its total as a debit of the customer (a "Borç Belgesi" of kind "Veresiye"
        /// whose BelgeID is the slip's) and its lines (YakitKodu, Plaka, Miktar, BirimFiyat, Tutar,
        /// HareketID). Returns the slip's BelgeID.
        /// </summary>
        public Guid FisKaydet(Guid cariID, DateTime tarih, string aciklama, IEnumerable<DataRow> satirlar)
        {
            Guid belgeID = Guid.NewGuid();
            decimal toplam = 0;
            foreach (DataRow dr in satirlar)
            {
                Db.SQLCalistir("INSERT INTO VeresiyeFisKalemleri (KalemID, BelgeID, YakitKodu, Plaka, Miktar, BirimFiyat, Tutar, HareketID) " +
                    "VALUES (newid(), @BelgeID, @YakitKodu, @Plaka, @Miktar, @BirimFiyat, @Tutar, @HareketID)",
                    Db.CreateParameter("@BelgeID", SqlDbType.UniqueIdentifier, belgeID),
                    Db.CreateParameter("@YakitKodu", SqlDbType.Int, dr["YakitKodu"]),
                    Db.CreateParameter("@Plaka", SqlDbType.NVarChar, dr["Plaka"]),
                    Db.CreateParameter("@Miktar", SqlDbType.Decimal, dr["Miktar"]),
                    Db.CreateParameter("@BirimFiyat", SqlDbType.Decimal, dr["BirimFiyat"]),
                    Db.CreateParameter("@Tutar", SqlDbType.Decimal, dr["Tutar"]),
                    Db.CreateParameter("@HareketID", SqlDbType.UniqueIdentifier, dr["HareketID"]));
                toplam += (decimal)dr["Tutar"];
            }
            ModulHareketTurTip turTip = new ModulHareketTurTip();
            CariHareket ch = new CariHareket
            {
                CariID = cariID, Tarih = tarih, ValorTarihi = tarih, DegistirilmeTarihi = DateTime.Now, Borc = toplam, Aciklama = aciklama,
                OncelikSiraNo = 1, BelgeID = belgeID,
                HareketTurID = Convert.ToByte(turTip.BelgeTurIDGetir("Borç Belgesi")), HareketTipID = Convert.ToByte(turTip.BelgeTipIDGetir("Veresiye"))
            };
            ch.HareketKaydet(ch);
            return belgeID;
        }
    }
}
