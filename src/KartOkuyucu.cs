using System;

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
        /// <summary>The line the reader is on (ARFID10 and Orbus readers).</summary>
        public PortBase Port { get; set; }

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

        static readonly CRC_Modbus crc = new CRC_Modbus();

        /// <summary>
        /// The ARFID10 / Orbus exchange (a real reader's wire layout is not in the code; one plain
        /// exchange for both): asks [Adres, 3 (read variable) or 6 (write command), its number,
        /// CRC high, CRC low] and takes the answer [Adres, 3 or 6, number, value (4 bytes, high
        /// first), CRC high, CRC low]. A command's answer holds the reader's state after it.
        /// </summary>
        protected uint Gonder(byte islem, byte no)
        {
            byte[] soru = { Adres, islem, no, 0, 0 }, cevap = new byte[9];
            int k = crc.crc16(soru, 3);
            soru[3] = (byte)(k >> 8);
            soru[4] = (byte)k;
            lock (Port)
            {
                Port.discardinBuffer();   // what an earlier, broken exchange left
                Port.Write(soru, 0, soru.Length);
                for (int i = 0; i < cevap.Length; i++)
                {
                    int b = Port.ReadByte();
                    if (b < 0) throw new Exception("Kart okuyucu cevap vermedi");
                    cevap[i] = (byte)b;
                }
            }
            k = crc.crc16(cevap, 7);
            if (cevap[0] != Adres || cevap[1] != islem || cevap[2] != no || cevap[7] != (byte)(k >> 8) || cevap[8] != (byte)k)
                throw new Exception("Kart okuyucu cevabı bozuk");
            return (uint)(cevap[3] << 24 | cevap[4] << 16 | cevap[5] << 8 | cevap[6]);
        }

        /// <summary>The card id latched in the UID0 variable as eight hex digits; "00000000" when none.</summary>
        protected string Uid0()
        {
            return Gonder(3, (byte)ArfidReaderVariable.UID0).ToString("X8");
        }
    }

    public class Arfid10Reader : KartOkuyucu
    {
        /// <summary>A reader that reports it has just started is sent to its main screen.</summary>
        public override void Bootup() { ReadState(); if (State == ArfidReaderState.Bootup) DisplayMainScreen(); }
        public override void ReadState() { State = (ArfidReaderState)Gonder(3, (byte)ArfidReaderVariable.State); }
        public override void DisplayMainScreen() { Komut(ArfidReaderCommand.DisplayMainScreen); }
        public override void DisplayPlaceCard() { Komut(ArfidReaderCommand.DisplayPlaceCard); }
        public override void DisplayStartFilling() { Komut(ArfidReaderCommand.DisplayStartFilling); }
        public override void DisplayFilling() { Komut(ArfidReaderCommand.DisplayFilling); }
        public override void ReadWorkersCard() { Komut(ArfidReaderCommand.DisplayReadWorkersCard); }
        public override void InvalidCard() { Komut(ArfidReaderCommand.DisplayInvalidUid); }
        public override void ClearUID() { Komut(ArfidReaderCommand.ClearUID); }
        public override void ReadCardID() { OkunanKartBilgisi = Uid0(); }
        public override string Karttanimla() { return Uid0(); }
        void Komut(ArfidReaderCommand k) { State = (ArfidReaderState)Gonder(6, (byte)k); }
    }

    public class OrbusReader : KartOkuyucu
    {
        public override void ReadState() { OrbusState = (OrbusReaderState)Gonder(3, (byte)OrbusReaderVariable.State); }
        public override void DisplayMainScreen() { Komut(OrbusReaderCommand.DisplayMainScreen); }
        public override void DisplayStartFilling() { Komut(OrbusReaderCommand.DisplayStartFilling); }
        public override void DisplayFilling() { Komut(OrbusReaderCommand.DisplayFilling); }
        public override void ReadWorkersCard() { Komut(OrbusReaderCommand.DisplayReadWorkersCard); }
        public override void InvalidCard() { Komut(OrbusReaderCommand.DisplayInvalidUid); }
        public override void ClearUID() { Komut(OrbusReaderCommand.ClearUID); }
        public override void ReadCardID() { OkunanKartBilgisi = Uid0(); }
        public override string Karttanimla() { return Uid0(); }
        void Komut(OrbusReaderCommand k) { OrbusState = (OrbusReaderState)Gonder(6, (byte)k); }
    }

    /// <summary>
    /// A reader read through a TuvaModul on its serial line (Master): ReadCardID asks for the card
    /// id (Master.Card_No), ClearUID clears it on the reader.
    /// </summary>
    public abstract class TuvaModulOkuyucu : KartOkuyucu
    {
        public TuvaModul Master { get; set; }
        public override void ReadCardID() { Master.GetData(Adres); OkunanKartBilgisi = Master.Card_No; }
        public override void ClearUID() { Master.ClearData(Adres); }
    }

    /// <summary>The RFID reader's master: its module (a TuvaModul) on the serial line.</summary>
    public class RFIDMaster
    {
        public TuvaModul RFID_MODUL { get; set; }
    }

    public class RFIDReaderr : KartOkuyucu
    {
        public RFIDMaster Master { get; set; }
        public override void ReadCardID() { Master.RFID_MODUL.GetData(Adres); OkunanKartBilgisi = Master.RFID_MODUL.Card_No; }
        public override void ClearUID() { Master.RFID_MODUL.ClearData(Adres); }
    }

    public class RFIDReaderr2 : TuvaModulOkuyucu { }
    public class ElyReader : TuvaModulOkuyucu { }
    public class TuvaReader : TuvaModulOkuyucu { }
    public class TuvaReader2 : TuvaModulOkuyucu { }
}
