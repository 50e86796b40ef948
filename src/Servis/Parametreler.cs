using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// The automation settings (the one row of Parametreler).
    /// </summary>
    public class Parametreler
    {
        /// <summary>
        /// The settings row: Otomasyon, TotalVardiyaAl, VardiyaDosyasi, FiloAktif, Kablosuz, Kablosuz2 ("1" = on).
        /// </summary>
        public DataTable ParametreleriCek()
        {
            return new DataBaseConnection().GetDataTable("SELECT * FROM Parametreler");
        }
    }
}
