using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// Lists that fill the screens' combo boxes and the dealer's distributor. One method per list.
    /// </summary>
    public class Servisler
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        /// <summary>
        /// Ports of one type (1 serial, 2 TCP): [0] PortID, [1] PortAdi, [2] TcpPort.
        /// </summary>
        public DataTable FillPort(byte portTipi)
        {
            return Db.GetDataTable("SELECT PortID, PortAdi, TcpPort FROM Port WHERE PortTipi = @PortTipi ORDER BY PortAdi",
                Db.CreateParameter("@PortTipi", SqlDbType.TinyInt, portTipi));
        }

        /// <summary>
        /// Fuels: [0] YakitKodu (tinyint), [1] YakitAdi.
        /// </summary>
        public DataTable YakitFillCombo()
        {
            return Db.GetDataTable("SELECT YakitKodu, YakitAdi FROM Yakit ORDER BY YakitKodu");
        }

        /// <summary>
        /// The dealer's distributor: column DagiticiID, no row when the dealer is not recorded.
        /// </summary>
        public DataTable DagiticiBilgi()
        {
            return Db.GetDataTable("SELECT DagiticiID FROM BayiBilgisi");
        }
    }
}
