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
    }
}
