using System;
using System.Data;
using System.Data.SqlClient;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// The service for fuel movements (YakitHareketleri): a shift's pump sales (HareketTipi 1) in
    /// the views of the shift report, and the dealer's record. vhid is the shift's VardiyaHID.
    /// </summary>
    public class YakitHareket
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        private SqlParameter Id(string vhid) { return Db.CreateParameter("@ID", SqlDbType.UniqueIdentifier, new Guid(vhid)); }

        /// <summary>
        /// The dealer: [0] BayiAdi, then BayiID; no row when the dealer is not recorded.
        /// </summary>
        public DataTable BayiBilgisi()
        {
            return Db.GetDataTable("SELECT BayiAdi, BayiID FROM BayiBilgisi");
        }

        /// <summary>
        /// The shift's nozzle indexes in pump order: PompaNo, TabancaNo, YakitAdi, IlkEndeks,
        /// SonEndeks and Fark (the litres the meter counted).
        /// </summary>
        public DataTable VardiyaStokDurumu(string vhid)
        {
            return Db.GetDataTable("SELECT B.PompaNo, T.TabancaNo, Y.YakitAdi, E.IlkEndeks, E.SonEndeks, E.SonEndeks - E.IlkEndeks AS Fark FROM vardiyatabancaendeks E " +
                "INNER JOIN Tabanca T ON T.TabancaID = E.TabancaID INNER JOIN Beyin B ON B.BeyinID = T.BeyinID INNER JOIN Arabirim A ON A.AbuID = B.ArabirimID " +
                "LEFT JOIN Yakit Y ON Y.YakitKodu = T.YakitKodu WHERE E.VardiyaHID = @ID ORDER BY A.AbuAdres, B.BeyinNo, T.TabancaNo", Id(vhid));
        }

        /// <summary>
        /// The shift's sales per attendant (the card's account name, else the card number):
        /// Personel, Litre, Tutar.
        /// </summary>
        public DataTable VardiyaPersonelSatisLari(string vhid)
        {
            return Db.GetDataTable("SELECT ISNULL(C.CariAdi, H.PompaciKartNo) AS Personel, SUM(H.YakitMiktari) AS Litre, SUM(H.YakitTutar) AS Tutar FROM YakitHareketleri H " +
                "LEFT JOIN Kartlar K ON K.KartSeriNo = H.PompaciKartNo LEFT JOIN Cariler C ON C.CariID = K.CariID WHERE H.VardiyaHID = @ID AND H.HareketTipi = 1 " +
                "GROUP BY ISNULL(C.CariAdi, H.PompaciKartNo) ORDER BY 1", Id(vhid));
        }

        /// <summary>
        /// The shift's sales per fuel with their average unit price: YakitAdi, Litre, Tutar,
        /// Ortalama Birim Fiyat (Tutar / Litre).
        /// </summary>
        public DataTable OrtalamaBrFiyatSatislar(string vhid)
        {
            return Db.GetDataTable("SELECT Y.YakitAdi, SUM(H.YakitMiktari) AS Litre, SUM(H.YakitTutar) AS Tutar, " +
                "CASE WHEN SUM(H.YakitMiktari) = 0 THEN 0 ELSE ROUND(SUM(H.YakitTutar) / SUM(H.YakitMiktari), 2) END AS [Ortalama Birim Fiyat] " +
                "FROM YakitHareketleri H LEFT JOIN Yakit Y ON Y.YakitKodu = H.YakitKodu WHERE H.VardiyaHID = @ID AND H.HareketTipi = 1 " +
                "GROUP BY H.YakitKodu, Y.YakitAdi ORDER BY H.YakitKodu", Id(vhid));
        }

        /// <summary>
        /// The amount of the shift's pump sales.
        /// </summary>
        public decimal PompaSatisToplam(string vhid)
        {
            return Convert.ToDecimal(Db.MyScalar("SELECT ISNULL(SUM(YakitTutar), 0) FROM YakitHareketleri WHERE VardiyaHID = @ID AND HareketTipi = 1", Id(vhid)));
        }

        /// <summary>
        /// The litres of the shift's pump sales.
        /// </summary>
        public decimal PompaSatisToplamLitre(string vhid)
        {
            return Convert.ToDecimal(Db.MyScalar("SELECT ISNULL(SUM(YakitMiktari), 0) FROM YakitHareketleri WHERE VardiyaHID = @ID AND HareketTipi = 1", Id(vhid)));
        }
    }
}
