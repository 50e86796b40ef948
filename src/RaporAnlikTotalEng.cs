namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// The nozzle totals printout in English (FrmTotal under the culture "en").
    /// </summary>
    public class RaporAnlikTotalEng : RaporAnlikTotal
    {
        public RaporAnlikTotalEng() : base("PUMP TOTALS", "Date :", "Time :", "Pump", "Nozzle", "Fuel", "Index")
        {
        }
    }
}
