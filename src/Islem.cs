namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// One interface board as the main window hands it to the screens: its Arabirim, and the
    /// totals request passed on to it.
    /// </summary>
    public class Islem
    {
        public Islem(Arabirim arabirim)
        {
            Arabirim = arabirim;
        }

        public Arabirim Arabirim { get; private set; }

        /// <summary>Asks the board for every nozzle's total (index).</summary>
        public int TotalSorgula()
        {
            return Arabirim.TotalSorgula();
        }

        /// <summary>As TotalSorgula(); the board closes frm once the totals are saved.</summary>
        public int TotalSorgula(FrmLoading frm)
        {
            return Arabirim.TotalSorgula(frm);
        }
    }
}
