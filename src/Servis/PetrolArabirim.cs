using System;
using System.Collections.Generic;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// A pump interface board (Abu) and the service for pumps and interfaces. The property order is
    /// the column order of the interface grid; BeyinListesi is its detail level (heads).
    /// </summary>
    public class PetrolArabirim
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        public Guid AbuID { get; set; }
        public int AbuAdres { get; set; }
        /// <summary>1 Pellatix, 2 Beko, 3 Gilbarco (the type combo's index + 1).</summary>
        public byte AbuTipi { get; set; }
        public Guid PortID { get; set; }
        /// <summary>1 serial, 2 TCP.</summary>
        public byte PortTipi { get; set; }
        /// <summary>The port as the port combo shows it: "PortAdi", or "PortAdi:TcpPort" for TCP.</summary>
        public string PortAdi { get; set; }
        public List<PetrolBeyin> BeyinListesi { get; set; }

        /// <summary>
        /// Pumps: [0] PompaID, [1] PompaNo (front, tinyint), [2] PompaKodu, [3] PompaNo1 (back, tinyint).
        /// </summary>
        public DataTable PompaList()
        {
            return Db.GetDataTable("SELECT PompaID, PompaNo, PompaKodu, PompaNo1 FROM Pompa ORDER BY PompaNo");
        }

        /// <summary>
        /// Saves a pump: a new one when pompaID is Guid.Empty, otherwise that pump is updated.
        /// </summary>
        public void Pompa_Kaydet(Guid pompaID, byte pompaNo, string pompaKodu, byte pompaNo1)
        {
            Db.SQLCalistir(pompaID == Guid.Empty
                ? "INSERT INTO Pompa (PompaID, PompaNo, PompaKodu, PompaNo1) VALUES (@PompaID, @PompaNo, @PompaKodu, @PompaNo1)"
                : "UPDATE Pompa SET PompaNo = @PompaNo, PompaKodu = @PompaKodu, PompaNo1 = @PompaNo1 WHERE PompaID = @PompaID",
                Db.CreateParameter("@PompaID", SqlDbType.UniqueIdentifier, pompaID == Guid.Empty ? Guid.NewGuid() : pompaID),
                Db.CreateParameter("@PompaNo", SqlDbType.TinyInt, pompaNo),
                Db.CreateParameter("@PompaKodu", SqlDbType.NVarChar, pompaKodu),
                Db.CreateParameter("@PompaNo1", SqlDbType.TinyInt, pompaNo1));
        }

        /// <summary>
        /// Deletes the pump. False, and nothing deleted, while interfaces are still defined on it.
        /// </summary>
        public bool PompaSil(Guid pompaID)
        {
            if (Convert.ToInt32(Db.MyScalar("SELECT COUNT(*) FROM Arabirim WHERE PompaID = @PompaID",
                Db.CreateParameter("@PompaID", SqlDbType.UniqueIdentifier, pompaID))) > 0)
                return false;
            return Db.SQLCalistir("DELETE FROM Pompa WHERE PompaID = @PompaID",
                Db.CreateParameter("@PompaID", SqlDbType.UniqueIdentifier, pompaID)) > 0;
        }

        /// <summary>
        /// The pump's interfaces, each with its port and its heads (BeyinListesi).
        /// </summary>
        public List<PetrolArabirim> ArabirimListesi(Guid pompaID)
        {
            List<PetrolArabirim> liste = new List<PetrolArabirim>();
            DataTable dt = Db.GetDataTable("SELECT A.AbuID, A.AbuAdres, A.AbuTipi, A.PortID, P.PortTipi, P.PortAdi, P.TcpPort " +
                "FROM Arabirim A LEFT JOIN Port P ON P.PortID = A.PortID WHERE A.PompaID = @PompaID ORDER BY A.AbuAdres",
                Db.CreateParameter("@PompaID", SqlDbType.UniqueIdentifier, pompaID));
            PetrolBeyin pb = new PetrolBeyin();
            foreach (DataRow dr in dt.Rows)
            {
                PetrolArabirim pa = new PetrolArabirim();
                pa.AbuID = (Guid)dr["AbuID"];
                pa.AbuAdres = (int)dr["AbuAdres"];
                pa.AbuTipi = (byte)dr["AbuTipi"];
                pa.PortID = dr["PortID"] as Guid? ?? Guid.Empty;
                pa.PortTipi = dr["PortTipi"] as byte? ?? 0;
                pa.PortAdi = pa.PortTipi == 2 ? dr["PortAdi"] + ":" + dr["TcpPort"] : dr["PortAdi"].ToString();
                pa.BeyinListesi = pb.BeyinListesi(pa.AbuID);
                liste.Add(pa);
            }
            return liste;
        }

        /// <summary>
        /// Saves pa on the pump: a new interface when pa.AbuID is Guid.Empty, otherwise that one is
        /// updated. True when a record was written.
        /// </summary>
        public bool AbuEkle(PetrolArabirim pa, Guid pompaID)
        {
            return Db.SQLCalistir(pa.AbuID == Guid.Empty
                ? "INSERT INTO Arabirim (AbuID, PompaID, AbuAdres, AbuTipi, PortID) VALUES (@AbuID, @PompaID, @AbuAdres, @AbuTipi, @PortID)"
                : "UPDATE Arabirim SET PompaID = @PompaID, AbuAdres = @AbuAdres, AbuTipi = @AbuTipi, PortID = @PortID WHERE AbuID = @AbuID",
                Db.CreateParameter("@AbuID", SqlDbType.UniqueIdentifier, pa.AbuID == Guid.Empty ? Guid.NewGuid() : pa.AbuID),
                Db.CreateParameter("@PompaID", SqlDbType.UniqueIdentifier, pompaID),
                Db.CreateParameter("@AbuAdres", SqlDbType.Int, pa.AbuAdres),
                Db.CreateParameter("@AbuTipi", SqlDbType.TinyInt, pa.AbuTipi),
                Db.CreateParameter("@PortID", SqlDbType.UniqueIdentifier, pa.PortID)) > 0;
        }

        /// <summary>
        /// Deletes the interface. False, and nothing deleted, while heads are still attached to it.
        /// </summary>
        public bool AbuSil(Guid abuID)
        {
            if (Convert.ToInt32(Db.MyScalar("SELECT COUNT(*) FROM Beyin WHERE ArabirimID = @AbuID",
                Db.CreateParameter("@AbuID", SqlDbType.UniqueIdentifier, abuID))) > 0)
                return false;
            return Db.SQLCalistir("DELETE FROM Arabirim WHERE AbuID = @AbuID",
                Db.CreateParameter("@AbuID", SqlDbType.UniqueIdentifier, abuID)) > 0;
        }

        /// <summary>
        /// True when no interface has this address yet (a new interface may take it).
        /// </summary>
        public bool AbuAdresKontrol(int abuAdres)
        {
            return AbuAdresKontrol(abuAdres, Guid.Empty);
        }

        /// <summary>
        /// True when no interface other than abuID has this address (abuID may keep or take it).
        /// </summary>
        public bool AbuAdresKontrol(int abuAdres, Guid abuID)
        {
            return Convert.ToInt32(Db.MyScalar("SELECT COUNT(*) FROM Arabirim WHERE AbuAdres = @AbuAdres AND AbuID <> @AbuID",
                Db.CreateParameter("@AbuAdres", SqlDbType.Int, abuAdres),
                Db.CreateParameter("@AbuID", SqlDbType.UniqueIdentifier, abuID))) == 0;
        }
    }
}
