using System.Collections.Generic;
using System.Data;
using System.Linq;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// Movement types (tür) of a module and their kinds (tip), listed by ID: the screens work by
    /// list position (accounts: type 4 debit, 5 credit; kind 0 cash, 1 POS, 2 cash desk).
    /// </summary>
    public class ModulHareketTurTip
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        public IEnumerable<string> BelgeTurList(string modul)
        {
            return Adlar(Db.GetDataTable("SELECT HareketTurAdi FROM ModulHareketTur WHERE Modul = @Modul ORDER BY HareketTurID",
                Db.CreateParameter("@Modul", SqlDbType.NVarChar, modul)));
        }

        public IEnumerable<string> BelgeTipList(string turAdi)
        {
            return Adlar(Db.GetDataTable("SELECT T.HareketTipAdi FROM ModulHareketTurTip TT INNER JOIN ModulHareketTip T ON T.HareketTipID = TT.HareketTipID " +
                "INNER JOIN ModulHareketTur R ON R.HareketTurID = TT.HareketTurID WHERE R.HareketTurAdi = @Adi ORDER BY T.HareketTipID",
                Db.CreateParameter("@Adi", SqlDbType.NVarChar, turAdi)));
        }

        /// <summary>HareketTurID of a type by name, null when there is none.</summary>
        public object BelgeTurIDGetir(string turAdi)
        {
            return Db.MyScalar("SELECT HareketTurID FROM ModulHareketTur WHERE HareketTurAdi = @Adi",
                Db.CreateParameter("@Adi", SqlDbType.NVarChar, turAdi));
        }

        /// <summary>HareketTipID of a kind by name, null when there is none.</summary>
        public object BelgeTipIDGetir(string tipAdi)
        {
            return Db.MyScalar("SELECT HareketTipID FROM ModulHareketTip WHERE HareketTipAdi = @Adi",
                Db.CreateParameter("@Adi", SqlDbType.NVarChar, tipAdi));
        }

        private static IEnumerable<string> Adlar(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(dr => dr[0].ToString()).ToList();
        }
    }
}
