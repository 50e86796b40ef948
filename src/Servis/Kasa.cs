using System;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// A cash desk (Kasa) and the service for the cash-desk tree. A top-level desk is saved with
    /// KasaParentID NULL, as the tree (Roots) looks for it.
    /// </summary>
    public class Kasa
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        /// <summary>The desk saved over; Guid.Empty for a new desk.</summary>
        public Guid KasaID { get; set; }
        public string KasaAdi { get; set; }
        /// <summary>Guid.Empty for a top-level desk.</summary>
        public Guid KasaParentID { get; set; }
        public string KasaKodu { get; set; }
        public string KasaSorumlusu { get; set; }

        /// <summary>
        /// One desk: [0] KasaID, [1] KasaKodu, [2] KasaAdi, [3] KasaSorumlusu, [4] KasaParentID (DBNull for a top-level desk).
        /// </summary>
        public DataRow KasaListFromKey(Guid kasaID)
        {
            return Db.GetDataTable("SELECT KasaID, KasaKodu, KasaAdi, KasaSorumlusu, KasaParentID FROM Kasalar WHERE KasaID = @KasaID",
                Db.CreateParameter("@KasaID", SqlDbType.UniqueIdentifier, kasaID)).Rows[0];
        }

        /// <summary>
        /// The desks directly under a desk, the top-level desks when parentID is Guid.Empty: [0] KasaKodu, [1] KasaID, [2] KasaAdi.
        /// </summary>
        public DataTable NodesFromID(Guid parentID)
        {
            return Db.GetDataTable("SELECT KasaKodu, KasaID, KasaAdi FROM Kasalar WHERE " +
                (parentID == Guid.Empty ? "KasaParentID IS NULL" : "KasaParentID = @KasaParentID") + " ORDER BY KasaKodu",
                Db.CreateParameter("@KasaParentID", SqlDbType.UniqueIdentifier, parentID));
        }

        /// <summary>
        /// All desks: [0] KasaID, [1] KasaKodu, [2] KasaAdi.
        /// </summary>
        public DataTable KasaListesi()
        {
            return Db.GetDataTable("SELECT KasaID, KasaKodu, KasaAdi FROM Kasalar ORDER BY KasaKodu");
        }

        /// <summary>
        /// Adds kasa as a new desk, or with a KasaID saves its code, name and keeper over that desk;
        /// returns the number of rows written.
        /// </summary>
        public int KasaKaydet(Kasa kasa)
        {
            if (kasa.KasaID != Guid.Empty)
                return Db.SQLCalistir("UPDATE Kasalar SET KasaKodu = @KasaKodu, KasaAdi = @KasaAdi, KasaSorumlusu = @KasaSorumlusu WHERE KasaID = @KasaID",
                    Db.CreateParameter("@KasaKodu", SqlDbType.NVarChar, kasa.KasaKodu),
                    Db.CreateParameter("@KasaAdi", SqlDbType.NVarChar, kasa.KasaAdi),
                    Db.CreateParameter("@KasaSorumlusu", SqlDbType.NVarChar, kasa.KasaSorumlusu),
                    Db.CreateParameter("@KasaID", SqlDbType.UniqueIdentifier, kasa.KasaID));
            return Db.SQLCalistir("INSERT INTO Kasalar (KasaID, KasaKodu, KasaAdi, KasaSorumlusu, KasaParentID) " +
                "VALUES (newid(), @KasaKodu, @KasaAdi, @KasaSorumlusu, @KasaParentID)",
                Db.CreateParameter("@KasaKodu", SqlDbType.NVarChar, kasa.KasaKodu),
                Db.CreateParameter("@KasaAdi", SqlDbType.NVarChar, kasa.KasaAdi),
                Db.CreateParameter("@KasaSorumlusu", SqlDbType.NVarChar, kasa.KasaSorumlusu),
                Db.CreateParameter("@KasaParentID", SqlDbType.UniqueIdentifier, kasa.KasaParentID == Guid.Empty ? (object)null : kasa.KasaParentID));
        }

        /// <summary>
        /// Deletes a desk with the desks under it (which the tree could no longer show).
        /// </summary>
        public int KasaSil(Guid kasaID)
        {
            foreach (DataRow dr in NodesFromID(kasaID).Rows)
                KasaSil((Guid)dr["KasaID"]);
            return Db.SQLCalistir("DELETE FROM Kasalar WHERE KasaID = @KasaID",
                Db.CreateParameter("@KasaID", SqlDbType.UniqueIdentifier, kasaID));
        }
    }
}
