using System;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// The dealer (the row of BayiBilgisi), set by the main window at start: BayiID for the
    /// services it is handed to, sttBayiId (its Guid text) for the tank screens' hub messages.
    /// </summary>
    public class BayiBilgileri
    {
        public static string sttBayiId { get; set; }

        public Guid BayiID { get; set; }
    }
}
