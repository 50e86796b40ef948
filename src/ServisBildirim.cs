/*
 * Watches the station's pump interfaces, pumps, tank probes and card readers from one low-priority
 * background thread, and turns their faults into service records in the ServisHareketleri table.
 * The constructor stores the device lists and starts PompaServisBildir. Each pass of that loop
 * gathers one group's fault text into Ariza or Ariza1, then in a finally block either writes one
 * record for that service type through ServisYaz or closes that type's state-1 records through
 * ServisKapat. ServisKontrol keeps a second record from being written while one of the same type
 * is still in state 1 or 2. The types used are 1 for interfaces, 11 for pumps, 6 for probes and 5
 * for readers. Type 15 records set the static propdalgalanma flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using System.IO;
using System.Threading;



namespace Pump.Otomasyon.Otomasyon
{
    public class ServisBildirim
    {
        /// <summary>
        /// Its BayiID is sent as both CariID and SubeID in every record ServisYaz writes.
        /// </summary>
        private BayiBilgileri bbilgi;
        /// <summary>
        /// Created in the constructor and used for every query, both during construction and on the
        /// background thread.
        /// </summary>
        private DataBaseConnection DBLocal;
        /// <summary>
        /// These list fields hold the references passed in, not copies, so status changes made to
        /// these objects elsewhere are seen by the loop. A null list throws in its foreach, and
        /// that section's catch logs it.
        /// </summary>
        private List<Arabirim> arabirimler;
        private List<Prop> probeList;
        private List<HSMProbe> hsmList;
        private List<VedeerRootProbe> vrootprobeList;
        private List<GreenPowerV3Probe> gpProbe;
        private List<MepsanProbe> mepsanProbeList;
        private List<_520SProbe> _520sProbeList;
        private List<OPWProbe> opwProbList;
        private List<AsisV2Probe> Asisv2PropList;
        private List<FafnirProbe> fafnirList;
        private List<KartOkuyucu> readerList;
        /// <summary>
        /// Replaced on each pass by the type 15 query at the end of PompaServisBildir.
        /// </summary>
        private DataTable dtprobedalga;
        public BayiBilgileri Bbilgi { get { return bbilgi; } set { bbilgi = value; } }
        public List<Arabirim> Arabirimler { get { return arabirimler; } set { arabirimler = value; } }
        public List<Prop> ProbeList { get { return probeList; } set { probeList = value; } }
        public List<HSMProbe> HSMList { get { return hsmList; } set { hsmList = value; } }
        public List<VedeerRootProbe> VProbeList { get { return vrootprobeList; } set { vrootprobeList = value; } }
        public List<GreenPowerV3Probe> GPProbe { get { return gpProbe; } set { gpProbe = value; } }
        public List<MepsanProbe> MepsanProbeList { get { return mepsanProbeList; } set { mepsanProbeList = value; } }
        public List<_520SProbe> _520SProbeList { get { return _520sProbeList; } set { _520sProbeList = value; } }
        public List<OPWProbe> OpwProbList { get { return opwProbList; } set { opwProbList = value; } }
        public List<AsisV2Probe> AsisV2PropList { get { return Asisv2PropList; } set { Asisv2PropList = value; } }
        public List<FafnirProbe> FafnirList { get { return fafnirList; } set { fafnirList = value; } }
        public List<KartOkuyucu> ReaderList { get { return readerList; } set { readerList = value; } }
        /// <summary>
        /// Static, so it is shared by every instance. The constructor sets it true or false, and
        /// the loop only ever sets it true.
        /// </summary>
        public static bool propdalgalanma = false;
        /// <summary>
        /// Starts as null; string concatenation treats null as empty, and IsNullOrEmpty covers it.
        /// The interface, probe and reader sections reuse it in turn, and each finally empties it
        /// for the next section.
        /// </summary>
        public string Ariza { get; set; }
        /// <summary>
        /// Holds pump faults only, written as service type 11.
        /// </summary>
        public string Ariza1 { get; set; }
        public Thread PompaServisAriza { get; set; }
        

        /// <summary>
        /// Runs a database query before returning: propdalgalanma becomes true when a type 15
        /// record in state 1 or 2 exists. A database error here is not caught, so it escapes the
        /// constructor.
        /// </summary>
        public ServisBildirim(List<Arabirim> arabirimList, BayiBilgileri bayibilgi, List<KartOkuyucu> KList
                             , List<Prop> PListe, List<HSMProbe> HsmList, List<VedeerRootProbe> VRootList
                             , List<GreenPowerV3Probe> GpList, List<MepsanProbe> MlbList, List<_520SProbe> _520List
                             , List<OPWProbe> OpwList, List<AsisV2Probe> Av2List, List<FafnirProbe> FafnirLst)
        {
            DBLocal = new DataBaseConnection();
            arabirimler = arabirimList;
            Bbilgi = bayibilgi;
            readerList = KList;
            probeList = PListe;
            HSMList = HsmList;
            vrootprobeList = VRootList;
            gpProbe = GpList;
            mepsanProbeList = MlbList;
            _520sProbeList = _520List;
            opwProbList = OpwList;
            Asisv2PropList = Av2List;
            fafnirList = FafnirLst;
            //servis Kayıt
            propdalgalanma = !ServisKontrol(15);

            
          

            // Started after the device lists and DBLocal are set. dtprobedalga is assigned below,
            // but the thread only assigns it itself, and only after at least two minutes of
            // sleeps.
            PompaServisAriza = new Thread(PompaServisBildir);
            PompaServisAriza.IsBackground = true;
            // As a background thread it does not keep the process alive at exit.
            PompaServisAriza.Priority = ThreadPriority.Lowest;
            PompaServisAriza.Start();

            

            // Replaced by the loop's own query at the end of each pass.
            dtprobedalga = new DataTable();

        }


        /// <summary>
        /// One pass runs pumps, then probes, then readers, then the ServisTurID 15 check. The
        /// sleeps are 60 s before pumps, 60 s after probes, and 60 s plus 60 s for readers, so a
        /// pass takes about 240 s and each group is re-checked about every 4 minutes.
        /// </summary>
        public void PompaServisBildir() //------------------Arızalar pompadan toplanıyor 29.01.2014.
        {


            // A pass is one try: a database error outside the sections' own catches (in a finally
            // block or in the closing check) ends that pass only, and the next starts after its wait.
            while (true) try
            {
                // The interfaces answer (HaberlesmeDurum 1) once polled: they are first checked a
                // minute after the start. The wait also keeps a failing database from spinning the loop.
                Thread.Sleep(60000);
                // An exception here is logged as 01001. The finally still runs and writes whatever
                // text was gathered before the failure.
                try
                {


                    //Pompa Arızaları:
                    #region PompaServisBildirim

                    foreach (Arabirim arabirim in Arabirimler)
                    {
                        // A HaberlesmeDurum of 0 means the interface did not answer.
                        if (arabirim.HaberlesmeDurum == 0)
                        {
                            // Adds 10 ms per faulty device; for example, five faults add 50 ms to
                            // the pass.
                            Thread.Sleep(10);
                            // The text is gathered even while a record of this type is open (state 1
                            // or 2): the finally block then writes no second one and closes none.
                            {
                                // ArabirimTipi 1 is labelled Pellatix and every other value Beko.
                                // Each fault ends with a newline so several interfaces fit in one
                                // record.
                                Ariza += "ArabirimAdresi : " + arabirim.Adres.ToString() + ", ArabirimTipi : " + (arabirim.ArabirimTipi == 1 ? "Pellatix" : "Beko") + ", Arıza" + " : Arabirim Yanıt Vermiyor.\n";
                            }

                        }
                        // The pumps are checked even when their interface is not answering.
                        foreach (Beyin brn in arabirim.Beyinlistesi)
                        {
                            if (brn.PompaDurumu == PompaDurum.Call)
                            {
                                Thread.Sleep(10);
                                // Runs one query per calling pump. When a type 11 record is
                                // already in state 1 or 2, Ariza1 stays empty, so the finally then
                                // runs ServisKapat(11).
                                if (ServisKontrol(11))
                                {
                                    // Same layout as the interface text, with the pump number
                                    // added. The newline separates pumps within one record.
                                    Ariza1 += "PompaNo : " + brn.BeyinNo.ToString() + ", ArabirimAdresi : " + arabirim.Adres.ToString() + ", ArabirimTipi : " + (arabirim.ArabirimTipi == 1 ? "Pellatix" : "Beko") + ", Arıza : Pompa Hatası : iletişim yok.\n";
                                }
                            }
                        }
                    }
                    #endregion




                }
                catch (Exception hata)
                {
                    // DateTime.Now is local time, and ErrorLog.txt is a relative path resolved
                    // against the process's working directory. If the append throws, the finally
                    // still runs and the outer catch then ends the pass.
                    string hatalog = "Hata No:01001 - " + DateTime.Now + "\n";
                    hatalog += "Hata Mesajı  :" + hata.Message + "\n";
                    hatalog += "--------------------------------------------------------------------\n";

                    File.AppendAllText("ErrorLog.txt", hatalog);

                }
                finally
                {
                    // ServisKapat matches only state 1, so a type 1 record in state 2 stays open
                    // after the fault clears.
                    if (string.IsNullOrEmpty(Ariza))
                    {
                        ServisKapat(1);
                    }

                    else if (ServisKontrol(1))
                    {
                        // Because of the check, a fault that lasts many passes yields one record.
                        // For example, pass 1 writes it, and pass 2 finds it in state 1 and writes
                        // nothing.
                        ServisYaz(Ariza, 1);
                    }


                    // There is no ServisKontrol here; the per-pump check above decides whether any
                    // text exists.
                    if (string.IsNullOrEmpty(Ariza1))
                    {
                        ServisKapat(11);
                    }

                    else
                    {
                        ServisYaz(Ariza1, 11);
                    }
                    // Clearing both fields here keeps pump text out of the probe record that
                    // follows.
                    Ariza = string.Empty;
                    Ariza1 = string.Empty;
                    
                }

                #region probeServisBildirim
                // Each of the nine probe lists below follows the same pattern, labelled by its
                // probe kind and reported as type 6.
                try
                {
                    //Start Probe arızaları:
                    {

                        foreach (Prop probe in ProbeList)
                        {
                            // Probes whose yakitKod is 101 are skipped and never reported,
                            // whatever their HaberlesmeDurum.
                            if (probe.yakitKod == 101)
                                continue;
                            if (probe.HaberlesmeDurum == 0)
                            {
                                Thread.Sleep(10);
                                // PropID is written as the probe's address.
                                Ariza += "Start Probe Adres : " + probe.PropID + ", Arıza : Haberleşme yok" + "\n";
                            }
                        }
                        foreach (HSMProbe prp in HSMList)
                        {
                            if (prp.yakitKod == 101)
                                continue;
                            if (prp.HaberlesmeDurum == 0)
                            {
                                Thread.Sleep(10);
                                Ariza += "HSM Probe Adres : " + prp.PropID + ", Arıza : Haberleşme yok" + "\n";
                            }
                        }
                        foreach (VedeerRootProbe prp in  VProbeList)
                        {
                            if (prp.yakitKod == 101)
                                continue;
                            if (prp.HaberlesmeDurum == 0)
                            {
                                Thread.Sleep(10);
                                Ariza += "VRoot Probe Adres : " + prp.PropID + ", Arıza : Haberleşme yok" + "\n";
                            }
                        }
                        foreach (GreenPowerV3Probe prp in  GPProbe)
                        {
                            if (prp.yakitKod == 101)
                                continue;
                            if (prp.HaberlesmeDurum == 0)
                            {
                                Thread.Sleep(10);
                                Ariza += "GP3 Probe Adres : " + prp.PropID + ", Arıza : Haberleşme yok" + "\n";
                            }
                        }
                        foreach (MepsanProbe prp in  MepsanProbeList)
                        {
                            if (prp.yakitKod == 101)
                                continue;
                            if (prp.HaberlesmeDurum == 0)
                            {
                                Thread.Sleep(10);
                                Ariza += "MLB Probe Adres : " + prp.PropID + ", Arıza : Haberleşme yok" + "\n";
                            }
                        }
                        foreach (_520SProbe prp in  _520SProbeList)
                        {
                            if (prp.yakitKod == 101)
                                continue;
                            if (prp.HaberlesmeDurum == 0)
                            {
                                Thread.Sleep(10);
                                Ariza += "520S Probe Adres : " + prp.PropID + ", Arıza : Haberleşme yok" + "\n";
                            }
                        }
                        foreach (OPWProbe prp in  OpwProbList)
                        {
                            if (prp.yakitKod == 101)
                                continue;
                            if (prp.HaberlesmeDurum == 0)
                            {
                                Thread.Sleep(10);
                                Ariza += "OPW Probe Adres : " + prp.PropID + ", Arıza : Haberleşme yok" + "\n";
                            }
                        }
                        foreach (AsisV2Probe prp in AsisV2PropList)
                        {
                            if (prp.yakitKod == 101)
                                continue;
                            if (prp.HaberlesmeDurum == 0)
                            {
                                Thread.Sleep(10);
                                Ariza += "AsisV2 Probe Adres : " + prp.PropID + ", Arıza : Haberleşme yok" + "\n";
                            }
                        }
                        foreach (FafnirProbe prp in FafnirList)
                        {
                            if (prp.yakitKod == 101)
                                continue;
                            if (prp.HaberlesmeDurum == 0)
                            {
                                Thread.Sleep(10);
                                Ariza += "Fafnir Probe Adres : " + prp.PropID + ", Arıza : Haberleşme yok" + "\n";
                            }
                        }
                    }
                    //End Start Probe

                }

                catch (Exception hata)
                {
                    // Probe-section failures are logged as 01002. The finally below still runs.
                    string hatalog = "Hata No:01002 - " + DateTime.Now + "\n";
                    hatalog += "Hata Mesajı  :" + hata.Message + "\n";
                    hatalog += "--------------------------------------------------------------------\n";

                    File.AppendAllText("ErrorLog.txt", hatalog);

                }
                finally
                {
                    // All probe kinds share one type 6 record, so one open type 6 record blocks
                    // new text for every probe kind.
                    if (string.IsNullOrEmpty(Ariza))
                    {
                        ServisKapat(6);
                    }

                    else if (ServisKontrol(6))
                    {
                        ServisYaz(Ariza, 6);
                    }
                    Ariza = string.Empty;
                    // Placed in the finally, so this 60 s wait happens even when the probe loop
                    // throws.
                    Thread.Sleep(60000);
                    
                }
                #endregion 

                #region readerServisBildirim

                // Only OrbusReader and Arfid10Reader instances are examined; readers of any other
                // type are never reported.
                try
                {
                    {
                        foreach (KartOkuyucu Reader in ReaderList)
                        {
                            if (Reader is OrbusReader)
                            {
                                // Orbus readers are tested through OrbusState, and Arfid10 readers
                                // through State.
                                if (Reader.OrbusState == OrbusReaderState.ErrorTransactionTimeout)
                                {
                                    // Unlike the other sections, reader text has no newline, so
                                    // several timeouts run together on one line.
                                    Ariza += "KartOkuyucuID : KartOkuyucuID : " + Reader.Adres.ToString() + ", KartOkuyucuTipi : OrbusReader , Arıza : TimeOut ";

                                }

                            }
                            else if (Reader is Arfid10Reader)
                            {
                                if (Reader.State == ArfidReaderState.ErrorTransactionTimeout)
                                {
                                    Ariza += "KartOkuyucuID : KartOkuyucuID : " + Reader.Adres.ToString() + ", KartOkuyucuTipi : ARFID10Reader , Arıza : TimeOut ";
                                }
                            }

                        }

                    }
                    // Inside the try, so an exception in the reader loop skips this wait and
                    // leaves only the finally's 60 s.
                    Thread.Sleep(60000);
                }

                catch (Exception hata)
                {
                    // Reader-section failures are logged as 01003.
                    string hatalog = "Hata No:01003 - " + DateTime.Now + "\n";
                    hatalog += "Hata Mesajı  :" + hata.Message + "\n";
                    hatalog += "--------------------------------------------------------------------\n";

                    File.AppendAllText("ErrorLog.txt", hatalog);

                }
                finally
                {
                    // Same close-or-write rule as the other groups, here for type 5.
                    if (string.IsNullOrEmpty(Ariza))
                    {
                        ServisKapat(5);
                    }
                    else if (ServisKontrol(5))
                    {
                        ServisYaz(Ariza, 5);
                    }
                    // Emptied so the next pass's interface section starts clean.
                    Ariza = string.Empty;
                    Thread.Sleep(60000);
                    
                }

                #endregion


                // Unlike ServisKontrol, this query has no state filter, so a type 15 record in any
                // state counts. A database error here reaches the outer catch and ends the pass.
                dtprobedalga = DBLocal.GetDataTable("Select * from ServisHareketleri where ServisTurID=15");
                // With no rows the flag keeps its value; only the constructor can set it false.
                if (dtprobedalga.Rows.Count > 0)
                {
                    propdalgalanma = true;
                    dtprobedalga.Rows.Clear();
                }

            }
            catch (Exception)
            {
            }
        }


        //*************** Servis Kayıt İşlemleri *************

        public int ServisYaz(String bildirilensikayet, int ServisTurID)
        {

            // Sends a new record in state 1. All three date parameters get the same current time,
            // HareketID is Guid.Empty, and the author is "Sistem Robot".
            SqlParameter[] Servislist = new SqlParameter[] {  
                                DBLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier,Guid.Empty),	
                                DBLocal.CreateParameter("@ServisBildirimTarihi",SqlDbType.DateTime,DateTime.Now),
                                DBLocal.CreateParameter("@ArizaBaslangicTarihi",SqlDbType.DateTime,DateTime.Now),
		                        DBLocal.CreateParameter("@ArizaBitisTarihi",SqlDbType.DateTime,DateTime.Now),
                                DBLocal.CreateParameter("@CariID",SqlDbType.UniqueIdentifier,Bbilgi.BayiID),
		                        DBLocal.CreateParameter("@ServisBildiren",SqlDbType.NVarChar,"Sistem Robot"),
		                        DBLocal.CreateParameter("@ServisTurID",SqlDbType.Int,ServisTurID),
		                        DBLocal.CreateParameter("@TuketiciSikayeti",SqlDbType.NVarChar,bildirilensikayet),
		                        DBLocal.CreateParameter("@ServisDurumID",SqlDbType.TinyInt,1),
                                DBLocal.CreateParameter("@SubeID", SqlDbType.UniqueIdentifier, Bbilgi.BayiID)
                                               };

            // Only a return value of exactly 1 from the stored procedure maps to 1; any other
            // value gives 0. The loop ignores this result.
            if (DBLocal.ExecuteStoredPrecodure("[Insert-UpdateServisHareket]", Servislist) == 1)
            {
                return 1;
            }
            else
                return 0;
        }

        /// <summary>
        /// Builds a single pump line in the same layout the loop uses, without the trailing
        /// newline. Convert.ToByte throws OverflowException when servisdurum is below 0 or above
        /// 255.
        /// </summary>
        public int ServisYaz(int servisturu, string pompaNo, string AbuAdres, string abutip, String ariza, int servisdurum)
        {
            String bildirilensikayet = "PompaNo : " + pompaNo + ", ArabirimAdresi : " + AbuAdres + ", ArabirimTipi : " + abutip + ", Arıza : " + ariza;

            SqlParameter[] Servislist = new SqlParameter[] {  
                                DBLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier,Guid.Empty),	
                                DBLocal.CreateParameter("@ServisBildirimTarihi",SqlDbType.DateTime,DateTime.Now),
                                DBLocal.CreateParameter("@ArizaBaslangicTarihi",SqlDbType.DateTime,DateTime.Now),
		                        DBLocal.CreateParameter("@ArizaBitisTarihi",SqlDbType.DateTime,DateTime.Now),
                                DBLocal.CreateParameter("@CariID",SqlDbType.UniqueIdentifier,Bbilgi.BayiID),
		                        DBLocal.CreateParameter("@ServisBildiren",SqlDbType.NVarChar,"Sistem Robot"),
		                        DBLocal.CreateParameter("@ServisTurID",SqlDbType.Int,servisturu),
		                        DBLocal.CreateParameter("@TuketiciSikayeti",SqlDbType.NVarChar,bildirilensikayet),
		                        DBLocal.CreateParameter("@ServisDurumID",SqlDbType.TinyInt,Convert.ToByte(servisdurum)),
                                DBLocal.CreateParameter("@SubeID", SqlDbType.UniqueIdentifier, Bbilgi.BayiID)
                                               };

            if (DBLocal.ExecuteStoredPrecodure("[Insert-UpdateServisHareket]", Servislist) == 1)
            {
                return 1;
            }
            else
                return 0;
        }

        /// <summary>
        /// Same stored procedure and parameters as the other overloads, with a probe-address text
        /// and a caller-given state.
        /// </summary>
        public int ServisYaz(int servisturu, string ProbeAdres, String ariza, int servisdurum)
        {
            String bildirilensikayet = "ProbeAdres : " + ProbeAdres + ", Arıza : " + ariza;
            SqlParameter[] Servislist = new SqlParameter[] {  
                                DBLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier,Guid.Empty),	
                                DBLocal.CreateParameter("@ServisBildirimTarihi",SqlDbType.DateTime,DateTime.Now),
                                DBLocal.CreateParameter("@ArizaBaslangicTarihi",SqlDbType.DateTime,DateTime.Now),
		                        DBLocal.CreateParameter("@ArizaBitisTarihi",SqlDbType.DateTime,DateTime.Now),
                                DBLocal.CreateParameter("@CariID",SqlDbType.UniqueIdentifier,Bbilgi.BayiID),
		                        DBLocal.CreateParameter("@ServisBildiren",SqlDbType.NVarChar,"Sistem Robot"),
		                        DBLocal.CreateParameter("@ServisTurID",SqlDbType.Int,servisturu),
		                        DBLocal.CreateParameter("@TuketiciSikayeti",SqlDbType.NVarChar,bildirilensikayet),
		                        DBLocal.CreateParameter("@ServisDurumID",SqlDbType.TinyInt,Convert.ToByte(servisdurum)),
                                DBLocal.CreateParameter("@SubeID", SqlDbType.UniqueIdentifier, Bbilgi.BayiID)
                                               };

            if (DBLocal.ExecuteStoredPrecodure("[Insert-UpdateServisHareket]", Servislist) == 1)
            {
                return 1;
            }
            else
                return 0;
        }

        /// <summary>
        /// Same pattern as the other overloads, with a card-reader text and a caller-given state.
        /// </summary>
        public int ServisYaz(int servisturu, string OkuyucuID, string okuyucutip, String ariza, int servisdurum)
        {
            String bildirilensikayet = "KartOkuyucuID : " + OkuyucuID + ", KartOkuyucuTipi : " + okuyucutip + ", Arıza : " + ariza;
            SqlParameter[] Servislist = new SqlParameter[] {  
                                DBLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier,Guid.Empty),	
                                DBLocal.CreateParameter("@ServisBildirimTarihi",SqlDbType.DateTime,DateTime.Now),
                                DBLocal.CreateParameter("@ArizaBaslangicTarihi",SqlDbType.DateTime,DateTime.Now),
		                        DBLocal.CreateParameter("@ArizaBitisTarihi",SqlDbType.DateTime,DateTime.Now),
                                DBLocal.CreateParameter("@CariID",SqlDbType.UniqueIdentifier,Bbilgi.BayiID),
		                        DBLocal.CreateParameter("@ServisBildiren",SqlDbType.NVarChar,"Sistem Robot"),
		                        DBLocal.CreateParameter("@ServisTurID",SqlDbType.Int,servisturu),
		                        DBLocal.CreateParameter("@TuketiciSikayeti",SqlDbType.NVarChar,bildirilensikayet),
		                        DBLocal.CreateParameter("@ServisDurumID",SqlDbType.TinyInt,Convert.ToByte(servisdurum)),
                                DBLocal.CreateParameter("@SubeID", SqlDbType.UniqueIdentifier, Bbilgi.BayiID)
                                               };

            if (DBLocal.ExecuteStoredPrecodure("[Insert-UpdateServisHareket]", Servislist) == 1)
            {
                return 1;
            }
            else
                return 0;
        }

        /// <summary>
        /// Returns true when no record of this type is in state 1 or 2. For example, with one type
        /// 6 record in state 2, ServisKontrol(6) returns false. The type number is concatenated
        /// into the SQL text.
        /// </summary>
        private bool ServisKontrol(int ServisTuru)
        {
            DataTable dt = DBLocal.GetDataTable("Select * from ServisHareketleri where  (ServisDurumID=1 or ServisDurumID=2) and ServisTurID=" + ServisTuru ?? "");
            if (dt.Rows.Count > 0)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Same test as the overload above, but across all service types.
        /// </summary>
        private bool ServisKontrol()
        {
            DataTable dt = DBLocal.GetDataTable("Select * from ServisHareketleri where (ServisDurumID=1 or ServisDurumID=2) ");
            if (dt.Rows.Count > 0)
            {
                return false;
            }
            else
                return true;
        }


        /// <summary>
        /// Moves the given type's state-1 rows to state 100 and sets Kontrol to 0; rows in state 2
        /// are left as they are. Returns whatever InsertUpdateSqlCalistir returns, or 0 if it
        /// throws, and the loop ignores the result.
        /// </summary>
        private int ServisKapat(int ServisTurID)
        {
            int sonuc = 0;
            try
            {

                sonuc = DBLocal.InsertUpdateSqlCalistir("update ServisHareketleri set ServisDurumID=100,Kontrol=0 where ServisTurID=" + ServisTurID.ToString() + " and ServisDurumID=1");
            }
            catch (Exception)
            {
                sonuc = 0;
            }
            return sonuc;
        }

    }
}
