using System;
using System.Collections.Generic;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// A Pellatix controller polled by PellatixWriter: Gelen holds its last reply, Durum and
    /// HaberlesmeDurum whether it answered. A totals request (totalsor) goes out through the writer
    /// in place of the next poll; its reply is saved to the nozzles' totals.
    /// </summary>
    public class Pellatix : Arabirim
    {
        // The frame codes of the poll, price, settings and totals frames are not in the code: these
        // are plain choices (README).
        public const byte Poll = 0x01, Fiyat = 0x02, Parametre = 0x03, Total = 0x04;

        public bool Durum { get; set; }

        /// <summary>
        /// The framing PellatixStatus builds: address, 0x30, code, length, data, the CRC low/high
        /// (0x10 before a byte 0xFA), 0x03, 0xFA; 0xA8 in front when wireless.
        /// </summary>
        public static List<byte> Cerceve(byte adres, byte kod, List<byte> veri)
        {
            List<byte> mesaj = new List<byte> { adres, 0x30, kod, (byte)veri.Count };
            mesaj.AddRange(veri);
            byte[] crc = new CRC_Modbus().crc16(mesaj.ToArray(), mesaj.Count, true);
            foreach (byte b in new[] { crc[1], crc[0] })
            {
                if (b == 0xfa)
                    mesaj.Add(0x10);
                mesaj.Add(b);
            }
            mesaj.Add(0x03);
            mesaj.Add(0xfa);
            if (FrmOtmParametreler.Kablosuz == "1")
                mesaj.Insert(0, 0xA8);
            return mesaj;
        }

        public override int TotalSorgula()
        {
            // A controller without a writer (its port did not open) is not asked.
            totalsor = Writer != null;
            return 1;
        }

        public override int TotalSorgula(FrmLoading frm)
        {
            frmLoading = frm;
            return TotalSorgula();
        }

        /// <summary>
        /// The reply to a totals request: per nozzle (head &lt;&lt; 4 | nozzle) and its total in
        /// 1/100 litres, 4 bytes, high first.
        /// </summary>
        public override List<byte> Gelen
        {
            get { return base.Gelen; }
            set
            {
                base.Gelen = value;
                if (!totalsor || value.Count < 4 || value[2] != Total)
                    return;
                for (int i = 4; i + 5 <= Math.Min(4 + value[3], value.Count); i += 5)
                    foreach (Beyin b in Beyinlistesi)
                        foreach (Tabanca t in b.TabancaListesi)
                            if (b.BeyinNo * 16 + t.TabancaNo == value[i])
                            {
                                t.Endeks = ((value[i + 1] << 24) + (value[i + 2] << 16) + (value[i + 3] << 8) + value[i + 4]) / 100m;
                                TotalKaydet(t);
                            }
                totalsor = false;
            }
        }
    }

    /// <summary>Price frame of one Beyin: per nozzle (head &lt;&lt; 4 | nozzle) and its unit price in kuruş, 4 bytes, high first.</summary>
    public class PellatixFiyatGuncelle
    {
        public PellatixFiyatGuncelle(byte adres, Beyin beyin)
        {
            List<byte> veri = new List<byte>();
            foreach (Tabanca t in beyin.TabancaListesi)
            {
                int fiyat = (int)(t.BirimFiyat * 100);
                veri.AddRange(new[] { (byte)(beyin.BeyinNo * 16 + t.TabancaNo), (byte)(fiyat >> 24), (byte)(fiyat >> 16), (byte)(fiyat >> 8), (byte)fiyat });
            }
            Mesaj = Pellatix.Cerceve(adres, Pellatix.Fiyat, veri);
        }

        public List<byte> Mesaj { get; set; }
    }

    /// <summary>Request for the controller's settings (the reply is dropped).</summary>
    public class PellatixParametreOku
    {
        public PellatixParametreOku(byte adres)
        {
            Mesaj = Pellatix.Cerceve(adres, Pellatix.Parametre, new List<byte>());
        }

        public List<byte> Mesaj { get; set; }
    }

    /// <summary>Poll of one controller.</summary>
    public class PellatixPollMesaji
    {
        public PellatixPollMesaji(byte adres)
        {
            Mesaj = Pellatix.Cerceve(adres, Pellatix.Poll, new List<byte>()).ToArray();
        }

        public byte[] Mesaj { get; set; }
    }
}
