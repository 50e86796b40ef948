using System;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// The service for accounts (Cariler). CariTipID 1 marks personnel, 3 the pump-sales account.
    /// </summary>
    public class Cari
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        /// <summary>
        /// One account: [0] CariID, [1] CariKodu, [2] CariAdi.
        /// </summary>
        public DataRow CariListFromKey(Guid cariID)
        {
            return Db.GetDataTable("SELECT CariID, CariKodu, CariAdi FROM Cariler WHERE CariID = @CariID",
                Db.CreateParameter("@CariID", SqlDbType.UniqueIdentifier, cariID)).Rows[0];
        }

        /// <summary>
        /// The account the shift's pump sales are posted to: CariID, CariKodu, CariAdi.
        /// </summary>
        public DataTable PompaSatislariCarisi()
        {
            return Db.GetDataTable("SELECT CariID, CariKodu, CariAdi FROM Cariler WHERE CariTipID = 3");
        }

        /// <summary>
        /// All accounts by code (the account list): CariID, CariKodu, CariAdi, CariYetkili, CariTelefon.
        /// </summary>
        public DataTable CariListesi()
        {
            return Db.GetDataTable("SELECT CariID, CariKodu, CariAdi, CariYetkili, CariTelefon FROM Cariler ORDER BY CariKodu");
        }

        /// <summary>
        /// The personnel accounts by name: CariID, CariAdi.
        /// </summary>
        public DataTable PersonelData()
        {
            return Db.GetDataTable("SELECT CariID, CariAdi FROM Cariler WHERE CariTipID = 1 ORDER BY CariAdi");
        }
    }
}
