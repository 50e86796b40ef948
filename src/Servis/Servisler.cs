using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// Lists that fill the screens' combo boxes and the dealer's distributor. One method per list.
    /// </summary>
    public class Servisler
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        /// <summary>
        /// Ports of one type (1 serial, 2 TCP): [0] PortID, [1] PortAdi, [2] TcpPort.
        /// </summary>
        public DataTable FillPort(byte portTipi)
        {
            return Db.GetDataTable("SELECT PortID, PortAdi, TcpPort FROM Port WHERE PortTipi = @PortTipi ORDER BY PortAdi",
                Db.CreateParameter("@PortTipi", SqlDbType.TinyInt, portTipi));
        }

        /// <summary>
        /// Fuels: [0] YakitKodu (tinyint), [1] YakitAdi.
        /// </summary>
        public DataTable YakitFillCombo()
        {
            return Db.GetDataTable("SELECT YakitKodu, YakitAdi FROM Yakit ORDER BY YakitKodu");
        }

        /// <summary>
        /// The dealer's distributor: column DagiticiID, no row when the dealer is not recorded.
        /// </summary>
        public DataTable DagiticiBilgi()
        {
            return Db.GetDataTable("SELECT DagiticiID FROM BayiBilgisi");
        }

        /// <summary>
        /// Card types: KartAdi, KartTurID.
        /// </summary>
        public DataTable KartTuruFillCombo()
        {
            return Db.GetDataTable("SELECT KartAdi, KartTurID FROM KartTurleri ORDER BY KartAdi");
        }

        /// <summary>
        /// The pump numbers given to heads (PompaNo, as a sale shows it); heads on no pump ("0") are left out.
        /// </summary>
        public DataTable PompaFillCombo()
        {
            return Db.GetDataTable("SELECT DISTINCT PompaNo FROM Beyin WHERE PompaNo <> '0' ORDER BY PompaNo");
        }

        /// <summary>
        /// Tanks: TankKodu, TankAdi, TankID.
        /// </summary>
        public DataTable TankKoduGetir()
        {
            return Db.GetDataTable("SELECT TankKodu, TankAdi, TankID FROM Tank ORDER BY TankKodu");
        }

        /// <summary>
        /// The pump sales (HareketTipi 1) from bas to bit, one row per sale: Tarih, Personel,
        /// OdemeTipiAdi, YakitAdi, Litre, Tutar, YakitBirimFiyati. Both bounds are date-time texts
        /// of the current culture.
        /// </summary>
        public DataTable IstasyonCariRaporGetir(string bas, string bit)
        {
            return Db.GetDataTable("SELECT Tarih, PersonelAdi AS Personel, OdemeTipiAdi, YakitAdi, YakitMiktari AS Litre, YakitTutar AS Tutar, YakitBirimFiyati " +
                "FROM vwPompaSatislari WHERE HareketTipi = 1 AND Tarih BETWEEN @Bas AND @Bit ORDER BY Tarih", Aralik(bas, bit));
        }

        /// <summary>
        /// The pump sales (HareketTipi 1) from bas to bit per attendant: Personel, SatisSayisi,
        /// ToplamLitre, ToplamTutar. Both bounds are date-time texts of the current culture.
        /// </summary>
        public DataTable PersonelRaporGetir2(string bas, string bit)
        {
            return Db.GetDataTable("SELECT PersonelAdi AS Personel, COUNT(*) AS SatisSayisi, SUM(YakitMiktari) AS ToplamLitre, SUM(YakitTutar) AS ToplamTutar " +
                "FROM vwPompaSatislari WHERE HareketTipi = 1 AND Tarih BETWEEN @Bas AND @Bit GROUP BY PersonelID, PersonelAdi ORDER BY PersonelAdi", Aralik(bas, bit));
        }

        private SqlParameter[] Aralik(string bas, string bit)
        {
            return new[] { Db.CreateParameter("@Bas", SqlDbType.DateTime, Convert.ToDateTime(bas)), Db.CreateParameter("@Bit", SqlDbType.DateTime, Convert.ToDateTime(bit)) };
        }

        /// <summary>
        /// The fuel movements from bas to bit: Tarih, PompaNo, TabancaNo, YakitAdi, PersonelAdi,
        /// YakitMiktari, YakitBirimFiyati, YakitTutar, Plaka, OdemeTipiAdi, HareketAdi, TankID, Km.
        /// A filter of -1, the Guid.Empty text or "" is not applied; kartTurID is the type of the
        /// customer card, personelID the account of the attendant card.
        /// </summary>
        public DataTable PompaSatislariGetir(DateTime bas, DateTime bit, int yakitKodu, int hareketTipi, int kartTurID, string personelID, string pompaNo, string plaka, string tankID)
        {
            string sorgu = "SELECT Tarih, PompaNo, TabancaNo, YakitAdi, PersonelAdi, YakitMiktari, YakitBirimFiyati, YakitTutar, Plaka, OdemeTipiAdi, HareketAdi, TankID, Km " +
                "FROM vwPompaSatislari WHERE Tarih BETWEEN @Bas AND @Bit";
            List<SqlParameter> p = new List<SqlParameter> { Db.CreateParameter("@Bas", SqlDbType.DateTime, bas), Db.CreateParameter("@Bit", SqlDbType.DateTime, bit) };
            if (yakitKodu != -1) { sorgu += " AND YakitKodu = @YakitKodu"; p.Add(Db.CreateParameter("@YakitKodu", SqlDbType.Int, yakitKodu)); }
            if (hareketTipi != -1) { sorgu += " AND HareketTipi = @HareketTipi"; p.Add(Db.CreateParameter("@HareketTipi", SqlDbType.Int, hareketTipi)); }
            if (kartTurID != -1) { sorgu += " AND KartTurID = @KartTurID"; p.Add(Db.CreateParameter("@KartTurID", SqlDbType.Int, kartTurID)); }
            if (new Guid(personelID) != Guid.Empty) { sorgu += " AND PersonelID = @PersonelID"; p.Add(Db.CreateParameter("@PersonelID", SqlDbType.UniqueIdentifier, new Guid(personelID))); }
            if (pompaNo != "") { sorgu += " AND PompaNo = @PompaNo"; p.Add(Db.CreateParameter("@PompaNo", SqlDbType.NVarChar, pompaNo)); }
            if (plaka != "") { sorgu += " AND Plaka = @Plaka"; p.Add(Db.CreateParameter("@Plaka", SqlDbType.NVarChar, plaka)); }
            if (new Guid(tankID) != Guid.Empty) { sorgu += " AND TankID = @TankID"; p.Add(Db.CreateParameter("@TankID", SqlDbType.UniqueIdentifier, new Guid(tankID))); }
            return Db.GetDataTable(sorgu + " ORDER BY Tarih", p.ToArray());
        }

        /// <summary>
        /// Gives the sales from bas to bit made with a customer card of this plate the plate, so that
        /// listing by plate finds them. The bounds are "yyyy.MM.dd HH:mm:ss" texts. The number of
        /// sales written.
        /// </summary>
        public int YakitHareketUpdate(string plaka, string bas, string bit)
        {
            return Db.SQLCalistir("UPDATE YakitHareketleri SET Plaka = @Plaka WHERE Tarih BETWEEN @Bas AND @Bit " +
                "AND MusteriKartNo IN (SELECT KartSeriNo FROM Kartlar WHERE Plaka = @Plaka)",
                Db.CreateParameter("@Plaka", SqlDbType.NVarChar, plaka),
                Db.CreateParameter("@Bas", SqlDbType.DateTime, DateTime.ParseExact(bas, "yyyy.MM.dd HH:mm:ss", null)),
                Db.CreateParameter("@Bit", SqlDbType.DateTime, DateTime.ParseExact(bit, "yyyy.MM.dd HH:mm:ss", null)));
        }

        /// <summary>
        /// Writes km into the sale of this plate made within the second tarih shows (the text of a
        /// sale's Tarih). The number of sales changed.
        /// </summary>
        public int KilometreKaydet(string tarih, string plaka, int km)
        {
            DateTime t = Convert.ToDateTime(tarih);
            return Db.SQLCalistir("UPDATE YakitHareketleri SET Km = @Km WHERE Tarih >= @Bas AND Tarih < @Bit AND Plaka = @Plaka",
                Db.CreateParameter("@Km", SqlDbType.Int, km),
                Db.CreateParameter("@Bas", SqlDbType.DateTime, t),
                Db.CreateParameter("@Bit", SqlDbType.DateTime, t.AddSeconds(1)),
                Db.CreateParameter("@Plaka", SqlDbType.NVarChar, plaka));
        }
    }
}
