namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Base of the card readers at the pumps (Beyin.KartOkuyucu, Arabirim.KartOkuyucuListesi):
    /// the card read (OkunanKartBilgisi), the staff and customer card numbers taken for a sale, the
    /// reader's state and the commands the pump drivers and the enrolment screen send it. A reader
    /// kind overrides the commands it has.
    /// </summary>
    public abstract class KartOkuyucu
    {
        public byte Adres { get; set; }
        public string OkunanKartBilgisi { get; set; }
        public string PersonelKartNo { get; set; }
        public string MusteriKartNo { get; set; }
        public ArfidReaderState State { get; protected set; }
        public OrbusReaderState OrbusState { get; set; }
        public IskontoPromosyon IskontoPromosyon { get; set; }

        public virtual void Bootup() { }
        public virtual void ReadState() { }
        public virtual void DisplayMainScreen() { }
        public virtual void DisplayPlaceCard() { }
        public virtual void DisplayStartFilling() { }
        public virtual void DisplayFilling() { }
        public virtual void ReadCardID() { }
        public virtual void ReadWorkersCard() { }
        public virtual void InvalidCard() { }
        public virtual void ClearUID() { }
        /// <summary>The card id on the reader for enrolment; "00000000" when none.</summary>
        public virtual string Karttanimla() { return "00000000"; }
    }

    public class Arfid10Reader : KartOkuyucu { }
    public class OrbusReader : KartOkuyucu { }
    public class RFIDReaderr : KartOkuyucu { }
    public class RFIDReaderr2 : KartOkuyucu { }
    public class TuvaReader : KartOkuyucu { }
    public class TuvaReader2 : KartOkuyucu { }
}
