using System;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// The service for tanks.
    /// </summary>
    public class PetrolTank
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        /// <summary>
        /// One tank, or all tanks when tankID is Guid.Empty: [0] TankID, [1] TankAdi, [2] TankKodu.
        /// </summary>
        public DataTable TankListesi(Guid tankID)
        {
            const string sorgu = "SELECT TankID, TankAdi, TankKodu FROM Tank";
            if (tankID == Guid.Empty)
                return Db.GetDataTable(sorgu + " ORDER BY TankKodu");
            return Db.GetDataTable(sorgu + " WHERE TankID = @TankID", Db.CreateParameter("@TankID", SqlDbType.UniqueIdentifier, tankID));
        }
    }
}
