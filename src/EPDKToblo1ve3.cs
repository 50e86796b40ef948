/*
 * Builds daily fuel stock figures from tank probe readings and from the TankHareketleri and
 * YakitHareketleri tables, and writes them into EPDKTablo1 and EPDKTablo3 through one shared
 * DataBaseConnection. The constructor keeps nine probe lists of different probe types and starts
 * two low-priority background threads. One thread asks every probe to store its current reading
 * roughly every half hour. The other writes a closing row and a next-day opening row per tank
 * during the 23:59 minute. The sum methods query today's movements by type, and several of them
 * pool codes 100 and 16 into fuel code 6. The date filters built from
 * DateTime.Now.ToShortDateString() are parsed by SQL Server with style 103, so the process's short
 * date format must put the day first.
 */
using System;
using System.IO;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Pump.Otomasyon.Data;
using System.Linq;
using System.Windows;
namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Each instance starts its own pair of endless background threads in the constructor, so a
    /// second instance starts a second pair that writes the same kind of rows.
    /// </summary>
    public class EPDKToblo1ve3
    {

        /// <summary>
        /// The lists are stored by reference, so readings their owners update are seen on each
        /// pass. A list may be null: the periodic thread skips it, ToplamYakit returns 0, and
        /// AcilisKapanisKaydet stops that night's pass at it.
        /// </summary>
        public EPDKToblo1ve3(Pump.Otomasyon.Otomasyon.BayiBilgileri bayiBilgi, List<Pump.Otomasyon.Otomasyon.Prop> propliste, List<HSMProbe> hlist, List<GreenPowerV3Probe> gpProbeListe,
            List<VedeerRootProbe> vrootlist, List<MepsanProbe> MPList, List<_520SProbe> _520SLst, List<OPWProbe> OpwLst, List<AsisV2Probe> AsisV2Lst,
            List<FafnirProbe> FafnirLst)
        {

            bBilgi = bayiBilgi;
            probList = propliste;
            hsmProbe = hlist;
            gpProbeList = gpProbeListe;
            vrootList = vrootlist;
            mepsanList = MPList;
            _520sList = _520SLst;
            OpwList = OpwLst;
            Asisv2List = AsisV2Lst;
            fafnirList = FafnirLst;

            // Both threads start before ykodu is filled at the end of the constructor; neither
            // thread body reads it. IsBackground lets the process exit without waiting for these
            // endless loops.
            TankHareketKayit = new Thread(TankHareketiKaydet);
            TankHareketKayit.IsBackground = true;
            TankHareketKayit.Priority = ThreadPriority.Lowest;
            TankHareketKayit.Start();

            AcilisKapanis = new Thread(AcilisKapanisKaydet);
            AcilisKapanis.IsBackground = true;
            AcilisKapanis.Priority = ThreadPriority.Lowest;
            AcilisKapanis.Start();

            // Fuel codes are read once here, so later changes to the Tank table are not reflected
            // in this field.
            ykodu = YakitKodu();
        }

        /// <summary>
        /// One connection helper is used by both background threads and by every caller of the
        /// public methods.
        /// </summary>
        DataBaseConnection DBLocal = new DataBaseConnection();
        private Thread tankhareketkayit;
        List<VedeerRootProbe> vrootList;
        List<HSMProbe> hsmProbe;
        List<MepsanProbe> mepsanList;
        List<_520SProbe> _520sList;
        List<OPWProbe> OpwList;
        List<AsisV2Probe> Asisv2List;
        List<FafnirProbe> fafnirList;
        List<Prop> probList;
        List<GreenPowerV3Probe> gpProbeList;
        public Thread EpdkOlustur { get; set; }
        public Thread EpdkGuncelle { get; set; }
        public Thread AcilisKapanis { get; set; }
        public Thread TankDevirAl { get; set; }
        DataTable epdktemp = new DataTable();
        public Thread TankHareketKayit { get { return tankhareketkayit; } set { tankhareketkayit = value; } }
        /// <summary>
        /// Replacing a list through these setters takes effect on each thread's next pass, because
        /// both loops read the properties rather than copies.
        /// </summary>
        public List<VedeerRootProbe> VRootList { get { return vrootList; } set { vrootList = value; } }
        public List<HSMProbe> HsmProbe { get { return hsmProbe; } set { hsmProbe = value; } }
        public List<MepsanProbe> MepsanList { get { return mepsanList; } set { mepsanList = value; } }
        public List<_520SProbe> _520SList { get { return _520sList; } set { _520sList = value; } }
        public List<OPWProbe> OPWList { get { return OpwList; } set { OpwList = value; } }
        public List<AsisV2Probe> AsisV2List { get { return Asisv2List; } set { Asisv2List = value; } }
        public List<FafnirProbe> FafnirList { get { return fafnirList; } set { fafnirList = value; } }
        public List<Prop> ProbList { get { return probList; } set { probList = value; } }
        public List<GreenPowerV3Probe> GPProbeList { get { return gpProbeList; } set { gpProbeList = value; } }
        DataTable epdkkontrol = new DataTable();
       
      
        BayiBilgileri bBilgi;
        public string[,,] dizi;
        public BayiBilgileri BBilgi { get { return bBilgi; } set { bBilgi = value; } }
        /// <summary>
        /// For one fuel code, sums the quantity on each tank's latest TankHareketleri row of today,
        /// and returns 0 on any exception.
        /// </summary>
        private decimal LastReadValues(int ykod)
        {
            try
            {

                decimal mikyar = 0;
                // The inner query takes each tank's maximum Tarih for today, and the outer query
                // keeps the rows of this code whose Tarih equals any of those maxima. Example:
                // tank A has rows at 10:00 (800) and 12:00 (750) and tank B at 11:00 (400), all on
                // code 4; the maxima are 12:00 and 11:00, so the sum is 1150. BETWEEN includes
                // next midnight, so a row stamped 00:00:00.000 of the next day falls in the range
                // and becomes that tank's latest.
                string sqlstr = "select isnull(SUM(YakitMiktari),0) from TankHareketleri where YakitKodu=" + ykod + " and Tarih between CONVERT(Date,GETDATE()) and CONVERT(Date,GETDATE()+1) and Tarih in (Select Max(Tarih) From TankHareketleri where Tarih between CONVERT(Date,GETDATE()) and CONVERT(Date,GETDATE()+1) group by TankID)";
                mikyar = Convert.ToDecimal(DBLocal.MyScalar(sqlstr));

                return mikyar;
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// Replaced by the constructor with the result of YakitKodu().
        /// </summary>
        DataTable ykodu = new DataTable();
        /// <summary>
        /// Overwrites today's EPDKTablo3 row for the fuel code and leaves the opening stock as
        /// stored. An UPDATE on a missing row changes nothing, so Epdktablo3Kaydet has to create
        /// the row first.
        /// </summary>
        private void Epdktablo3Update(byte YakitKodu, decimal tankkapanis, decimal tankadolum, decimal ptoplam, decimal istasyondandolum, int aciklama, int kontrol)
        {

            SqlParameter[] parametreler = new SqlParameter[]
            {
                DBLocal.CreateParameter("@YakitKodu", SqlDbType.Int,YakitKodu),
                DBLocal.CreateParameter("@TankKapanis", SqlDbType.Decimal,tankkapanis),
                DBLocal.CreateParameter("@TankaDolum", SqlDbType.Decimal,tankadolum),
                DBLocal.CreateParameter("@PompaSatisToplami", SqlDbType.Decimal,ptoplam),
                DBLocal.CreateParameter("@IsasyondanDolum", SqlDbType.Decimal,istasyondandolum),
                DBLocal.CreateParameter("@Aciklama", SqlDbType.Int,aciklama),
                DBLocal.CreateParameter("@Kontrol", SqlDbType.Int,kontrol)
            };
            // The figures go in as parameters, but the date is spliced in as text and parsed with
            // style 103 (dd/mm/yyyy), so a month-first short date format would match the wrong day
            // or fail to convert.
            DBLocal.SQLCalistir("update EPDKTablo3 set StokKapanis=@TankKapanis,Dolum=@TankaDolum,PompaSatis=@PompaSatisToplami,IstasyondanDolum=@IsasyondanDolum, Aciklama=@Aciklama,Kontrol=@Kontrol where YakitKodu=@YakitKodu and Tarih=convert(datetime,'" + DateTime.Now.ToShortDateString() + "',103)", parametreler);


        }
        /// <summary>
        /// Passes every figure, including the opening stock, to the EPDKTablo3Kaydet stored
        /// procedure. The byte fuel code is widened to an Int parameter.
        /// </summary>
        private void Epdktablo3Kaydet(byte YakitKodu, decimal tankacilis, decimal tankkapanis, decimal tankadolum, decimal ptoplam, decimal istasyondandolum, int aciklama, int kontrol)
        {

            SqlParameter[] parametreler = new SqlParameter[]
            {
                DBLocal.CreateParameter("@YakitKodu", SqlDbType.Int,YakitKodu),
                DBLocal.CreateParameter("@TankaDolum", SqlDbType.Decimal,tankadolum),
                DBLocal.CreateParameter("@PompaSatisToplami", SqlDbType.Decimal,ptoplam),
                DBLocal.CreateParameter("@StokAcilis", SqlDbType.Decimal,tankacilis),
                DBLocal.CreateParameter("@StokKapanis", SqlDbType.Decimal,tankkapanis),
                DBLocal.CreateParameter("@IstasyondanDolum", SqlDbType.Decimal,istasyondandolum),
                DBLocal.CreateParameter("@Aciklama", SqlDbType.Int,aciklama),
                DBLocal.CreateParameter("@Kontrol", SqlDbType.Int,kontrol)
            };
            DBLocal.ExecuteStoredPrecodure("EPDKTablo3Kaydet", parametreler);

        }
        /// <summary>
        /// Returns true when any EPDKTablo3 row carries today's date, whatever its fuel code, so it
        /// cannot tell which codes are still missing. The local table hides the field of the same
        /// name.
        /// </summary>
        private bool EpdkTablo3Kontrol()
        {
            DataTable epdkkontrol = DBLocal.MyReader("Select * from EPDKTablo3 where Tarih=convert(date,'" + DateTime.Now.ToShortDateString() + "',103)");
            if (epdkkontrol.Rows.Count > 0)
            {
                epdkkontrol.Clear();
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns each fuel code in the Tank table once and leaves out 100, 101 and 16. The sum
        /// methods fold 100 and 16 into code 6, and AcilisKapanisKaydet skips 101.
        /// </summary>
        internal DataTable YakitKodu()
        {
            return DBLocal.GetDataTable("Select Distinct(YakitKodu) From Tank where YakitKodu!=101 and YakitKodu!=100 and YakitKodu!=16");
        }

        /// <summary>
        /// Adds the live YakitMiktar of every probe in all nine lists whose fuel code matches. Code
        /// 6 also takes in probes on 100 and 16. Example: with probes on 6 (1000), 100 (500), 16
        /// (200) and 4 (900), ToplamYakit(6) is 1700 and ToplamYakit(4) is 900.
        /// </summary>
        internal decimal ToplamYakit(byte ykod)
        {
            try
            {
                decimal Mikyar = 0;
                if (ykod == 6)
                {
                    foreach (Prop item in ProbList)
                    {

                        if (item.yakitKod == ykod || item.yakitKod==100 || item.yakitKod==16)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (HSMProbe item in HsmProbe)
                    {
                        if (item.yakitKod == ykod || item.yakitKod==100 || item.yakitKod==16)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (GreenPowerV3Probe item in GPProbeList)
                    {
                        if (item.yakitKod == ykod || item.yakitKod==100 || item.yakitKod==16)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (VedeerRootProbe item in VRootList)
                    {
                        if (item.yakitKod == ykod || item.yakitKod==100 || item.yakitKod==16)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (MepsanProbe item in MepsanList)
                    {
                        if (item.yakitKod == ykod || item.yakitKod==100 || item.yakitKod==16)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (_520SProbe item in _520SList)
                    {
                        if (item.yakitKod == ykod || item.yakitKod==100 || item.yakitKod==16)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (OPWProbe item in OPWList)
                    {
                        if (item.yakitKod == ykod || item.yakitKod==100 || item.yakitKod==16)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (AsisV2Probe item in AsisV2List)
                    {
                        if (item.yakitKod == ykod || item.yakitKod==100 || item.yakitKod==16)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (FafnirProbe item in FafnirList)
                    {
                        if (item.yakitKod == ykod || item.yakitKod == 100 || item.yakitKod == 16)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                }
                else
                {
                    foreach (Prop item in ProbList)
                    {
                        if (item.yakitKod == ykod)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (HSMProbe item in HsmProbe)
                    {
                        if (item.yakitKod == ykod)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (GreenPowerV3Probe item in GPProbeList)
                    {
                        if (item.yakitKod == ykod)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (VedeerRootProbe item in VRootList)
                    {
                        if (item.yakitKod == ykod)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (MepsanProbe item in MepsanList)
                    {
                        if (item.yakitKod == ykod)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (_520SProbe item in _520SList)
                    {
                        if (item.yakitKod == ykod)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (OPWProbe item in OPWList)
                    {
                        if (item.yakitKod == ykod)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (AsisV2Probe item in AsisV2List)
                    {
                        if (item.yakitKod == ykod)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                    foreach (FafnirProbe item in FafnirList)
                    {
                        if (item.yakitKod == ykod)
                        {
                            Mikyar += item.YakitMiktar;
                        }
                    }
                }
                return Mikyar;
            }
            catch (Exception Hata)
            {
                // A null list or any other failure is appended to ErrorLog.txt in the working
                // directory and yields 0, the same result as having no matching probe.
                string strHata = "Hata No:01004- " + DateTime.Now + "\n";
                strHata += "Hata Mesajı  :" + Hata.Message + "\n";
                strHata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", strHata);
                return 0;
            }
        }
        /// <summary>
        /// Sums today's movements of type 5 for the fuel code, pooling 100 and 16 when the code is
        /// 6. The window ends at 23:59:30, so rows stamped in the last half minute of the day fall
        /// outside it.
        /// </summary>
        public decimal GunlukTankDolum(byte ykodu)
        {
            decimal mik = 0;
            try
            {
                DataTable dt = new DataTable();
                if (ykodu == 6)
                {
                    dt = DBLocal.GetDataTable("Select YakitMiktari from TankHareketleri where HareketTipi=5 and (YakitKodu=" + ykodu + " or YakitKodu=100 or YakitKodu=16) and Tarih between convert(datetime,'" + DateTime.Now.ToShortDateString() + " 00:00:00.000',103) and convert(datetime,'" + DateTime.Now.ToShortDateString() + " 23:59:30.000',103)");
                }
                else
                {
                    dt = DBLocal.GetDataTable("Select YakitMiktari from TankHareketleri where HareketTipi=5 and YakitKodu=" + ykodu + " and Tarih between convert(datetime,'" + DateTime.Now.ToShortDateString() + " 00:00:00.000',103) and convert(datetime,'" + DateTime.Now.ToShortDateString() + " 23:59:30.000',103)");
                }
                // A NULL quantity makes Convert.ToDecimal throw, and the empty catch then returns
                // the rows summed before it rather than 0.
                foreach (DataRow row in dt.Rows)
                {
                    mik = mik + Convert.ToDecimal(row.ItemArray[0]);
                }
            }
            catch (Exception)
            {


            }

            return mik;
        }
        /// <summary>
        /// Sums today's movements of types 4 and 15 for exactly this fuel code; code 6 is not
        /// widened here. ISNULL turns an empty match into 0, and any exception also leaves 0.
        /// </summary>
        public decimal KoyPompasiDolum(byte ykodu)
        {
            decimal mik = 0;
            try
            {
                DataTable dt = DBLocal.GetDataTable("Select isnull(Sum(YakitMiktari),0) from TankHareketleri where HareketTipi in ('4','15') and YakitKodu=" + ykodu + " and Tarih between convert(datetime,'" + DateTime.Now.ToShortDateString() + " 00:00:00.000',103) and convert(datetime,'" + DateTime.Now.ToShortDateString() + " 23:59:30.000',103)");
                mik = Convert.ToDecimal(dt.Rows[0][0].ToString());

            }
            catch (Exception)
            {

            }

            return mik;
        }
        /// <summary>
        /// Sums movement type 23 with the same day window. There is no try block, so a database
        /// error reaches the caller instead of becoming 0.
        /// </summary>
        public decimal IstasyondanDolum(byte ykodu)
        {
            decimal mik = 0;
            DataTable dt = DBLocal.GetDataTable("Select isnull(Sum(YakitMiktari),0) from TankHareketleri where HareketTipi='23' and YakitKodu=" + ykodu + " and Tarih between convert(datetime,'" + DateTime.Now.ToShortDateString() + " 00:00:00.000',103) and convert(datetime,'" + DateTime.Now.ToShortDateString() + " 23:59:30.000',103)");
            mik = Convert.ToDecimal(dt.Rows[0][0].ToString());

            return mik;
        }
        /// <summary>
        /// Reads today's stored opening stock for the fuel code from EPDKTablo1. Any exception,
        /// such as a NULL column value that Convert.ToDecimal rejects, leaves the result at 0.
        /// </summary>
        public decimal TankAcilis(byte ykodu)
        {
            decimal mikyar = 0;
            try
            {

                mikyar = Convert.ToDecimal(DBLocal.MyScalar("Select TankAcilis from EPDKTablo1 where YakitKodu=" + ykodu + " and Tarih=convert(datetime,'" + DateTime.Now.ToShortDateString() + "',103) "));


            }
            catch (Exception)
            {

            }
            return mikyar;
        }
        /// <summary>
        /// Inserts through the EPDKTablo1Kaydet stored procedure. Aciklama travels as an Int, while
        /// AciklamaID is sent as NVarChar text.
        /// </summary>
        public void Epdktablo1Kaydet(byte YakitKodu, decimal tankacilis, decimal tankkapanis, decimal tankadolum, decimal ptoplam, decimal kpompasidolum, int aciklama, string aciklamaID, int kontrol)
        {
            SqlParameter[] parametreler = new SqlParameter[]
            {
                DBLocal.CreateParameter("@YakitKodu", SqlDbType.Int,YakitKodu),
                DBLocal.CreateParameter("@TankAcilis", SqlDbType.Decimal,tankacilis),
                DBLocal.CreateParameter("@TankKapanis", SqlDbType.Decimal,tankkapanis),
                DBLocal.CreateParameter("@TankaDolum", SqlDbType.Decimal,tankadolum),
                DBLocal.CreateParameter("@PompaSatisToplami", SqlDbType.Decimal,ptoplam),
                DBLocal.CreateParameter("@KoyPompaDolum", SqlDbType.Decimal,kpompasidolum),
                DBLocal.CreateParameter("@Aciklama", SqlDbType.Int,aciklama),
                DBLocal.CreateParameter("@AciklamaID", SqlDbType.NVarChar,aciklamaID),
                DBLocal.CreateParameter("@Kontrol", SqlDbType.Int,kontrol)
            };
            DBLocal.ExecuteStoredPrecodure("EPDKTablo1Kaydet", parametreler);
        }
        /// <summary>
        /// Same insert as the byte overload, but the fuel code comes from the given UcTank; no
        /// other field of the tank is sent.
        /// </summary>
        public void Epdktablo1Kaydet(Pump.Otomasyon.Otomasyon.UcTank tank,decimal tankacilis, decimal tankkapanis, decimal tankadolum, decimal ptoplam, decimal kpompasidolum, int aciklama, string aciklamaID, int kontrol)
        {
            SqlParameter[] parametreler = new SqlParameter[]
            {
                DBLocal.CreateParameter("@YakitKodu", SqlDbType.Int,tank.YakitKodu),
                DBLocal.CreateParameter("@TankAcilis", SqlDbType.Decimal,tankacilis),
                DBLocal.CreateParameter("@TankKapanis", SqlDbType.Decimal,tankkapanis),
                DBLocal.CreateParameter("@TankaDolum", SqlDbType.Decimal,tankadolum),
                DBLocal.CreateParameter("@PompaSatisToplami", SqlDbType.Decimal,ptoplam),
                DBLocal.CreateParameter("@KoyPompaDolum", SqlDbType.Decimal,kpompasidolum),
                DBLocal.CreateParameter("@Aciklama", SqlDbType.Int,aciklama),
                DBLocal.CreateParameter("@AciklamaID", SqlDbType.NVarChar,aciklamaID),
                DBLocal.CreateParameter("@Kontrol", SqlDbType.Int,kontrol)
            };
            DBLocal.ExecuteStoredPrecodure("EPDKTablo1Kaydet", parametreler);
        }
        /// <summary>
        /// Rewrites today's EPDKTablo1 row for the fuel code and keeps the TankAcilis already
        /// stored, which TankAcilis() reads back. No row is created if none exists for today, and
        /// the date text has the same day-first rule as Epdktablo3Update.
        /// </summary>
        public void Epdktablo1Update(byte YakitKodu, decimal tankkapanis, decimal tankadolum, decimal ptoplam, decimal kpompasidolum, int aciklama, string aciklamaID, int kontrol)
        {

            SqlParameter[] parametreler = new SqlParameter[]
            {
                DBLocal.CreateParameter("@YakitKodu", SqlDbType.Int,YakitKodu),
                DBLocal.CreateParameter("@TankKapanis", SqlDbType.Decimal,tankkapanis),
                DBLocal.CreateParameter("@TankaDolum", SqlDbType.Decimal,tankadolum),
                DBLocal.CreateParameter("@PompaSatisToplami", SqlDbType.Decimal,ptoplam),
                DBLocal.CreateParameter("@KoyPompaDolum", SqlDbType.Decimal,kpompasidolum),
                DBLocal.CreateParameter("@Aciklama", SqlDbType.Int,aciklama),
                DBLocal.CreateParameter("@AciklamaID", SqlDbType.NVarChar,aciklamaID),
                DBLocal.CreateParameter("@Kontrol", SqlDbType.Int,kontrol)
            };
            DBLocal.SQLCalistir("update EPDKTablo1 set TankKapanis=@TankKapanis,TankaDolum=@TankaDolum,PompaSatistoplami=@PompaSatisToplami,KoyPompaDolum=@KoyPompaDolum, Aciklama=@Aciklama,AciklamaID=@AciklamaID,Kontrol=@Kontrol where YakitKodu=@YakitKodu and Tarih=convert(datetime,'" + DateTime.Now.ToShortDateString() + "',103)", parametreler);


        }

        /// <summary>
        /// Runs for the life of the process. Each pass first waits 60 s. If any probe exists, every
        /// probe stores its own reading and the thread then waits 30 minutes, so with probes
        /// present a pass comes about every 31 minutes plus work time.
        /// </summary>
        private void TankHareketiKaydet()
        {
            while (true)
            {
                Thread.Sleep(60000);
                // Each clause here joins a null test and a count test with &&, so the branch is
                // taken whenever a list is non-null and non-empty. The else branch with its
                // 30-second wait is reached only if every list is null or empty.
                if ((ProbList != null && ProbList.Count > 0) || (HsmProbe != null && HsmProbe.Count > 0) ||
                     (GPProbeList != null && GPProbeList.Count > 0) || (VRootList != null && VRootList.Count > 0) || (MepsanList != null && MepsanList.Count > 0) ||
                     (_520SList != null && _520SList.Count > 0) || (OPWList != null && OPWList.Count > 0) || (AsisV2List != null && AsisV2List.Count > 0) ||
                     (FafnirList != null && FafnirList.Count > 0))
                {
                    // Each list is tested for null separately, because the condition above only
                    // proves that one of them is non-empty.
                    if (ProbList != null)
                    {
                        foreach (Prop item in ProbList)
                        {
                            // This calls the probe's own TankHareketKaydet, not the method of the
                            // same name in this class. The third argument is 0, and the water
                            // values go amount before level. Nothing in this loop catches
                            // exceptions, so one thrown by a probe ends the thread.
                            item.TankHareketKaydet(item.UcTankBul(item.PropID), item.YakitMiktar, 0, item.YakitSeviye, item.SuMiktar, item.SuSeviye, item.Sicaklik);
                        }
                    }
                    if (HsmProbe != null)
                    {
                        foreach (HSMProbe item in HsmProbe)
                        {
                            item.TankHareketKaydet(item.UcTankBul(item.PropID), item.YakitMiktar, 0, item.YakitSeviye, item.SuMiktar, item.SuSeviye, item.Sicaklik);
                        }
                    }
                    if (GPProbeList != null)
                    {
                        foreach (GreenPowerV3Probe item in GPProbeList)
                        {
                            item.TankHareketKaydet(item.UcTankBul(item.PropID), item.YakitMiktar, 0, item.YakitSeviye, item.SuMiktar, item.SuSeviye, item.Sicaklik);
                        }
                    }
                    if (VRootList != null)
                    {
                        foreach (VedeerRootProbe item in VRootList)
                        {
                            item.TankHareketKaydet(item.UcTankBul(item.PropID), item.YakitMiktar, 0, item.YakitSeviye, item.SuMiktar, item.SuSeviye, item.Sicaklik);
                        }
                    }
                    if (MepsanList != null)
                    {
                        foreach (MepsanProbe item in MepsanList)
                        {
                            item.TankHareketKaydet(item.UcTankBul(item.PropID), item.YakitMiktar, 0, item.YakitSeviye, item.SuMiktar, item.SuSeviye, item.Sicaklik);
                        }
                    }
                    if (_520SList != null)
                    {
                        foreach (_520SProbe item in _520SList)
                        {
                            item.TankHareketKaydet(item.UcTankBul(item.PropID), item.YakitMiktar, 0, item.YakitSeviye, item.SuMiktar, item.SuSeviye, item.Sicaklik);
                        }
                    }
                    if (OPWList != null)
                    {
                        foreach (OPWProbe item in OPWList)
                        {
                            item.TankHareketKaydet(item.UcTankBul(item.PropID), item.YakitMiktar, 0, item.YakitSeviye, item.SuMiktar, item.SuSeviye, item.Sicaklik);
                        }
                    }
                    if (AsisV2List != null)
                    {
                        foreach (AsisV2Probe item in AsisV2List)
                        {
                            item.TankHareketKaydet(item.UcTankBul(item.PropID), item.YakitMiktar, 0, item.YakitSeviye, item.SuMiktar, item.SuSeviye, item.Sicaklik);
                        }
                    }
                    if (FafnirList != null)
                    {
                        foreach (FafnirProbe item in FafnirList)
                        {
                            item.TankHareketKaydet(item.UcTankBul(item.PropID), item.YakitMiktar, 0, item.YakitSeviye, item.SuMiktar, item.SuSeviye, item.Sicaklik);
                        }
                    }
                    // This wait is followed by the 60 s wait at the top of the next pass, which
                    // gives the roughly 31-minute cycle.
                    Thread.Sleep(1800000);
                }
                else
                {
                    Thread.Sleep(30000);
                }

            }
        }
        /// <summary>
        /// Works like EpdkTablo3Kontrol but for EPDKTablo1: returns true when any row has today's
        /// date.
        /// </summary>
        public bool EpdkTablo1Kontrol()
        {
            DataTable epdkkontrol = DBLocal.MyReader("Select * from EPDKTablo1 where Tarih=convert(datetime,'" + DateTime.Now.ToShortDateString() + "',103)");
            if (epdkkontrol.Rows.Count > 0)
            {
                epdkkontrol.Clear();
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Sums today's YakitHareketleri quantities of movement type 1 for the fuel code and leaves
        /// out rows whose OdemeTuru is 6. Code 6 also pools 100 and 16. Rows stamped after
        /// 23:59:59.333 fall outside the window, and a failing row returns the partial sum gathered
        /// so far.
        /// </summary>
        public decimal PompaSatisToplam(int ykod)
        {
            decimal mikyar = 0;
            try
            {
               
                DataTable dt = new DataTable();
                if (ykod == 6)
                {
                    dt = DBLocal.MyReader("Select YakitMiktari from YakitHareketleri where (YakitKodu=" + ykod + " or YakitKodu=100 or YakitKodu=16) and Tarih between convert(datetime,'" + DateTime.Now.ToShortDateString() + " 00:00:00.000',103) and convert(datetime,'" + DateTime.Now.ToShortDateString() + " 23:59:59.333',103) and Harekettipi=1 and OdemeTuru<>6");
                }
                else
                {
                    dt = DBLocal.MyReader("Select YakitMiktari from YakitHareketleri where YakitKodu=" + ykod + " and Tarih between convert(datetime,'" + DateTime.Now.ToShortDateString() + " 00:00:00.000',103) and convert(datetime,'" + DateTime.Now.ToShortDateString() + " 23:59:59.333',103) and Harekettipi=1 and OdemeTuru<>6");
                }
                foreach (DataRow row in dt.Rows)
                {
                    mikyar = mikyar + Convert.ToDecimal(row.ItemArray[0]);
                }
            }
            catch (Exception)
            {


            }

            return mikyar;
        }
        /// <summary>
        /// Uses the same day window and OdemeTuru filter as the other overload, but for movement
        /// type 14 and exactly this fuel code. There is no try block, so conversion or database
        /// errors reach the caller.
        /// </summary>
        public decimal PompaSatisToplam(int ykod, bool kpompa)
        {
            decimal mikyar = 0;
            DataTable dt = DBLocal.MyReader("Select YakitMiktari from YakitHareketleri where YakitKodu=" + ykod + " and Tarih between convert(datetime,'" + DateTime.Now.ToShortDateString() + " 00:00:00.000',103) and convert(datetime,'" + DateTime.Now.ToShortDateString() + " 23:59:59.333',103) and Harekettipi=14 and OdemeTuru<>6");
            foreach (DataRow row in dt.Rows)
            {
                mikyar = mikyar + Convert.ToDecimal(row.ItemArray[0]);
            }
            return mikyar;
        }
        /// <summary>
        /// Polls about once a minute. When the short time string reads 23:59, it stores every
        /// probe's current reading as a closing movement and a next-day opening movement. The match
        /// needs a culture whose short time pattern yields 24-hour HH:mm text; an AM/PM pattern
        /// never produces "23:59".
        /// </summary>
        public void AcilisKapanisKaydet()
        {
            while (true)
            {
                // A pass starts at 23:59:00 or later, and the finally block then sleeps 60 s, so
                // the next check falls after midnight. At most one pass therefore runs per day.
                if (DateTime.Now.ToShortTimeString() == "23:59")
                {
                    try
                    {


                        // Probes on fuel code 101 are skipped, although UcTankBul still runs for
                        // them. A null list throws, and the catch logs it, so every list after
                        // that one is missed for the night.
                        foreach (Prop item in ProbList)
                        {
                            var tankID = item.UcTankBul(item.PropID);
                            if(item.yakitKod!=101)
                            TankHareketKaydet(tankID.TankID, item.yakitKod, item.YakitMiktar, item.YakitSeviye, item.SuSeviye, item.SuMiktar, item.Sicaklik);
                        }
                        foreach (HSMProbe item in HsmProbe)
                        {
                            var tankID = item.UcTankBul(item.PropID);
                            if (item.yakitKod != 101)
                                TankHareketKaydet(tankID.TankID, item.yakitKod, item.YakitMiktar, item.YakitSeviye, item.SuSeviye, item.SuMiktar, item.Sicaklik);
                        }
                        foreach (GreenPowerV3Probe item in GPProbeList)
                        {
                            var tankID = item.UcTankBul(item.PropID);
                            if (item.yakitKod != 101)
                                TankHareketKaydet(tankID.TankID, item.yakitKod, item.YakitMiktar, item.YakitSeviye, item.SuSeviye, item.SuMiktar, item.Sicaklik);
                        }
                        foreach (VedeerRootProbe item in VRootList)
                        {
                            var tankID = item.UcTankBul(item.PropID);
                            if (item.yakitKod != 101)
                                TankHareketKaydet(tankID.TankID, item.yakitKod, item.YakitMiktar, item.YakitSeviye, item.SuSeviye, item.SuMiktar, item.Sicaklik);
                        }
                        foreach (MepsanProbe item in MepsanList)
                        {
                            var tankID = item.UcTankBul(item.PropID);
                            if (item.yakitKod != 101)
                                TankHareketKaydet(tankID.TankID, item.yakitKod, item.YakitMiktar, item.YakitSeviye, item.SuSeviye, item.SuMiktar, item.Sicaklik);
                        }
                        foreach (_520SProbe item in _520SList)
                        {
                            var tankID = item.UcTankBul(item.PropID);
                            if (item.yakitKod != 101)
                                TankHareketKaydet(tankID.TankID, item.yakitKod, item.YakitMiktar, item.YakitSeviye, item.SuSeviye, item.SuMiktar, item.Sicaklik);
                        }
                        foreach (OPWProbe item in OPWList)
                        {
                            var tankID = item.UcTankBul(item.PropID);
                            if (item.yakitKod != 101)
                                TankHareketKaydet(tankID.TankID, item.yakitKod, item.YakitMiktar, item.YakitSeviye, item.SuSeviye, item.SuMiktar, item.Sicaklik);
                        }
                        foreach (AsisV2Probe item in AsisV2List)
                        {
                            var tankID = item.UcTankBul(item.PropID);
                            if (item.yakitKod != 101)
                                TankHareketKaydet(tankID.TankID, item.yakitKod, item.YakitMiktar, item.YakitSeviye, item.SuSeviye, item.SuMiktar, item.Sicaklik);
                        }
                        foreach (FafnirProbe item in FafnirList)
                        {
                            var tankID = item.UcTankBul(item.PropID);
                            if (item.yakitKod != 101)
                                TankHareketKaydet(tankID.TankID, item.yakitKod, item.YakitMiktar, item.YakitSeviye, item.SuSeviye, item.SuMiktar, item.Sicaklik);
                        }
                    }
                    catch (Exception Hata)
                    {
                        // Logged with an empty error number. The finally sleep still runs, which
                        // keeps the pass from repeating within the same minute.
                        string strHata = "Hata No: - " + DateTime.Now + "\n";
                        strHata += "Hata Mesajı  :" + Hata.Message + "\n";
                        strHata += "--------------------------------------------------------------------\n";
                        System.IO.File.AppendAllText("ErrorLog.txt", strHata);
                    }
                    finally
                    {
                        Thread.Sleep(60000);
                    }
                   
                }
                else
                    Thread.Sleep(60000);
            }
        }
        /// <summary>
        /// Writes two movement rows with the same reading for one tank through the
        /// TankHareketiKaydet procedure. Each row gets its own new HareketID, type 0 and an empty
        /// BelgeID. The first row is dated the current day at 23:59:59.990 and the second the next
        /// day at 00:00:00.000, so a call from AcilisKapanisKaydet on day D closes D and opens D+1.
        /// </summary>
        public void TankHareketKaydet(Guid TankID, byte yakitkodu, decimal yakitmiktari, decimal yakitseviye, decimal suseviye, decimal sumiktar, decimal sicaklik)
        {
            // The time is read once, so both rows derive their days from the same instant even if
            // the calls straddle midnight.
            DateTime now = DateTime.Now;
            try
            {

                SqlParameter[] parametreler = new SqlParameter[]
            {
                DBLocal.CreateParameter("@HareketID", SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                DBLocal.CreateParameter("@TankID", SqlDbType.UniqueIdentifier,TankID),
                DBLocal.CreateParameter("@YakitKodu", SqlDbType.Int,yakitkodu),
                DBLocal.CreateParameter("@YakitMiktari", SqlDbType.Decimal,yakitmiktari),
                DBLocal.CreateParameter("@HareketTipID", SqlDbType.Int,0),
                DBLocal.CreateParameter("@BelgeID", SqlDbType.UniqueIdentifier,Guid.Empty),
                 DBLocal.CreateParameter("@YakitSeviyesi", SqlDbType.Decimal,yakitseviye),
                 DBLocal.CreateParameter("@SuMiktar", SqlDbType.Decimal,sumiktar),
                 DBLocal.CreateParameter("@SuSeviyesi", SqlDbType.Decimal,suseviye),
                 DBLocal.CreateParameter("@Sicaklik", SqlDbType.Decimal,sicaklik),
                DBLocal.CreateParameter("@Tarih", SqlDbType.DateTime,now.ToString("yyyy-MM-dd 23:59:59.990")),
            };
                DBLocal.ExecuteStoredPrecodure("TankHareketiKaydet", parametreler);

                SqlParameter[] parametreler1 = new SqlParameter[]
            {
                DBLocal.CreateParameter("@HareketID", SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                DBLocal.CreateParameter("@TankID", SqlDbType.UniqueIdentifier,TankID),
                DBLocal.CreateParameter("@YakitKodu", SqlDbType.Int,yakitkodu),
                DBLocal.CreateParameter("@YakitMiktari", SqlDbType.Decimal,yakitmiktari),
                DBLocal.CreateParameter("@HareketTipID", SqlDbType.Int,0),
                DBLocal.CreateParameter("@BelgeID", SqlDbType.UniqueIdentifier,Guid.Empty),
                 DBLocal.CreateParameter("@YakitSeviyesi", SqlDbType.Decimal,yakitseviye),
                 DBLocal.CreateParameter("@SuMiktar", SqlDbType.Decimal,sumiktar),
                 DBLocal.CreateParameter("@SuSeviyesi", SqlDbType.Decimal,suseviye),
                 DBLocal.CreateParameter("@Sicaklik", SqlDbType.Decimal,sicaklik),
                DBLocal.CreateParameter("@Tarih", SqlDbType.DateTime,now.AddDays(1).ToString("yyyy-MM-dd 00:00:00.000")),
            };
                DBLocal.ExecuteStoredPrecodure("TankHareketiKaydet", parametreler1);


            }
            catch (Exception Hata)
            {
                string strHata = "Hata No: - " + DateTime.Now + "\n";
                strHata += "Hata Mesajı Açılış Kapanış Kaydet :" + Hata.Message + "\n";
                strHata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", strHata);
            }
        }
        

    }
}
