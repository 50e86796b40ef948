using System.Collections.Generic;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// A Pellatix controller polled by PellatixWriter: Gelen holds its last reply, Durum and
    /// HaberlesmeDurum whether it answered.
    /// </summary>
    public class Pellatix : Arabirim
    {
        public bool Durum { get; set; }
    }

    // The three frames below are written by PellatixWriter, but their layout is not in the code
    // (only the status and suspend/resume frames are); they stay empty, so nothing is sent.

    /// <summary>Price frame of one Beyin's nozzles.</summary>
    public class PellatixFiyatGuncelle
    {
        public PellatixFiyatGuncelle(byte adres, Beyin beyin)
        {
            Mesaj = new List<byte>();
        }

        public List<byte> Mesaj { get; set; }
    }

    /// <summary>Request for the controller's settings (the reply is dropped).</summary>
    public class PellatixParametreOku
    {
        public PellatixParametreOku(byte adres)
        {
            Mesaj = new List<byte>();
        }

        public List<byte> Mesaj { get; set; }
    }

    /// <summary>Poll of one controller.</summary>
    public class PellatixPollMesaji
    {
        public PellatixPollMesaji(byte adres)
        {
            Mesaj = new byte[0];
        }

        public byte[] Mesaj { get; set; }
    }
}
