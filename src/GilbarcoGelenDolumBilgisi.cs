namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// The sale-data reply of a Gilbarco pump (33 bytes, as hex text), digits as 0xE0|digit, least
    /// significant first: FF F1 F8 E{adres} F6 E{nozzle-1} F7 price(4) F9 litres(6) FA amount(6)
    /// F4 E{payment type} F5 transaction no(2) FB E{lrc} F0; price, litres and amount with 2 decimals.
    /// </summary>
    public class GilbarcoGelenDolumBilgisi
    {
        public GilbarcoGelenDolumBilgisi(string veri)
        {
            BirimFiyat = Sayi(veri, 7, 4) / 100M;
            ToplamLitre = Sayi(veri, 12, 6) / 100M;
            ToplamTutar = Sayi(veri, 19, 6) / 100M;
            OdemeTipi = (int)Sayi(veri, 26, 1);
            IslemNo = (int)Sayi(veri, 28, 2);
        }

        public decimal ToplamLitre { get; set; }
        public decimal ToplamTutar { get; set; }
        public decimal BirimFiyat { get; set; }
        public int OdemeTipi { get; set; }
        public int IslemNo { get; set; }

        // The low nibbles of adet bytes from byte bas, least significant first.
        private static decimal Sayi(string veri, int bas, int adet)
        {
            decimal sayi = 0;
            for (int i = bas + adet - 1; i >= bas; i--)
                sayi = sayi * 10 + (veri[2 * i + 1] - '0');
            return sayi;
        }
    }
}
