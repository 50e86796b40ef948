using System;
using System.Collections.Generic;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// A pump head (Beyin) of an interface and the service for heads. The property order is the
    /// column order of the head grid (0 BeyinID, 2 ArabirimID, 3 BeyinNo, 4 TabancaSayisi,
    /// 7 KartOkuyucuAdres are hidden there); TabancaListesi is its detail level (nozzles).
    /// </summary>
    public class PetrolBeyin
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        public Guid BeyinID { get; set; }
        /// <summary>"NN/BeyinNo" once a pump number is chosen, "0" before.</summary>
        public string PompaNo { get; set; }
        public Guid ArabirimID { get; set; }
        public byte BeyinNo { get; set; }
        public byte TabancaSayisi { get; set; }
        public bool KartOkuyucuAktif { get; set; }
        public bool HaneKaydir { get; set; }
        /// <summary>The address of the head's card reader; null when it has none.</summary>
        public int? KartOkuyucuAdres { get; set; }
        public int HaneleriKaydir { get; set; }
        public Guid KartOkuyucuID { get; set; }
        public int AbuAdres { get; set; }
        public string PortAdi { get; set; }
        public List<PetrolTabanca> TabancaListesi { get; set; }

        /// <summary>
        /// The heads of an interface in BeyinNo order, each with its nozzles (TabancaListesi).
        /// </summary>
        public List<PetrolBeyin> BeyinListesi(Guid abuID)
        {
            List<PetrolBeyin> liste = new List<PetrolBeyin>();
            DataTable dt = Db.GetDataTable("SELECT B.*, K.Adres AS KartOkuyucuAdres, A.AbuAdres, P.PortAdi FROM Beyin B " +
                "INNER JOIN Arabirim A ON A.AbuID = B.ArabirimID LEFT JOIN Port P ON P.PortID = A.PortID " +
                "LEFT JOIN KartOkuyucu K ON K.KartOkuyucuID = B.KartOkuyucuID WHERE B.ArabirimID = @AbuID ORDER BY B.BeyinNo",
                Db.CreateParameter("@AbuID", SqlDbType.UniqueIdentifier, abuID));
            List<PetrolTabanca> tabancalar = new PetrolTabanca().TabancaListForAbuID(abuID);
            foreach (DataRow dr in dt.Rows)
            {
                PetrolBeyin pb = new PetrolBeyin();
                pb.BeyinID = (Guid)dr["BeyinID"];
                pb.PompaNo = dr["PompaNo"].ToString();
                pb.ArabirimID = (Guid)dr["ArabirimID"];
                pb.BeyinNo = (byte)dr["BeyinNo"];
                pb.TabancaSayisi = (byte)dr["TabancaSayisi"];
                pb.KartOkuyucuAktif = (bool)dr["KartOkuyucuAktif"];
                pb.HaneKaydir = (bool)dr["HaneKaydir"];
                pb.KartOkuyucuAdres = dr["KartOkuyucuAdres"] as int?;
                pb.HaneleriKaydir = (int)dr["HaneleriKaydir"];
                pb.KartOkuyucuID = dr["KartOkuyucuID"] as Guid? ?? Guid.Empty;
                pb.AbuAdres = (int)dr["AbuAdres"];
                pb.PortAdi = dr["PortAdi"].ToString();
                pb.TabancaListesi = tabancalar.FindAll(t => t.BeyinID == pb.BeyinID);
                liste.Add(pb);
            }
            return liste;
        }

        /// <summary>
        /// Adds a head: BeyinNo, ArabirimID, TabancaSayisi and PompaNo of pb; no card reader.
        /// </summary>
        public void BeyinEkle(PetrolBeyin pb)
        {
            Db.SQLCalistir("INSERT INTO Beyin (BeyinID, ArabirimID, BeyinNo, TabancaSayisi, PompaNo) VALUES (@BeyinID, @ArabirimID, @BeyinNo, @TabancaSayisi, @PompaNo)",
                Db.CreateParameter("@BeyinID", SqlDbType.UniqueIdentifier, pb.BeyinID == Guid.Empty ? Guid.NewGuid() : pb.BeyinID),
                Db.CreateParameter("@ArabirimID", SqlDbType.UniqueIdentifier, pb.ArabirimID),
                Db.CreateParameter("@BeyinNo", SqlDbType.TinyInt, pb.BeyinNo),
                Db.CreateParameter("@TabancaSayisi", SqlDbType.TinyInt, pb.TabancaSayisi),
                Db.CreateParameter("@PompaNo", SqlDbType.NVarChar, pb.PompaNo));
        }

        /// <summary>
        /// Saves what the nozzle page edits on head pb.BeyinID: pump number, card reader, digit shift.
        /// </summary>
        public void UpdateBeyin(PetrolBeyin pb)
        {
            Db.SQLCalistir("UPDATE Beyin SET PompaNo = @PompaNo, KartOkuyucuAktif = @KartOkuyucuAktif, KartOkuyucuID = @KartOkuyucuID, " +
                "HaneKaydir = @HaneKaydir, HaneleriKaydir = @HaneleriKaydir WHERE BeyinID = @BeyinID",
                Db.CreateParameter("@PompaNo", SqlDbType.NVarChar, pb.PompaNo),
                Db.CreateParameter("@KartOkuyucuAktif", SqlDbType.Bit, pb.KartOkuyucuAktif),
                Db.CreateParameter("@KartOkuyucuID", SqlDbType.UniqueIdentifier, pb.KartOkuyucuID),
                Db.CreateParameter("@HaneKaydir", SqlDbType.Bit, pb.HaneKaydir),
                Db.CreateParameter("@HaneleriKaydir", SqlDbType.Int, pb.HaneleriKaydir),
                Db.CreateParameter("@BeyinID", SqlDbType.UniqueIdentifier, pb.BeyinID));
        }

        /// <summary>
        /// Deletes all heads of the interface. False, and nothing deleted, while nozzles are
        /// defined on any of them.
        /// </summary>
        public bool BeyinSil(Guid abuID)
        {
            if (Convert.ToInt32(Db.MyScalar("SELECT COUNT(*) FROM Tabanca T INNER JOIN Beyin B ON B.BeyinID = T.BeyinID WHERE B.ArabirimID = @AbuID",
                Db.CreateParameter("@AbuID", SqlDbType.UniqueIdentifier, abuID))) > 0)
                return false;
            Db.SQLCalistir("DELETE FROM Beyin WHERE ArabirimID = @AbuID", Db.CreateParameter("@AbuID", SqlDbType.UniqueIdentifier, abuID));
            return true;
        }

        /// <summary>
        /// Deletes head number beyinNo with this ID. False, and nothing deleted, while nozzles are
        /// attached to it.
        /// </summary>
        public bool BeyinSil(Guid beyinID, byte beyinNo)
        {
            if (Convert.ToInt32(Db.MyScalar("SELECT COUNT(*) FROM Tabanca WHERE BeyinID = @BeyinID",
                Db.CreateParameter("@BeyinID", SqlDbType.UniqueIdentifier, beyinID))) > 0)
                return false;
            return Db.SQLCalistir("DELETE FROM Beyin WHERE BeyinID = @BeyinID AND BeyinNo = @BeyinNo",
                Db.CreateParameter("@BeyinID", SqlDbType.UniqueIdentifier, beyinID),
                Db.CreateParameter("@BeyinNo", SqlDbType.TinyInt, beyinNo)) > 0;
        }

        /// <summary>
        /// Spreads the interface's nozzles over its heads. [0] is the status: 111 OK, 222 a count
        /// outside its limits (1-6 heads, 1-35 nozzles), 122 a head would get no nozzle or more
        /// than 5 (the nozzle page's five rows). [1..beyinSayisi] are the nozzles per head, the
        /// first heads taking one more when the division leaves a remainder.
        /// </summary>
        public byte[] BeyinTabancaSayisi(byte beyinSayisi, byte tabancaSayisi)
        {
            byte[] sonuc = new byte[beyinSayisi + 1];
            if (beyinSayisi < 1 || beyinSayisi > 6 || tabancaSayisi < 1 || tabancaSayisi > 35)
                sonuc[0] = 222;
            else if (tabancaSayisi < beyinSayisi || tabancaSayisi > beyinSayisi * 5)
                sonuc[0] = 122;
            else
            {
                sonuc[0] = 111;
                for (int i = 1; i <= beyinSayisi; i++)
                    sonuc[i] = (byte)(tabancaSayisi / beyinSayisi + (i <= tabancaSayisi % beyinSayisi ? 1 : 0));
            }
            return sonuc;
        }

        /// <summary>
        /// The pump's two numbers, front then back: [0] PompaNo (tinyint).
        /// </summary>
        public DataTable PompaList(Guid pompaID)
        {
            return Db.GetDataTable("SELECT PompaNo FROM Pompa WHERE PompaID = @PompaID UNION ALL SELECT PompaNo1 FROM Pompa WHERE PompaID = @PompaID",
                Db.CreateParameter("@PompaID", SqlDbType.UniqueIdentifier, pompaID));
        }
    }
}
