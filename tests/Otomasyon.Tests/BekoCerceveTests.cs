using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using Pump.Otomasyon.Otomasyon;
using Xunit;

namespace Otomasyon.Tests
{
    public class BekoCerceveTests
    {
        public BekoCerceveTests()
        {
            // Turkish culture uses a decimal comma, so the parsers are checked against text like
            // "0012.500" under a culture that would misread it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
        }

        static List<byte> Bozuk(byte[] cerceve, int index)
        {
            var l = cerceve.ToList();
            // Flipping one bit leaves the frame the same length but breaks its CRC.
            l[index] ^= 0x10;
            return l;
        }

        [Fact]
        public void AckCercevesi_BilinenCrcIleKuruluyor_VeKontroldenGeciyor()
        {
            var ack = new BekoAckMesaji(0x01, 0x05, 0x07).Mesaj;
            // kontrol must accept the frame exactly as built and reject it once byte 3 has one bit
            // flipped.
            Assert.Equal(new byte[] { 0xFD, 0x01, 0x80, 0x05, 0x07, 0x06, 0x00, 0x00, 0x22, 0x75, 0xFE }, ack);
            var crc = new CRC_Modbus();
            Assert.True(crc.kontrol(ack.ToList()));
            Assert.False(crc.kontrol(Bozuk(ack, 3)));
        }

        [Fact]
        public void DurumVeFiyatCerceveleri_ParserinOkuduguDuzende()
        {
            var beyin = new Beyin { BeyinNo = 3 };
            beyin.TabancaListesi.Add(new Tabanca(2, 1, 4567, null, System.Guid.Empty, 45.67m, "Motorin", 3, 1, 0, null));
            beyin.TabancaListesi.Add(new Tabanca(1, 2, 450, null, System.Guid.Empty, 4.50m, "Benzin", 3, 1, 0, null));
            var fiyat = new BekoFiyatGuncelle(0x01, 0x02, 0x03, new byte[] { 0x10, 0x20 }, beyin).Mesaj;
            Assert.Equal(0x2D, fiyat[5]);
            // Each nozzle takes 8 ASCII characters, so two nozzles give a length of 6 + 16 = 22.
            Assert.Equal(6 + 16, fiyat[7]);
            // The brain number goes out as two ASCII digits, zero padded: 3 becomes "03".
            Assert.Equal(new byte[] { (byte)'0', (byte)'3', (byte)'2', 0 }, fiyat.Skip(10).Take(4).ToArray());
            // nozzles sorted by number: nozzle 1 (450 -> "0450") first, then nozzle 2 ("4567")
            Assert.Equal("00200450", Encoding.ASCII.GetString(fiyat, 14, 8));
            // The price is written without its decimal point: 45.67 becomes "4567".
            Assert.Equal("00204567", Encoding.ASCII.GetString(fiyat, 22, 8));
            var crc = new CRC_Modbus();
            Assert.True(crc.kontrol(fiyat.ToList()));
            Assert.False(crc.kontrol(Bozuk(fiyat, 16)));
            // a brain numbered 10 or more goes out with both digits
            Assert.Equal("12", Encoding.ASCII.GetString(new BekoFiyatGuncelle(0x01, 0x02, 0x03, new byte[] { 0x10, 0x20 }, new Beyin { BeyinNo = 12 }).Mesaj, 10, 2));

            var durum = new BekoDurumMesaji(0x01, 0x02, 0x03, new byte[] { 0, 1 }, new List<Beyin> { beyin, new Beyin { BeyinNo = 4 } });
            // There is one status frame per brain in the list.
            Assert.Equal(2, durum.MesajList.Count);
            // Byte 11 carries the brain number, so the second frame holds 4.
            Assert.Equal(4, durum.MesajList[1][11]);
            Assert.All(durum.MesajList, m => Assert.True(crc.kontrol(m.ToList())));
        }

