/*
 * Detects fuel deliveries into tanks and records them in the database. It compares each probe's
 * current fuel reading with an earlier reading logged today, and records a type 5 tank movement
 * when the rise exceeds 150. The constructor keeps nine probe lists, one per protocol, and starts
 * a low-priority background thread that runs DolumKontrol once after a one-minute wait.
 * DolumKontrol walks the lists in a fixed order (Start, HSM, GPV3, VRoot, MLB, 520S, OPW, AsisV2,
 * Fafnir) and applies the same steps to each probe: find today's type 0 movements for the tank
 * matching the probe's address and protocol, add back the fuel sold through that tank's nozzles
 * since then, and call TankHareketiKaydet unless a type 5 movement already exists within the last
 * three hours. Any exception ends the whole pass without a trace.
 */
using System.Collections.Generic;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Servis;
using System.Threading;
using System.Data.SqlClient;
using System.Data;
using System;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Constructing an instance is enough to start the check on its own thread. DolumKontrol is
    /// also public, so calling it directly would run a second pass on the caller's thread,
    /// one-minute wait included.
    /// </summary>
    public class TankDolumKontrol
    {
        /// <summary>
        /// Database helper used by every query and by the stored procedure call in DolumKontrol. As
        /// a field initializer it is created before the constructor body runs, so it exists before
        /// the worker thread can use it.
        /// </summary>
        DataBaseConnection DbLocal = new DataBaseConnection();
        /// <summary>
        /// Worker thread created and started in the constructor. The reference is kept, but nothing
        /// here joins, stops or restarts it.
        /// </summary>
        private Thread TnkDolum;

        /// <summary>
        /// The probe lists hold the references passed to the constructor, not copies. The worker
        /// therefore reads the items, and their YakitMiktar values, as they are when each loop
        /// reaches them, about a minute after construction.
        /// </summary>
        private List<Prop> startListe;
        private List<HSMProbe> hsmListe;
        private List<GreenPowerV3Probe> gpvListe;
        /// <summary>
        /// Read by the VeederRoot region, which matches Tank rows whose Protokol is 'VRoot'.
        /// </summary>
        private List<VedeerRootProbe> vrootListe;
        /// <summary>
        /// Read by the Mepsan region, which matches Tank rows whose Protokol is 'MLB'.
        /// </summary>
        private List<MepsanProbe> mlbListe;
        private List<_520SProbe> _520sListe;
        private List<OPWProbe> opwListe;
        private List<AsisV2Probe> asisV2Liste;
        private List<FafnirProbe> fafnirListe;

        /// <summary>
        /// Stores the nine lists and starts the worker at once. None of the lists is checked for
        /// null here. A null list fails only when its foreach is reached, and the outer catch then
        /// ends the pass, skipping every later list.
        /// </summary>
        public TankDolumKontrol(List<Prop> startList, List<HSMProbe> hsmList, List<GreenPowerV3Probe> gpvList, List<VedeerRootProbe> vrootList, List<MepsanProbe> mlbList,
            List<_520SProbe> _520sList, List<OPWProbe> opwList, List<AsisV2Probe> asisV2List, List<FafnirProbe> fafnirList)
        {
            startListe = startList;
            hsmListe = hsmList;
            gpvListe = gpvList;
            vrootListe = vrootList;
            mlbListe = mlbList;
            _520sListe = _520sList;
            opwListe = opwList;
            asisV2Liste = asisV2List;
            fafnirListe = fafnirList;

            // DolumKontrol takes no arguments and returns void, so it fits ThreadStart directly.
            TnkDolum = new Thread(DolumKontrol);
            // A background thread does not keep the process alive. When the application exits, the
            // pass can be cut off anywhere, even between the duplicate check and the insert.
            TnkDolum.IsBackground = true;
            // Lowest priority makes the scheduler favour the process's other threads when they
            // compete for the CPU.
            TnkDolum.Priority = ThreadPriority.Lowest;
            // Start comes last so that every list field is assigned before DolumKontrol can read
            // any of them.
            TnkDolum.Start();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// ab'c becomes ab''c. Null comes back as null, and string concatenation then inserts it as
        /// no text at all.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Runs one pass over all nine lists and returns; there is no outer loop, so checking again
        /// needs the method to be run again. For each probe the procedure is: current reading,
        /// earliest of up to five of today's type 0 readings, sales since that reading, the rise,
        /// the threshold, the three-hour duplicate check, then the insert.
        /// </summary>
        public void DolumKontrol()
        {
            // Every region sits inside this single try, and the catch below discards the
            // exception. A failure on one probe therefore stops all later probes and lists for
            // this pass, with nothing logged. Such failures include a query error, a non-numeric
            // amount, or a TankID that is not GUID text.
            try
            {
                // Waits 60000 ms, one minute, before the first query. Since the constructor starts
                // the thread, the delay counts from construction.
                Thread.Sleep(60000);

                // Shared by all regions and overwritten for each probe: ilkDeger is the probe's
                // current amount, ikinciDeger and aradeger are the baseline amount and time from
                // the database, and aradegerHesap is the computed rise. sonuc counts today's rows
                // and sonuc1 counts recent type 5 rows.
                decimal ilkDeger, ikinciDeger, aradegerHesap;
                DateTime aradeger;
                int sonuc, sonuc1;
                // TankID kept as text from the baseline row. It feeds the sales query, the
                // duplicate check and the Guid parameter, so all three refer to the same tank.
                string tnkid = "";

                decimal toplamj;

                // Reassigned by each probe's query; no earlier table is reused.
                DataTable dt;
                #region Start
                // Start region: tanks are matched on Protokol 'Start' and on a Tank.Adres equal to
                // the probe's PropID.
                foreach (Prop pr in startListe)
                {
                    // Probes whose yakitKod is 101 are skipped entirely, and no query runs for
                    // them.
                    if (pr.yakitKod != 101)
                    {
                        // Current reading, taken from the probe object at the moment the loop
                        // reaches it.
                        ilkDeger = pr.YakitMiktar;
                        // Fetches up to five of today's HareketTipi 0 rows for the first tank
                        // whose address and protocol match, newest first. Tarih > 'yyyy-MM-dd'
                        // compares against midnight at the start of today, so a reading from an
                        // earlier day never becomes the baseline. If no tank matches, the subquery
                        // yields NULL, the equality is not true, and the table comes back empty.
                        dt = DbLocal.GetDataTable("select top 5 TankID,Tarih,YakitMiktari from TankHareketleri where TankID = (select top 1 TankID from Tank where Adres = '" + SqlMetin(pr.PropID) + "' and Protokol = 'Start') and Tarih > '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and HareketTipi = 0 order by Tarih desc");
                        sonuc = dt.Rows.Count;
                        // With no row today the probe is skipped. A tank therefore needs at least
                        // one type 0 movement logged since midnight before a delivery can be
                        // detected.
                        if (sonuc > 0)
                        {
                            // Rows arrive newest first, so index sonuc - 1 is the oldest row
                            // returned. With 3 rows today it is the earliest of the three; with 8
                            // rows today it is the fifth newest, because top 5 cut off the rest.
                            // The amount goes through its text form, which Convert.ToDecimal
                            // parses with the current culture.
                            ikinciDeger = Convert.ToDecimal(dt.Rows[sonuc - 1]["YakitMiktari"].ToString());
                            // The baseline time comes from the same row as the amount. It opens
                            // the window in which sold fuel is summed, so both values describe one
                            // moment.
                            aradeger = Convert.ToDateTime(dt.Rows[sonuc - 1]["Tarih"].ToString());
                            tnkid = dt.Rows[sonuc - 1]["TankID"].ToString();

                            // Sums YakitMiktari in YakitHareketleri for every nozzle whose Tabanca
                            // row points at this tank, from the baseline time to 23:59:59 today.
                            // isnull turns an empty sum into 0, so the conversion always receives
                            // a number. The baseline is written to whole seconds, dropping any
                            // fraction, and between includes both ends.
                            toplamj = Convert.ToDecimal(DbLocal.MyScalar("select isnull(sum(YakitMiktari),0) As YakitMiktari from YakitHareketleri where TabancaID in (select TabancaID from Tabanca where TankID = '" + tnkid + "') and Tarih between '" + aradeger.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                            // Sales lower the level between the two readings, so adding them back
                            // leaves only what came in. Example: current 8000, baseline 6000, sold
                            // 400 gives 8000 - 6000 + 400 = 2400. With current 5900, baseline 6000
                            // and 200 sold, the result is 100. A negative result means the level
                            // fell by more than the sales explain.
                            aradegerHesap = ilkDeger - ikinciDeger + toplamj;

                            // Only a rise above 150 counts: 2400 from the example goes on, while
                            // 100 stops here. Exactly 150 also stops, because the test is strict.
                            if (aradegerHesap > 150)
                            {
                                // Counts type 5 movements for this tank from three hours ago up to
                                // the end of today. For example, at 14:30:15 the window runs from
                                // 11:30:15 to 23:59:59. Shortly after midnight AddHours(-3) steps
                                // back into the previous date, so the window still covers late
                                // entries from yesterday.
                                sonuc1 = Convert.ToInt32(DbLocal.MyScalar("select count(*) from TankHareketleri where TankID = '" + tnkid + "' and HareketTipi = 5 and Tarih between '" + DateTime.Now.AddHours(-3).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                                // Inserts only when no type 5 row lies in the window. Once a
                                // delivery is recorded, any further rise within the next three
                                // hours is not recorded, whatever its size.
                                if (sonuc1 == 0)
                                {
                                    // Parameters for TankHareketiKaydet: a new HareketID per
                                    // record, the tank GUID parsed from tnkid, the probe's fuel
                                    // code, the computed rise as YakitMiktari, and HareketTipID 5.
                                    // BelgeID is Guid.Empty, level, water and temperature are 0,
                                    // and Tarih is the current time as text cut to the minute. new
                                    // Guid throws FormatException when tnkid is not GUID text,
                                    // which lands in the outer catch.
                                    var kParams = new SqlParameter[]
                                    {
                                    DbLocal.CreateParameter("@HareketID",System.Data.SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    DbLocal.CreateParameter("@TankID",System.Data.SqlDbType.UniqueIdentifier,new Guid(tnkid)),
                                    DbLocal.CreateParameter("@YakitKodu",System.Data.SqlDbType.Int,Convert.ToInt32(pr.yakitKod)),
                                    DbLocal.CreateParameter("@YakitMiktari",System.Data.SqlDbType.Decimal,aradegerHesap),
                                    DbLocal.CreateParameter("@HareketTipID",System.Data.SqlDbType.Int,5),
                                    DbLocal.CreateParameter("@BelgeID",System.Data.SqlDbType.UniqueIdentifier,Guid.Empty),
                                    DbLocal.CreateParameter("@YakitSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuMiktar",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Sicaklik",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Tarih",System.Data.SqlDbType.DateTime,DateTime.Now.ToString("yyyy-MM-dd HH:mm"))
                                    };
                                    // Runs the stored procedure with the parameters above; the
                                    // loop then moves on to the next Start probe.
                                    DbLocal.ExecuteStoredPrecodure("TankHareketiKaydet", kParams);
                                }
                            }
                        }
                    }
                }
                #endregion
                #region HSM
                // HSM region: the same steps as the Start region, with tanks looked up under
                // Protokol 'HSM'. It is reached only if the Start region finished without an
                // exception.
                foreach (HSMProbe pr in hsmListe)
                {
                    if (pr.yakitKod != 101)
                    {
                        ilkDeger = pr.YakitMiktar;
                        // The date bound is recomputed from DateTime.Now for each probe. If a pass
                        // runs across midnight, later probes look for baseline rows from the new
                        // date.
                        dt = DbLocal.GetDataTable("select top 5 TankID,Tarih,YakitMiktari from TankHareketleri where TankID = (select top 1 TankID from Tank where Adres = '" + SqlMetin(pr.PropID) + "' and Protokol = 'HSM') and Tarih > '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and HareketTipi = 0 order by Tarih desc");
                        sonuc = dt.Rows.Count;
                        if (sonuc > 0)
                        {
                            ikinciDeger = Convert.ToDecimal(dt.Rows[sonuc - 1]["YakitMiktari"].ToString());
                            aradeger = Convert.ToDateTime(dt.Rows[sonuc - 1]["Tarih"].ToString());
                            tnkid = dt.Rows[sonuc - 1]["TankID"].ToString();
                            toplamj = Convert.ToDecimal(DbLocal.MyScalar("select isnull(sum(YakitMiktari),0) As YakitMiktari from YakitHareketleri where TabancaID in (select TabancaID from Tabanca where TankID = '" + tnkid + "') and Tarih between '" + aradeger.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                            // Same rise formula. Example: current 3000, baseline 2900 and 60 sold
                            // gives 160, just enough to pass the strict check below.
                            aradegerHesap = ilkDeger - ikinciDeger + toplamj;
                            if (aradegerHesap > 150)
                            {
                                sonuc1 = Convert.ToInt32(DbLocal.MyScalar("select count(*) from TankHareketleri where TankID = '" + tnkid + "' and HareketTipi = 5 and Tarih between '" + DateTime.Now.AddHours(-3).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                                if (sonuc1 == 0)
                                {
                                    var kParams = new SqlParameter[]
                                    {
                                    DbLocal.CreateParameter("@HareketID",System.Data.SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    DbLocal.CreateParameter("@TankID",System.Data.SqlDbType.UniqueIdentifier,new Guid(tnkid)),
                                    DbLocal.CreateParameter("@YakitKodu",System.Data.SqlDbType.Int,Convert.ToInt32(pr.yakitKod)),
                                    DbLocal.CreateParameter("@YakitMiktari",System.Data.SqlDbType.Decimal,aradegerHesap),
                                    DbLocal.CreateParameter("@HareketTipID",System.Data.SqlDbType.Int,5),
                                    DbLocal.CreateParameter("@BelgeID",System.Data.SqlDbType.UniqueIdentifier,Guid.Empty),
                                    DbLocal.CreateParameter("@YakitSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuMiktar",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Sicaklik",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Tarih",System.Data.SqlDbType.DateTime,DateTime.Now.ToString("yyyy-MM-dd HH:mm"))
                                    };
                                    DbLocal.ExecuteStoredPrecodure("TankHareketiKaydet", kParams);
                                }
                            }
                        }
                    }
                }
                #endregion
                #region GPV3
                // GPV3 region: the same steps as before, with the GreenPowerV3Probe list matched
                // on Protokol 'GPV3'.
                foreach (GreenPowerV3Probe pr in gpvListe)
                {
                    if (pr.yakitKod != 101)
                    {
                        ilkDeger = pr.YakitMiktar;
                        // If several Tank rows share this address and protocol, top 1 without an
                        // order by takes whichever the server returns first. The chosen tank is
                        // therefore not fixed between runs.
                        dt = DbLocal.GetDataTable("select top 5 TankID,Tarih,YakitMiktari from TankHareketleri where TankID = (select top 1 TankID from Tank where Adres = '" + SqlMetin(pr.PropID) + "' and Protokol = 'GPV3') and Tarih > '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and HareketTipi = 0 order by Tarih desc");
                        sonuc = dt.Rows.Count;
                        if (sonuc > 0)
                        {
                            ikinciDeger = Convert.ToDecimal(dt.Rows[sonuc - 1]["YakitMiktari"].ToString());
                            aradeger = Convert.ToDateTime(dt.Rows[sonuc - 1]["Tarih"].ToString());
                            tnkid = dt.Rows[sonuc - 1]["TankID"].ToString();
                            toplamj = Convert.ToDecimal(DbLocal.MyScalar("select isnull(sum(YakitMiktari),0) As YakitMiktari from YakitHareketleri where TabancaID in (select TabancaID from Tabanca where TankID = '" + tnkid + "') and Tarih between '" + aradeger.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                            // A baseline taken after part of a delivery had already arrived counts
                            // only the part after it, since the earlier part is already inside
                            // ikinciDeger.
                            aradegerHesap = ilkDeger - ikinciDeger + toplamj;
                            if (aradegerHesap > 150)
                            {
                                sonuc1 = Convert.ToInt32(DbLocal.MyScalar("select count(*) from TankHareketleri where TankID = '" + tnkid + "' and HareketTipi = 5 and Tarih between '" + DateTime.Now.AddHours(-3).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                                if (sonuc1 == 0)
                                {
                                    var kParams = new SqlParameter[]
                                    {
                                    DbLocal.CreateParameter("@HareketID",System.Data.SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    DbLocal.CreateParameter("@TankID",System.Data.SqlDbType.UniqueIdentifier,new Guid(tnkid)),
                                    DbLocal.CreateParameter("@YakitKodu",System.Data.SqlDbType.Int,Convert.ToInt32(pr.yakitKod)),
                                    DbLocal.CreateParameter("@YakitMiktari",System.Data.SqlDbType.Decimal,aradegerHesap),
                                    DbLocal.CreateParameter("@HareketTipID",System.Data.SqlDbType.Int,5),
                                    DbLocal.CreateParameter("@BelgeID",System.Data.SqlDbType.UniqueIdentifier,Guid.Empty),
                                    DbLocal.CreateParameter("@YakitSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuMiktar",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Sicaklik",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Tarih",System.Data.SqlDbType.DateTime,DateTime.Now.ToString("yyyy-MM-dd HH:mm"))
                                    };
                                    DbLocal.ExecuteStoredPrecodure("TankHareketiKaydet", kParams);
                                }
                            }
                        }
                    }
                }
                #endregion
                #region VeederRoot
                // VeederRoot region: the list holds VedeerRootProbe items, and the Tank rows it
                // matches use Protokol 'VRoot', not the region's name.
                foreach (VedeerRootProbe pr in vrootListe)
                {
                    if (pr.yakitKod != 101)
                    {
                        ilkDeger = pr.YakitMiktar;
                        // PropID goes through SqlMetin before it is placed in the quoted literal,
                        // so a quote in the address cannot end the string early.
                        dt = DbLocal.GetDataTable("select top 5 TankID,Tarih,YakitMiktari from TankHareketleri where TankID = (select top 1 TankID from Tank where Adres = '" + SqlMetin(pr.PropID) + "' and Protokol = 'VRoot') and Tarih > '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and HareketTipi = 0 order by Tarih desc");
                        sonuc = dt.Rows.Count;
                        if (sonuc > 0)
                        {
                            ikinciDeger = Convert.ToDecimal(dt.Rows[sonuc - 1]["YakitMiktari"].ToString());
                            aradeger = Convert.ToDateTime(dt.Rows[sonuc - 1]["Tarih"].ToString());
                            tnkid = dt.Rows[sonuc - 1]["TankID"].ToString();
                            toplamj = Convert.ToDecimal(DbLocal.MyScalar("select isnull(sum(YakitMiktari),0) As YakitMiktari from YakitHareketleri where TabancaID in (select TabancaID from Tabanca where TankID = '" + tnkid + "') and Tarih between '" + aradeger.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                            aradegerHesap = ilkDeger - ikinciDeger + toplamj;
                            if (aradegerHesap > 150)
                            {
                                // The upper bound is the end of today rather than now, so a type 5
                                // row stamped later today also blocks the insert.
                                sonuc1 = Convert.ToInt32(DbLocal.MyScalar("select count(*) from TankHareketleri where TankID = '" + tnkid + "' and HareketTipi = 5 and Tarih between '" + DateTime.Now.AddHours(-3).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                                if (sonuc1 == 0)
                                {
                                    var kParams = new SqlParameter[]
                                    {
                                    DbLocal.CreateParameter("@HareketID",System.Data.SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    DbLocal.CreateParameter("@TankID",System.Data.SqlDbType.UniqueIdentifier,new Guid(tnkid)),
                                    DbLocal.CreateParameter("@YakitKodu",System.Data.SqlDbType.Int,Convert.ToInt32(pr.yakitKod)),
                                    DbLocal.CreateParameter("@YakitMiktari",System.Data.SqlDbType.Decimal,aradegerHesap),
                                    DbLocal.CreateParameter("@HareketTipID",System.Data.SqlDbType.Int,5),
                                    DbLocal.CreateParameter("@BelgeID",System.Data.SqlDbType.UniqueIdentifier,Guid.Empty),
                                    DbLocal.CreateParameter("@YakitSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuMiktar",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Sicaklik",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Tarih",System.Data.SqlDbType.DateTime,DateTime.Now.ToString("yyyy-MM-dd HH:mm"))
                                    };
                                    DbLocal.ExecuteStoredPrecodure("TankHareketiKaydet", kParams);
                                }
                            }
                        }
                    }
                }
                #endregion
                #region Mepsan
                // Mepsan region: MepsanProbe items from mlbListe, matched on Protokol 'MLB'.
                foreach (MepsanProbe pr in mlbListe)
                {
                    if (pr.yakitKod != 101)
                    {
                        ilkDeger = pr.YakitMiktar;
                        dt = DbLocal.GetDataTable("select top 5 TankID,Tarih,YakitMiktari from TankHareketleri where TankID = (select top 1 TankID from Tank where Adres = '" + SqlMetin(pr.PropID) + "' and Protokol = 'MLB') and Tarih > '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and HareketTipi = 0 order by Tarih desc");
                        sonuc = dt.Rows.Count;
                        if (sonuc > 0)
                        {
                            // If the baseline YakitMiktari is NULL in the table, its text is empty
                            // and Convert.ToDecimal throws, ending the pass for every later probe.
                            ikinciDeger = Convert.ToDecimal(dt.Rows[sonuc - 1]["YakitMiktari"].ToString());
                            aradeger = Convert.ToDateTime(dt.Rows[sonuc - 1]["Tarih"].ToString());
                            tnkid = dt.Rows[sonuc - 1]["TankID"].ToString();
                            toplamj = Convert.ToDecimal(DbLocal.MyScalar("select isnull(sum(YakitMiktari),0) As YakitMiktari from YakitHareketleri where TabancaID in (select TabancaID from Tabanca where TankID = '" + tnkid + "') and Tarih between '" + aradeger.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                            aradegerHesap = ilkDeger - ikinciDeger + toplamj;
                            if (aradegerHesap > 150)
                            {
                                sonuc1 = Convert.ToInt32(DbLocal.MyScalar("select count(*) from TankHareketleri where TankID = '" + tnkid + "' and HareketTipi = 5 and Tarih between '" + DateTime.Now.AddHours(-3).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                                if (sonuc1 == 0)
                                {
                                    var kParams = new SqlParameter[]
                                    {
                                    DbLocal.CreateParameter("@HareketID",System.Data.SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    DbLocal.CreateParameter("@TankID",System.Data.SqlDbType.UniqueIdentifier,new Guid(tnkid)),
                                    DbLocal.CreateParameter("@YakitKodu",System.Data.SqlDbType.Int,Convert.ToInt32(pr.yakitKod)),
                                    DbLocal.CreateParameter("@YakitMiktari",System.Data.SqlDbType.Decimal,aradegerHesap),
                                    DbLocal.CreateParameter("@HareketTipID",System.Data.SqlDbType.Int,5),
                                    DbLocal.CreateParameter("@BelgeID",System.Data.SqlDbType.UniqueIdentifier,Guid.Empty),
                                    DbLocal.CreateParameter("@YakitSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuMiktar",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Sicaklik",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Tarih",System.Data.SqlDbType.DateTime,DateTime.Now.ToString("yyyy-MM-dd HH:mm"))
                                    };
                                    DbLocal.ExecuteStoredPrecodure("TankHareketiKaydet", kParams);
                                }
                            }
                        }
                    }
                }
                #endregion
                #region 520S
                // 520S region: the type is named _520SProbe because a C# identifier cannot begin
                // with a digit; the Tank rows use Protokol '520S'.
                foreach (_520SProbe pr in _520sListe)
                {
                    if (pr.yakitKod != 101)
                    {
                        ilkDeger = pr.YakitMiktar;
                        dt = DbLocal.GetDataTable("select top 5 TankID,Tarih,YakitMiktari from TankHareketleri where TankID = (select top 1 TankID from Tank where Adres = '" + SqlMetin(pr.PropID) + "' and Protokol = '520S') and Tarih > '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and HareketTipi = 0 order by Tarih desc");
                        sonuc = dt.Rows.Count;
                        if (sonuc > 0)
                        {
                            ikinciDeger = Convert.ToDecimal(dt.Rows[sonuc - 1]["YakitMiktari"].ToString());
                            aradeger = Convert.ToDateTime(dt.Rows[sonuc - 1]["Tarih"].ToString());
                            tnkid = dt.Rows[sonuc - 1]["TankID"].ToString();
                            // Sold fuel is summed per tank, not per probe. Two probes mapped to
                            // the same tank would both add back the same sales.
                            toplamj = Convert.ToDecimal(DbLocal.MyScalar("select isnull(sum(YakitMiktari),0) As YakitMiktari from YakitHareketleri where TabancaID in (select TabancaID from Tabanca where TankID = '" + tnkid + "') and Tarih between '" + aradeger.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                            aradegerHesap = ilkDeger - ikinciDeger + toplamj;
                            if (aradegerHesap > 150)
                            {
                                sonuc1 = Convert.ToInt32(DbLocal.MyScalar("select count(*) from TankHareketleri where TankID = '" + tnkid + "' and HareketTipi = 5 and Tarih between '" + DateTime.Now.AddHours(-3).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                                if (sonuc1 == 0)
                                {
                                    var kParams = new SqlParameter[]
                                    {
                                    DbLocal.CreateParameter("@HareketID",System.Data.SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    DbLocal.CreateParameter("@TankID",System.Data.SqlDbType.UniqueIdentifier,new Guid(tnkid)),
                                    DbLocal.CreateParameter("@YakitKodu",System.Data.SqlDbType.Int,Convert.ToInt32(pr.yakitKod)),
                                    DbLocal.CreateParameter("@YakitMiktari",System.Data.SqlDbType.Decimal,aradegerHesap),
                                    DbLocal.CreateParameter("@HareketTipID",System.Data.SqlDbType.Int,5),
                                    DbLocal.CreateParameter("@BelgeID",System.Data.SqlDbType.UniqueIdentifier,Guid.Empty),
                                    DbLocal.CreateParameter("@YakitSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuMiktar",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Sicaklik",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Tarih",System.Data.SqlDbType.DateTime,DateTime.Now.ToString("yyyy-MM-dd HH:mm"))
                                    };
                                    DbLocal.ExecuteStoredPrecodure("TankHareketiKaydet", kParams);
                                }
                            }
                        }
                    }
                }
                #endregion
                #region OPW
                // OPW region: the same steps, with OPWProbe items and Protokol 'OPW'.
                foreach (OPWProbe pr in opwListe)
                {
                    if (pr.yakitKod != 101)
                    {
                        ilkDeger = pr.YakitMiktar;
                        // An empty result, meaning an unknown address or no reading today, skips
                        // the probe quietly, just like in the other regions.
                        dt = DbLocal.GetDataTable("select top 5 TankID,Tarih,YakitMiktari from TankHareketleri where TankID = (select top 1 TankID from Tank where Adres = '" + SqlMetin(pr.PropID) + "' and Protokol = 'OPW') and Tarih > '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and HareketTipi = 0 order by Tarih desc");
                        sonuc = dt.Rows.Count;
                        if (sonuc > 0)
                        {
                            ikinciDeger = Convert.ToDecimal(dt.Rows[sonuc - 1]["YakitMiktari"].ToString());
                            aradeger = Convert.ToDateTime(dt.Rows[sonuc - 1]["Tarih"].ToString());
                            tnkid = dt.Rows[sonuc - 1]["TankID"].ToString();
                            toplamj = Convert.ToDecimal(DbLocal.MyScalar("select isnull(sum(YakitMiktari),0) As YakitMiktari from YakitHareketleri where TabancaID in (select TabancaID from Tabanca where TankID = '" + tnkid + "') and Tarih between '" + aradeger.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                            aradegerHesap = ilkDeger - ikinciDeger + toplamj;
                            if (aradegerHesap > 150)
                            {
                                // The duplicate check runs only after the threshold passes, so
                                // small rises cost one query fewer.
                                sonuc1 = Convert.ToInt32(DbLocal.MyScalar("select count(*) from TankHareketleri where TankID = '" + tnkid + "' and HareketTipi = 5 and Tarih between '" + DateTime.Now.AddHours(-3).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                                if (sonuc1 == 0)
                                {
                                    var kParams = new SqlParameter[]
                                    {
                                    DbLocal.CreateParameter("@HareketID",System.Data.SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    DbLocal.CreateParameter("@TankID",System.Data.SqlDbType.UniqueIdentifier,new Guid(tnkid)),
                                    DbLocal.CreateParameter("@YakitKodu",System.Data.SqlDbType.Int,Convert.ToInt32(pr.yakitKod)),
                                    DbLocal.CreateParameter("@YakitMiktari",System.Data.SqlDbType.Decimal,aradegerHesap),
                                    DbLocal.CreateParameter("@HareketTipID",System.Data.SqlDbType.Int,5),
                                    DbLocal.CreateParameter("@BelgeID",System.Data.SqlDbType.UniqueIdentifier,Guid.Empty),
                                    DbLocal.CreateParameter("@YakitSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuMiktar",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Sicaklik",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Tarih",System.Data.SqlDbType.DateTime,DateTime.Now.ToString("yyyy-MM-dd HH:mm"))
                                    };
                                    DbLocal.ExecuteStoredPrecodure("TankHareketiKaydet", kParams);
                                }
                            }
                        }
                    }
                }
                #endregion
                #region AsisV2
                // AsisV2 region: AsisV2Probe items matched on Protokol 'AsisV2'.
                foreach (AsisV2Probe pr in asisV2Liste)
                {
                    if (pr.yakitKod != 101)
                    {
                        ilkDeger = pr.YakitMiktar;
                        dt = DbLocal.GetDataTable("select top 5 TankID,Tarih,YakitMiktari from TankHareketleri where TankID = (select top 1 TankID from Tank where Adres = '" + SqlMetin(pr.PropID) + "' and Protokol = 'AsisV2') and Tarih > '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and HareketTipi = 0 order by Tarih desc");
                        sonuc = dt.Rows.Count;
                        if (sonuc > 0)
                        {
                            ikinciDeger = Convert.ToDecimal(dt.Rows[sonuc - 1]["YakitMiktari"].ToString());
                            aradeger = Convert.ToDateTime(dt.Rows[sonuc - 1]["Tarih"].ToString());
                            tnkid = dt.Rows[sonuc - 1]["TankID"].ToString();
                            toplamj = Convert.ToDecimal(DbLocal.MyScalar("select isnull(sum(YakitMiktari),0) As YakitMiktari from YakitHareketleri where TabancaID in (select TabancaID from Tabanca where TankID = '" + tnkid + "') and Tarih between '" + aradeger.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                            // The rise is kept unrounded and passed as YakitMiktari exactly as
                            // computed.
                            aradegerHesap = ilkDeger - ikinciDeger + toplamj;
                            if (aradegerHesap > 150)
                            {
                                sonuc1 = Convert.ToInt32(DbLocal.MyScalar("select count(*) from TankHareketleri where TankID = '" + tnkid + "' and HareketTipi = 5 and Tarih between '" + DateTime.Now.AddHours(-3).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                                if (sonuc1 == 0)
                                {
                                    var kParams = new SqlParameter[]
                                    {
                                    DbLocal.CreateParameter("@HareketID",System.Data.SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    DbLocal.CreateParameter("@TankID",System.Data.SqlDbType.UniqueIdentifier,new Guid(tnkid)),
                                    DbLocal.CreateParameter("@YakitKodu",System.Data.SqlDbType.Int,Convert.ToInt32(pr.yakitKod)),
                                    DbLocal.CreateParameter("@YakitMiktari",System.Data.SqlDbType.Decimal,aradegerHesap),
                                    DbLocal.CreateParameter("@HareketTipID",System.Data.SqlDbType.Int,5),
                                    DbLocal.CreateParameter("@BelgeID",System.Data.SqlDbType.UniqueIdentifier,Guid.Empty),
                                    DbLocal.CreateParameter("@YakitSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuMiktar",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Sicaklik",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Tarih",System.Data.SqlDbType.DateTime,DateTime.Now.ToString("yyyy-MM-dd HH:mm"))
                                    };
                                    DbLocal.ExecuteStoredPrecodure("TankHareketiKaydet", kParams);
                                }
                            }
                        }
                    }
                }
                #endregion
                #region Fafnir
                // Fafnir region, the last in the pass: FafnirProbe items matched on Protokol
                // 'Fafnir'.
                foreach (FafnirProbe pr in fafnirListe)
                {
                    if (pr.yakitKod != 101)
                    {
                        ilkDeger = pr.YakitMiktar;
                        dt = DbLocal.GetDataTable("select top 5 TankID,Tarih,YakitMiktari from TankHareketleri where TankID = (select top 1 TankID from Tank where Adres = '" + SqlMetin(pr.PropID) + "' and Protokol = 'Fafnir') and Tarih > '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and HareketTipi = 0 order by Tarih desc");
                        sonuc = dt.Rows.Count;
                        if (sonuc > 0)
                        {
                            ikinciDeger = Convert.ToDecimal(dt.Rows[sonuc - 1]["YakitMiktari"].ToString());
                            aradeger = Convert.ToDateTime(dt.Rows[sonuc - 1]["Tarih"].ToString());
                            tnkid = dt.Rows[sonuc - 1]["TankID"].ToString();
                            // The sum for a tank without any Tabanca rows is 0, so the rise is
                            // then just the difference between the two readings.
                            toplamj = Convert.ToDecimal(DbLocal.MyScalar("select isnull(sum(YakitMiktari),0) As YakitMiktari from YakitHareketleri where TabancaID in (select TabancaID from Tabanca where TankID = '" + tnkid + "') and Tarih between '" + aradeger.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                            aradegerHesap = ilkDeger - ikinciDeger + toplamj;
                            if (aradegerHesap > 150)
                            {
                                sonuc1 = Convert.ToInt32(DbLocal.MyScalar("select count(*) from TankHareketleri where TankID = '" + tnkid + "' and HareketTipi = 5 and Tarih between '" + DateTime.Now.AddHours(-3).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'"));
                                if (sonuc1 == 0)
                                {
                                    var kParams = new SqlParameter[]
                                    {
                                    DbLocal.CreateParameter("@HareketID",System.Data.SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    DbLocal.CreateParameter("@TankID",System.Data.SqlDbType.UniqueIdentifier,new Guid(tnkid)),
                                    DbLocal.CreateParameter("@YakitKodu",System.Data.SqlDbType.Int,Convert.ToInt32(pr.yakitKod)),
                                    DbLocal.CreateParameter("@YakitMiktari",System.Data.SqlDbType.Decimal,aradegerHesap),
                                    DbLocal.CreateParameter("@HareketTipID",System.Data.SqlDbType.Int,5),
                                    DbLocal.CreateParameter("@BelgeID",System.Data.SqlDbType.UniqueIdentifier,Guid.Empty),
                                    DbLocal.CreateParameter("@YakitSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuMiktar",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@SuSeviyesi",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Sicaklik",System.Data.SqlDbType.Decimal,0),
                                    DbLocal.CreateParameter("@Tarih",System.Data.SqlDbType.DateTime,DateTime.Now.ToString("yyyy-MM-dd HH:mm"))
                                    };
                                    // The last insert point of the pass. When this loop ends,
                                    // DolumKontrol returns and the background thread finishes.
                                    DbLocal.ExecuteStoredPrecodure("TankHareketiKaydet", kParams);
                                }
                            }
                        }
                    }
                }
                #endregion
            }
            catch(Exception)
            {

            }
        }
    }
}
