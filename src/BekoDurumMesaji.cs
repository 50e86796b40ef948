/*
 * Builds 16-byte outgoing frames that carry a request ID, a BeyinNo pair and a fixed byte 49, each
 * closed by a reversed two-byte checksum at indices 13–14 and a closing 254. The two single-frame
 * constructors leave their result in Mesaj. The list constructor builds one frame per Beyin into
 * MesajList and leaves Mesaj referring to the last frame built. Frames differ only in address,
 * message IDs, requestID and the BeyinNo bytes.
 */
using System;
using System.Collections.Generic;

namespace Pump.Otomasyon.Otomasyon
{
    class BekoDurumMesaji
    {
        /// <summary>
        /// Set only by the list constructor; after either single-frame constructor both blist and
        /// mesajlist stay null.
        /// </summary>
        private List<Beyin> blist;
        private byte[] _mesaj;
        private List<byte[]> mesajlist;

        public BekoDurumMesaji(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, byte[] BeyinNo, byte tabanca)
        {
            // requestID and BeyinNo must have at least two elements each; index 12 is always 49
            // and 13–14 start as zero until the checksum is written.
            Mesaj = new byte[16] {
                253,
                adres,
                0x80,
                scuMesajID,
                pirMesajID,
                0X27,
                0x00, 0x05,
                requestID[0], requestID[1],
                BeyinNo[0], BeyinNo[1],
                49,0,0,
                254
            };
            byte[] bytCrcHesapla = new byte[Mesaj.Length - 4];
            for (int i = 0; i < bytCrcHesapla.Length; i++) //bytCrcHesapla dizisine crc hesaplanacak sadece veriyi ekler
                bytCrcHesapla[i] = Mesaj[i + 1];
            CRC_Modbus crc = new CRC_Modbus();
            byte[] crcSonuc = crc.crc16(bytCrcHesapla, bytCrcHesapla.Length, true);
            Mesaj[13] = crcSonuc[1];
            Mesaj[14] = crcSonuc[0];
        }

        /// <summary>
        /// For the same inputs this produces exactly the same bytes as the six-argument
        /// constructor.
        /// </summary>
        public BekoDurumMesaji(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, byte[] BeyinNo)
        {
            Mesaj = new byte[16] {253, adres, 0x80, scuMesajID, pirMesajID, 0X27, 0x00, 0x05, requestID[0], requestID[1], BeyinNo[0], BeyinNo[1], 49, 0x0, 0x0, 254 };
            byte[] bytCrcHesapla = new byte[Mesaj.Length - 4]; //bütün veri, crc hesaplanacak kısım
            for (int i = 0; i < bytCrcHesapla.Length; i++)
                bytCrcHesapla[i] = Mesaj[i + 1]; //mesajın crc kısmı hariç kısmı dizi bytCrcHesapla daki elemanlara eklenir
            CRC_Modbus crc = new CRC_Modbus();
            byte[] crcSonuc = crc.crc16(bytCrcHesapla, bytCrcHesapla.Length, true); //bytCrcHesapla daki sayının crc'sini 2 uzunlukta bir dizi olarak verir
            Mesaj[13] = crcSonuc[1];
            Mesaj[14] = crcSonuc[0];
        }

        public BekoDurumMesaji(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, List<Beyin> BeyinListesi)
        {
            // The caller's list is stored by reference, so later changes to BeyinListesi are
            // visible through BList.
            this.BList = BeyinListesi;
            this.MesajList = new List<byte[]>();
            // An empty list leaves MesajList empty and Mesaj null, while a null list throws
            // NullReferenceException at the foreach.
            foreach (Beyin Temp in BList)
            {
                // A new array is allocated on each pass, so every MesajList entry is a separate
                // frame. The BeyinNo pair is 0 followed by the raw Temp.BeyinNo value, unlike
                // BekoFiyatGuncelle, which sends it as two ASCII digits. Values outside 0–255 make
                // Convert.ToByte throw OverflowException.
                Mesaj = new byte[16] { 253, adres, 0x80, scuMesajID, pirMesajID, 0X27, 0x00, 0x05, requestID[0], requestID[1], 0, Convert.ToByte(Temp.BeyinNo), 49, 0x0, 0x0, 254 };
                byte[] bytCrcHesapla = new byte[Mesaj.Length - 4]; //bütün veri, crc hesaplanacak kısım
                for (int i = 0; i < bytCrcHesapla.Length; i++)
                    bytCrcHesapla[i] = Mesaj[i + 1]; //mesajın crc kısmı hariç kısmı dizi bytCrcHesapla daki elemanlara eklenir
                CRC_Modbus crc = new CRC_Modbus();
                byte[] crcSonuc = crc.crc16(bytCrcHesapla, bytCrcHesapla.Length, true); //bytCrcHesapla daki sayının crc'sini 2 uzunlukta bir dizi olarak verir
                Mesaj[13] = crcSonuc[1];
                Mesaj[14] = crcSonuc[0];
                // Reassigning Mesaj on the next pass points the property at a new array and leaves
                // entries already added unchanged.
                MesajList.Add(Mesaj);
            }
        }

        public List<Beyin> BList
        {
            get { return blist; }
            set { blist = value; }
        }

        public byte[] Mesaj
        {
            get { return _mesaj; }
            set { _mesaj = value; }
        }

        public List<byte[]> MesajList
        {
            get { return mesajlist; }
            set { mesajlist = value; }
        }
    }
}
