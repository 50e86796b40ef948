namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// What a customer card gets at the pump: a discount (Indirim) or surcharge (Arttirim) with the
    /// price of the fuel set in YakitKodu (Fiyat), and whether the sale goes on credit (Veresiye).
    /// </summary>
    public class IskontoPromosyon
    {
        public IskontoPromosyon(string musteriKartNo)
        {
        }

        public bool Indirim { get; set; }
        public bool Arttirim { get; set; }
        public bool Veresiye { get; set; }
        public int YakitKodu { get; set; }
        public int Fiyat { get; set; }
    }
}
