using System;
using System.Data;
using System.Data.SqlClient;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// The service for shifts: the shift definitions (Vardiyalar: code and name), the shift records
    /// (VardiyaHareketi: one open, VardiyaDurumu 1; the closed ones 0) and the nozzle indexes.
    /// A shift closes when the next one opens, so its closing time is the next shift's VardiyaHTarih.
    /// </summary>
    public class Vardiya
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        /// <summary>The shift VardiyaKapat closed last (Guid.Empty when none was open).</summary>
        public Guid VardiyaHID { get; set; }
        /// <summary>The code of the shift VardiyaKapat closed last.</summary>
        public string VardiyaHKodu { get; set; }

        private SqlParameter Id(string ad, Guid id) { return Db.CreateParameter(ad, SqlDbType.UniqueIdentifier, id); }

        /// <summary>
        /// The shift definitions in code order: VardiyaKodu, VardiyaAdi.
        /// </summary>
        public DataTable VardiyaListesi()
        {
            return Db.GetDataTable("SELECT VardiyaKodu, VardiyaAdi FROM Vardiyalar ORDER BY VardiyaKodu");
        }

        /// <summary>
        /// The shift records newest first, for the shift screen: VardiyaHID, VardiyaHKodu, VardiyaAdi,
        /// VardiyaHTarih (opening), Kapanis (the next shift's opening), Durum, the pump sales
        /// (SatisSayisi, Litre, Tutar), the takings handed over from the shift (CariHareketleri with
        /// BelgeID = VardiyaHID) to a cash desk (Kasa) or a POS (Pos), and Kalan = Tutar - Kasa - Pos.
        /// </summary>
        public DataTable VardiyaHareketListesi()
        {
            return Db.GetDataTable("SELECT *, Tutar - Kasa - Pos AS Kalan FROM (SELECT H.VardiyaHID, H.VardiyaHKodu, V.VardiyaAdi, H.VardiyaHTarih, " +
                "(SELECT MIN(VardiyaHTarih) FROM VardiyaHareketi WHERE VardiyaHTarih > H.VardiyaHTarih) AS Kapanis, " +
                "CASE WHEN H.VardiyaDurumu = 1 THEN N'Açık' ELSE N'Kapalı' END AS Durum, " +
                "(SELECT COUNT(*) FROM YakitHareketleri WHERE VardiyaHID = H.VardiyaHID AND HareketTipi = 1) AS SatisSayisi, " +
                "(SELECT ISNULL(SUM(YakitMiktari), 0) FROM YakitHareketleri WHERE VardiyaHID = H.VardiyaHID AND HareketTipi = 1) AS Litre, " +
                "(SELECT ISNULL(SUM(YakitTutar), 0) FROM YakitHareketleri WHERE VardiyaHID = H.VardiyaHID AND HareketTipi = 1) AS Tutar, " +
                "(SELECT ISNULL(SUM(Alacak), 0) FROM CariHareketleri WHERE BelgeID = H.VardiyaHID AND KarsiHesapID IN (SELECT KasaID FROM Kasalar)) AS Kasa, " +
                "(SELECT ISNULL(SUM(Alacak), 0) FROM CariHareketleri WHERE BelgeID = H.VardiyaHID AND KarsiHesapID IN (SELECT PosID FROM Pos)) AS Pos " +
                "FROM VardiyaHareketi H LEFT JOIN Vardiyalar V ON V.VardiyaKodu = H.VardiyaHKodu) X ORDER BY VardiyaHTarih DESC");
        }

        /// <summary>
        /// The code of the open shift, "" when no shift is open.
        /// </summary>
        public string ReturnAcikVardiyaKod()
        {
            return Convert.ToString(Db.MyScalar("SELECT VardiyaHKodu FROM VardiyaHareketi WHERE VardiyaDurumu = 1"));
        }

        /// <summary>
        /// The code that follows kod in code order: the first code for "" and after the last one;
        /// "" when no shift is defined.
        /// </summary>
        public string SiradakiVKod(string kod)
        {
            return Convert.ToString(Db.MyScalar("SELECT ISNULL((SELECT TOP 1 VardiyaKodu FROM Vardiyalar WHERE VardiyaKodu > @Kod ORDER BY VardiyaKodu), " +
                "(SELECT TOP 1 VardiyaKodu FROM Vardiyalar ORDER BY VardiyaKodu))", Db.CreateParameter("@Kod", SqlDbType.NVarChar, kod)));
        }

        /// <summary>
        /// Closes the open shift; VardiyaHID and VardiyaHKodu then name it (the shift whose sales
        /// and fleet exports follow the close).
        /// </summary>
        public void VardiyaKapat()
        {
            DataTable dt = Db.GetDataTable("SELECT VardiyaHID, VardiyaHKodu FROM VardiyaHareketi WHERE VardiyaDurumu = 1");
            VardiyaHID = dt.Rows.Count > 0 ? (Guid)dt.Rows[0][0] : Guid.Empty;
            VardiyaHKodu = dt.Rows.Count > 0 ? dt.Rows[0][1].ToString() : "";
            Db.SQLCalistir("UPDATE VardiyaHareketi SET VardiyaDurumu = 0 WHERE VardiyaDurumu = 1");
        }

        /// <summary>
        /// Opens a shift of the definition kod, starting now.
        /// </summary>
        public void VardiyaOlustur(string kod)
        {
            Db.SQLCalistir("INSERT INTO VardiyaHareketi (VardiyaHID, VardiyaHKodu, VardiyaHTarih, VardiyaDurumu) VALUES (newid(), @Kod, GETDATE(), 1)",
                Db.CreateParameter("@Kod", SqlDbType.NVarChar, kod));
        }

        /// <summary>
        /// The shifts newest first: [0] VardiyaHTarih (opening time), [1] VardiyaHID. The row before
        /// a shift's row is the shift that followed it.
        /// </summary>
        public DataTable VardiyaSira()
        {
            return Db.GetDataTable("SELECT VardiyaHTarih, VardiyaHID FROM VardiyaHareketi ORDER BY VardiyaHTarih DESC");
        }

        /// <summary>
        /// The opening time of shift vhid (called with the following shift: the closing time of the
        /// one before it), "" when there is no such shift.
        /// </summary>
        public string VardiyaKapanisSaati(string vhid)
        {
            return Convert.ToString(Db.MyScalar("SELECT VardiyaHTarih FROM VardiyaHareketi WHERE VardiyaHID = @ID", Id("@ID", new Guid(vhid))));
        }

        /// <summary>
        /// The account the shift's takings are posted to: the pump-sales account (Cariler.CariTipID 3,
        /// as Cari.PompaSatislariCarisi), Guid.Empty when there is none.
        /// </summary>
        public Guid VardiyaCariID()
        {
            return Db.MyScalar("SELECT CariID FROM Cariler WHERE CariTipID = 3") as Guid? ?? Guid.Empty;
        }

        /// <summary>
        /// The shift's pump sales made below the highest price of their fuel in that shift:
        /// Tarih, YakitAdi, Plaka, YakitMiktari, YakitBirimFiyati, YakitTutar.
        /// </summary>
        public DataTable IndirimliSatislar(string vhid)
        {
            return Db.GetDataTable("SELECT H.Tarih, Y.YakitAdi, H.Plaka, H.YakitMiktari, H.YakitBirimFiyati, H.YakitTutar FROM YakitHareketleri H " +
                "LEFT JOIN Yakit Y ON Y.YakitKodu = H.YakitKodu WHERE H.VardiyaHID = @ID AND H.HareketTipi = 1 AND H.YakitBirimFiyati < " +
                "(SELECT MAX(YakitBirimFiyati) FROM YakitHareketleri WHERE VardiyaHID = H.VardiyaHID AND YakitKodu = H.YakitKodu AND HareketTipi = 1) ORDER BY H.Tarih",
                Id("@ID", new Guid(vhid)));
        }

        // The shift's time window: from its opening to the opening of the next shift (now when
        // sonraki is Guid.Empty, the shift still open).
        private const string Aralik = "DECLARE @Bas datetime = (SELECT VardiyaHTarih FROM VardiyaHareketi WHERE VardiyaHID = @ID) " +
            "DECLARE @Son datetime = ISNULL((SELECT VardiyaHTarih FROM VardiyaHareketi WHERE VardiyaHID = @Sonraki), GETDATE()) ";

        /// <summary>
        /// Each tank's stock over the shift: TankAdi, Açılış (the last reading, TankHareketleri
        /// type 0, at the opening), Dolum (deliveries, type 5, in the shift), Satış (the shift's
        /// pump sales from the tank's nozzles) and Kapanış = Açılış + Dolum - Satış.
        /// </summary>
        public DataTable VardiyaStokDurum(Guid vhid, Guid sonraki)
        {
            return Db.GetDataTable(Aralik + "SELECT TankAdi, [Açılış], Dolum, [Satış], [Açılış] + Dolum - [Satış] AS [Kapanış] FROM (SELECT T.TankKodu, T.TankAdi, " +
                "ISNULL((SELECT TOP 1 YakitMiktari FROM TankHareketleri WHERE TankID = T.TankID AND HareketTipi = 0 AND Tarih <= @Bas ORDER BY Tarih DESC), 0) AS [Açılış], " +
                "ISNULL((SELECT SUM(YakitMiktari) FROM TankHareketleri WHERE TankID = T.TankID AND HareketTipi = 5 AND Tarih BETWEEN @Bas AND @Son), 0) AS Dolum, " +
                "ISNULL((SELECT SUM(H.YakitMiktari) FROM YakitHareketleri H INNER JOIN Tabanca B ON B.TabancaID = H.TabancaID " +
                "WHERE B.TankID = T.TankID AND H.VardiyaHID = @ID AND H.HareketTipi = 1), 0) AS [Satış] FROM Tank T) S ORDER BY TankKodu",
                Id("@ID", vhid), Id("@Sonraki", sonraki));
        }

        /// <summary>
        /// Each tank's measured stock at the shift's end: TankAdi, Mevcut Stok (the last reading,
        /// TankHareketleri type 0, up to then).
        /// </summary>
        public DataTable VardiyaMevcutStokDurum(Guid vhid, Guid sonraki)
        {
            return Db.GetDataTable(Aralik + "SELECT T.TankAdi, ISNULL((SELECT TOP 1 YakitMiktari FROM TankHareketleri " +
                "WHERE TankID = T.TankID AND HareketTipi = 0 AND Tarih <= @Son ORDER BY Tarih DESC), 0) AS [Mevcut Stok] FROM Tank T ORDER BY T.TankKodu",
                Id("@ID", vhid), Id("@Sonraki", sonraki));
        }

        /// <summary>
        /// Each nozzle's last read index (Tabanca.SonEndeks) in pump order: PompaNo, TabancaID,
        /// TabancaNo, YakitAdi, Okunan Endeks.
        /// </summary>
        public DataTable AnlikTabancaEndeksleri()
        {
            return AnlikTabancaEndeksleri(false);
        }

        /// <summary>
        /// As AnlikTabancaEndeksleri(); yakitaGore sorts by fuel first, then in pump order.
        /// </summary>
        public DataTable AnlikTabancaEndeksleri(bool yakitaGore)
        {
            return Db.GetDataTable("SELECT B.PompaNo, T.TabancaID, T.TabancaNo, Y.YakitAdi, T.SonEndeks AS [Okunan Endeks] FROM Tabanca T " +
                "INNER JOIN Beyin B ON B.BeyinID = T.BeyinID INNER JOIN Arabirim A ON A.AbuID = B.ArabirimID LEFT JOIN Yakit Y ON Y.YakitKodu = T.YakitKodu ORDER BY " +
                (yakitaGore ? "T.YakitKodu, " : "") + "A.AbuAdres, B.BeyinNo, T.TabancaNo");
        }
    }
}
