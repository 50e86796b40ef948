using System;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// General parameters, one value per module and parameter number (module 8 accounts:
    /// parameter 21 the outside-sales account).
    /// </summary>
    public class GenelParametreler
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        /// <summary>
        /// Sets the value of a parameter, adding the parameter when it is not there yet.
        /// </summary>
        public int ParametreKayit(Guid deger, int modulID, int parametreID)
        {
            var prm = new[] { Db.CreateParameter("@Deger", SqlDbType.UniqueIdentifier, deger),
                Db.CreateParameter("@ModulID", SqlDbType.Int, modulID), Db.CreateParameter("@ParametreID", SqlDbType.Int, parametreID) };
            int sonuc = Db.SQLCalistir("UPDATE GenelParametreler SET Deger = @Deger WHERE ModulID = @ModulID AND ParametreID = @ParametreID", prm);
            if (sonuc == 0)
                sonuc = Db.SQLCalistir("INSERT INTO GenelParametreler (ModulID, ParametreID, Deger) VALUES (@ModulID, @ParametreID, @Deger)", prm);
            return sonuc;
        }

        /// <summary>
        /// The outside-sales account: CariID, CariKodu, CariAdi; null when none is chosen.
        /// </summary>
        public DataTable DisSatisCarisiGetir()
        {
            DataTable dt = Db.GetDataTable("SELECT C.CariID, C.CariKodu, C.CariAdi FROM GenelParametreler P INNER JOIN Cariler C ON C.CariID = P.Deger " +
                "WHERE P.ModulID = 8 AND P.ParametreID = 21");
            return dt.Rows.Count > 0 ? dt : null;
        }
    }
}
