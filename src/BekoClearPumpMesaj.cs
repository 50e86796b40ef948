/*
 * Builds a 20-byte outgoing frame that carries a request ID, a two-byte BeyinNo and a four-byte
 * transactionNo, then writes a two-byte checksum just before the closing 254.
 */
namespace Pump.Otomasyon.Otomasyon
{
    class BekoClearPumpMesaj
    {
        private byte[] _mesaj;

        public BekoClearPumpMesaj(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, byte[] BeyinNo, byte tabanca, byte[] transactionNo)
        {
            // Layout by index: 8–9 requestID, 10–11 BeyinNo, 12–15 transactionNo in the order
            // given, 16 a fixed 0x49, 17–18 checksum; transactionNo needs at least four elements
            // and the other arrays two.
            Mesaj = new byte[20]{
                                   253,
                                   adres,
                                   0x80,
                                   scuMesajID,
                                   pirMesajID,
                                   0x2F,
                                   0x00, 0x09,
                                   requestID[0], requestID[1], 
                                   BeyinNo[0], BeyinNo[1],
                                   transactionNo[0], transactionNo[1], transactionNo[2], transactionNo[3],
                                   0x49,
                                   0x00, 0x00,
                                   254
                                };
            // The checksum covers indices 1–16 (20 − 4 = 16 bytes), including the transactionNo
            // bytes, and is then stored in reverse at 17 and 18.
            byte[] bytCrcHesapla = new byte[Mesaj.Length - 4];
            for (int i = 0; i < bytCrcHesapla.Length; i++) 
                bytCrcHesapla[i] = Mesaj[i + 1];
            CRC_Modbus crc = new CRC_Modbus();
            byte[] crcSonuc = crc.crc16(bytCrcHesapla,bytCrcHesapla.Length,true);
            Mesaj[17] = crcSonuc[1];
            Mesaj[18] = crcSonuc[0];
        }
        public byte[] Mesaj
        {
            get { return _mesaj; }
            set { _mesaj = value; }
        }
    }
}
