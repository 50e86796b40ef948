using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// The service for currencies and their rates.
    /// </summary>
    public class Doviz
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        /// <summary>
        /// The currencies: DovizKod, DovizAdi, DovizAlis, DovizSatis; a row of it is what the
        /// currency pick hands to FrmCariHareket.Doviz.
        /// </summary>
        public DataTable DovizListesi()
        {
            return Db.GetDataTable("SELECT DovizKod, DovizAdi, DovizAlis, DovizSatis FROM Dovizler ORDER BY DovizKod");
        }
    }
}
