/*
 * Builds a 16-byte outgoing frame around a request ID, a two-byte BeyinNo and a tabanca byte, then
 * writes its checksum into indices 13 and 14; HexToString is a separate helper the constructor
 * does not call.
 */
using System;
using System.Text;

namespace Pump.Otomasyon.Otomasyon
{
    class BekoAnlikSatisBilgisi
    {
        private byte[] _mesaj;

        public BekoAnlikSatisBilgisi(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, byte[] BeyinNo, byte tabanca)
        {
            // requestID and BeyinNo need at least two elements each, or this initializer throws
            // IndexOutOfRangeException.
            Mesaj = new byte[16] { 253, adres, 0x80, scuMesajID, pirMesajID, 0x25, 0x00, 0x05, requestID[0], requestID[1], BeyinNo[0], BeyinNo[1], tabanca, 0x00, 0x00, 254 };
            // The checksum covers indices 1–12 (16 − 4 = 12 bytes), everything between the leading
            // 253 and the checksum slots.
            byte[] bytCrcHesapla = new byte[Mesaj.Length - 4];
            for (int i = 0; i < bytCrcHesapla.Length; i++)
                bytCrcHesapla[i] = Mesaj[i + 1];
            CRC_Modbus crc = new CRC_Modbus();
            byte[] crcSonuc = crc.crc16(bytCrcHesapla, bytCrcHesapla.Length, true);
            Mesaj[13] = crcSonuc[1];
            Mesaj[14] = crcSonuc[0];
        }

        public byte[] Mesaj
        {
            get { return _mesaj; }
            set { _mesaj = value; }
        }

        /// <summary>
        /// Formats the byte as two lowercase hex digits and parses that text back as a decimal
        /// number: 0x12 gives "12" and then 12, while a value containing a hex letter, such as 0x1A
        /// ("1a"), makes Convert.ToByte throw FormatException.
        /// </summary>
        public byte HexToString(byte hexValue)
        {
            StringBuilder returnstr = new StringBuilder();
            returnstr.AppendFormat("{0:x2}", hexValue);
            return Convert.ToByte(returnstr.ToString());
        }
    }
}
