using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// The service for POS terminals.
    /// </summary>
    public class Pos
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        /// <summary>
        /// All POS terminals: [0] PosID, [1] BankaAdi, [2] PosKodu, [3] PosAdi.
        /// </summary>
        public DataTable PosList()
        {
            return Db.GetDataTable("SELECT PosID, BankaAdi, PosKodu, PosAdi FROM Pos ORDER BY PosKodu");
        }
    }
}
