using System;
using System.Collections.Generic;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// A nozzle (Tabanca) of a head and the service for nozzles. The property order is the column
    /// order of the nozzle grid (0 TabancaID, 2 YakitKodu, 3 TankID, 5 BeyinID are hidden there).
    /// </summary>
    public class PetrolTabanca
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        public Guid TabancaID { get; set; }
        public byte TabancaNo { get; set; }
        public byte YakitKodu { get; set; }
        public Guid TankID { get; set; }
        public string YakitAdi { get; set; }
        public Guid BeyinID { get; set; }
        public decimal IlkEndeks { get; set; }
        public decimal SonEndeks { get; set; }
        public string TasitID { get; set; }
        /// <summary>1 when the nozzle serves the vehicle-ID system (TTS), 0 when not.</summary>
        public int TTS { get; set; }
        /// <summary>The unit price of the nozzle's fuel (Yakit.BirimFiyat).</summary>
        public decimal BirimFiyat { get; set; }

        private const string Sorgu = "SELECT T.*, Y.YakitAdi, Y.BirimFiyat FROM Tabanca T INNER JOIN Beyin B ON B.BeyinID = T.BeyinID " +
            "LEFT JOIN Yakit Y ON Y.YakitKodu = T.YakitKodu WHERE ";

        /// <summary>
        /// All nozzles of an interface, by head number and nozzle number.
        /// </summary>
        public List<PetrolTabanca> TabancaListForAbuID(Guid abuID)
        {
            return Liste(Db.GetDataTable(Sorgu + "B.ArabirimID = @ID ORDER BY B.BeyinNo, T.TabancaNo",
                Db.CreateParameter("@ID", SqlDbType.UniqueIdentifier, abuID)));
        }

        /// <summary>
        /// The nozzles of a head, by nozzle number.
        /// </summary>
        public List<PetrolTabanca> TabancaListForBeyinID(Guid beyinID)
        {
            return Liste(Db.GetDataTable(Sorgu + "T.BeyinID = @ID ORDER BY T.TabancaNo",
                Db.CreateParameter("@ID", SqlDbType.UniqueIdentifier, beyinID)));
        }

        private static List<PetrolTabanca> Liste(DataTable dt)
        {
            List<PetrolTabanca> liste = new List<PetrolTabanca>();
            foreach (DataRow dr in dt.Rows)
            {
                PetrolTabanca pt = new PetrolTabanca();
                pt.TabancaID = (Guid)dr["TabancaID"];
                pt.TabancaNo = (byte)dr["TabancaNo"];
                pt.YakitKodu = (byte)dr["YakitKodu"];
                pt.TankID = dr["TankID"] as Guid? ?? Guid.Empty;
                pt.YakitAdi = dr["YakitAdi"].ToString();
                pt.BeyinID = (Guid)dr["BeyinID"];
                pt.IlkEndeks = Convert.ToDecimal(dr["IlkEndeks"]);
                pt.SonEndeks = Convert.ToDecimal(dr["SonEndeks"]);
                pt.TasitID = dr["TasitID"].ToString();
                pt.TTS = (int)dr["TTS"];
                pt.BirimFiyat = dr["BirimFiyat"] as decimal? ?? 0;
                liste.Add(pt);
            }
            return liste;
        }

        /// <summary>
        /// Saves pt: a new nozzle when pt.TabancaID is Guid.Empty, otherwise that nozzle is updated
        /// (its indexes, which the pump drivers keep, stay as they are).
        /// </summary>
        public void TabancaEkle(PetrolTabanca pt)
        {
            Db.SQLCalistir(pt.TabancaID == Guid.Empty
                ? "INSERT INTO Tabanca (TabancaID, BeyinID, TabancaNo, YakitKodu, TankID, IlkEndeks, SonEndeks, TasitID, TTS) " +
                  "VALUES (@TabancaID, @BeyinID, @TabancaNo, @YakitKodu, @TankID, @IlkEndeks, @SonEndeks, @TasitID, @TTS)"
                : "UPDATE Tabanca SET BeyinID = @BeyinID, TabancaNo = @TabancaNo, YakitKodu = @YakitKodu, TankID = @TankID, " +
                  "TasitID = @TasitID, TTS = @TTS WHERE TabancaID = @TabancaID",
                Db.CreateParameter("@TabancaID", SqlDbType.UniqueIdentifier, pt.TabancaID == Guid.Empty ? Guid.NewGuid() : pt.TabancaID),
                Db.CreateParameter("@BeyinID", SqlDbType.UniqueIdentifier, pt.BeyinID),
                Db.CreateParameter("@TabancaNo", SqlDbType.TinyInt, pt.TabancaNo),
                Db.CreateParameter("@YakitKodu", SqlDbType.TinyInt, pt.YakitKodu),
                Db.CreateParameter("@TankID", SqlDbType.UniqueIdentifier, pt.TankID),
                Db.CreateParameter("@IlkEndeks", SqlDbType.Decimal, pt.IlkEndeks),
                Db.CreateParameter("@SonEndeks", SqlDbType.Decimal, pt.SonEndeks),
                Db.CreateParameter("@TasitID", SqlDbType.NVarChar, pt.TasitID),
                Db.CreateParameter("@TTS", SqlDbType.Int, pt.TTS));
        }

        /// <summary>
        /// Deletes nozzle number tabancaNo of the head.
        /// </summary>
        public void TabancaSil(Guid beyinID, byte tabancaNo)
        {
            Db.SQLCalistir("DELETE FROM Tabanca WHERE BeyinID = @BeyinID AND TabancaNo = @TabancaNo",
                Db.CreateParameter("@BeyinID", SqlDbType.UniqueIdentifier, beyinID),
                Db.CreateParameter("@TabancaNo", SqlDbType.TinyInt, tabancaNo));
        }
    }
}
