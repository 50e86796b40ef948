using System.Collections.Generic;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// One pump head (brain) on an interface board, with its nozzles.
    /// </summary>
    public class Beyin
    {
        private List<Tabanca> _tabancaListesi = new List<Tabanca>();

        public int BeyinNo { get; set; }

        public List<Tabanca> TabancaListesi
        {
            get { return _tabancaListesi; }
            set { _tabancaListesi = value; }
        }

        public PompaDurum PompaDurumu { get; set; } = PompaDurum.Idle;

        // The head's card reader (Beyin.KartOkuyucuAktif, KartOkuyucuID) and its digit shift.
        public bool KartOkuyucuVarmi { get; set; }
        public KartOkuyucu KartOkuyucu { get; set; }
        public bool HaneKaydir { get; set; }
        public int HaneleriKaydir { get; set; }
        /// <summary>Set when a totals request is pending for the head.</summary>
        public bool TotalSor { get; set; }
    }
}
