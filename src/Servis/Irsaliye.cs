using System;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// Waybills (IrsaliyeFatura), their items and what is sold of an item outside the pumps.
    /// </summary>
    public class Irsaliye
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        /// <summary>
        /// Pending (kapali false), closed (true) or all (null) waybills: BelgeID, BelgeSeri, BelgeNo,
        /// BelgeTarihi, KapananOran (the percentage sold).
        /// </summary>
        public DataTable IrsaliyeListesi(bool? kapali)
        {
            return Db.GetDataTable("SELECT BelgeID, BelgeSeri, BelgeNo, BelgeTarihi, KapananOran FROM vwIrsaliyeler WHERE Kapali = ISNULL(@Kapali, Kapali) ORDER BY BelgeTarihi, BelgeNo",
                Db.CreateParameter("@Kapali", SqlDbType.Bit, kapali));
        }

        /// <summary>
        /// A waybill's items: KalemID, YakitKodu, YakitAdi, Miktar, Kalan (what is left to sell).
        /// </summary>
        public DataTable IrsaliyeKalemleri(Guid belgeID)
        {
            return Db.GetDataTable("SELECT KalemID, YakitKodu, YakitAdi, Miktar, Kalan FROM vwIrsaliyeKalemleri WHERE BelgeID = @BelgeID ORDER BY YakitKodu",
                Db.CreateParameter("@BelgeID", SqlDbType.UniqueIdentifier, belgeID));
        }

        /// <summary>
        /// What is sold of an item: Miktar, Tarih, HareketAdi.
        /// </summary>
        public DataTable KalemHareketleri(Guid kalemID)
        {
            return Db.GetDataTable("SELECT Miktar, Tarih, CASE HareketTipi WHEN 3 THEN N'Dış Satış' WHEN 14 THEN N'Köy Pompa Satış' END AS HareketAdi " +
                "FROM IrsaliyeKalemHareketleri WHERE KalemID = @KalemID ORDER BY Tarih",
                Db.CreateParameter("@KalemID", SqlDbType.UniqueIdentifier, kalemID));
        }

        /// <summary>
        /// Records a sale of an item outside the pumps (hareketTipi 3 outside sale, 14 village pump
        /// sale) to the account cariID (none when empty) with the buyer's document; the waybill
        /// closes when nothing of it is left.
        /// </summary>
        public int DisSatisKaydet(Guid kalemID, decimal miktar, DateTime tarih, int hareketTipi, Guid cariID, string belgeSeri, string belgeNo, string il)
        {
            int sonuc = Db.SQLCalistir("INSERT INTO IrsaliyeKalemHareketleri (HareketID, KalemID, Tarih, Miktar, HareketTipi, CariID, BelgeSeri, BelgeNo, Il) " +
                "VALUES (newid(), @KalemID, @Tarih, @Miktar, @HareketTipi, @CariID, @BelgeSeri, @BelgeNo, @Il)",
                Db.CreateParameter("@KalemID", SqlDbType.UniqueIdentifier, kalemID),
                Db.CreateParameter("@Tarih", SqlDbType.DateTime, tarih),
                Db.CreateParameter("@Miktar", SqlDbType.Decimal, miktar),
                Db.CreateParameter("@HareketTipi", SqlDbType.Int, hareketTipi),
                Db.CreateParameter("@CariID", SqlDbType.UniqueIdentifier, cariID == Guid.Empty ? (object)null : cariID),
                Db.CreateParameter("@BelgeSeri", SqlDbType.NVarChar, belgeSeri),
                Db.CreateParameter("@BelgeNo", SqlDbType.NVarChar, belgeNo),
                Db.CreateParameter("@Il", SqlDbType.NVarChar, il));
            // the pump sales report (vwPompaSatislari) reads outside and village pump sales here
            Db.SQLCalistir("INSERT INTO YakitHareketleri (Tarih, HareketTipi, YakitKodu, YakitMiktari) SELECT @Tarih, @HareketTipi, YakitKodu, @Miktar FROM IrsaliyeKalemleri WHERE KalemID = @KalemID",
                Db.CreateParameter("@Tarih", SqlDbType.DateTime, tarih),
                Db.CreateParameter("@HareketTipi", SqlDbType.Int, hareketTipi),
                Db.CreateParameter("@Miktar", SqlDbType.Decimal, miktar),
                Db.CreateParameter("@KalemID", SqlDbType.UniqueIdentifier, kalemID));
            Db.SQLCalistir("UPDATE IrsaliyeFatura SET Kapali = 1 WHERE BelgeID = (SELECT BelgeID FROM IrsaliyeKalemleri WHERE KalemID = @KalemID) " +
                "AND NOT EXISTS (SELECT * FROM vwIrsaliyeKalemleri WHERE BelgeID = IrsaliyeFatura.BelgeID AND Kalan > 0)",
                Db.CreateParameter("@KalemID", SqlDbType.UniqueIdentifier, kalemID));
            return sonuc;
        }
    }
}
