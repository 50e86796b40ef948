/*
 * Builds a fixed 45-byte outgoing frame that carries a request ID, a two-byte BeyinNo and a
 * tabanca byte, followed by a constant run of bytes, and fills in its checksum. HexToString is a
 * standalone helper that the constructor does not use.
 */
using System;
using System.Text;

namespace Pump.Otomasyon.Otomasyon
{
    public class BekoAuthorize
    {
        private byte[] _mesaj;

        public BekoAuthorize(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, byte[] BeyinNo, byte tabanca)
        {
            // Layout by index: 8–9 requestID, 10–11 BeyinNo, 12 tabanca, 13–41 constant bytes (29
            // of them), 42–43 checksum placeholders, 44 the closing 254; requestID and BeyinNo
            // need two elements each.
            Mesaj = new byte[45]{
                                   253,
                                   adres, 
                                   0x80, 
                                   scuMesajID, 
                                   pirMesajID, 
                                   0x21, 
                                   0x00, 34, 
                                   requestID[0], requestID[1],
                                   BeyinNo[0], BeyinNo[1],tabanca,
                                   52,48,48,48,48,48,46,48,48,48,0,0,0,32,32,32,32,32,32,32,32,32,32,32,32,32,32,32,48,
                                   0,0,
                                   254
                                };
            // The checksum covers indices 1–41 (45 − 4 = 41 bytes), so it includes the constant
            // bytes but not the leading 253.
            byte[] bytCrcHesapla = new byte[Mesaj.Length - 4];
            for (int i = 0; i < bytCrcHesapla.Length; i++)
                bytCrcHesapla[i] = Mesaj[i + 1];
            CRC_Modbus crc = new CRC_Modbus();
            byte[] crcSonuc = crc.crc16(bytCrcHesapla, bytCrcHesapla.Length, true);
            Mesaj[42] = crcSonuc[1];
            Mesaj[43] = crcSonuc[0];
        }

        /// <summary>
        /// Same conversion as BekoAnlikSatisBilgisi.HexToString: hex text reparsed as decimal,
        /// throwing FormatException for values with a hex letter.
        /// </summary>
        public byte HexToString(byte hexValue)
        {
            StringBuilder returnstr = new StringBuilder();
            returnstr.AppendFormat("{0:x2}", hexValue);
            return Convert.ToByte(returnstr.ToString());
        }

        public byte[] Mesaj
        {
            get { return _mesaj; }
            set { _mesaj = value; }
        }
    }
}
