using System;
using System.Collections.Generic;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// The vehicle-tag reader of a nozzle (Tabanca.TTS 1, its reader named in Tabanca.TasitID): the
    /// tag it reads (TasitId, an AracID; "00000000" when none) is the active TasitTanima row whose
    /// PortAdi names this reader (its wire is not in the code).
    /// </summary>
    public class TasitTanimaCihazlari
    {
        public Guid TabancaId { get; set; }
        public string TasitId { get; set; } = "00000000";
        public string CihazAdi { get; set; }

        public void ReadVehicleID()
        {
            DataBaseConnection db = new DataBaseConnection();
            TasitId = (db.MyScalar("SELECT TOP 1 AracID FROM TasitTanima WHERE Aktif = 1 AND PortAdi = @P", db.CreateParameter("@P", SqlDbType.NVarChar, CihazAdi)) ?? "00000000").ToString();
        }

        public void ClearVehicleID()
        {
            TasitId = "00000000";
        }

        /// <summary>A reader per nozzle with a TasitID.</summary>
        public static List<TasitTanimaCihazlari> Cihazlar(List<Beyin> beyinler)
        {
            List<TasitTanimaCihazlari> liste = new List<TasitTanimaCihazlari>();
            foreach (Beyin b in beyinler)
                foreach (Tabanca t in b.TabancaListesi)
                    if (!string.IsNullOrEmpty(t.TasitID))
                        liste.Add(new TasitTanimaCihazlari { TabancaId = t.TabancaID, CihazAdi = t.TasitID });
            return liste;
        }
    }
}
