using System;
using System.Collections.Generic;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// A tank (its probe at Adres on PortID, read with Protokol) and the service for tanks, their
    /// movements (TankHareketleri) and the waybills a delivery is made against.
    /// </summary>
    public class PetrolTank
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        public Guid TankID { get; set; }
        public string TankAdi { get; set; }
        public string TankKodu { get; set; }
        public decimal TankKapasitesi { get; set; }
        public byte YakitKodu { get; set; }
        /// <summary>Start, HSM, GPV3, VRoot, MLB, 520S, OPW, AsisV2 or Fafnir.</summary>
        public string Protokol { get; set; }
        /// <summary>The probe's address on the port (its PropID).</summary>
        public string Adres { get; set; }
        public Guid PortID { get; set; }
        public decimal Ofset { get; set; }
        public decimal? Yukseklik { get; set; }
        public decimal? SpeedOfWire { get; set; }
        /// <summary>Empty: the probe is as long as the tank is high.</summary>
        public decimal? ProbeBoyu { get; set; }

        /// <summary>
        /// All tanks, by code, in the columns of TankListesi(Guid).
        /// </summary>
        public DataTable TankListesi()
        {
            return TankListesi(Guid.Empty);
        }

        /// <summary>
        /// One tank, or all tanks when tankID is Guid.Empty: [0] TankID, [1] TankAdi, [2] TankKodu,
        /// [3] TankKapasitesi, [4] YakitKodu (tinyint), [5] YakitAdi, [6] Protokol, [7] Adres,
        /// [8] PortID, then Ofset, Yukseklik, SpeedOfWire, ProbeBoyu.
        /// </summary>
        public DataTable TankListesi(Guid tankID)
        {
            const string sorgu = "SELECT T.TankID, T.TankAdi, T.TankKodu, T.TankKapasitesi, T.YakitKodu, Y.YakitAdi, T.Protokol, T.Adres, T.PortID, " +
                "T.Ofset, T.Yukseklik, T.SpeedOfWire, T.ProbeBoyu FROM Tank T LEFT JOIN Yakit Y ON Y.YakitKodu = T.YakitKodu";
            if (tankID == Guid.Empty)
                return Db.GetDataTable(sorgu + " ORDER BY T.TankKodu");
            return Db.GetDataTable(sorgu + " WHERE T.TankID = @TankID", Db.CreateParameter("@TankID", SqlDbType.UniqueIdentifier, tankID));
        }

        /// <summary>
        /// Saves p: a new tank when p.TankID is Guid.Empty, otherwise that tank is updated. True
        /// when a record was written.
        /// </summary>
        public bool TankEkle(PetrolTank p)
        {
            return Db.SQLCalistir(p.TankID == Guid.Empty
                ? "INSERT INTO Tank (TankID, TankAdi, TankKodu, TankKapasitesi, YakitKodu, Protokol, Adres, PortID, Ofset, Yukseklik, SpeedOfWire, ProbeBoyu) " +
                  "VALUES (@TankID, @TankAdi, @TankKodu, @TankKapasitesi, @YakitKodu, @Protokol, @Adres, @PortID, @Ofset, @Yukseklik, @SpeedOfWire, @ProbeBoyu)"
                : "UPDATE Tank SET TankAdi = @TankAdi, TankKodu = @TankKodu, TankKapasitesi = @TankKapasitesi, YakitKodu = @YakitKodu, Protokol = @Protokol, " +
                  "Adres = @Adres, PortID = @PortID, Ofset = @Ofset, Yukseklik = @Yukseklik, SpeedOfWire = @SpeedOfWire, ProbeBoyu = @ProbeBoyu WHERE TankID = @TankID",
                Db.CreateParameter("@TankID", SqlDbType.UniqueIdentifier, p.TankID == Guid.Empty ? Guid.NewGuid() : p.TankID),
                Db.CreateParameter("@TankAdi", SqlDbType.NVarChar, p.TankAdi),
                Db.CreateParameter("@TankKodu", SqlDbType.NVarChar, p.TankKodu),
                Db.CreateParameter("@TankKapasitesi", SqlDbType.Decimal, p.TankKapasitesi),
                Db.CreateParameter("@YakitKodu", SqlDbType.TinyInt, p.YakitKodu),
                Db.CreateParameter("@Protokol", SqlDbType.NVarChar, p.Protokol),
                Db.CreateParameter("@Adres", SqlDbType.NVarChar, p.Adres),
                Db.CreateParameter("@PortID", SqlDbType.UniqueIdentifier, p.PortID == Guid.Empty ? (object)null : p.PortID),
                Db.CreateParameter("@Ofset", SqlDbType.Decimal, p.Ofset),
                Db.CreateParameter("@Yukseklik", SqlDbType.Decimal, p.Yukseklik),
                Db.CreateParameter("@SpeedOfWire", SqlDbType.Decimal, p.SpeedOfWire),
                Db.CreateParameter("@ProbeBoyu", SqlDbType.Decimal, p.ProbeBoyu)) > 0;
        }

        /// <summary>
        /// The numbers of the waybills not yet closed, a delivery or a return can be made against.
        /// </summary>
        public List<string> IrsaliyeFaturaAcik()
        {
            List<string> liste = new List<string>();
            foreach (DataRow dr in Db.GetDataTable("SELECT BelgeNo FROM IrsaliyeFatura WHERE Kapali = 0 ORDER BY BelgeNo").Rows)
                liste.Add(dr["BelgeNo"].ToString());
            return liste;
        }

        /// <summary>
        /// All waybills: BelgeID, BelgeNo.
        /// </summary>
        public DataTable IrsaliyeFaturaListe()
        {
            return Db.GetDataTable("SELECT BelgeID, BelgeNo FROM IrsaliyeFatura ORDER BY BelgeNo");
        }

        /// <summary>
        /// Records a movement of the tank now (procedure TankHareketiKaydet). tip: 0 reading, 4 farm
        /// tanker, 5 delivery, 13 waybill return, 15 village pump, 20/21/22 transfer target start,
        /// source start, end, 23 station refill, 100/101 delivery start/end.
        /// </summary>
        public void TankHareketKaydet(string tankID, int yakitKodu, decimal miktar, byte tip)
        {
            TankHareketKaydet(tankID, yakitKodu, miktar, tip, null);
        }

        /// <summary>
        /// As above, against a document: the waybill, the village pump or the tanker (its Guid text).
        /// </summary>
        public void TankHareketKaydet(string tankID, int yakitKodu, decimal miktar, byte tip, string belgeID)
        {
            Db.ExecuteStoredPrecodure("TankHareketiKaydet", new[] {
                Db.CreateParameter("@HareketID", SqlDbType.UniqueIdentifier, Guid.NewGuid()),
                Db.CreateParameter("@TankID", SqlDbType.UniqueIdentifier, new Guid(tankID)),
                Db.CreateParameter("@YakitKodu", SqlDbType.Int, yakitKodu),
                Db.CreateParameter("@YakitMiktari", SqlDbType.Decimal, miktar),
                Db.CreateParameter("@HareketTipID", SqlDbType.Int, (int)tip),
                Db.CreateParameter("@BelgeID", SqlDbType.UniqueIdentifier, belgeID == null ? (object)null : new Guid(belgeID)),
                Db.CreateParameter("@YakitSeviyesi", SqlDbType.Decimal, 0m),
                Db.CreateParameter("@SuMiktar", SqlDbType.Decimal, 0m),
                Db.CreateParameter("@SuSeviyesi", SqlDbType.Decimal, 0m),
                Db.CreateParameter("@Sicaklik", SqlDbType.Decimal, 0m),
                Db.CreateParameter("@Tarih", SqlDbType.DateTime, DateTime.Now) });
        }

        /// <summary>
        /// Finishes a delivery: the tank's latest delivery start (type 100) of this fuel becomes a
        /// movement of type tip holding the delivered amount, miktar (the level now) minus the level
        /// at the start. Its time and waybill stay.
        /// </summary>
        public void TankDolumUpdate(string tankID, int yakitKodu, decimal miktar, byte tip)
        {
            Db.SQLCalistir("UPDATE TankHareketleri SET YakitMiktari = @Miktar - YakitMiktari, HareketTipi = @Tip WHERE HareketID = " +
                "(SELECT TOP 1 HareketID FROM TankHareketleri WHERE TankID = @TankID AND YakitKodu = @YakitKodu AND HareketTipi = 100 ORDER BY Tarih DESC)",
                Db.CreateParameter("@Miktar", SqlDbType.Decimal, miktar),
                Db.CreateParameter("@Tip", SqlDbType.Int, (int)tip),
                Db.CreateParameter("@TankID", SqlDbType.UniqueIdentifier, new Guid(tankID)),
                Db.CreateParameter("@YakitKodu", SqlDbType.Int, yakitKodu));
        }
    }
}
