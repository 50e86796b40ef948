using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.DataAccess.Common
{
    /// <summary>
    /// A card (Kartlar) as the card enrolment screen saves it, and the card types it offers.
    /// </summary>
    public class KartTuru
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        public string KartSeriNo { get; set; }
        public string KartNo { get; set; }
        public int KartTurID { get; set; }
        public int Aktif { get; set; }
        /// <summary>"P" attendant card, "M" customer card.</summary>
        public string KartTipi { get; set; }
        public string Filo { get; set; }
        public string KmHesaplama { get; set; }

        /// <summary>
        /// The card types: [0] KartAdi, [1] KartTurID.
        /// </summary>
        public DataTable KartlariGetir()
        {
            return Db.GetDataTable("SELECT KartAdi, KartTurID FROM KartTurleri ORDER BY KartAdi");
        }

        /// <summary>
        /// Adds a card type (KartTurleri) of this name; its KartTurID is given by the table.
        /// </summary>
        public void KartTuruKaydet(string kartAdi)
        {
            Db.SQLCalistir("INSERT INTO KartTurleri (KartAdi) VALUES (@KartAdi)", Db.CreateParameter("@KartAdi", SqlDbType.NVarChar, kartAdi));
        }

        /// <summary>
        /// Saves card k under its serial number: a card read again is updated, not added twice.
        /// Filo "" is saved as no fleet (NULL), which the fleet list leaves out.
        /// </summary>
        public void KartKaydet(KartTuru k)
        {
            var p = new[] { Db.CreateParameter("@KartSeriNo", SqlDbType.NVarChar, k.KartSeriNo), Db.CreateParameter("@KartNo", SqlDbType.NVarChar, k.KartNo),
                Db.CreateParameter("@KartTurID", SqlDbType.Int, k.KartTurID), Db.CreateParameter("@Aktif", SqlDbType.Int, k.Aktif),
                Db.CreateParameter("@KartTipi", SqlDbType.NVarChar, k.KartTipi), Db.CreateParameter("@Filo", SqlDbType.NVarChar, k.Filo == "" ? null : k.Filo),
                Db.CreateParameter("@KmHesaplama", SqlDbType.NVarChar, k.KmHesaplama) };
            if (Db.SQLCalistir("UPDATE Kartlar SET KartNo = @KartNo, KartTurID = @KartTurID, Aktif = @Aktif, KartTipi = @KartTipi, Filo = @Filo, " +
                "KmHesaplama = @KmHesaplama WHERE KartSeriNo = @KartSeriNo", p) == 0)
                Db.SQLCalistir("INSERT INTO Kartlar (KartSeriNo, KartNo, KartTurID, Aktif, KartTipi, Filo, KmHesaplama) " +
                    "VALUES (@KartSeriNo, @KartNo, @KartTurID, @Aktif, @KartTipi, @Filo, @KmHesaplama)", p);
        }
    }
}
