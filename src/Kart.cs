using System.Collections.Generic;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// A staff (KartTipi P) or customer (M) card of Kartlar, with its account's name.
    /// </summary>
    public class Kart
    {
        public string KartSeriNo { get; set; }
        public string CariAdi { get; set; }

        /// <summary>The enrolled cards of one type ("P" or "M").</summary>
        public static List<Kart> KartListesi(string kartTipi)
        {
            DataBaseConnection db = new DataBaseConnection();
            List<Kart> liste = new List<Kart>();
            foreach (DataRow dr in db.GetDataTable("SELECT K.KartSeriNo, C.CariAdi FROM Kartlar K LEFT JOIN Cariler C ON C.CariID = K.CariID WHERE K.KartTipi = @Tip",
                db.CreateParameter("@Tip", SqlDbType.NVarChar, kartTipi)).Rows)
                liste.Add(new Kart { KartSeriNo = dr["KartSeriNo"].ToString(), CariAdi = dr["CariAdi"].ToString() });
            return liste;
        }
    }
}
