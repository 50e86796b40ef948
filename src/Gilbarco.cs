/*
 * Drives one pump over a serial port by polling it: each Polling call sends the pump address,
 * reads a one-byte status whose high hex digit is the pump state and low digit the address, and
 * acts on that state. Idle polls service the card reader and send any queued totals or price
 * requests. A lifted nozzle is found and authorised after a vehicle tag, a card, or no check at
 * all; busy polls show the running amount; an ended fill is read, CRC-checked and saved through
 * stored procedures. Every command passes through SendData, and AktifTabanca carries the nozzle in
 * use from one poll to the next.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Its fields are read and changed by Polling on every cycle with no locking, and one poll's
    /// result (AktifTabanca, card numbers, the tag device) is what the next poll works from.
    /// </summary>
    public class Gilbarco : Arabirim
    {

        #region EventHandlers

        public delegate void AutorizedEventHandler(int pInx, string ShiftNo, DateTime ShiftDate);             // Hortum Otomatik olarak Tetiklenirse..

        public delegate void ConnectionCutEventHandler(int pInx);

        public delegate void FillingCompletedEventHandler(int pInx);           // Verilen Yakit Bilgisinin Gonderilmesi

        public delegate void FillingEventHandler(int pInx);                    //Yakit verme Baslangıcı

        public delegate void GetElkTotalsEventHandler(int pInx);               // Elektronik Sayaçları Al

        public delegate void NozzleINEventHandler(int pInx, byte NozzleNo);        //Nozzle içeride

        public delegate void NozzleOUTEventHandler(int pInx, byte NozzleNo);       //Nozzle Dışarıda

        #endregion

        /// <summary>
        /// Attendant cards: a read number whose KartSeriNo is found here is stored as
        /// PersonelKartNo, which is what lets a lifted nozzle be authorised.
        /// </summary>
        private List<Kart> perKartList;
        /// <summary>
        /// Customer cards: a match only stores MusteriKartNo, which later picks a discount,
        /// increase or credit sale; a customer card never authorises a nozzle on its own.
        /// </summary>
        private List<Kart> musteriKartList;
        /// <summary>
        /// Vehicle tag devices; in state 7 the one whose TabancaId equals the active nozzle's
        /// TabancaID becomes tasitTanima.
        /// </summary>
        private List<TasitTanimaCihazlari> ttsCihazListesi;
        /// <summary>
        /// The tag device last matched to a nozzle; it stays set between fills, and
        /// TransDataRequest clears its vehicle ID on every read of a finished sale.
        /// </summary>
        private TasitTanimaCihazlari tasittanima;
        public List<Kart> PerKartList { get { return perKartList; } set { perKartList = value; } }
        public List<Kart> MusteriKartList { get { return musteriKartList; } set { musteriKartList = value; } }
        public List<TasitTanimaCihazlari> TTSCihazListesi { get { return ttsCihazListesi; } set { ttsCihazListesi = value; } }
        public TasitTanimaCihazlari tasitTanima { get { return tasittanima; } set { tasittanima = value; } }
        /// <summary>
        /// Database access for the plate lookup, the remaining-limit procedure, and the sale and
        /// credit records.
        /// </summary>
        private DB _db;
        /// <summary>
        /// Owns the Port that every write and read in this class goes through.
        /// </summary>
        private GilbarcoWriter _gWriter;
        /// <summary>
        /// Screen object passed to each Update call to show amount, fuel and status for this pump.
        /// </summary>
        private UcBeyin _ekran;
        /// <summary>
        /// Nozzles of the first head given to the constructor; nozzle numbers from the pump are
        /// matched against TabancaNo in this list.
        /// </summary>
        private List<Tabanca> _nozzleList;
        /// <summary>
        /// Nozzles gathered by TotalSorgula(); items are appended on each call.
        /// </summary>
        private List<Tabanca> _totalizerList;
        private bool _kartOkuyucuVarmi;
        /// <summary>
        /// Card reader of the first head; which branch Polling takes depends on its run-time type.
        /// </summary>
        private KartOkuyucu _kartOkuyucu;
        public DB Db { get { return _db; } set { _db = value; } }
        public GilbarcoWriter GWriter { get { return _gWriter; } set { _gWriter = value; } }
        /// <summary>
        /// Set by FiyatDegistir; the next idle poll sends every nozzle price through SetPrice and
        /// clears it.
        /// </summary>
        public bool fiyatdegistir { get; set; }
        public UcBeyin Ekran { get { return _ekran; } set { _ekran = value; } }
        public List<Tabanca> NozzleList { get { return _nozzleList; } set { _nozzleList = value; } }
        public List<Tabanca> TotalizerList { get { return _totalizerList; } set { _totalizerList = value; } }
        /// <summary>
        /// Nozzle being filled: found when the pump reports a lifted nozzle, and set back to null
        /// once the sale is saved, the pump pauses, or the totals loop ends.
        /// </summary>
        public Tabanca AktifTabanca { get; set; }
        /// <summary>
        /// Counts replies from another address within one Poll; the third such reply ends the wait,
        /// and the count goes back to 0 after the read loop.
        /// </summary>
        public int TimeOut { get; set; }
        /// <summary>
        /// Only addresses 0 to 15 can match a reply, since Poll compares ByteToHexStr(Adres) with
        /// "0" plus the reply's low hex digit; the address is also added to the command bases 0x10
        /// to 0x60.
        /// </summary>
        public override byte Adres { get { return base.Adres; } set { base.Adres = value; } }
        private PompaDurum _pompaDurumu;
        // The state read from the pump, kept on its heads too (the shift close and services read them).
        public PompaDurum PompaDurumu { get { return _pompaDurumu; } set { _pompaDurumu = value; Beyinlistesi.ForEach(b => b.PompaDurumu = value); } }
        public bool KartOkuyucuVarmi { get { return _kartOkuyucuVarmi; } set { _kartOkuyucuVarmi = value; } }
        public KartOkuyucu KartOkuyucu { get { return _kartOkuyucu; } set { _kartOkuyucu = value; } }
        public bool HaneKaydir { get; set; }
        /// <summary>
        /// Digit-shift setting: when it is 4, 6, 7 or 9, PumpFilling divides the live amount by 10;
        /// other values leave it as read.
        /// </summary>
        public int HaneleriKaydir { get; set; }
        /// <summary>
        /// While false, TransDataRequest stops at the first reply that passes the CRC check; when
        /// true it keeps asking until its 10 tries are used.
        /// </summary>
        private bool ErrorCodeStatus = false;
        /// <summary>
        /// Idle polls left before the Arfid reader is booted again: at 0 it boots and restarts from
        /// 15, so Bootup runs once every 16 idle polls.
        /// </summary>
        private int _bootupCounter;

        /// <summary>
        /// Queued total request; Polling runs PumpTotalRequest on the next idle status and then
        /// clears it.
        /// </summary>
        public override bool totalsor { get { return base.totalsor; } set { base.totalsor = value; } }

        /// <summary>
        /// The first head supplies nozzles and reader settings in the constructor; TotalSorgula()
        /// walks all of them.
        /// </summary>
        public override List<Beyin> Beyinlistesi { get { return base.Beyinlistesi; } set { base.Beyinlistesi = value; } }

        #region EventHandlers

        public event AutorizedEventHandler Autorized;
        public event ConnectionCutEventHandler ConnectionCut;
        public event FillingEventHandler Filling;
        public event FillingCompletedEventHandler FillingCompleted;
        public event GetElkTotalsEventHandler GetElkTotals;
        public event NozzleINEventHandler NozzleIN;
        public event NozzleOUTEventHandler NozzleOUT;
        #endregion Events


        #region New Stuff


        /// <summary>
        /// Takes nozzles, card reader and digit settings from pompalist[0], so the list must hold
        /// at least one head; the others are kept only in Beyinlistesi. No port traffic happens
        /// here; StartUp makes the first contact.
        /// </summary>
        public Gilbarco(byte adres, UcBeyin ekran, List<Yakit> yakitListesi, List<Beyin> pompalist, List<Kart> perKartliste, List<Kart> musKartListesi,string portid,List<TasitTanimaCihazlari> tasitTanimaList)
        {

            this.Adres = adres;
            this.YakitListesi = yakitListesi;
            this.Ekran = ekran;
            this.PerKartList = perKartliste;
            this.musteriKartList = musKartListesi;
            // NozzleList is the same list object as the first head's TabancaListesi, so price and
            // state changes on nozzles are seen through that head as well.
            this.NozzleList = pompalist[0].TabancaListesi;
            this.GWriter = new GilbarcoWriter();
            this.KartOkuyucuVarmi = pompalist[0].KartOkuyucuVarmi;
            this.KartOkuyucu = pompalist[0].KartOkuyucu;
            this.HaneKaydir = pompalist[0].HaneKaydir;
            this.HaneleriKaydir = pompalist[0].HaneleriKaydir;
            this.Beyinlistesi = pompalist;
            this.TTSCihazListesi = tasitTanimaList;
            this.PortID = portid;
            // Each pump gets its own DB object for its lookups and sale records.
            Db = new DB();
            // Starts empty; only TotalSorgula() fills it.
            TotalizerList = new List<Tabanca>();

        }

        /// <summary>
        /// One poll cycle. Poll returns the status as two hex characters and has already set
        /// PompaDurumu from it; the branch for the first character then acts and may set a
        /// different state (B becomes Paused here, Unpaid in Poll). Each branch first checks the
        /// second character against this pump's address, so a reply for another address does
        /// nothing.
        /// </summary>
        public void Polling()
        {
            string strResponse = "";

            strResponse = Poll().ToUpper();

            // Poll returns "" when it throws, which fails this test, so nothing is done on that
            // cycle.
            if (strResponse.Length == 2)
            {
                // The high digit is the state: 0 and 7 call, 6 idle, 8 authorised, 9 busy, A end
                // of sale, B paused, C no action. Example for address 3: "0" + "3" = "03", which
                // equals ByteToHexStr(3).
                switch (strResponse.Substring(0, 1).ToUpper())
                {
                    case "0":
                        if (("0" + strResponse.Substring(1, 1)) == this.ByteToHexStr(Adres)) PompaDurumu = PompaDurum.Call;
                        break;

                    // Status 6, idle: the card reader is serviced and any queued totals or price
                    // change are sent; the totalsor and fiyatdegistir flags are acted on only in
                    // this branch, so a request made during a fill waits for the next idle status.
                    case "6":
                        if (("0" + strResponse.Substring(1, 1)) == this.ByteToHexStr(Adres))
                        {
                            if (PompaDurumu == PompaDurum.Call)
                            {
                                new Update(Ekran, (int)PompaDurum.Idle);
                            }

                            #region KartOkuyucu Var İse
                            // Reader branches are chosen by run-time type. Each one resets the
                            // reader to its main screen and forgets the read card, unless
                            // FrmKartTanim.Aktif holds this reader's address, in which case both
                            // are left as they are.
                            if (KartOkuyucuVarmi)
                            {
                                //ArfidReader ve OrbusReader Farkı Kart Okutulduğunda Ekran Üzerinde Bilgi Mesajları Göstermesi
                                //ArfidReader Kart Okutmayıp Yakıt Verilmek İstenildiğinde Login Ekranına Geçiyor Fakat Kapatmadan Devam Edebiliyorsunuz
                                //OrbusReader ise Karttan Okutulduğunda Plaka Bilgisi Girilmeden Ekranı Kapatıp Yakıt Verilmeye Devam Edemiyorsunuz
                                #region ArfidReader
                                if (KartOkuyucu is Arfid10Reader)
                                {

                                    try
                                    {
                                        // A failure in Bootup or ReadState is only logged, and the
                                        // screen reset below still runs in its own try block.
                                        if (_bootupCounter == 0)
                                        {

                                            KartOkuyucu.Bootup();
                                            _bootupCounter = 15;
                                        }
                                        else
                                        {
                                            _bootupCounter--;
                                        }
                                        // ReadState runs on every idle poll; the lift branch later
                                        // switches on KartOkuyucu.State.
                                        KartOkuyucu.ReadState();

                                    }
                                    catch (Exception exars1)
                                    {
                                        string kayitRars1 = "\t\nHata- " + System.DateTime.Now;

                                        kayitRars1 = kayitRars1 + "ArfidReader  :\n" + " Adres" +
                                                    KartOkuyucu.Adres.ToString();
                                        kayitRars1 = kayitRars1 + "Hata Mesajı  :\n" + exars1.Message + "\n";

                                        // Arfid errors go to their own ArfidReaderLog.txt; the
                                        // other reader types log to ErrorLog.txt. Each entry
                                        // starts with a tab, a newline and the current time.
                                        System.IO.File.AppendAllText("ArfidReaderLog.txt", kayitRars1);
                                    }
                                    try
                                    {

                                        if (FrmKartTanim.Aktif != KartOkuyucu.Adres)
                                        {
                                            KartOkuyucu.OkunanKartBilgisi = null;
                                            KartOkuyucu.DisplayMainScreen();
                                        }

                                    }
                                    catch (Exception exars2)
                                    {
                                        string kayitRars2 = "\t\nHata- " + System.DateTime.Now;

                                        kayitRars2 = kayitRars2 + "ArfidReader  :\n" + " Adres" +
                                                    KartOkuyucu.Adres.ToString();
                                        kayitRars2 = kayitRars2 + "Hata Mesajı  :\n" + exars2.Message + "\n";

                                        System.IO.File.AppendAllText("ArfidReaderLog.txt", kayitRars2);
                                    }

                                }
                                #endregion
                                #region OrbusReader
                                else if (KartOkuyucu is OrbusReader)
                                {
                                    try
                                    {


                                        if (FrmKartTanim.Aktif != KartOkuyucu.Adres)
                                        {
                                            KartOkuyucu.OkunanKartBilgisi = null;
                                            KartOkuyucu.DisplayMainScreen();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed Orbus screen reset also sets OrbusState to
                                        // ErrorTransactionTimeout before logging; the other reader
                                        // types only log.
                                        KartOkuyucu.OrbusState = OrbusReaderState.ErrorTransactionTimeout;
                                        string kayitR = "\t\nHata- " + System.DateTime.Now;

                                        kayitR = kayitR + "OrbusReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                        kayitR = kayitR + "Hata Mesajı  :\n" + ex.Message + "\n";

                                        System.IO.File.AppendAllText("ErrorLog.txt", kayitR);
                                    }
                                }
                                #endregion
                                #region RFIDReader - 2019-10-18
                                else if (KartOkuyucu is RFIDReaderr)
                                {
                                    // RFID readers only get the screen reset while idle; their UID
                                    // is cleared when a card is handled in state 7.
                                    try
                                    {
                                        if (FrmKartTanim.Aktif != KartOkuyucu.Adres)
                                        {
                                            KartOkuyucu.OkunanKartBilgisi = null;
                                            KartOkuyucu.DisplayMainScreen();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        string kayitR = "\t\nHata- " + System.DateTime.Now;

                                        kayitR = kayitR + "RFIDReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                        kayitR = kayitR + "Hata Mesajı  :\n" + ex.Message + "\n";

                                        System.IO.File.AppendAllText("ErrorLog.txt", kayitR);
                                    }
                                }
                                #endregion
                                else if (KartOkuyucu is RFIDReaderr2)
                                {
                                    try
                                    {
                                        if (FrmKartTanim.Aktif != KartOkuyucu.Adres)
                                        {
                                            KartOkuyucu.OkunanKartBilgisi = null;
                                            KartOkuyucu.DisplayMainScreen();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        string kayitR = "\t\nHata- " + System.DateTime.Now;

                                        kayitR = kayitR + "RFIDReader2  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                        kayitR = kayitR + "Hata Mesajı  :\n" + ex.Message + "\n";

                                        System.IO.File.AppendAllText("ErrorLog.txt", kayitR);
                                    }
                                }
                                #region TuvaReader
                                else if (KartOkuyucu is TuvaReader)
                                {
                                    try
                                    {
                                        if (FrmKartTanim.Aktif != KartOkuyucu.Adres)
                                        {
                                            KartOkuyucu.OkunanKartBilgisi = null;
                                            KartOkuyucu.DisplayMainScreen();
                                            // Tuva readers additionally get ClearUID, after the
                                            // main screen is shown.
                                            KartOkuyucu.ClearUID();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        string kayitR = "\t\nHata- " + System.DateTime.Now;

                                        kayitR = kayitR + "TuvaReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                        kayitR = kayitR + "Hata Mesajı  :\n" + ex.Message + "\n";

                                        System.IO.File.AppendAllText("ErrorLog.txt", kayitR);
                                    }
                                }
                                #endregion
                                else if (KartOkuyucu is TuvaReader2)
                                {
                                    try
                                    {
                                        if (FrmKartTanim.Aktif != KartOkuyucu.Adres)
                                        {
                                            KartOkuyucu.OkunanKartBilgisi = null;
                                            KartOkuyucu.DisplayMainScreen();
                                            KartOkuyucu.ClearUID();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        string kayitR = "\t\nHata- " + System.DateTime.Now;

                                        kayitR = kayitR + "TuvaReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                        kayitR = kayitR + "Hata Mesajı  :\n" + ex.Message + "\n";

                                        System.IO.File.AppendAllText("ErrorLog.txt", kayitR);
                                    }
                                }
                            }
                            #endregion

                            // Each flag is cleared right after its call returns, whether or not
                            // the pump answered; if the call throws, the flag stays set and the
                            // request is tried again on a later idle poll.
                            if (totalsor)
                            {
                                PumpTotalRequest();
                                totalsor = false;
                            }
                            if (fiyatdegistir)
                            {
                                SetPrice();
                                fiyatdegistir = false;
                            }
                            new Update(Ekran, false, (int)Adres, Adres);
                            // Set again after the work above, because SetPrice polls the pump and
                            // Poll may have changed PompaDurumu in between.
                            PompaDurumu = PompaDurum.Idle;

                        }
                        break;

                    // Status 7, nozzle lifted: the nozzle is found if not yet known, then
                    // authorised by vehicle tag, by card, or at once when there is no reader. This
                    // branch runs on every poll while the status stays 7, so a card read on one
                    // poll can be used on a later one.
                    case "7":
                        if (("0" + strResponse.Substring(1, 1)) == this.ByteToHexStr(Adres))
                        {

                            PompaDurumu = PompaDurum.Call;

                            // CheckWhichNozzleOUT leaves AktifTabanca null when the reported
                            // number matches no nozzle; then nothing more is done on this poll.
                            if (AktifTabanca == null) CheckWhichNozzleOUT();
                            if (AktifTabanca != null)
                            {
                                // For a nozzle with vehicle-tag authorisation, the device is
                                // matched to the nozzle only when the nozzle already has a
                                // TasitID. Otherwise the device from the previous fill is reused.
                                // With no device set yet, the nozzle goes on as one without a tag.
                                if (AktifTabanca.TTS == 1)
                                {
                                    if (!string.IsNullOrEmpty(AktifTabanca.TasitID))
                                    {
                                        Guid tabancaid = AktifTabanca.TabancaID;
                                        foreach (var t in TTSCihazListesi)
                                        {
                                            if (t.TabancaId == tabancaid)
                                            {
                                                tasitTanima = t;
                                                break;
                                            }
                                        }
                                    }

                                    // The tag is read on each poll in state 7; a null device is
                                    // skipped, and the test below then sends the nozzle to the
                                    // card flow.
                                    tasitTanima?.ReadVehicleID();

                                    // The else of this test, the card flow, runs only when no
                                    // usable tag was read. A tag that is read but has no active
                                    // plate, or has too little limit left, gets neither
                                    // authorisation nor the card flow on this poll.
                                    if (tasitTanima != null && !string.IsNullOrEmpty(tasitTanima.TabancaId.ToString()) && !string.IsNullOrEmpty(tasitTanima.TasitId) && tasitTanima.TasitId != "00000000")
                                    {
                                        // Quotes in the tag ID are doubled before it goes into the
                                        // SQL text; only the plate of an active (Aktif=1) vehicle
                                        // is taken.
                                        DataTable dt = Db.GetDataTable("select Plaka from TasitTanima where AracID='" + tasitTanima.TasitId.Replace("'", "''") + "' and Aktif=1");
                                        var plakabilgisi = "";
                                        if (dt.Rows.Count > 0) plakabilgisi = dt.Rows[0][0].ToString();
                                        // The plate is stored on the nozzle even when empty;
                                        // satisKaydet later uses a non-empty one in place of its
                                        // Plaka argument.
                                        AktifTabanca.Plaka = plakabilgisi;
                                        if (!string.IsNullOrEmpty(plakabilgisi))
                                        {
                                            int yakitalmasekli = 0;
                                            decimal kalanLimit = 0;
                                            SqlParameter[] prms =
                                            {
                                               Db.CreateParameter("@Plaka",SqlDbType.VarChar,plakabilgisi)
                                            };

                                            // TTSKalanLimit returns the fuelling mode and
                                            // remaining limit for the plate; with no row both stay
                                            // 0.
                                            DataTable TTSData = Db.StoredProcedureCalistirDT("TTSKalanLimit", prms);

                                            if (TTSData.Rows.Count > 0)
                                            {
                                                yakitalmasekli = Convert.ToInt32(TTSData.Rows[0]["YakitAlmaSekli"].ToString());
                                                kalanLimit = Convert.ToDecimal(TTSData.Rows[0]["KalanYakitLimiti"].ToString());
                                            }
                                            // Modes 1 and 5 become 0 (no limit check); every other
                                            // value, including the 0 left by a missing row,
                                            // becomes 2 (limited). Example: mode 3 with 45.50 left
                                            // becomes 2 and passes, since 45.50 >= 1; no row gives
                                            // mode 2 with 0 left and is refused.
                                            if ((yakitalmasekli == 1 || yakitalmasekli == 5)) yakitalmasekli = 0;
                                            else yakitalmasekli = 2;

                                            if (yakitalmasekli == 0 || (yakitalmasekli == 2 && kalanLimit >= 1))
                                            {

                                                new Update(Ekran, AktifTabanca.YakitAdi, AktifTabanca.BirimFiyat, true, (short)Adres, Adres);
                                                // The preset is sent only when the pump acknowledges
                                                // DataNext; PresetX itself sends nothing for a limit
                                                // of 0 or less, so an unlimited mode with no limit
                                                // value gets no preset.
                                                if (DataNext())
                                                {
                                                    PresetX(kalanLimit);
                                                    Poll();
                                                }

                                                AuthorizeGonder();
                                                PompaDurumu = PompaDurum.Authorize;
                                                AktifTabanca.TabancaDurum = PompaDurum.Authorize;
                                                // Type 3 marks a tag fill; the busy branch then
                                                // rereads the tag on each poll and stops the pump
                                                // when it goes missing.
                                                AktifTabanca.YakitVermeTipi = 3;
                                            }
                                        }
                                    }

                                    else
                                    {
                                        #region Aktif Değil
                                        #region ArfidReader
                                        // Same card flow as the non-tag branch further down: a
                                        // tag-authorised nozzle with no tag read is handled like a
                                        // nozzle without tags.
                                        if (KartOkuyucu is Arfid10Reader)
                                        {

                                            try
                                            {
                                                // The Arfid reader is driven by its own State: the
                                                // logo screen asks for a card, WaitUid0Check reads
                                                // and sorts the card, and WaitUid1Check accepts an
                                                // attendant card already held in OkunanKartBilgisi.
                                                switch (KartOkuyucu.State)
                                                {
                                                    case ArfidReaderState.MainScreenLogo:
                                                        KartOkuyucu.DisplayPlaceCard();
                                                        break;
                                                    case ArfidReaderState.WaitUid0Check:
                                                        #region 1'e Tıkla
                                                        KartOkuyucu.ReadCardID();
                                                        KartOkuyucu.ClearUID();
                                                        // Contains of pompaciBul's result is true when the
                                                        // number is found in PerKartList (a miss returns
                                                        // null, which matches only a null entry). Attendant
                                                        // cards are checked first, so a number in both lists
                                                        // counts as an attendant card.
                                                        if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                            KartOkuyucu.DisplayStartFilling();
                                                        }
                                                        else if (MusteriKartList.Contains(musteriBul(KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            // A customer card only stores MusteriKartNo after
                                                            // ReadWorkersCard; authorisation still needs
                                                            // PersonelKartNo from a later attendant card.
                                                            KartOkuyucu.ReadWorkersCard();
                                                            KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        }
                                                        else
                                                        {
                                                            // An unknown card clears all three numbers, so a
                                                            // customer card stored earlier is dropped too.
                                                            KartOkuyucu.InvalidCard();
                                                            KartOkuyucu.OkunanKartBilgisi = "";
                                                            KartOkuyucu.PersonelKartNo = "";
                                                            KartOkuyucu.MusteriKartNo = "";
                                                        }
                                                        #endregion
                                                        break;
                                                    case ArfidReaderState.WaitUid1Check:
                                                        #region 2'e Tıkla
                                                        if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                            KartOkuyucu.DisplayFilling();
                                                        }
                                                        #endregion
                                                        break;
                                                }
                                            }
                                            catch (Exception exArfid)
                                            {
                                                // On any Arfid error the card numbers are cleared so
                                                // no stale attendant card can authorise; clearing
                                                // can itself throw (for example with no reader
                                                // object), which is logged separately before the
                                                // main error.
                                                try
                                                {
                                                    KartOkuyucu.OkunanKartBilgisi = null;
                                                    KartOkuyucu.MusteriKartNo = null;
                                                    KartOkuyucu.PersonelKartNo = null;

                                                }
                                                catch (Exception ex)
                                                {
                                                    string kayit1 = "\t\nHata- " + System.DateTime.Now;

                                                    kayit1 = kayit1 + "Arfidreader  :\n" + " kartokuyucu Adresi" +
                                                                    KartOkuyucu.Adres.ToString();
                                                    kayit1 = kayit1 + "Hata Mesajı  :\n" + ex.Message + "\n";

                                                    System.IO.File.AppendAllText("ErrorLog.txt", kayit1);
                                                }
                                                string kayit = "\t\nHata- " + System.DateTime.Now;

                                                kayit = kayit + "ArfidReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                                kayit = kayit + "Hata Mesajı  :\n" + exArfid.Message + "\n";

                                                System.IO.File.AppendAllText("ArfidReaderLog.txt", kayit);
                                            }

                                        }
                                        #endregion
                                        #region OrbusReader
                                        else if (KartOkuyucu is OrbusReader)
                                        {
                                            try
                                            {
                                                // The card is read on every poll in this state; an
                                                // empty ID or "00000000" means no card and leaves
                                                // the stored numbers untouched.
                                                KartOkuyucu.ReadCardID();
                                                if (KartOkuyucu.OkunanKartBilgisi != "00000000" && KartOkuyucu.OkunanKartBilgisi != "")
                                                {
                                                    if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.ClearUID();
                                                        KartOkuyucu.DisplayStartFilling();
                                                    }
                                                    else if (MusteriKartList.Contains(musteriBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        // After a customer card the read buffer and UID are
                                                        // cleared, the main screen is shown and ReadCardID
                                                        // runs again; that second result is not checked on
                                                        // this poll.
                                                        KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                        KartOkuyucu.DisplayMainScreen();
                                                        KartOkuyucu.ReadCardID();
                                                    }
                                                    else
                                                    {
                                                        KartOkuyucu.InvalidCard();
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.MusteriKartNo = "";
                                                        KartOkuyucu.PersonelKartNo = "";
                                                    }
                                                }

                                            }
                                            catch (Exception ex)
                                            {
                                                KartOkuyucu.OrbusState = OrbusReaderState.ErrorTransactionTimeout;
                                                string kayit = "\t\nHata- " + System.DateTime.Now;

                                                kayit = kayit + "OrbusReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                                kayit = kayit + "Hata Mesajı  :\n" + ex.Message + "\n";

                                                System.IO.File.AppendAllText("ErrorLog.txt", kayit);
                                            }
                                        }
                                        #endregion
                                        #region RFIDReader - 2019-10-18
                                        else if (KartOkuyucu is RFIDReaderr)
                                        {
                                            try
                                            {
                                                // RFID and Tuva readers have no screen calls here: a
                                                // known card is stored and the UID cleared, an
                                                // unknown one clears all numbers and the UID, and an
                                                // error is logged with the UID cleared as well.
                                                KartOkuyucu.ReadCardID();
                                                if (KartOkuyucu.OkunanKartBilgisi != "00000000" && KartOkuyucu.OkunanKartBilgisi != "")
                                                {
                                                    if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else if (MusteriKartList.Contains(musteriBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else
                                                    {
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.MusteriKartNo = "";
                                                        KartOkuyucu.PersonelKartNo = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                string kayit = "\t\nHata- " + System.DateTime.Now;

                                                kayit = kayit + "RFIDReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                                kayit = kayit + "Hata Mesajı  :\n" + ex.Message + "\n";

                                                System.IO.File.AppendAllText("ErrorLog.txt", kayit);
                                                KartOkuyucu.ClearUID();
                                            }
                                        }
                                        #endregion
                                        else if (KartOkuyucu is RFIDReaderr2)
                                        {
                                            // Handled as the RFIDReaderr branch above; only the
                                            // reader type and log label differ.
                                            try
                                            {
                                                KartOkuyucu.ReadCardID();
                                                if (KartOkuyucu.OkunanKartBilgisi != "00000000" && KartOkuyucu.OkunanKartBilgisi != "")
                                                {
                                                    if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else if (MusteriKartList.Contains(musteriBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else
                                                    {
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.MusteriKartNo = "";
                                                        KartOkuyucu.PersonelKartNo = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                string kayit = "\t\nHata- " + System.DateTime.Now;

                                                kayit = kayit + "RFIDReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                                kayit = kayit + "Hata Mesajı  :\n" + ex.Message + "\n";

                                                System.IO.File.AppendAllText("ErrorLog.txt", kayit);
                                                KartOkuyucu.ClearUID();
                                            }
                                        }
                                        #region TuvaReader
                                        else if (KartOkuyucu is TuvaReader)
                                        {
                                            // Same steps as the RFID branches, for the Tuva
                                            // reader.
                                            try
                                            {
                                                KartOkuyucu.ReadCardID();
                                                if (KartOkuyucu.OkunanKartBilgisi != "00000000" && KartOkuyucu.OkunanKartBilgisi != "")
                                                {
                                                    if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else if (MusteriKartList.Contains(musteriBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else
                                                    {
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.MusteriKartNo = "";
                                                        KartOkuyucu.PersonelKartNo = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                string kayit = "\t\nHata- " + System.DateTime.Now;

                                                kayit = kayit + "TuvaReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                                kayit = kayit + "Hata Mesajı  :\n" + ex.Message + "\n";

                                                System.IO.File.AppendAllText("ErrorLog.txt", kayit);
                                                KartOkuyucu.ClearUID();
                                            }
                                        }
                                        #endregion
                                        else if (KartOkuyucu is TuvaReader2)
                                        {
                                            // Same steps again for TuvaReader2, logged under the
                                            // TuvaReader label.
                                            try
                                            {
                                                KartOkuyucu.ReadCardID();
                                                if (KartOkuyucu.OkunanKartBilgisi != "00000000" && KartOkuyucu.OkunanKartBilgisi != "")
                                                {
                                                    if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else if (MusteriKartList.Contains(musteriBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else
                                                    {
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.MusteriKartNo = "";
                                                        KartOkuyucu.PersonelKartNo = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                string kayit = "\t\nHata- " + System.DateTime.Now;

                                                kayit = kayit + "TuvaReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                                kayit = kayit + "Hata Mesajı  :\n" + ex.Message + "\n";

                                                System.IO.File.AppendAllText("ErrorLog.txt", kayit);
                                                KartOkuyucu.ClearUID();
                                            }
                                        }
                                        // Authorisation needs a stored attendant card number that
                                        // is neither 8 nor 10 zeros; the card may have been read
                                        // on this poll or an earlier one while the nozzle was up.
                                        if (!string.IsNullOrEmpty(KartOkuyucu.PersonelKartNo))
                                        {
                                            if (KartOkuyucu.PersonelKartNo.ToString() != "00000000" && KartOkuyucu.PersonelKartNo.ToString() != "0000000000")
                                            {

                                                if (!string.IsNullOrEmpty(KartOkuyucu.MusteriKartNo))
                                                {
                                                    // A customer card loads its discount or increase;
                                                    // when one applies, the nozzle's Fiyat is set to
                                                    // that price and sent to the pump before
                                                    // authorising. TransDataRequest later sets Fiyat
                                                    // from Birimfiyat and resends it.
                                                    IskontoPromosyon ip = new IskontoPromosyon(KartOkuyucu.MusteriKartNo);
                                                    KartOkuyucu.IskontoPromosyon = ip;
                                                    if (KartOkuyucu.IskontoPromosyon.Indirim || KartOkuyucu.IskontoPromosyon.Arttirim)
                                                    {
                                                        KartOkuyucu.IskontoPromosyon.YakitKodu = AktifTabanca.YakitKodu;
                                                        AktifTabanca.Fiyat = KartOkuyucu.IskontoPromosyon.Fiyat;
                                                        SendPrice(AktifTabanca);

                                                    }
                                                }
                                                // The order is: special price, fuel and price on
                                                // screen, AuthorizeGonder, then the attendant's name
                                                // taken from pompaciBul, which finds the card
                                                // because PersonelKartNo is only ever stored after a
                                                // list match.
                                                new Update(Ekran, AktifTabanca.YakitAdi, AktifTabanca.BirimFiyat, true, (short)Adres, Adres);
                                                AuthorizeGonder();
                                                new Update(Ekran, pompaciBul(KartOkuyucu.PersonelKartNo).CariAdi, true, (int)Adres, Adres, true);
                                                PompaDurumu = PompaDurum.Authorize;
                                                AktifTabanca.TabancaDurum = PompaDurum.Authorize;

                                            }

                                        }
                                        else
                                        {
                                            // Without an attendant card the screen shows 0 at the
                                            // nozzle price, no authorisation is sent, and the pump
                                            // is polled again.
                                            new Update(Ekran, 0M, false, (int)Adres, Adres, AktifTabanca.BirimFiyat, 0);
                                            Poll();
                                        }
                                        #endregion
                                    }

                                }
                                else
                                {
                                    #region KartOkuyucu Var İse
                                    // Nozzle without tag authorisation: the same reader flow as
                                    // above, or immediate authorisation when the pump has no
                                    // reader.
                                    if (KartOkuyucuVarmi)
                                    {
                                        #region ArfidReader
                                        if (KartOkuyucu is Arfid10Reader)
                                        {
                                            try
                                            {
                                                switch (KartOkuyucu.State)
                                                {
                                                    case ArfidReaderState.MainScreenLogo:
                                                        KartOkuyucu.DisplayPlaceCard();
                                                        break;
                                                    case ArfidReaderState.WaitUid0Check:
                                                        #region 1'e Tıkla
                                                        KartOkuyucu.ReadCardID();
                                                        KartOkuyucu.ClearUID();
                                                        if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                            KartOkuyucu.DisplayStartFilling();
                                                        }
                                                        else if (MusteriKartList.Contains(musteriBul(KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            KartOkuyucu.ReadWorkersCard();
                                                            KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        }
                                                        else
                                                        {
                                                            KartOkuyucu.InvalidCard();
                                                            KartOkuyucu.OkunanKartBilgisi = "";
                                                            KartOkuyucu.PersonelKartNo = "";
                                                            KartOkuyucu.MusteriKartNo = "";
                                                        }
                                                        #endregion
                                                        break;
                                                    case ArfidReaderState.WaitUid1Check:
                                                        #region 2'e Tıkla
                                                        if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                            KartOkuyucu.DisplayFilling();
                                                        }
                                                        #endregion
                                                        break;
                                                }
                                            }
                                            catch (Exception exArfid)
                                            {
                                                try
                                                {
                                                    KartOkuyucu.OkunanKartBilgisi = null;
                                                    KartOkuyucu.MusteriKartNo = null;
                                                    KartOkuyucu.PersonelKartNo = null;

                                                }
                                                catch (Exception ex)
                                                {
                                                    string kayit1 = "\t\nHata- " + System.DateTime.Now;

                                                    kayit1 = kayit1 + "Arfidreader  :\n" + " kartokuyucu Adresi" +
                                                                    KartOkuyucu.Adres.ToString();
                                                    kayit1 = kayit1 + "Hata Mesajı  :\n" + ex.Message + "\n";

                                                    System.IO.File.AppendAllText("ErrorLog.txt", kayit1);
                                                }
                                                string kayit = "\t\nHata- " + System.DateTime.Now;

                                                kayit = kayit + "ArfidReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                                kayit = kayit + "Hata Mesajı  :\n" + exArfid.Message + "\n";

                                                System.IO.File.AppendAllText("ArfidReaderLog.txt", kayit);
                                            }

                                        }
                                        #endregion
                                        #region OrbusReader
                                        else if (KartOkuyucu is OrbusReader)
                                        {
                                            try
                                            {
                                                KartOkuyucu.ReadCardID();
                                                if (KartOkuyucu.OkunanKartBilgisi != "00000000" && KartOkuyucu.OkunanKartBilgisi != "")
                                                {
                                                    if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.ClearUID();
                                                        KartOkuyucu.DisplayStartFilling();
                                                    }
                                                    else if (MusteriKartList.Contains(musteriBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                        KartOkuyucu.DisplayMainScreen();
                                                        KartOkuyucu.ReadCardID();
                                                    }
                                                    else
                                                    {
                                                        KartOkuyucu.InvalidCard();
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.MusteriKartNo = "";
                                                        KartOkuyucu.PersonelKartNo = "";
                                                    }
                                                }

                                            }
                                            catch (Exception ex)
                                            {
                                                KartOkuyucu.OrbusState = OrbusReaderState.ErrorTransactionTimeout;
                                                string kayit = "\t\nHata- " + System.DateTime.Now;

                                                kayit = kayit + "OrbusReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                                kayit = kayit + "Hata Mesajı  :\n" + ex.Message + "\n";

                                                System.IO.File.AppendAllText("ErrorLog.txt", kayit);
                                            }
                                        }
                                        #endregion
                                        #region RFIDReader-2019-10-18
                                        else if (KartOkuyucu is RFIDReaderr)
                                        {
                                            try
                                            {
                                                KartOkuyucu.ReadCardID();
                                                if (KartOkuyucu.OkunanKartBilgisi != "00000000" && KartOkuyucu.OkunanKartBilgisi != "")
                                                {
                                                    if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else if (MusteriKartList.Contains(musteriBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();

                                                    }
                                                    else
                                                    {
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.MusteriKartNo = "";
                                                        KartOkuyucu.PersonelKartNo = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                string kayit = "\t\nHata- " + System.DateTime.Now;

                                                kayit = kayit + "RFIDReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                                kayit = kayit + "Hata Mesajı  :\n" + ex.Message + "\n";

                                                System.IO.File.AppendAllText("ErrorLog.txt", kayit);
                                                KartOkuyucu.ClearUID();
                                            }
                                        }
                                        #endregion
                                        else if (KartOkuyucu is RFIDReaderr2)
                                        {
                                            try
                                            {
                                                KartOkuyucu.ReadCardID();
                                                if (KartOkuyucu.OkunanKartBilgisi != "00000000" && KartOkuyucu.OkunanKartBilgisi != "")
                                                {
                                                    if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else if (MusteriKartList.Contains(musteriBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();

                                                    }
                                                    else
                                                    {
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.MusteriKartNo = "";
                                                        KartOkuyucu.PersonelKartNo = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                string kayit = "\t\nHata- " + System.DateTime.Now;

                                                kayit = kayit + "RFIDReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                                kayit = kayit + "Hata Mesajı  :\n" + ex.Message + "\n";

                                                System.IO.File.AppendAllText("ErrorLog.txt", kayit);
                                                KartOkuyucu.ClearUID();
                                            }
                                        }
                                        #region TuvaReader
                                        else if (KartOkuyucu is TuvaReader)
                                        {
                                            try
                                            {
                                                KartOkuyucu.ReadCardID();
                                                if (KartOkuyucu.OkunanKartBilgisi != "00000000" && KartOkuyucu.OkunanKartBilgisi != "")
                                                {
                                                    if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else if (MusteriKartList.Contains(musteriBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else
                                                    {
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.MusteriKartNo = "";
                                                        KartOkuyucu.PersonelKartNo = "";
                                                        KartOkuyucu.ClearUID();

                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                string kayit = "\t\nHata- " + System.DateTime.Now;

                                                kayit = kayit + "TuvaReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                                kayit = kayit + "Hata Mesajı  :\n" + ex.Message + "\n";

                                                System.IO.File.AppendAllText("ErrorLog.txt", kayit);
                                                KartOkuyucu.ClearUID();
                                            }
                                        }
                                        #endregion
                                        else if (KartOkuyucu is TuvaReader2)
                                        {
                                            try
                                            {
                                                KartOkuyucu.ReadCardID();
                                                if (KartOkuyucu.OkunanKartBilgisi != "00000000" && KartOkuyucu.OkunanKartBilgisi != "")
                                                {
                                                    if (PerKartList.Contains(pompaciBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else if (MusteriKartList.Contains(musteriBul(KartOkuyucu.OkunanKartBilgisi)))
                                                    {
                                                        KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.ClearUID();
                                                    }
                                                    else
                                                    {
                                                        KartOkuyucu.OkunanKartBilgisi = "";
                                                        KartOkuyucu.MusteriKartNo = "";
                                                        KartOkuyucu.PersonelKartNo = "";
                                                        KartOkuyucu.ClearUID();

                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                string kayit = "\t\nHata- " + System.DateTime.Now;

                                                kayit = kayit + "TuvaReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                                kayit = kayit + "Hata Mesajı  :\n" + ex.Message + "\n";

                                                System.IO.File.AppendAllText("ErrorLog.txt", kayit);
                                                KartOkuyucu.ClearUID();
                                            }
                                        }
                                        if (!string.IsNullOrEmpty(KartOkuyucu.PersonelKartNo))
                                        {
                                            if (KartOkuyucu.PersonelKartNo.ToString() != "00000000" && KartOkuyucu.PersonelKartNo.ToString() != "0000000000")
                                            {

                                                if (!string.IsNullOrEmpty(KartOkuyucu.MusteriKartNo))
                                                {
                                                    IskontoPromosyon ip = new IskontoPromosyon(KartOkuyucu.MusteriKartNo);
                                                    KartOkuyucu.IskontoPromosyon = ip;
                                                    if (KartOkuyucu.IskontoPromosyon.Indirim || KartOkuyucu.IskontoPromosyon.Arttirim)
                                                    {
                                                        KartOkuyucu.IskontoPromosyon.YakitKodu = AktifTabanca.YakitKodu;
                                                        AktifTabanca.Fiyat = KartOkuyucu.IskontoPromosyon.Fiyat;
                                                        SendPrice(AktifTabanca);

                                                    }
                                                }
                                                new Update(Ekran, AktifTabanca.YakitAdi, AktifTabanca.BirimFiyat, true, (short)Adres, Adres);
                                                AuthorizeGonder();
                                                new Update(Ekran, pompaciBul(KartOkuyucu.PersonelKartNo).CariAdi, true, (int)Adres, Adres, true);
                                                PompaDurumu = PompaDurum.Authorize;
                                                AktifTabanca.TabancaDurum = PompaDurum.Authorize;

                                            }

                                        }
                                        else
                                        {
                                            new Update(Ekran, 0M, false, (int)Adres, Adres, AktifTabanca.BirimFiyat, 0);
                                            Poll();
                                        }
                                    }
                                    //Kart Okuyucu Yoksa
                                    else
                                    {
                                        // With no reader the lift alone authorises: screen update,
                                        // AuthorizeGonder, then the pump and nozzle states set to
                                        // Authorize.
                                        new Update(Ekran, AktifTabanca.YakitAdi, AktifTabanca.BirimFiyat, true, (short)Adres, Adres);
                                        AuthorizeGonder();
                                        PompaDurumu = PompaDurum.Authorize;
                                        AktifTabanca.TabancaDurum = PompaDurum.Authorize;
                                    }
                                    #endregion
                                }
                            }
                        }
                        break;

                    // Status 8, authorised: AktifTabanca must already be set here, as its state is
                    // written without a null check; an Orbus reader shows its start-filling
                    // screen.
                    case "8":
                        if (("0" + strResponse.Substring(1, 1)) == this.ByteToHexStr(Adres))
                        {
                            PompaDurumu = PompaDurum.Authorized;
                            AktifTabanca.TabancaDurum = PompaDurum.Authorized;
                            #region KartOkuyucu Var İse
                            if (KartOkuyucuVarmi)
                            {
                                #region OrbusReader
                                if (KartOkuyucu is OrbusReader)
                                {

                                    KartOkuyucu.DisplayStartFilling();
                                }
                                #endregion
                            }
                            #endregion
                            // Shows 0 at the nozzle price until busy polls bring the running
                            // amount.
                            new Update(Ekran, 0M, true, (int)Adres, Adres, AktifTabanca.BirimFiyat, 0);
                        }
                        break;

                    // Status 9, busy: the running amount is shown on each poll; if the nozzle is
                    // not known yet it is looked up instead of showing an amount.
                    case "9":
                        if (("0" + strResponse.Substring(1, 1)) == this.ByteToHexStr(Adres))
                        {
                            PompaDurumu = PompaDurum.Busy;
                            if (AktifTabanca != null)
                            {
                                #region Tüm Çalışan

                                #region TTS Yakıt Alsın mı Alamasın mı

                                // tasitTanima is set here, since type 3 is only given after a tag
                                // was matched and read in state 7. Six misses in a row reset the
                                // count and send PumpStop; any good read resets it. Example:
                                // misses on polls 1 to 5 then a read give 0 again; six straight
                                // misses stop the pump.
                                if (AktifTabanca.YakitVermeTipi == 3)
                                {
                                    tasitTanima.ReadVehicleID();
                                    if (string.IsNullOrEmpty(tasitTanima.TasitId) || tasitTanima.TasitId == "00000000")
                                    {
                                        AktifTabanca.TtsYakitVer++;
                                        if (AktifTabanca.TtsYakitVer >= 6)
                                        {
                                            AktifTabanca.TtsYakitVer = 0;
                                            PumpStop();
                                        }
                                    }
                                    else AktifTabanca.TtsYakitVer = 0;
                                }
                                #endregion
                                AktifTabanca.TabancaDurum = PompaDurum.Busy;
                                // PumpFilling runs on every busy poll, so the screen follows the
                                // running amount.
                                PumpFilling();
                                #endregion
                            }
                            else CheckWhichNozzleOUT();
                        }
                        break;

                    case "A":
                        if (("0" + strResponse.Substring(1, 1)) == this.ByteToHexStr(Adres))
                        {
                            // State A is the end of a fill: the sale is read and stored (when a
                            // nozzle is active), and the pump is reset.
                            PompaDurumu = PompaDurum.Unpaid;
                            if (AktifTabanca != null) AktifTabanca.TabancaDurum = PompaDurum.Unpaid;
                            TransComplete();
                        }
                        break;

                    // Status B: PompaDurumu becomes Paused; the sale is read only when a nozzle is
                    // active, and the nozzle is dropped either way.
                    case "B":
                        if (("0" + strResponse.Substring(1, 1)) == this.ByteToHexStr(Adres))
                        {
                            PompaDurumu = PompaDurum.Paused;
                            if (AktifTabanca != null) TransComplete();
                            AktifTabanca = null;
                        }
                        break;
                    // Status C changes nothing here, and Poll has no case for it either, so
                    // PompaDurumu keeps its previous value.
                    case "C":
                        break;
                }
            }
        }
        /// <summary>
        /// Shows the live sale: RealTimeTransData gives the amount as text, the digit setting may
        /// divide it by 10, and the volume shown is amount divided by BirimFiyat. Example:
        /// "0123.45" with HaneleriKaydir 4 gives 12.345; at a BirimFiyat of 30 the volume is about
        /// 0.41.
        /// </summary>
        private void PumpFilling()
        {
            // Conversion.Val reads the leading number, so "0" or an unreadable reply gives 0 and
            // takes the last branch.
            float kayit = (float)Conversion.Val(RealTimeTransData());

            if (kayit != 0f)
            {
                try
                {
                    // Both tests divide by 10; any other HaneleriKaydir value leaves the amount as
                    // read.
                    if (HaneleriKaydir == 4 || HaneleriKaydir == 7) kayit = kayit / 10;
                    else if (HaneleriKaydir == 6 || HaneleriKaydir == 9) kayit = kayit / 10f;
                    // A BirimFiyat of 0 makes this division throw DivideByZeroException, which the
                    // catch only logs.
                    new Update(Ekran, (decimal)kayit, true, (int)Adres, Adres, AktifTabanca.BirimFiyat, ((decimal)kayit / AktifTabanca.BirimFiyat));
                }
                catch (Exception ex)
                {
                    string returnval = "\t\nHata- " + System.DateTime.Now;
                    returnval = returnval + " :\n Anlık Satış Bilgisi Hatası AbuAdres: " + Adres.ToString() + "\n BeyinAdres: " + Adres.ToString();
                    returnval = returnval + "Hata Mesajı  :\n" + ex.Message + "\n";

                    System.IO.File.AppendAllText("ErrorLog.txt", returnval);
                }
                #region KartOkuyucu Var İse
                if (KartOkuyucuVarmi)
                {
                    #region ArfidReader
                    if (KartOkuyucu is Arfid10Reader)
                    {
                        // The reader screen switches to filling only for Arfid and Orbus readers,
                        // and only for a positive amount.
                        if (kayit > 0)
                        {
                            try
                            {
                                KartOkuyucu.DisplayFilling();
                            }
                            catch (Exception exfil)
                            {
                                string kayit3 = "\t\nHata- " + System.DateTime.Now;

                                kayit3 = kayit3 + "ArfidReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                kayit3 = kayit3 + "Hata Mesajı  :\n" + exfil.Message + "\n";

                                System.IO.File.AppendAllText("ArfidReaderLog.txt", kayit3);
                            }
                        }

                    }
                    #endregion
                    #region OrbusReader
                    else if (KartOkuyucu is OrbusReader)
                    {
                        if (kayit > 0)
                        {
                            try
                            {
                                KartOkuyucu.DisplayFilling();
                            }
                            catch (Exception ex)
                            {
                                string kayit3 = "\t\nHata- " + System.DateTime.Now;

                                kayit3 = kayit3 + "OrbusReader  :\n" + " Adres" + KartOkuyucu.Adres.ToString();
                                kayit3 = kayit3 + "Hata Mesajı  :\n" + ex.Message + "\n";

                                System.IO.File.AppendAllText("ErrorLog.txt", kayit3);
                            }
                        }

                    }
                    #endregion
                }
                #endregion
                new Update(Ekran, AktifTabanca.YakitAdi, AktifTabanca.BirimFiyat, true, (short)Adres, Adres);
            }
            else new Update(Ekran, (decimal)kayit, true, (int)Adres, Adres, AktifTabanca.BirimFiyat, ((decimal)kayit / AktifTabanca.BirimFiyat));
        }
        /// <summary>
        /// Asks for the running amount with 0x60 plus the address and expects 12 hex characters (6
        /// bytes). The low digit of each byte, last byte first, forms the number with a point
        /// before the last two digits. Example: bytes E1 E2 E3 E4 E5 E6 give "6543.21". An empty or
        /// wrong-length reply, or a result with other characters, gives "0".
        /// </summary>
        private string RealTimeTransData()
        {

            // &H60 is 0x60; for address 3 the byte sent is 0x63.
            byte[] command = { (byte)Math.Round(Conversion.Val("&H60") + Adres) };
            string str = this.SendData(command, (byte)12, true);
            if (StringType.StrCmp(str.Trim(), "", false) == 0)
            {
                return "0";
            }
            if (Strings.Len(Strings.Trim(str)) != 12)
            {
                return "0";
            }
            string StrData = str;

            // Fixed at 2, so the point goes between the fourth and fifth digit taken, giving two
            // decimal places.
            byte DotPosition = 2;
            StrData = (((((((((StrData.Substring(11, 1) + Interaction.IIf((DotPosition == 5), ".", ""))
                              + StrData.Substring(9, 1)) + Interaction.IIf((DotPosition == 4), ".", ""))
                              + StrData.Substring(7, 1)) + Interaction.IIf((DotPosition == 3), ".", ""))
                              + StrData.Substring(5, 1)) + Interaction.IIf((DotPosition == 2), ".", ""))
                              + StrData.Substring(3, 1)) + Interaction.IIf((DotPosition == 1), ".", ""))
                              + StrData.Substring(1, 1);
            // CharControl rejects anything but digits and the point, so a reply with a high digit
            // such as "E" in a low-digit position gives "0".
            return StringType.FromObject(Interaction.IIf(CharControl(StrData), StrData, "0"));
        }
        /// <summary>
        /// True when every character is a digit or '.', and also for an empty string; false at the
        /// first other character. Enumerating a non-null string cannot throw, so the catch path
        /// only covers a null Rx, which returns false.
        /// </summary>
        public bool CharControl(string Rx)
        {
            bool flag = true;
            try
            {
                string str = "0123456789.";
                CharEnumerator enumerator = Rx.GetEnumerator();
                char c;
                while (enumerator.MoveNext())
                {
                    c = enumerator.Current;
                    if (str.IndexOf(c) == -1)
                    {
                        return false;
                    }
                }
                return flag;
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Asks which nozzle is lifted, finds it in NozzleList and sends it its price. The reply
        /// must start with "BA", and character 29 holds the nozzle number. AktifTabanca becomes
        /// null if no nozzle has that number, and no price is sent.
        /// </summary>
        private void CheckWhichNozzleOUT()
        {
            // DataNext must be acknowledged before the nozzle request is sent.
            if (DataNext(true))
            {
                var str = GetNozzles().ToUpper();
                if (str.StartsWith("BA"))
                {
                    // Character 29 of the hex reply is the low digit of its fifteenth byte, read
                    // as the nozzle number.
                    byte pompa = ByteType.FromString(str.Substring(29, 1));
                    AktifTabanca = NozzleList.Find(x => x.TabancaNo == pompa);
                    // A poll follows each request here, as in SetPrice, before the next DataNext.
                    Poll();
                    if (DataNext(true))
                    {
                        if (AktifTabanca != null) SendPrice(AktifTabanca);
                        Poll();
                    }
                }
            }
        }
        /// <summary>
        /// Sends a fixed request frame and reads 38 hex characters (19 bytes) back;
        /// CheckWhichNozzleOUT checks the reply's "BA" start.
        /// </summary>
        private string GetNozzles()
        {
            var command = new byte[] { 0xFF, 0xE9, 0xFE, 0xE0, 0xE1, 0xE0, 0xFB, 0xEE, 0xF0 }; //FF E9 FE E0 E1 E0 FB EE F0
            return this.SendData(command, 38, true);
        }
        /// <summary>
        /// Lower-case, two digits per byte: {0x0A, 0xF0} gives "0af0"; callers upper-case it before
        /// comparing.
        /// </summary>
        protected string ByteArrayToHex(byte[] ba)
        {
            var hex = new System.Text.StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }
        /// <summary>
        /// Turns an even-length hex string into bytes, two characters each: "FFE5" gives {0xFF,
        /// 0xE5}. Frames are built as hex text and converted here just before sending.
        /// </summary>
        private byte[] HexStringToByte(string StrData)
        {
            // (L - 2) / 2 + 1 is L / 2 bytes for an even length L; for example 28 characters give
            // 14 bytes.
            byte[] numArray = new byte[(int)Math.Round((double)((StrData.Length - 2) / 2d)) + 1];
            byte num = (byte)Information.UBound(numArray, 1);
            for (byte i = 0; i <= num; i++)
            {
                numArray[i] = (byte)Math.Round(Conversion.Val("&H" + StrData.Substring(i * 2, 2)));
            }
            return numArray;
        }
        /// <summary>
        /// Ends a fill: reads and saves the sale, acknowledges with DataNext, sends the reset frame
        /// and polls for the new status; the read comes before the reset.
        /// </summary>
        public void TransComplete()
        {
            TransDataRequest();
            DataNext();
            Reset();
            Poll();
        }
        /// <summary>
        /// First contact: after two polls an idle pump still gets TransComplete (read, acknowledge,
        /// reset), though a sale is saved only if AktifTabanca is set; any other status has its
        /// nozzle looked up and is handled once by Polling.
        /// </summary>
        public void StartUp()
        {
            // Two polls in a row; PompaDurumu from the second is the one tested.
            Poll();
            Poll();
            if (PompaDurumu == PompaDurum.Idle) TransComplete();
            else
            {
                CheckWhichNozzleOUT();
                Polling();
            }

            Poll();
        }
        /// <summary>
        /// Writes the address byte alone and reads the one-byte status as two hex characters. A
        /// reply with another address is reread, not resent, up to three reads in all. PompaDurumu
        /// is set from the high digit of the last reply whatever its address; A and C leave it
        /// unchanged. Any exception returns "".
        /// </summary>
        public string Poll()
        {
            string returnval = "";


            var command = new byte[] { Adres };

            try
            {
                var array = new object[] { command };
                bool[] array2 = { true };
                // The port's Write is called by name through late binding, with the array passed
                // by reference and copied back.
                LateBinding.LateCall(GWriter.Port, null, "Write", array, null, array2);
                if (array2[0])
                {
                    command = (byte[])array[0];
                }
                while (true)
                {
                    // Wait(65535) calls the port's discardbuffer and sleeps 80 ms before each
                    // read.
                    Wait(65535);
                    // ReadData(1) always returns two characters ("00" when nothing is waiting), so
                    // this inner loop runs once.
                    do
                    {
                        returnval = this.ReadData(1);
                    } while (returnval.Length != 2);
                    // Example for address 3: "93" passes; "95" counts as a timeout. The third
                    // mismatch ends the loop with that reply kept.
                    if (("0" + returnval.Substring(1, 1).ToUpper()) != this.ByteToHexStr(Adres))
                    {
                        TimeOut += 1;
                        if (TimeOut < 3)
                        {
                            continue;
                        }
                    }
                    break;
                }
                TimeOut = 0;
                // An empty read gives "00": only a reply carrying the address is the pump answering.
                HaberlesmeDurum = ("0" + returnval.Substring(1, 1).ToUpper()) == this.ByteToHexStr(Adres) ? 1 : 0;
                // An empty read, "00", falls into case 0 and sets Call.
                switch (returnval.ToUpper().Substring(0, 1))
                {
                    case "0":
                        PompaDurumu = PompaDurum.Call;
                        break;
                    case "6":
                        PompaDurumu = PompaDurum.Idle;
                        break;
                    case "7":
                        PompaDurumu = PompaDurum.Call;
                        break;
                    case "8":
                        PompaDurumu = PompaDurum.Authorized;
                        break;
                    case "9":
                        PompaDurumu = PompaDurum.Busy;
                        break;
                    case "B":
                        PompaDurumu = PompaDurum.Unpaid;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception exception2)
            {
                ProjectData.SetProjectError(exception2);
                ProjectData.ClearProjectError();
                return "";
            }
            return returnval;
        }
        /// <summary>
        /// Reads count bytes when any are waiting, otherwise returns count zero bytes as hex; if
        /// fewer bytes are read than asked, the tail stays zero.
        /// </summary>
        protected string ReadData(int count)
        {
            var buffer = new byte[count];
            if (GWriter.Port.BytesToRead > 0) GWriter.Port.Read(buffer, 0, buffer.Length);

            var input = ByteArrayToHex(buffer);
            return input;
        }

        /// <summary>
        /// Sends 0x20 plus the address and, when WaitResponse is true, expects "D" followed by the
        /// address in hex: address 3 sends 0x23 and needs "D3". Conversion.Hex gives one digit only
        /// below 16, which fits the two-character read. Without WaitResponse it returns true
        /// without reading.
        /// </summary>
        private bool DataNext(bool WaitResponse = true)
        {
            byte[] command = { (byte)Math.Round(Conversion.Val("&H20)") + Adres) };
            string str = this.SendData(command, 2, WaitResponse).ToUpper();

            if (WaitResponse) return (StringType.StrCmp(str.Trim(), "D" + Conversion.Hex(Adres).Trim(), false) == 0) ? true : false;
            else return true;
        }
        /// <summary>
        /// Reads the finished sale with 0x40 plus the address, expecting 66 hex characters (33
        /// bytes) that must pass GilbarcoCRCDecode. Up to 10 tries; a failed check or any exception
        /// moves on to the next. A valid reply with litres above 0 and an active nozzle is shown
        /// and saved, the normal price is restored after a special price, and the reader's card
        /// numbers are cleared.
        /// </summary>
        private void TransDataRequest()
        {
            byte num = 1;

            // A do-while, so at least one try is made even if the first throws.
            do
            {
                try
                {
                    bool flag = false;

                    byte[] command = new byte[] { (byte)Math.Round(Conversion.Val("&H40") + Adres) };

                    // A reply shorter than four characters makes the CRC check throw on Substring;
                    // the catch swallows it and the loop tries again.
                    var str =  SendData(command, 66).ToUpper();
                    flag = GilbarcoCRCDecode(str);
                    // The vehicle ID is cleared on every try, before the reply is known to be
                    // good.
                    if (tasitTanima != null)
                    {
                        tasitTanima.ClearVehicleID();
                    }
                    if (str.Length > 0 & flag)
                    {
                        // The upper-cased reply is parsed into the litres, amount, unit price,
                        // payment type and sale number used below.
                        GilbarcoGelenDolumBilgisi gelenDolumGilbarco = new GilbarcoGelenDolumBilgisi(str.ToUpper());
                        // A zero-litre reply saves nothing but still clears the reader below.
                        if (gelenDolumGilbarco.ToplamLitre > 0M)
                        {
                            if (AktifTabanca != null)
                            {
                                new Update(Ekran, AktifTabanca.YakitAdi, AktifTabanca.BirimFiyat, true, (short)Adres, Adres);
                                byte num2 = (byte)Math.Round((Conversion.Val(str.Substring(str.IndexOf("F6") + 3, 1)) + 1));
                                new Update(Ekran, gelenDolumGilbarco.ToplamTutar, false, (int)Adres, Adres, AktifTabanca.BirimFiyat, gelenDolumGilbarco.ToplamLitre);
                                if (KartOkuyucuVarmi)
                                {
                                    // IskontoPromosyon is set whenever a customer card was used at
                                    // authorisation, so the normal price goes back to the pump
                                    // first. A credit (Veresiye) sale is saved with payment type 3
                                    // and gets a credit movement; any other sale keeps the pump's
                                    // OdemeTipi.
                                    if (KartOkuyucu.IskontoPromosyon != null)
                                    {
                                        AktifTabanca.Fiyat = AktifTabanca.Birimfiyat;
                                        SendPrice(AktifTabanca);
                                        if (KartOkuyucu.IskontoPromosyon.Veresiye)
                                        {
                                            // satisKaydet reads AktifTabanca, so it must run
                                            // before the nozzle is set to null.
                                            satisKaydet(AktifTabanca.YakitKodu, gelenDolumGilbarco.ToplamTutar, gelenDolumGilbarco.ToplamLitre, gelenDolumGilbarco.BirimFiyat, KartOkuyucu.MusteriKartNo, "Manuel", KartOkuyucu.PersonelKartNo, 3, AktifTabanca.TabancaID, gelenDolumGilbarco.IslemNo, "0");
                                            // The credit movement looks up the sale just saved by
                                            // its card numbers and the plate "Manuel".
                                            VeresiyeHareketGirisi(KartOkuyucu.MusteriKartNo, "Manuel", KartOkuyucu.PersonelKartNo, gelenDolumGilbarco.ToplamTutar);
                                            AktifTabanca = null;
                                        }
                                        else
                                        {
                                            satisKaydet(AktifTabanca.YakitKodu, gelenDolumGilbarco.ToplamTutar, gelenDolumGilbarco.ToplamLitre, gelenDolumGilbarco.BirimFiyat, KartOkuyucu.MusteriKartNo, "Manuel", KartOkuyucu.PersonelKartNo, gelenDolumGilbarco.OdemeTipi, AktifTabanca.TabancaID, gelenDolumGilbarco.IslemNo, "0");
                                            AktifTabanca = null;
                                        }
                                    }
                                    else
                                    {
                                        satisKaydet(AktifTabanca.YakitKodu, gelenDolumGilbarco.ToplamTutar, gelenDolumGilbarco.ToplamLitre, gelenDolumGilbarco.BirimFiyat, KartOkuyucu.MusteriKartNo, "Manuel", KartOkuyucu.PersonelKartNo, gelenDolumGilbarco.OdemeTipi, AktifTabanca.TabancaID, gelenDolumGilbarco.IslemNo, "0");
                                        AktifTabanca = null;
                                    }
                                }
                                else
                                {
                                    // Without a reader the nozzle's own BirimFiyat is saved rather
                                    // than the unit price from the reply, and both card numbers
                                    // are empty.
                                    satisKaydet(AktifTabanca.YakitKodu, gelenDolumGilbarco.ToplamTutar, gelenDolumGilbarco.ToplamLitre, AktifTabanca.BirimFiyat, "", "Manuel", "", gelenDolumGilbarco.OdemeTipi, AktifTabanca.TabancaID, gelenDolumGilbarco.IslemNo, "0");
                                    AktifTabanca = null;
                                }
                            }
                        }
                        #region KartOkuyucu Var İse
                        if (KartOkuyucuVarmi)
                        {
                            // Cards and any special price are cleared after every valid reply,
                            // whether or not a sale was saved, so the next lift needs new cards.
                            KartOkuyucu.OkunanKartBilgisi = "";
                            KartOkuyucu.PersonelKartNo = "";
                            KartOkuyucu.MusteriKartNo = "";
                            KartOkuyucu.IskontoPromosyon = null;
                            try
                            {
                                // A reader that fails to show its main screen is ignored here.
                                KartOkuyucu.DisplayMainScreen();
                            }
                            catch (Exception)
                            {

                            }
                        }
                        #endregion
                        if (!ErrorCodeStatus)
                        {
                            break;
                        }
                    }
                }
                catch (Exception exception2)
                {
                    ProjectData.SetProjectError(exception2);
                    ProjectData.ClearProjectError();
                }
                // num is a byte counter from 1 to 10; each pass, good or failed, uses one try.
                num += 0x01;

            } while (num <= 10);


        }

        /// <summary>
        /// Asks for nozzle totals with 0x50 plus the address and reads until "F0" or until nothing
        /// is waiting. Each "F6" marker names a nozzle: the digit after its "E", plus 1, is matched
        /// to TabancaNo, and its total is parsed and stored. AktifTabanca is used as the loop
        /// variable and is null at the end.
        /// </summary>
        public void PumpTotalRequest()
        {
            try
            {
                byte[] command = new byte[] { (byte)Math.Round(Conversion.Val("&H50)") + Adres) };

                string str = SendData(command, 0).ToUpper();

                // An empty reply or a failed check reads no totals and leaves AktifTabanca as it
                // was.
                if (StringType.StrCmp(str.Trim(), "", false) != 0 && GilbarcoCRCDecode(str))
                {
                    int num = 0;
                    do
                    {
                        // num starts at 0, so the first search begins at index 1, and each later
                        // one starts one past the previous marker; the loop ends when no marker is
                        // left.
                        num = str.IndexOf("F6", num + 1);
                        if (num == -1) break;
                        // Example: "F6E1" gives nozzle 2. A number that matches no nozzle skips
                        // that marker.
                        AktifTabanca = NozzleList.Find(x => x.TabancaNo == Convert.ToInt32(str.Substring(num + 3, 1).Replace("E", "").Replace("C", "")) + 1);
                        if (AktifTabanca != null)
                        {
                            // Sixteen characters are taken from the first "F9" offset plus the
                            // marker position, E and C removed, reversed and divided by 100.
                            // Example: "E1E2E3E4E5E6E7E8" becomes "12345678", then "87654321",
                            // then 876543.21.
                            AktifTabanca.Endeks = Convert.ToDecimal(new string(str.Substring(str.IndexOf("F9") + num, 16).Replace("E", "").Replace("C", "").ToCharArray().AsEnumerable().Reverse().ToArray())) / 100;
                            // Each total is stored as soon as it is parsed, so totals before a
                            // failing marker are kept.
                            TotalKaydet(AktifTabanca);
                        }
                    } while (true);

                    AktifTabanca = null;
                }
            }
            catch (Exception exception2)
            {
                ProjectData.SetProjectError(exception2);
                ProjectData.ClearProjectError();
            }

        }
        /// <summary>
        /// Sends 0x10 plus the address and reads no reply; WaitLen 0x14 only sets the pause to 4 ×
        /// 20 = 80 ms. Returns the byte sent.
        /// </summary>
        public byte[] AuthorizeGonder()
        {
            var command = new byte[] { (byte)Math.Round(Conversion.Val("&H10)") + Adres) };
            SendData(command, 0x14, false);
            return command;
        }
        /// <summary>
        /// Sends 0x30 plus the address in the same way; the busy branch calls it when a tag fill
        /// loses its tag.
        /// </summary>
        public byte[] PumpStop()
        {
            var command = new byte[] { (byte)Math.Round(Conversion.Val("&H30)") + Adres) };
            SendData(command, 0x14, false);
            return command;
        }
        /// <summary>
        /// Sends a fixed frame and reads no reply; WaitLen 0 gives the longest pause, 750 ms.
        /// SetPrice sends the same bytes before the prices.
        /// </summary>
        private byte[] Reset()
        {
            var command = new byte[] { 0xFF, 0xEC, 0xF4, 0xFB, 0xE6, 0xF0 };
            SendData(command, 0,false);
            return command;
        }
        /// <summary>
        /// Sends 0xD0 plus the address alone and reads no reply.
        /// </summary>
        private void SendData()
        {
            var command = new byte[] { (byte)Math.Round(Conversion.Val("&HD0)") + Adres) };
            SendData(command, 0, false);
        }
        #region XStation'da Başka sürümler için EKLENDİ.

        /// <summary>
        /// Sends one nozzle's price from the whole-number Fiyat (kuruş), taken in thousandths and
        /// padded to 5 digits; the first four are sent least significant first. Example: 2850
        /// becomes "28500", and the digits sent are 0, 5, 8, 2.
        /// </summary>
        private byte[] SendPrice(Tabanca nozzle)
        {
            string veriler = "";
            // Fiyat is multiplied by 10; below 10000 a zero is put in front, so a price of 0 gives
            // "00000".
            veriler = string.Format("{0:0000}", nozzle.Fiyat * 10);
            if (nozzle.Fiyat * 10 < 10000) veriler = "0" + veriler;
            // The nozzle goes out as TabancaNo - 1, so nozzle 1 is "E0"; each price digit is sent
            // after an "E", followed by "FB".
            string data = "FFE5F" + "4" + "F6E" + (nozzle.TabancaNo - 1).ToString() + "F7E" + Strings.Mid(veriler, 4, 1)
                                              + "E" + Strings.Mid(veriler, 3, 1)
                                              + "E" + Strings.Mid(veriler, 2, 1)
                                              + "E" + Strings.Mid(veriler, 1, 1) + "FB";
            // GilbarcoCRC adds the check digit and "F0" before the text is turned into bytes.
            byte[] xdata = HexStringToByte(data + GilbarcoCRC(data));
            SendData(xdata, 0, false);
            return xdata;
        }
        /// <summary>
        /// Sends each nozzle's BirimFiyat in thousandths: 28.5 gives "28.500", then 28500, whose
        /// first four digits go least significant first as 0, 5, 8, 2. The return value is always
        /// null.
        /// </summary>
        private byte[] SendPrice()
        {
            string veriler = "";
            foreach (var p in NozzleList)
            {
                float fiyat = (float)p.BirimFiyat;
                // Formatting and then removing both separators keeps only the digits, whatever the
                // culture's decimal mark.
                fiyat = (float)Conversion.Val(Strings.Format(fiyat, "0.000").Replace(",", "").Replace(".", ""));
                veriler = ((float)p.BirimFiyat).ToString().Replace(".", "").Replace(",", "").PadLeft(4, '0');
                string data = "FFE5F" + "4" + "F6E" + (p.TabancaNo - 1).ToString() + "F7E" + Strings.Mid(fiyat.ToString(), 4, 1)
                                                  + "E" + Strings.Mid(fiyat.ToString(), 3, 1)
                                                  + "E" + Strings.Mid(fiyat.ToString(), 2, 1)
                                                  + "E" + Strings.Mid(fiyat.ToString(), 1, 1) + "FB";
                byte[] xdata = HexStringToByte(data + GilbarcoCRC(data));
                SendData(xdata, 0, false);
            }
            return null;

        }
        /// <summary>
        /// Sends every nozzle's price: the reset frame after an acknowledged DataNext, then for
        /// nozzle numbers 1 to NozzleList.Count a DataNext and, if acknowledged, that nozzle's
        /// price, with a poll after each. A nozzle that does not acknowledge keeps its old price.
        /// Nozzle numbers must run from 1 without gaps, as each is looked up by number.
        /// </summary>
        internal void SetPrice(bool SendTwice = false)
        {
            byte num;

            if (this.DataNext())
            {
                // The same bytes as Reset(); the price loop below runs whether or not this is
                // sent.
                byte[] command = new byte[] { 0XFF,0XEC,0XF4,0XFB,0XE6,0XF0};
                SendData(command, 0, false);
            }
            this.Poll();
            // The nozzle count is cast to byte and used as the highest nozzle number.
            num = (byte)NozzleList.Count;
            for (byte i = 1; i <= num; i++)
            {
                if (this.DataNext())
                {
                    this.SendPrice(i, 0);
                }
                this.Poll();
            }
        }
        /// <summary>
        /// Formats BirimFiyat with two decimals, drops the separator and sends the first four
        /// digits in reverse: 28.5 gives "2850", sent as 0, 5, 8, 2. A price of 100 or more gives
        /// five digits, of which only the first four are sent.
        /// </summary>
        private void SendPrice(byte NozzleNo, float Discount = 0)
        {
            string fiat03 = "";


            // Find returns null for a number with no nozzle, and reading BirimFiyat then throws to
            // the caller.
            float fiyat = (float)NozzleList.Find(x => x.TabancaNo == NozzleNo).BirimFiyat;

            fiat03 = String.Format("{0:00.00}", fiyat);


            fiat03 = fiat03.Replace(",", "").Replace(".", "");

            string data = "FFE5F" + "4" + "F6E" + (NozzleNo - 1).ToString() + "F7E" + Strings.Mid(fiat03, 4, 1)
                                              + "E" + Strings.Mid(fiat03, 3, 1)
                                              + "E" + Strings.Mid(fiat03, 2, 1)
                                              + "E" + Strings.Mid(fiat03, 1, 1) + "FB";
            byte[] xdata = HexStringToByte(data + GilbarcoCRC(data));
            SendData(xdata, 0, false);
        }
        /// <summary>
        /// Adds the low hex digit of each byte of the hex text mod 16 and negates the sum mod 16,
        /// so all low digits plus the check digit total a multiple of 16. Example: "FFE5" gives 15
        /// + 5 = 20, kept as 4, negated to 12, returned as "ECF0".
        /// </summary>
        private string GilbarcoCRC(string Data)
        {
            // Two hex characters per byte, so for even-length text this is the byte count.
            byte length = (byte)Math.Round((double)(Data.Length / 2d));
            int num2 = 0;
            int num4 = 0;
            byte num = length;
            for (byte i = 1; i <= num; i++)
            {
                num2 = (int)Math.Round(Conversion.Val("&H" + Data.Substring(2 * (i - 1), 2)));
                // In C# + binds tighter than &, so this is (num4 + low digit) & 15.
                num4 = num4 + (num2 & 15) & 15;
            }
            // (0 - sum) & 15 is the digit that brings the total to a multiple of 16; a sum of 0
            // gives 0.
            byte num3 = (byte)(0 - num4 & 15);
            // Hex gives "C" for 12; padding to "0C" and taking from the second character keeps one
            // digit, placed between "E" and "F0".
            return "E" + Strings.Mid(Conversion.Hex(num3).PadLeft(2, '0'), 2) + "F0";
        }
        /// <summary>
        /// Recomputes the check over all but the last four characters and compares it with those
        /// four. The comparison is case-sensitive, so callers upper-case the reply first; a reply
        /// under four characters throws.
        /// </summary>
        private bool GilbarcoCRCDecode(string Data)
        {
            return (StringType.StrCmp(this.GilbarcoCRC(Data.Substring(0, Data.Length - 4)), Data.Substring(Data.Length - 4), false) == 0) ? true : false;
        }
        /// <summary>
        /// Writes the command, waits, then reads one byte at a time until WaitLen hex characters
        /// arrive, or, when WaitLen is 0, until "F0" or until nothing more is waiting (an empty
        /// read gives "00", so a silent pump would be read forever). The echo of our own command
        /// is removed first.
        /// The wait is 4 ms per expected character with an 80 ms minimum, or 750 ms when WaitLen is
        /// 0.
        /// </summary>
        private string SendData(byte[] cmd, byte WaitLen, bool WaitResponse = true)
        {
            string returnval = "";


            // The command as upper-case hex, used to strip the echo from the front of the reply.
            string cmdStr = ByteToHexStr(cmd);
            try
            {
                var array = new object[] { cmd };
                bool[] array2 = { true };
                LateBinding.LateCall(GWriter.Port, null, "Write", array, null, array2);
                if (array2[0])
                {
                    cmd = (byte[])array[0];
                }
                // Examples: WaitLen 66 sleeps 264 ms, 38 sleeps 152 ms, and 2, 12 and 20 fall
                // under Wait's 80 ms floor.
                Wait(IntegerType.FromObject(Interaction.IIf((WaitLen > 0), (object)(0x4 * WaitLen), 750)));
                if (WaitResponse)
                {
                    while (true)
                    {
                        // With WaitLen 0 the read stops once the port has no bytes waiting, so a
                        // pump that has not answered within the pause gives "".
                        if (WaitLen == 0 && GWriter.Port.BytesToRead == 0)
                        {
                            break;
                        }
                        // Bytes are taken one at a time, and the echo test runs again after each.
                        returnval += ReadData(1);
                        returnval = EchoFilter(returnval, cmdStr);
                        // With WaitLen above 0 an empty read still adds "00", so a silent pump
                        // fills the reply with zeros up to WaitLen. Lengths grow by two, and every
                        // WaitLen passed in this class is even, so the exact match is reached.
                        if (WaitLen > 0)
                        {
                            if (returnval.Length != WaitLen)
                            {
                                continue;
                            }
                            break;
                        }
                        if (returnval.ToUpper().EndsWith("F0"))
                        {
                            break;
                        }
                    }
                }
                // The port's discardinBuffer runs after every command that does not throw, whether
                // or not a reply was read.
                GWriter.Port.discardinBuffer();
                pumpcommerror = false;
            }
            catch (Exception exception4)
            {
                ProjectData.SetProjectError(exception4);
                var exception = exception4;
                Console.WriteLine(exception.Message);
                ProjectData.ClearProjectError();
            }
            // Any reply at all marks the link as answering; an empty one leaves HaberlesmeDurum as
            // it was.
            if (Strings.Len(returnval) > 0)
            {
                HaberlesmeDurum = 1;
            }
            return returnval;
        }
        /// <summary>
        /// Upper-case, two digits per byte: {0x63, 0x0A} gives "630A".
        /// </summary>
        public static string ByteToHexStr(byte[] ByteData)
        {
            string str = string.Empty;
            for (byte i = 0; i <= Information.UBound(ByteData, 1); i++)
            {
                str = str + Conversion.Hex(ByteData[i]).PadLeft(2, '0');
            }
            return str;
        }

        /// <summary>
        /// Two upper-case digits, e.g. 3 gives "03", the form Poll and Polling compare with "0"
        /// plus the reply's address digit.
        /// </summary>
        public string ByteToHexStr(byte ByteData)
        {
            string str = string.Empty;
            str = str + Conversion.Hex(ByteData).PadLeft(2, '0');
            return str;
        }
        /// <summary>
        /// Strips the sent command from the start of the reply when the reply begins with it: sent
        /// "43" and read "43A1" leave "A1"; otherwise the reply comes back unchanged.
        /// </summary>
        public static string EchoFilter(string RxData, string TxData)
        {
            if ((RxData.Length >= TxData.Length) && RxData.StartsWith(TxData))
            {
                RxData = RxData.Remove(0, TxData.Length);
            }
            return RxData;
        }
        /// <summary>
        /// Calls the port's discardbuffer by name, then sleeps: 80 ms for the default 65535,
        /// otherwise the larger of Pause and 80 ms.
        /// </summary>
        private void Wait(int Pause = 0xffff)
        {
            LateBinding.LateCall(GWriter.Port, null, "discardbuffer", new object[0], null, null);
            int num = 80;
            if (Pause == 0xffff)
            {
                Thread.Sleep(num);
            }
            else
            {
                LateBinding.LateCall(null, typeof(Thread), "Sleep", new object[] { RuntimeHelpers.GetObjectValue(Interaction.IIf((Pause < num), num, Pause)) }, null, null);
            }
        }
        /// <summary>
        /// Only queues the request: the form is kept and totalsor set, and the totals are read on
        /// the next idle poll. Returns 1.
        /// </summary>
        public override int TotalSorgula(FrmLoading frm)
        {
            frmLoading = frm;
            totalsor = true;
            return 1;
        }
        /// <summary>
        /// Marks heads that are idle now for totals, appends every nozzle of every head to
        /// TotalizerList whatever its state, and queues the request. Returns 1.
        /// </summary>
        public override int TotalSorgula()
        {
            foreach (var item in this.Beyinlistesi)
            {
                if (item.PompaDurumu == PompaDurum.Idle)
                {
                    item.TotalSor = true;
                }
                foreach (var item2 in item.TabancaListesi)
                {
                    TotalizerList.Add(item2);
                }
            }
            totalsor = true;
            return 1;
        }
        /// <summary>
        /// Only sets the flag; every nozzle price is sent on the next idle poll, whatever yakitKodu
        /// is.
        /// </summary>
        public override void FiyatDegistir(int yakitKodu)
        {
            fiyatdegistir = true;
        }
        /// <summary>
        /// Set to false by SendData after each command that does not throw.
        /// </summary>
        public bool pumpcommerror { get; set; }
        public bool exitLoop { get; set; }
        /// <summary>
        /// Sends the remaining limit as a five-digit preset in hundredths, least significant first,
        /// for the active nozzle (TabancaNo - 1). Example: 45.5 gives "45.50", then "04550", sent
        /// as 0, 5, 5, 4, 0. A limit of 0 or less sends nothing.
        /// </summary>
        private void PresetX(decimal kalanLimit)// SPESİFİK OLARAK GÖNDERİLECEK OLAN PRESİYON BURADA GÖNDERİLİYOR.
        {
            if (kalanLimit > 0)
            {

                // Both separators are removed, so the digits do not depend on the culture's
                // decimal mark; a limit of 1000 or more gives six digits, and the last one is not
                // sent.
                string limit = Convert.ToString(Strings.Format(kalanLimit, "#.00")).Replace(".", "").Replace(",", "").PadLeft(5, '0');
                var data = "FFE3F1F4F6E[NZ]F8E[P1]E[P2]E[P3]E[P4]E[P5]FB";
                data = data.Replace("[NZ]", (this.AktifTabanca.TabancaNo - 1).ToString());
                data = data.Replace("[P1]", limit.Substring(4, 1))
                           .Replace("[P2]", limit.Substring(3, 1))
                           .Replace("[P3]", limit.Substring(2, 1))
                           .Replace("[P4]", limit.Substring(1, 1))
                           .Replace("[P5]", limit.Substring(0, 1));
                var xdata = HexStringToByte(data + GilbarcoCRC(data));
                SendData(xdata, 0, false);
            }
        }
        /// <summary>
        /// Linear search by KartSeriNo; returns the first match, or null when none matches.
        /// </summary>
        private Kart pompaciBul(string kartNo)
        {
            foreach (var p in PerKartList)
            {
                if (p.KartSeriNo == kartNo)
                    return p;
            }
            return null;

        }
        /// <summary>
        /// The same search over MusteriKartList.
        /// </summary>
        private Kart musteriBul(string KartNo)
        {
            foreach (var k in MusteriKartList)
            {
                if (k.KartSeriNo == KartNo)
                {
                    return k;
                }
            }
            return null;
        }
        /// <summary>
        /// Saves one sale through YakitHareketiKaydet. A plate left on AktifTabanca by a tag fill
        /// replaces the Plaka argument, and the nozzle's tag fields are reset. AktifTabanca must be
        /// set when this runs, or the sale is only logged as an error. Errors go to
        /// KayıtHataLog.txt and are not rethrown.
        /// </summary>
        private void satisKaydet(int YakitKodu, decimal yakitTutari, decimal yakitMiktari, decimal yakitBirimFiyati, string MusteriKartNo,
                                    string Plaka, string pompaciKartNo, int OdemeTuru, Guid TabancaID, int IslemNo, string kmOrWorktime)
        {
            try
            {
                if (!string.IsNullOrEmpty(AktifTabanca.Plaka))
                {
                    Plaka = AktifTabanca.Plaka;
                    AktifTabanca.Plaka = string.Empty;
                    AktifTabanca.YakitVermeTipi = 0;
                    AktifTabanca.TtsYakitVer = 0;
                }

                SqlParameter[] prms =
                {

                Db.CreateParameter("YakitKodu",SqlDbType.Int,YakitKodu),
                Db.CreateParameter("YakitTutari",SqlDbType.Decimal,yakitTutari),
                Db.CreateParameter("YakitMiktari",SqlDbType.Decimal,yakitMiktari),
                Db.CreateParameter("YakitBirimFiyati",SqlDbType.Decimal,yakitBirimFiyati),
                Db.CreateParameter("MusteriKartNo",SqlDbType.NVarChar,MusteriKartNo),
                Db.CreateParameter("PompaciKartNo",SqlDbType.NVarChar,pompaciKartNo),
                Db.CreateParameter("Plaka",SqlDbType.NVarChar,Plaka.Trim()),
                Db.CreateParameter("TabancaID",SqlDbType.UniqueIdentifier,TabancaID),
                Db.CreateParameter("OdemeTuru",SqlDbType.Int,OdemeTuru),
                Db.CreateParameter("IslemNo",SqlDbType.Int,-1),
                Db.CreateParameter("Km",SqlDbType.Int,kmOrWorktime)
                };
                Db.StoredProcedureCalistir("YakitHareketiKaydet", prms);
            }
            catch (Exception exception2)
            {

                string kayit = "\t\nHata- " + System.DateTime.Now;

                kayit = kayit + "Sql Kodu  :\n" + "";
                kayit = kayit + "Hata Mesajı  :\n" + exception2.Message + "\n";

                System.IO.File.AppendAllText("KayıtHataLog.txt", kayit);
            }

        }

        /// <summary>
        /// Adds a credit account movement for a credit sale: finds the sale's movement, reads the
        /// document series name and number for type 6 and 16, and passes them with the amount to
        /// InsertVeresiyeCariHareket. Any failure is logged to ErrorLog.txt and not rethrown.
        /// </summary>
        private void VeresiyeHareketGirisi(string MusteriKartNo, string plaka, string pompaciKartNo, decimal tutar)
        {

            try
            {
                // The movement is the newest one with the attendant card, customer card and plate.
                // Rows[0] throws if nothing matches; the catch logs it, as the sale is already saved.
                string YakitHareketID = Db.SQLCalistirDT("Select top 1 HareketID from YakitHareketleri where PompaciKartNo='" + (pompaciKartNo ?? "").Replace("'", "''") + "' and MusteriKartNo='" + (MusteriKartNo ?? "").Replace("'", "''") + "' and Plaka='" + (plaka ?? "").Replace("'", "''") + "' order by Tarih desc").Rows[0][0].ToString();
                // Series name and number come from the same row filter in two queries; a missing
                // row throws into the catch.
                string BelgeSeriAdi = Db.SQLCalistirDT("Select SeriAdi from BelgeSeriNumaralari where HareketTurID=6 and HareketTipiID=16").Rows[0][0].ToString();
                string BelgeSeriNo = Db.SQLCalistirDT("Select SeriNo from BelgeSeriNumaralari where HareketTurID=6 and HareketTipiID=16").Rows[0][0].ToString();

                // new Guid throws for a HareketID that is not a GUID, and the catch logs it.
                SqlParameter[] prms =
                {
                Db.CreateParameter("@MusteriKartSeri",SqlDbType.NVarChar,MusteriKartNo),
                Db.CreateParameter("@Plaka",SqlDbType.NVarChar,plaka.Trim()),
                Db.CreateParameter("@PersonelKartSeri",SqlDbType.NVarChar,pompaciKartNo),
                Db.CreateParameter("@Tutar",SqlDbType.Decimal,tutar),
                Db.CreateParameter("@BelgeSeri",SqlDbType.NVarChar,BelgeSeriAdi),
                Db.CreateParameter("@BelgeNo",SqlDbType.NVarChar,BelgeSeriNo),
                Db.CreateParameter("@YakitHareketID",SqlDbType.UniqueIdentifier,new Guid(YakitHareketID)),
                Db.CreateParameter("@BelgeTipID",SqlDbType.Int,16),
                Db.CreateParameter("@BelgeTurID",SqlDbType.Int,6)
                };
                Db.StoredProcedureCalistir("InsertVeresiyeCariHareket", prms);
            }
            catch (Exception exception2)
            {

                string kayit = "\t\nHata- " + System.DateTime.Now;
                kayit = kayit + "Sql Kodu  :\n" + "";
                kayit = kayit + "Hata Mesajı  :\n" + exception2.Message + "\n";

                System.IO.File.AppendAllText("ErrorLog.txt", kayit);
            }

        }

        #endregion

        #endregion
    }

}
