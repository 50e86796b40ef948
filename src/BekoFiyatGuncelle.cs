/*
 * Builds a variable-length outgoing frame that lists one eight-byte price entry for each tabanca
 * of a Beyin, in TabancaNo order. Bytes are collected in Temp, then copied into an array three
 * bytes longer. The last three slots receive the reversed checksum and the closing 254. The two
 * constructors differ only in where each price comes from: Fiyat in the first and Birimfiyat in
 * the second, which the extra bool argument selects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pump.Otomasyon.Otomasyon
{
    public class BekoFiyatGuncelle
    {
        private List<byte> _temp;
        /// <summary>
        /// Holds every frame byte except the checksum and the closing 254, and keeps them after
        /// construction.
        /// </summary>
        public List<byte> Temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private byte[] _mesaj;

        public BekoFiyatGuncelle(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, Beyin beyin)
        {
            Temp = new List<byte>();
            // Sorts beyin.TabancaListesi in place, so the caller's list keeps the new order after
            // this returns.
            beyin.TabancaListesi.Sort(delegate(Tabanca t1, Tabanca t2) { return t1.TabancaNo.CompareTo(t2.TabancaNo); });//Tabancalar sıralanır
            Temp.Add(253);
            Temp.Add(adres);
            Temp.Add(0x80);
            Temp.Add(scuMesajID);
            Temp.Add(pirMesajID);
            Temp.Add(0x2D);
            Temp.Add(0x0);
            // The length byte is 6 plus 8 per tabanca: 2 for requestID, 2 for the BeyinNo digits,
            // 1 for the count and 1 zero byte, then 8 per entry; with 3 tabanca it is 30.
            Temp.Add((byte)(6 + 8 * beyin.TabancaListesi.Count));
            Temp.Add(requestID[0]);
            Temp.Add(requestID[1]);
            // The brain number is sent as two ASCII digits and the nozzle count as one. ConvertToUtf32
            // reads only the first character of the count.
            Temp.Add((byte)('0' + beyin.BeyinNo / 10));
            // For BeyinNo 12 the two bytes are 49 and 50 ('1', '2'), and for 7 they are 48 and 55
            // ('0', '7').
            Temp.Add((byte)('0' + beyin.BeyinNo % 10));
            // With 10 or more tabanca only the first digit of the count is sent, so 10 is sent as
            // '1'.
            Temp.Add(Convert.ToByte(Char.ConvertToUtf32(Convert.ToString(beyin.TabancaListesi.Count), 0)));
            Temp.Add(0);
            foreach (Tabanca item in beyin.TabancaListesi)
            {
                // The price's string form must be 3 or 4 digits; 3 digits get a leading "0", so
                // 650 becomes "0650". A shorter string makes Substring throw, only the first four
                // characters of a longer one are used, and a separator such as "6.50" makes
                // Convert.ToInt16 throw FormatException.
                string sayitemp = Convert.ToString(item.Fiyat);
                if (sayitemp.Length == 3)
                    sayitemp = "0" + sayitemp;
                int sayi1 = Convert.ToInt16(sayitemp.Substring(0, 1));
                int sayi2 = Convert.ToInt16(sayitemp.Substring(1, 1));
                int sayi3 = Convert.ToInt16(sayitemp.Substring(2, 1));
                int sayi4 = Convert.ToInt16(sayitemp.Substring(3, 1));
                // Each entry is 8 bytes: the fixed 48, 48, 50, then 48 from "0", then the four
                // price digits as ASCII codes, so 650 ends in 48 54 53 48.
                Temp.Add(48);
                Temp.Add(48);
                Temp.Add(50);
                Temp.Add(Convert.ToByte(Char.ConvertToUtf32("0", 0)));
                Temp.Add(Convert.ToByte(Char.ConvertToUtf32(Convert.ToString(sayi1), 0)));
                Temp.Add(Convert.ToByte(Char.ConvertToUtf32(Convert.ToString(sayi2), 0)));
                Temp.Add(Convert.ToByte(Char.ConvertToUtf32(Convert.ToString(sayi3), 0)));
                Temp.Add(Convert.ToByte(Char.ConvertToUtf32(Convert.ToString(sayi4), 0)));
            }
            // Three extra slots for two checksum bytes and the closing 254, at indices Temp.Count,
            // Temp.Count + 1 and Temp.Count + 2.
            Mesaj = new byte[Temp.Count + 3];
            for (int i = 0; i < Temp.Count; i++)
            {
                Mesaj[i] = Temp[i];
            }
            // The checksum covers index 1 through Temp.Count − 1, all collected bytes except the
            // leading 253; with 2 tabanca Temp holds 30 bytes, Mesaj 33, and the checksum input
            // 29.
            byte[] bytCrcHesapla = new byte[Mesaj.Length - 4];
            for (int i = 0; i < bytCrcHesapla.Length; i++)
                bytCrcHesapla[i] = Mesaj[i + 1];
            CRC_Modbus crc = new CRC_Modbus();
            byte[] crcSonuc = crc.crc16(bytCrcHesapla, bytCrcHesapla.Length, true);
            Mesaj[(Temp.Count + 3) - 3] = crcSonuc[1];
            Mesaj[(Temp.Count + 3) - 2] = crcSonuc[0];
            Mesaj[(Temp.Count + 3) - 1] = 254;
        }
        public BekoFiyatGuncelle(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, Beyin beyin, bool deger)
        {
            Temp = new List<byte>();
            // Like the first constructor, this reorders the caller's TabancaListesi in place.
            beyin.TabancaListesi.Sort(delegate(Tabanca t1, Tabanca t2) { return t1.TabancaNo.CompareTo(t2.TabancaNo); });//Tabancalar sıralanır
            Temp.Add(253);
            Temp.Add(adres);
            Temp.Add(0x80);
            Temp.Add(scuMesajID);
            Temp.Add(pirMesajID);
            Temp.Add(0x2D);
            Temp.Add(0x0);
            Temp.Add((byte)(6 + 8 * beyin.TabancaListesi.Count));
            Temp.Add(requestID[0]);
            Temp.Add(requestID[1]);
            Temp.Add((byte)('0' + beyin.BeyinNo / 10));
            Temp.Add((byte)('0' + beyin.BeyinNo % 10));
            Temp.Add(Convert.ToByte(Char.ConvertToUtf32(Convert.ToString(beyin.TabancaListesi.Count), 0)));
            Temp.Add(0);
            foreach (Tabanca item in beyin.TabancaListesi)
            {
                // Birimfiyat must meet the same 3-or-4-digit rule as Fiyat above, or Substring or
                // Convert.ToInt16 throws.
                string sayitemp = Convert.ToString(item.Birimfiyat);
                if (sayitemp.Length == 3) sayitemp = "0" + sayitemp;
                int sayi1 = Convert.ToInt16(sayitemp.Substring(0, 1));
                int sayi2 = Convert.ToInt16(sayitemp.Substring(1, 1));
                int sayi3 = Convert.ToInt16(sayitemp.Substring(2, 1));
                int sayi4 = Convert.ToInt16(sayitemp.Substring(3, 1));
                Temp.Add(48);
                Temp.Add(48);
                Temp.Add(50);
                Temp.Add(Convert.ToByte(Char.ConvertToUtf32("0", 0)));
                Temp.Add(Convert.ToByte(Char.ConvertToUtf32(Convert.ToString(sayi1), 0)));
                Temp.Add(Convert.ToByte(Char.ConvertToUtf32(Convert.ToString(sayi2), 0)));
                Temp.Add(Convert.ToByte(Char.ConvertToUtf32(Convert.ToString(sayi3), 0)));
                Temp.Add(Convert.ToByte(Char.ConvertToUtf32(Convert.ToString(sayi4), 0)));
            }
            Mesaj = new byte[Temp.Count + 3];
            for (int i = 0; i < Temp.Count; i++)
            {
                Mesaj[i] = Temp[i];
            }
            byte[] bytCrcHesapla = new byte[Mesaj.Length - 4];
            for (int i = 0; i < bytCrcHesapla.Length; i++)
                bytCrcHesapla[i] = Mesaj[i + 1];
            CRC_Modbus crc = new CRC_Modbus();
            byte[] crcSonuc = crc.crc16(bytCrcHesapla, bytCrcHesapla.Length, true);
            Mesaj[(Temp.Count + 3) - 3] = crcSonuc[1];
            Mesaj[(Temp.Count + 3) - 2] = crcSonuc[0];
            Mesaj[(Temp.Count + 3) - 1] = 254;
        }

        public byte[] Mesaj
        {
            get { return _mesaj; }
            set { _mesaj = value; }
        }
    }
}
