/*
 * Builds framed Pellatix command messages and runs the serial polling loop for a group of Pellatix
 * controllers. Each frame is the address, command 0x30, an attribute byte, a length byte and data,
 * then a CRC over those bytes and the trailer 0x03 0xFA; three of the four frame builders here
 * also put 0xA8 in front when FrmOtmParametreler.Kablosuz is "1". PellatixWriter's constructor
 * opens the port and starts a background thread. That thread sends prices, reads parameters once,
 * then loops forever: it flushes frames queued through the Write setter, polls each controller and
 * stores the reply in its Gelen. When a controller's link state flips it updates HaberlesmeDurum
 * and Durum and raises Update. The Write setter and the loop share _dataCollection under a lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Diagnostics;
using System.IO.Ports;
using System.IO;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Builds status-request frames with attribute 0x80 and one data byte. That byte packs a unit
    /// number times 16 plus a nozzle number: pompaNo 2, tabancaNo 3 gives 2*16+3 = 35, sent as
    /// 0x23.
    /// </summary>
    public class PellatixStatus
    {
        /// <summary>
        /// The caller's Beyin list, kept by reference by the list constructor.
        /// </summary>
        List<Beyin> blist;
        public List<Beyin> BList
        {
            get { return blist; }
            set { blist = value; }
        }

        /// <summary>
        /// One finished frame per Beyin, filled only by the list constructor.
        /// </summary>
        List<byte[]> mesajlist;
        public List<byte[]> MesajList
        {
            get { return mesajlist; }
            set { mesajlist = value; }
        }

        /// <summary>
        /// The frame built last; after the list constructor this is the frame for the last Beyin.
        /// </summary>
        List<byte> mesaj;
        public List<byte> Mesaj
        {
            get { return mesaj; }
            set { mesaj = value; }
        }
        public PellatixStatus(byte adres, short pompaNo, short tabancaNo)
        {
            // The byte cast below keeps only the low eight bits in the default unchecked context,
            // so pompaNo 16 with tabancaNo 1 gives 257, which goes out as 0x01.
            int complex = (pompaNo * 16) + tabancaNo;
            mesaj = new List<byte>();
            mesaj.Add(adres); // genel adres
            mesaj.Add(0x30); // komut
            mesaj.Add(0x80); // attr
            mesaj.Add(0x01); // length
            mesaj.Add((byte)complex); // data
            byte[] crc = new byte[4];
            // crc16 takes an array, so the unframed bytes are copied out of the list before any
            // CRC or trailer byte is added.
            byte[] _byteData = new byte[mesaj.Count];
            int c = 0;
            for (c = 0; c < mesaj.Count; c++)
            {
                _byteData[c] = mesaj[c];
            }
            var mCrc = new CRC_Modbus();
            crc = mCrc.crc16(_byteData, _byteData.Length, true);
            // A CRC byte equal to 0xFA, the value that also ends the frame, gets a 0x10 in front
            // of it. The 0x10 is added after the CRC was computed, so it is not part of the CRC.
            // The byte at index 1 is sent before the byte at index 0.
            if (crc[1] == 0xfa)
            { 
                mesaj.Add(0x10); 
            }
            mesaj.Add(crc[1]);  
            if (crc[0] == 0xfa)
            { 
                mesaj.Add(0x10);
            }
            mesaj.Add(crc[0]); 
            // Trailer; the readers in PellatixWriter stop at the first 0xFA they see.
            mesaj.Add(0x03);
            mesaj.Add(0xfa);
        }

        /// <summary>
        /// Builds one frame per Beyin, with data byte BeyinNo*16 and the nozzle nibble left at
        /// zero. Convert.ToByte throws OverflowException outside 0..255, so BeyinNo 16 (16*16 =
        /// 256) or any negative number aborts the constructor. An empty BeyinListesi leaves
        /// mesajlist empty and mesaj null.
        /// </summary>
        public PellatixStatus(byte adres, List<Beyin> BeyinListesi)
        {
            blist = BeyinListesi;
            mesajlist = new List<byte[]>();
            foreach (Beyin item in BList)
            {
                // A new list each pass, so frames already stored in mesajlist are not changed by
                // later passes.
                mesaj = new List<byte>();
                mesaj.Add(adres); // genel adres
                mesaj.Add(0x30); // komut
                mesaj.Add(0x80); // attr
                mesaj.Add(0x01); // length
                int beyinno = item.BeyinNo;
                // pompa numaraları erişiyor buraya
                mesaj.Add(Convert.ToByte((item.BeyinNo * 16) + 0)); // data
                byte[] crc = new byte[4];
                byte[] _byteData = new byte[mesaj.Count];
                int c = 0;
                for (c = 0; c < mesaj.Count; c++)
                {
                    _byteData[c] = mesaj[c];
                }
                var mCrc = new CRC_Modbus();
                crc = mCrc.crc16(_byteData, _byteData.Length, true);
                if (crc[1] == 0xfa)
                {
                    mesaj.Add(0x10);
                }
                mesaj.Add(crc[1]);
                if (crc[0] == 0xfa)
                {
                    mesaj.Add(0x10);
                }
                mesaj.Add(crc[0]);
                mesaj.Add(0x03);
                mesaj.Add(0xfa);
                // Mesaj is the same list as mesaj here, so the 0xA8 prefix is in place before
                // ToArray copies the frame into mesajlist.
                if (!string.IsNullOrEmpty(FrmOtmParametreler.Kablosuz))
                {
                    if (FrmOtmParametreler.Kablosuz == "1")
                        Mesaj.Insert(0, 0xA8);
                }
                mesajlist.Add(mesaj.ToArray());
            }


        }
        /// <summary>
        /// Single-controller form of the list constructor, with the same 0..15 range for BeyinNo.
        /// Its result is only in Mesaj.
        /// </summary>
        public PellatixStatus(byte adres,int BeyinNo)
        {
            mesaj = new List<byte>();
            mesaj.Add(adres); // genel adres
            mesaj.Add(0x30); // komut
            mesaj.Add(0x80); // attr
            mesaj.Add(0x01); // length
            int beyinno = BeyinNo;
            // pompa numaraları erişiyor buraya
            mesaj.Add(Convert.ToByte((BeyinNo * 16) + 0)); // data
            byte[] crc = new byte[4];
            byte[] _byteData = new byte[mesaj.Count];
            int c = 0;
            for (c = 0; c < mesaj.Count; c++)
            {
                _byteData[c] = mesaj[c];
            }
            var mCrc = new CRC_Modbus();
            crc = mCrc.crc16(_byteData, _byteData.Length, true);
            if (crc[1] == 0xfa)
            {
                mesaj.Add(0x10);
            }
            mesaj.Add(crc[1]);
            if (crc[0] == 0xfa)
            {
                mesaj.Add(0x10);
            }
            mesaj.Add(crc[0]);
            mesaj.Add(0x03);
            mesaj.Add(0xfa);
            if (!string.IsNullOrEmpty(FrmOtmParametreler.Kablosuz))
            {if (FrmOtmParametreler.Kablosuz == "1")
                Mesaj.Insert(0, 0xA8);
            }

        }
    }

    /// <summary>
    /// Builds a suspend or resume frame with attribute 0x84 and length 2. The data is the packed
    /// pump/nozzle byte followed by the command byte.
    /// </summary>
    class PellatixSuspendResume
    {

        byte _adres;
        public byte Adres
        {
            get { return _adres; }
            set { _adres = value; }
        }

        List<byte> _temp;
        public List<byte> Temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        List<byte> _mesaj;
        public List<byte> Mesaj
        {
            get { return _mesaj; }
            set { _mesaj = value; }
        }

        public PellatixSuspendResume(byte adres, int pompaNo, int tabancaNo, int command)
        {
            Adres = adres;
            Temp = new List<byte>();
            Temp.Add(Adres); // genel adres
            Temp.Add(0x30); // komut
            Temp.Add(0x84); // attr
            Temp.Add(0x02); // length
            // Same packing as in PellatixStatus; the byte cast wraps values above 255.
            int complex = (pompaNo * 16) + tabancaNo;
            // pompa numaraları erişiyor buraya
            Temp.Add((byte)complex); // data
            //0x00 suspend
            // 0x01 resume
            Temp.Add((byte)command); // data  (0x00 ile dur, 0x01 ile devam et)

            // Mesaj is a separate copy of Temp. The escape bytes, CRC, trailer and optional 0xA8
            // go into Mesaj only, so Temp keeps just the header and data.
            Mesaj = new List<byte>();
            for (int c = 0; c < Temp.Count; c++)
            {
                Mesaj.Add(Temp[c]);
            }
            var mCrc = new CRC_Modbus();
            byte[] crc = new byte[4];
            byte[] _byteData = new byte[Mesaj.Count];
            for (int c = 0; c < Mesaj.Count; c++)
            {
                _byteData[c] = Mesaj[c];
            }
            crc = mCrc.crc16(_byteData, _byteData.Length, true);
            if (crc[1] == 0xfa)
            {
                Mesaj.Add(0x10);
            }
            Mesaj.Add(crc[1]);
            if (crc[0] == 0xfa)
            {
                Mesaj.Add(0x10);
            }
            Mesaj.Add(crc[0]);
            Mesaj.Add(0x03);
            Mesaj.Add(0xfa);
            if (!string.IsNullOrEmpty(FrmOtmParametreler.Kablosuz))
            { if (FrmOtmParametreler.Kablosuz == "1")
                Mesaj.Insert(0, 0xA8);
            }
        }
    
    
    }

    /// <summary>
    /// Owns the polling thread for every Pellatix controller on one port. Prices are sent once at
    /// start, settings are read once, and then each controller is polled in an endless loop.
    /// </summary>
    public class PellatixWriter
    {

        /// <summary>
        /// Controllers polled by the thread; replies are matched back to them by Adres through
        /// _ArabirimBul.
        /// </summary>
        List<Pellatix> teoList;
        public List<Pellatix> TeoList
        {
            get { return teoList; }
            set { teoList = value; }
        }

        string _portAdi;
        public string PortAdi
        {
            get { return _portAdi; }
            set { _portAdi = value; }
        }

        int _sorguBekleme;
        public int SorguBekleme
        {
            get { return _sorguBekleme; }
            set { _sorguBekleme = value; }
        }

        PortBase _portBase;
        public PortBase PortBase
        {
            get { return _portBase; }
            set { _portBase = value; }
        }

        List<byte> _temp;
        public List<byte> Temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        /// <summary>
        /// Passed to every Update raised by the poll loop.
        /// </summary>
        List<UcBeyin> ucekranlist;

        public List<UcBeyin> Ucekranlist
        {
            get { return ucekranlist; }
            set { ucekranlist = value; }
        }
        
        /// <summary>
        /// Opens no port and starts no thread, so nothing is polled for an object built this way.
        /// </summary>
        public PellatixWriter()
        { 
        
        }

        /// <summary>
        /// The port is opened and the thread is started inside the constructor, so TeoList and
        /// ucekranlist have to be set before this point. Only Pellatix items from arabirimListesi are
        /// kept.
        /// </summary>
        public PellatixWriter(PortBase port, List<Arabirim> arabirimListesi, List<UcBeyin> Ekranliste)
        {
            ucekranlist = Ekranliste;
            this.PortBase = port;
            SorguBekleme = port.SorguBekleme;
            PortAdi = this.PortBase.PortAdi;
            TeoList = new List<Pellatix>();
            foreach (Arabirim item in arabirimListesi)
            {
                // Only Pellatix entries are kept; other Arabirim types in the list are dropped.
                if (item is Pellatix) TeoList.Add((Pellatix)item); // listeye ekliyor
            }
            this.PortBase.OpenPort();
            // Created before the thread starts, so the loop and the Write setter have a queue to
            // lock from the first call.
            _dataCollection = new List<byte[]>();
            _sendData = new System.Threading.Thread(sorgula);
            // As a background thread it does not keep the process alive at exit.
            _sendData.IsBackground = true;
            _sendData.Priority = System.Threading.ThreadPriority.Lowest;
            _sendData.Start();
        
        }
        /// <summary>
        /// Leaves TeoList and ucekranlist unset; sorgula first reads TeoList after its 200 ms start
        /// delay.
        /// </summary>
        public PellatixWriter(PortBase port)
        {
            this.PortBase = port;
            SorguBekleme = port.SorguBekleme;
            PortAdi = this.PortBase.PortAdi;
            this.PortBase.OpenPort();
            _dataCollection = new List<byte[]>();
            _sendData = new System.Threading.Thread(sorgula);
            _sendData.IsBackground = true;
            _sendData.Priority = System.Threading.ThreadPriority.Lowest;
            _sendData.Start();

        }
        /// <summary>
        /// Thread body with three phases: prices, then parameters, then the endless poll loop. The
        /// first two phases run once and have their own catch blocks.
        /// </summary>
        private void sorgula()
        {
            // The first write comes 200 ms after the thread starts.
            System.Threading.Thread.Sleep(200);
            try
            {
                // Sends one price frame per Beyin of each controller, 150 ms apart. An exception
                // ends the rest of this phase and is logged to ErrorLog.txt, and the parameter
                // phase still runs.
                foreach (Pellatix item in TeoList)
                {
                    foreach (Beyin bey in item.Beyinlistesi)
                    {
                        PellatixFiyatGuncelle fiyat = new PellatixFiyatGuncelle(item.Adres, bey);
                        this.PortBase.Write(fiyat.Mesaj.ToArray(), 0, fiyat.Mesaj.Count);
                        System.Threading.Thread.Sleep(150);
                    }
                }
            }
            catch (Exception e)
            {
                string yaz = "\r\n Hata- "
                    + _dataCollection.Count.ToString()
                    + " "
                    + this.PortBase.PortAdi + "  "
                    + DateTime.Now;

                yaz += " Mesaj-Fiyatgönder  " + e.Message + " Source- " + e.Source + " Data- " + e.Data;
                System.IO.File.AppendAllText("ErrorLog.txt", yaz);

            }
            try
            {
                foreach (Pellatix item in TeoList)
                {
                    // Sends one parameter-read frame per controller.
                    PellatixParametreOku teoParametre = new PellatixParametreOku(item.Adres);
                    this.PortBase.Write(teoParametre.Mesaj.ToArray(), 0, teoParametre.Mesaj.Count);
                    List<byte> data2 = new List<byte>();
                    // The reply is read through the controller's own Writer right after the write
                    // and before the 150 ms pause, so only bytes that have already arrived are
                    // taken.
                    data2 = item.Writer._readMessage();
                    System.Threading.Thread.Sleep(150);
                }
            }
            catch (Exception e)
            {
                string yaz = "\r\n Hata- "
                    + _dataCollection.Count.ToString()
                    + " "
                    + this.PortBase.PortAdi + "  "
                    + DateTime.Now;

                yaz += " Mesaj-Fiyatgönder  " + e.Message + " Source- " + e.Source + " Data- " + e.Data;
                System.IO.File.AppendAllText("ErrorLog.txt", yaz);

            }
        
            while (true)
            {
                try
                {
                    // A closed port skips the whole round, including the queue flush.
                    if (this.PortBase.IsOpen())
                    {
                        // Data queued through Write goes out before the round's polls.
                        lock (_dataCollection)
                        {
                            foreach (byte[] veri in _dataCollection)
                                this.PortBase.Write(veri, 0, veri.Length);
                            _dataCollection.Clear();
                        }
                        foreach (Pellatix item in TeoList)
                        {
                            PellatixPollMesaji mesaj = new PellatixPollMesaji(item.Adres);
                            // The frame goes out through the controller's own Writer.PortBase,
                            // while the reply below is read through this writer's PortBase.
                            item.Writer.PortBase.discardbuffer();
                            // A pending totals request goes out in place of the poll; its reply counts as one.
                            if (item.totalsor)
                                mesaj.Mesaj = Pellatix.Cerceve(item.Adres, Pellatix.Total, new List<byte>()).ToArray();
                            item.Writer.PortBase.Write(mesaj.Mesaj, 0, mesaj.Mesaj.Length);
                            // Time allowed for the reply before reading: 250 ms when either
                            // wireless flag is "1", otherwise 100 ms. With four wired controllers
                            // one round waits at least 4*100 = 400 ms.
                            if (FrmOtmParametreler.Kablosuz == "1" || FrmOtmParametreler.Kablosuz2 == "1")
                                System.Threading.Thread.Sleep(250);
                            else
                            {
                                System.Threading.Thread.Sleep(100);
                            }
                            List<byte> data = new List<byte>();
                            // The controller address is passed to Read3 as the start byte of the
                            // expected reply.
                            data = _readMessage2(item.Adres);
                            item.Writer.PortBase.discardinBuffer();
                            // _readMessage2 returns null after an exception, which is handled
                            // like an empty reply, so the round goes on to the next controller.
                            if (data != null && data.Count > 0)
                            {
                                // The lookup returns the first TeoList entry with this address.
                                // Since item itself is in TeoList, one is always found, but two
                                // controllers sharing an address both update the first.
                                _ArabirimBul(item.Adres).Gelen = data;
                                // Update is raised only on a change of state: 0 to 1 raises code
                                // 10 here, and 1 to 0 raises code 2 with the address in the else
                                // branch. Repeated replies or repeated silences raise nothing.
                                if (_ArabirimBul(item.Adres).HaberlesmeDurum == 0)
                                {
                                    Update up = new Update(ucekranlist, 10);
                                }
                                _ArabirimBul(item.Adres).HaberlesmeDurum = 1;
                                _ArabirimBul(item.Adres).Durum = true;
                            }
                            else
                            {
                                if (_ArabirimBul(item.Adres).HaberlesmeDurum == 1)
                                    new Update(ucekranlist, item.Adres, 2);
                                _ArabirimBul(item.Adres).HaberlesmeDurum = 0;
                                _ArabirimBul(item.Adres).Durum = false;
                            }
                        }
                    }
                    else
                    {
                        this.PortBase.OpenPort();
                        // a port that does not open is tried again each second, not in a tight loop
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                catch (System.UnauthorizedAccessException ex)
                {
                    // Raises Update code 3 and closes the port. The next pass then finds the port
                    // closed and reopens it with the one-second wait.
                    Update up = new Update(ucekranlist, 3);
                    this.PortBase.ClosePort();
                }
                catch (Exception ex) when (!(ex is System.Threading.ThreadAbortException))
                {
                    string yaz = "\r\n Hata- "
                    + _dataCollection.Count.ToString()
                    + " "
                    + this.PortBase.PortAdi + "  "
                    + DateTime.Now;

                    yaz += " Mesaj-  " + ex.Message + " Source- " + ex.Source + " Data- " + ex.Data;
                    System.IO.File.AppendAllText("SerialPortWriterLog.txt", yaz);
                }

                finally
                {
                }
            }
        }

        
        /// <summary>
        /// Reads as many bytes as BytesToRead reported before discardbuffer and Read were called.
        /// The count Read returns is not checked, so any slots it did not fill stay zero in the
        /// returned list. Returns null if the port is closed or on an exception, which is logged to
        /// SerialPortReaderLog.txt.
        /// </summary>
        public List<byte> _readMessage()
        {
            try
            {
                if (this.PortBase.IsOpen())
                {
                    int size = (int)this.PortBase.BytesToRead;

                    this.PortBase.discardbuffer();
                    
                    byte[] msg = new byte[size];
                    this.PortBase.Read(msg, 0, msg.Length);
                    this.PortBase.discardinBuffer();
                    return msg.ToList();
                }
                return null;
            }
            catch (Exception e)
            {
                string yaz = "\r\n Hata-  "
                    + this.PortBase.PortAdi + "  "
                    + DateTime.Now;

                yaz += " Mesaj-  " + e.Message + " Source- " + e.Source + " Data- " + e.Data + "\r\n  " + e.StackTrace;
                System.IO.File.AppendAllText("SerialPortReaderLog.txt", yaz);
                return null;
            }

        }

        /// <summary>
        /// Returns an empty list if the port is closed, whatever Read3 returns if it is open, and
        /// null on an exception, which is logged.
        /// </summary>
        public List<byte> _readMessage2(byte StartByte)
        {
            try
            {
                List<byte> msg = new List<byte>();
                if (this.PortBase.IsOpen())
                {
                    int size = (int)this.PortBase.BytesToRead;

                    this.PortBase.discardbuffer();
                    msg = this.PortBase.Read3(StartByte);
                    this.PortBase.discardinBuffer();
                }
                return msg;
            }
            catch (Exception e)
            {
                string yaz = "\r\n Hata-  "
                    + this.PortBase.PortAdi + "  "
                    + DateTime.Now;

                yaz += " Mesaj-  " + e.Message + " Source- " + e.Source + " Data- " + e.Data + "\r\n  " + e.StackTrace;
                System.IO.File.AppendAllText("SerialPortReaderLog.txt", yaz);
                return null;
            }

        }

        /// <summary>
        /// The allocated array is replaced by Read2's result. Returns null if the port is closed or
        /// on an exception.
        /// </summary>
        public List<byte> _readMessage1(int MaxByteCount, byte StartByte)
        {
            try
            {
                if (this.PortBase.IsOpen())
                {
                    byte[] msg = new byte[MaxByteCount];
                    msg = this.PortBase.Read2(MaxByteCount, StartByte);
                    return msg.ToList();
                }
                return null;
            }
            catch (Exception e)
            {
                string yaz = "\r\n Hata-Readmssge1  "
                    + this.PortBase.PortAdi + "  "
                    + DateTime.Now;

                yaz += " Mesaj-  " + e.Message + " Source- " + e.Source + " Data- " + e.Data + "\r\n  " + e.StackTrace;
                System.IO.File.AppendAllText("SerialPortReaderLog.txt", yaz);
                return null;
            }

        }
        /// <summary>
        /// Takes bytes while any are buffered, up to and including the first 0xFA, then calls
        /// discardbuffer and returns. A buffer 01 30 FA 05 yields 01 30 FA. If the bytes run out
        /// before a 0xFA, the partial list is returned without discarding.
        /// </summary>
        public List<byte> _readMessage3()
        {
            try
            {
                List<byte> list = new List<byte>();
                byte b = 0;
                while (PortBase.BytesToRead > 0)
                {
                    b = (byte)PortBase.ReadByte();
                    if (b != 0xFA)
                    {
                        list.Add(b);
                     
                    }

                    else if (b == 0xFA)
                    {
                     
                        list.Add(b);

                        this.PortBase.discardbuffer();
                        return list;
                    }
                }
                return list;

            }
            catch (Exception e)
            {
                string yaz = "\r\n Hata-Readmssge1  "
                    + this.PortBase.PortAdi + "  "
                    + System.DateTime.Now;

                yaz += " Mesaj-  " + e.Message + " Source- " + e.Source + " Data- " + e.Data + "\r\n  " + e.StackTrace;
                System.IO.File.AppendAllText("SerialPortReaderLog.txt", yaz);
                return null;
            }
        }
        
        /// <summary>
        /// Blocks on ReadByte until a 0xFA arrives and returns everything read up to and including
        /// it. When the port is found closed it calls OpenPort and tries again, as long as CanRead
        /// holds.
        /// </summary>
        public List<byte> _readMess()
        {
            try
            {
                List<byte> list = new List<byte>();
                while (this.PortBase.CanRead)
                {
                    if (PortBase.IsOpen())
                    {
                        byte b = 0;
                        b = (byte)PortBase.ReadByte();
                        if (b != 0xFA)
                        {
                            list.Add(b);
                        }
                        else
                        {
                            list.Add(b);
                            return list;
                        }
                    }
                    else
                    {
                        PortBase.OpenPort();
                    }
                }
                return list;

            }
            catch (Exception e)
            {
                string yaz = "\r\n Hata- "
                    + _dataCollection.Count.ToString()
                    + " "
                    + this.PortBase.PortAdi + "  "
                    + DateTime.Now;

                yaz += " Mesaj-  " + e.Message + " Source- " + e.Source + " Data- " + e.Data;
                System.IO.File.AppendAllText("SerialPortReaderLog.txt", yaz);
                return null;
            }
        }
      
        /// <summary>
        /// Thread running sorgula, started by the port constructors.
        /// </summary>
        System.Threading.Thread _sendData;
        /// <summary>
        /// Queue of raw frames from the Write setter; both sides lock the list itself.
        /// </summary>
        List<byte[]> _dataCollection;
        byte[] _write;
        /// <summary>
        /// The getter returns _write, which is never assigned here. The setter queues the value in
        /// _dataCollection, which the poll loop sends at the start of its next round; the count of
        /// that queue appears in the log lines.
        /// </summary>
        public byte[] Write
        {
            get { return _write; }
            set
            {
                lock (_dataCollection) _dataCollection.Add(value);
            }
        }
        /// <summary>
        /// Linear search over TeoList: the first controller with this address, or null if there is
        /// none.
        /// </summary>
        private Pellatix _ArabirimBul(byte adres)
        {
            foreach (Pellatix item in TeoList)
            {
                if (item.Adres == adres) return item;
            }
            return null;
        }

        private delegate void SetStringCallBack(string text);
    }
}