        [Fact]
        public void GelenAckVeEot_CevapKimlikleriniHazirlar()
        {
            // The incoming frame has the address at byte 1, the two message IDs at bytes 3 and 4,
            // and the request ID at bytes 8 and 9.
            var gelen = new byte[] { 0xFD, 0x09, 0x80, 0xFF, 0x07, 0x06, 0x00, 0x00, 0x12, 0x34, 0x00, 0x00, 0xFE };
            var ack = new BekoGelenAck(gelen);
            Assert.Equal(9, ack.Adres);
            Assert.Equal(0, ack.ScuMesajID); // 255 + 1 wraps
            Assert.Equal(7, ack.PirMesajID);
            // The EOT reads the same bytes as the ACK, so its IDs can be echoed straight into the
            // reply.
            var eot = new BekoGelenEOT(gelen);
            Assert.Equal(new byte[] { 0x12, 0x34 }, eot.RequestID);
            var cevap = new BekoAckMesaji(eot.Adres, eot.ScuMesajID, eot.PirMesajID).Mesaj;
            Assert.True(new CRC_Modbus().kontrol(cevap.ToList()));
        }

        [Fact]
        public void DolumRaporuVeAnlikSatis_AlanlariOkunur()
        {
            // An 82-byte fill report, space padded, so fields not written here read as blanks.
            var r = Enumerable.Repeat((byte)0x20, 82).ToArray();
            r[0] = 0xFD; r[1] = 2; r[5] = 0x30; r[8] = 0; r[9] = 5;
            void Yaz(int i, string s) => Encoding.ASCII.GetBytes(s).CopyTo(r, i);
            Yaz(10, "03"); Yaz(12, "2"); Yaz(16, "1");
            // Litres, amount and unit price are parsed with a point whatever the thread culture:
            // "0012.500" gives 12.5.
            Yaz(17, "0012.500"); Yaz(25, "00562.50"); Yaz(33, "4.500");
            // The plate is 15 characters wide and keeps its trailing spaces. "0042" at 72 is the
            // transaction number, and "xx" at 78 is a payment type that is not a number.
            Yaz(38, "34ABC123       "); Yaz(72, "0042"); Yaz(78, "xx");
            var rapor = new BekoGelenDolumRaporu(r);
            Assert.Equal(12.5m, rapor.ToplamLitre);
            Assert.Equal(562.5m, rapor.ToplamTutar);
            Assert.Equal(4.5m, rapor.BirimFiyat);
            Assert.Equal(42, rapor.IslemNo);
            Assert.Equal(1, rapor.OdemeTipi); // not numeric -> 1
            Assert.Equal(3, rapor.BeyinNo1);
            Assert.Equal("34ABC123", rapor.Plaka.Trim());
            var clear = new BekoClearPumpMesaj(2, 1, 1, rapor.RequestID, rapor.BeyinNo, rapor.TabancaNo, rapor.TransactionNo).Mesaj;
            // The clear frame echoes the transaction number as four ASCII digits at offset 12.
            Assert.Equal("0042", Encoding.ASCII.GetString(clear, 12, 4));
            Assert.True(new CRC_Modbus().kontrol(clear.ToList()));

            var a = Enumerable.Repeat((byte)0x20, 48).ToArray();
            a[0] = 0xFD; a[1] = 2;
            // "031" is the brain "03" followed by nozzle 1.
            Encoding.ASCII.GetBytes("031").CopyTo(a, 10);
            Encoding.ASCII.GetBytes("0010.250").CopyTo(a, 13);
            Encoding.ASCII.GetBytes("00046.13").CopyTo(a, 21);
            var anlik = new BekoGelenAnlikSatisBilgisi(a);
            Assert.Equal(10.25m, anlik.DolumMiktari);
            Assert.Equal(46.13m, anlik.Tutar);
            Assert.Equal(1, anlik.TabancaNo1);
        }
    }
}
