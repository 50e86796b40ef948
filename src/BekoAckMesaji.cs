/*
 * Builds a fixed 11-byte outgoing frame from an address and two message IDs, then writes its two
 * checksum bytes into the slots left as zero.
 */
namespace Pump.Otomasyon.Otomasyon
{
    public class BekoAckMesaji
    {
        private byte[] _mesaj;

        public BekoAckMesaji(byte adres, byte scuMesajID, byte pirMesajID)
        {
            Mesaj = new byte[11] 
            {
                253,
                adres,
                0x80,
                scuMesajID,
                pirMesajID,
                0x06,
                0x00,
                0x00,
                0x0,
                0x0,
                254
            };
            // The checksum input is indices 1 through 7 (11 − 4 = 7 bytes), leaving out the
            // leading 253, the checksum slots at 8–9 and the closing 254.
            byte[] bytCrcHesapla = new byte[Mesaj.Length - 4];
            for (int i = 0; i < bytCrcHesapla.Length; i++)
                bytCrcHesapla[i] = Mesaj[i + 1];
            CRC_Modbus crc = new CRC_Modbus();
            byte[] crcSonuc = crc.crc16(bytCrcHesapla, bytCrcHesapla.Length, true);
            // The two returned bytes are stored in reverse: element 1 at index 8, element 0 at
            // index 9.
            Mesaj[8] = crcSonuc[1];
            Mesaj[9] = crcSonuc[0];
        }

        public byte[] Mesaj
        {
            get { return _mesaj; }
            set { _mesaj = value; }
        }
    }
}
