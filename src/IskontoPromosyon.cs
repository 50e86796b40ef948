using System;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// What a customer card gets at the pump: a discount (Indirim) or surcharge (Arttirim) with the
    /// price of the fuel set in YakitKodu (Fiyat), and whether the sale goes on credit (Veresiye).
    /// The card's row of IskontoPromosyon holds Tip (1 discount, 2 surcharge), Oran (percent of
    /// the fuel's Yakit.BirimFiyat) and Veresiye; Fiyat is in kuruş like Tabanca.Fiyat.
    /// </summary>
    public class IskontoPromosyon
    {
        private readonly DataBaseConnection db = new DataBaseConnection();
        private int _yakitKodu;
        private decimal oran;

        public IskontoPromosyon(string musteriKartNo)
        {
            DataTable dt = db.GetDataTable("SELECT Tip, Oran, Veresiye FROM IskontoPromosyon WHERE KartSeriNo = @K", db.CreateParameter("@K", SqlDbType.NVarChar, musteriKartNo ?? ""));
            if (dt.Rows.Count == 0)
                return;
            Indirim = Convert.ToInt32(dt.Rows[0]["Tip"]) == 1;
            Arttirim = Convert.ToInt32(dt.Rows[0]["Tip"]) == 2;
            Veresiye = Convert.ToBoolean(dt.Rows[0]["Veresiye"]);
            oran = Convert.ToDecimal(dt.Rows[0]["Oran"]) * (Indirim ? -1 : 1);
        }

        public bool Indirim { get; set; }
        public bool Arttirim { get; set; }
        public bool Veresiye { get; set; }

        public int YakitKodu
        {
            get { return _yakitKodu; }
            set
            {
                _yakitKodu = value;
                decimal birimFiyat = Convert.ToDecimal(db.MyScalar("SELECT BirimFiyat FROM Yakit WHERE YakitKodu = @Y", db.CreateParameter("@Y", SqlDbType.Int, value)) ?? 0M);
                Fiyat = (int)Math.Round(birimFiyat * (100 + oran));
            }
        }

        public int Fiyat { get; set; }
    }
}
