/*
 * Keeps one list per probe type and uses them to reconcile the fuel quantities stored in the
 * TankHareketleri table with live probe readings. The constructor stores the nine lists and
 * immediately builds a TankDolumProp for every probe, so every list must be non-null before
 * construction. After WatcherStart, each change to C:\app.tct whose first entry is XCE27 makes
 * OnChanged take the dash-separated tank addresses from the second entry and read each tank's
 * probe quantity through PropDegeri. For each tank it either adds the surplus over the recorded
 * figure to the last two hours of records through HareketDuzenle, or rewrites today's records down
 * to the probe value. It then answers by rewriting the file with XPS1 and the same addresses, with
 * every query sent through the shared DbLocal object and addresses escaped by SqlMetni.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pump.Otomasyon.Data;
using System.IO;
using System.Data;
using System.Data.SqlClient;

namespace Pump.Otomasyon.Otomasyon
{
    public class TankDolum
    {
        /// <summary>
        /// Backing lists for the properties below; TankDolumBasla and PropDegeri enumerate each of
        /// them, so none may be null when those run.
        /// </summary>
        private List<HSMProbe> hsmProbeList;
        private List<MepsanProbe> mepsanList;
        private List<_520SProbe> _520sList;
        private List<OPWProbe> OpwList;
        private List<AsisV2Probe> Asisv2List;
        private List<GreenPowerV3Probe> gpProbeList;
        private List<VedeerRootProbe> vrPeobeList;
        private List<FafnirProbe> fafnirList;
        private List<Prop> propList;
        /// <summary>
        /// Single connection object shared by every query, update and stored procedure call in this
        /// class.
        /// </summary>
        DataBaseConnection DbLocal = new DataBaseConnection();

          public TankDolum(List<Prop> propliste ,List<HSMProbe> hsmlist, List<GreenPowerV3Probe> gpList, List<VedeerRootProbe> vrList,
            List<MepsanProbe> MpList, List<_520SProbe> _520SLst, List<OPWProbe> OpwList, List<AsisV2Probe> AsisV2Lst, List<FafnirProbe> FafnirLst)
        {
            HsmProbeList = hsmlist;
            PropList = propliste;
            GPProbeList = gpList;
            VRProbeList = vrList;
            MepsanList = MpList;
            _520SList = _520SLst;
            OPWList = OpwList;
            AsisV2List = AsisV2Lst;
            FafnirList = FafnirLst;

         // Runs last because it enumerates all nine lists assigned above; a null argument makes
         // one of its foreach loops throw NullReferenceException.
         TankDolumBasla();
          
        }
    
        /// <summary>
        /// Plain get/set wrappers over the fields; replacing a list after construction changes
        /// later PropDegeri lookups but not the TankDolumProp objects already built.
        /// </summary>
        public List<HSMProbe> HsmProbeList
        {
            get { return hsmProbeList; }
            set { hsmProbeList = value; }
        }

        public List<MepsanProbe> MepsanList
        {
            get { return mepsanList; }
            set { mepsanList = value; }
        }

         public List<_520SProbe> _520SList
        {
            get { return _520sList; }
            set { _520sList = value; }
        }

         public List<OPWProbe> OPWList
         {
             get { return OpwList; }
             set { OpwList = value; }
         }

         public List<AsisV2Probe> AsisV2List
        {
            get { return Asisv2List; }
            set { Asisv2List = value; }
        }


        public List<GreenPowerV3Probe> GPProbeList
        {
            get { return gpProbeList; }
            set { gpProbeList = value; }
        }

        public List<VedeerRootProbe> VRProbeList
        {
            get { return vrPeobeList; }
            set { vrPeobeList = value; }
        }

          public List<FafnirProbe> FafnirList
        {
            get { return fafnirList; }
            set { fafnirList = value; }
        }

           public List<Prop> PropList
        {
            get { return propList; }
            set { propList = value; }
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null is returned unchanged.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? deger : deger.Replace("'", "''");
        }

        /// <summary>
        /// Builds one TankDolumProp per probe, passing the probe and the result of its UcTankBul
        /// for its own PropID; the created objects are not kept in any field here.
        /// </summary>
        public void TankDolumBasla()
        {
           

            foreach (Prop prop in PropList)
            {
                TankDolumProp TanDolum = new TankDolumProp(prop, prop.UcTankBul(prop.PropID));
            }

            foreach (HSMProbe hsm in HsmProbeList)
            {
                TankDolumProp TanDolum = new TankDolumProp(hsm, hsm.UcTankBul(hsm.PropID));                 
            }

            foreach (GreenPowerV3Probe gp in GPProbeList)
            {
                TankDolumProp TanDolum = new TankDolumProp(gp, gp.UcTankBul(gp.PropID));
            }

            foreach (VedeerRootProbe vd in VRProbeList)
            {
                TankDolumProp TanDolum = new TankDolumProp(vd, vd.UcTankBul(vd.PropID));
            }

            foreach (MepsanProbe Mp in MepsanList)
            {
                TankDolumProp TanDolum = new TankDolumProp(Mp, Mp.UcTankBul(Mp.PropID));
            }

             foreach (_520SProbe _520s in _520SList)
            {
                TankDolumProp TanDolum = new TankDolumProp(_520s, _520s.UcTankBul(_520s.PropID));
            }

             foreach (OPWProbe _Opw in OPWList)
             {
                 TankDolumProp TanDolum = new TankDolumProp(_Opw, _Opw.UcTankBul(_Opw.PropID));
             }

             foreach (AsisV2Probe asis in AsisV2List)
            {
                TankDolumProp TanDolum = new TankDolumProp(asis, asis.UcTankBul(asis.PropID));
            }

              foreach (FafnirProbe fafnir in FafnirList)
            {
                TankDolumProp TanDolum = new TankDolumProp(fafnir, fafnir.UcTankBul(fafnir.PropID));
            }
        }


        /// <summary>
        /// Watches the root of C: for app.tct; only the Changed event is wired, so creating,
        /// deleting or renaming the file starts no work.
        /// </summary>
        public void WatcherStart()
        {
            FileSystemWatcher watcher = new FileSystemWatcher();
            watcher.Path = @"C:\";
            watcher.NotifyFilter = NotifyFilters.LastAccess | NotifyFilters.LastWrite
              | NotifyFilters.FileName | NotifyFilters.DirectoryName;
            watcher.Filter = "app.tct";
            watcher.Changed += new FileSystemEventHandler(OnChanged);
            watcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Handles one exchange through app.tct, where the first entry is a command and the second
        /// a dash-separated list of tank addresses.
        /// </summary>
        private void OnChanged(object source, FileSystemEventArgs e)
        {
            ArrayList al;
            DosyaIslemleri di = new DosyaIslemleri("");
            al = di.DosyaOku(@"C:\app.tct");
            // A missing file or one with a single entry carries no tank list, so nothing is done.
            if (al == null) return;
            if (al.Count < 2) return;

            bool mesaj = false;
            // Only XCE27 requests are processed; the XPS1 reply written below fails this test, so
            // if rewriting the file raises Changed again, that pass returns without work.
            if (al[0].ToString() == "XCE27")
            {
                // Trim applies to the whole line, not to each part, so spaces around a dash stay
                // inside the addresses.
                string[] kontrolEdilecekTanklar = al[1].ToString().Trim().Split('-');
                for (int i = 0; i < kontrolEdilecekTanklar.Length; i++)
                {
                    // Split always returns at least one element, so this flag is set on every
                    // XCE27 request and the reply below is always written.
                    mesaj = true;  
                    // Live quantity from the probe lists; an address that matches no probe gives
                    // zero.
                    decimal ydegeri = PropDegeri(kontrolEdilecekTanklar[i].ToString());
                    // Latest recorded quantity for this tank today: rows from midnight up to now
                    // are ordered newest first and the single value returned is used.
                    decimal yakitmiktari = 
                    Convert.ToDecimal(DbLocal.MyScalar("Select YakitMiktari from TankHareketleri where Tarih between '" +
                        DateTime.Now.ToString("yyyy.MM.dd 00:00:00.000") + "' and  '"+
                        DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss")+
                        "' and TankID = (Select TankID from Tank where Adres='"+
                        SqlMetni(kontrolEdilecekTanklar[i].ToString())+"') order by Tarih desc"));

                   // Protocol of the tank with this address, with a null column turned into an
                   // empty string before being passed on.
                   string protokol = DbLocal.MyScalar("Select isnull(Protokol,'') As Protokol from Tank Where Adres='" + SqlMetni(kontrolEdilecekTanklar[i].ToString()) + "'").ToString();

                   //Dolumu Kaydet
                   if (ydegeri > yakitmiktari)
                   {                                         
                       // The probe reads more than the record, for example 1200 against 1000, so
                       // the difference of 200 is added to the type-0 rows of the last two hours.
                       HareketDuzenle(kontrolEdilecekTanklar[i].ToString(), protokol, ydegeri - yakitmiktari);
                   }
                   else
                   {

                       //GecKalan verilerin yanlış siparis hareketine girmesini engellemek icin
                       decimal DrasalixYakitMiktari = Convert.ToDecimal(DbLocal.MyScalar("select isnull(SUM(YakitMiktari),0) from YakitHareketleri where Tarih between '" +
                           DateTime.Now.ToString("yyyy.MM.dd 00:00:00.000") + "' and '" +
                           DateTime.Now.ToString("yyyy.MM.dd 23:59:59.990") + "' and HareketTipi=1 "+
                           "and TabancaID in (Select TabancaID from Tabanca where TankID=(Select TankID from Tank where Adres='" 
                           +SqlMetni(kontrolEdilecekTanklar[i].ToString()) + "'))"));

                       // Recorded quantity as of two hours ago; before 02:00 the end bound falls
                       // on the previous day, earlier than the start bound, so BETWEEN matches no
                       // row.
                       yakitmiktari =
    Convert.ToDecimal(DbLocal.MyScalar("Select YakitMiktari from TankHareketleri where Tarih between '" +
        DateTime.Now.ToString("yyyy.MM.dd 00:00:00.000") + "' and  '" +
        DateTime.Now.AddHours(-2).ToString("yyyy.MM.dd HH:mm:ss") +
        "' and TankID = (Select TankID from Tank where Adres='" +
        SqlMetni(kontrolEdilecekTanklar[i].ToString()) + "') order by Tarih desc"));


                       // Excess of that older record over the probe value plus today's summed
                       // HareketTipi=1 quantities for this tank's Tabanca rows; for example
                       // recorded 1150, probe 1000 and sales 80 give 70.
                       decimal plusdrasalixyakitmiktari = yakitmiktari - (ydegeri + DrasalixYakitMiktari);
                       // Subtracts the excess from every type-0 row between midnight and two hours
                       // ago; a negative excess raises those rows instead, and the decimal comma
                       // is swapped for a dot because the number is pasted into the SQL text.
                       DbLocal.InsertUpdateSqlCalistir("update TankHareketleri set YakitMiktari -= " + plusdrasalixyakitmiktari.ToString().Replace(',', '.') + "" +
                           "where Tarih between '" + DateTime.Now.ToString("yyyy-MM-dd 00:00:00") + "' and '" +
                           DateTime.Now.AddHours(-2).ToString("yyyy-MM-dd HH:mm:ss") + "' and HareketTipi=0 and TankID=(Select TankID from Tank where Adres='" + SqlMetni(kontrolEdilecekTanklar[i].ToString()) + "')");


                       // Sets every type-0 row in the window that starts where the subtraction's
                       // window ended to the probe value, so the newest records match the live
                       // reading.
                       DbLocal.InsertUpdateSqlCalistir("update TankHareketleri set YakitMiktari = " + ydegeri.ToString().Replace(',', '.') + "where Tarih between '"
                           + DateTime.Now.AddHours(-2).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" +
                           DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' and HareketTipi=0 and TankID=(Select TankID from Tank where Adres='" + SqlMetni(kontrolEdilecekTanklar[i].ToString()) + "')");

                   }



                }
                if (mesaj)
                {
                    mesaj = false;

                    // Rejoins the addresses with a trailing dash and then cuts the last character,
                    // so T1 and T2 give T1-T2- and then T1-T2.
                    string bilgi = string.Empty;
                    for (int i = 0; i < kontrolEdilecekTanklar.Length; i++)
                    {
                        bilgi = bilgi + kontrolEdilecekTanklar[i].ToString() + "-";     
                    }
                    bilgi = bilgi.Substring(0, bilgi.Length - 1);
                    // Reuses the list that was read as the reply: XPS1 first and the addresses
                    // second, written back to the same file.
                    al.Clear();
                    al.Add("XPS1");
                    al.Add(bilgi);
                    di.DosyayaYaz(@"C:\app.tct", al);  //programa mesaj geri gönderildi
                }
            }


        }

        /// <summary>
        /// Searches the probe lists in a fixed order and returns the YakitMiktar of the first entry
        /// whose PropID equals the argument, so an ID present in two lists resolves to the earlier
        /// list.
        /// </summary>
        public decimal PropDegeri(string probeid)
        {
            foreach (Prop item in PropList)
            {
                if (item.PropID == probeid)
                    return item.YakitMiktar;
            }

            foreach (HSMProbe item in HsmProbeList)
            {
                if (item.PropID == probeid)
                    return item.YakitMiktar;
            }

            foreach (GreenPowerV3Probe item in GPProbeList)
            {
                if (item.PropID == probeid)
                    return item.YakitMiktar;
            }

            foreach (VedeerRootProbe item in VRProbeList)
            {
                if (item.PropID == probeid)
                    return item.YakitMiktar;
            }

            foreach (MepsanProbe item in MepsanList)
            {
                if (item.PropID == probeid)
                    return item.YakitMiktar;
            }

            foreach (_520SProbe item in _520SList)
            {
                if (item.PropID == probeid)
                    return item.YakitMiktar;
            }

            foreach (OPWProbe item in OPWList)
            {
                if (item.PropID == probeid)
                    return item.YakitMiktar;
            }

            foreach (AsisV2Probe item in AsisV2List)
            {
                if (item.PropID == probeid)
                    return item.YakitMiktar;
            }

            foreach (FafnirProbe item in FafnirList)
            {
                if (item.PropID == probeid)
                    return item.YakitMiktar;
            }
            // No probe matched; callers get zero, which OnChanged uses like any other reading.
            return decimal.Zero;
        }


        /// <summary>
        /// Records a type 5 movement through the TankHareketiKaydet stored procedure for the tank
        /// found by address and protocol, stamped two hours before now, with level, water and
        /// temperature set to zero.
        /// </summary>
        public void DolumKaydet(string probeid,string Protokol,decimal YakitMiktari)
        {
            // If no Tank row matches both values, Rows[0] below throws, and TankID and YakitKodu
            // must parse as a Guid and an int.
            DataTable dtTankBilgi = DbLocal.SelectSQLCalistir("Select TankID,YakitKodu from Tank where adres='" + SqlMetni(probeid) + "' and protokol='" + SqlMetni(Protokol) + "' ");

            SqlParameter[] parameters = { 
            DbLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier, Guid.NewGuid()),
            DbLocal.CreateParameter("@TankID",SqlDbType.UniqueIdentifier, new Guid(dtTankBilgi.Rows[0]["TankID"].ToString())),
            DbLocal.CreateParameter("@YakitKodu",SqlDbType.Int,Convert.ToInt32(dtTankBilgi.Rows[0]["YakitKodu"].ToString())),
            DbLocal.CreateParameter("@YakitMiktari",SqlDbType.Decimal, YakitMiktari),
            DbLocal.CreateParameter("@HareketTipID",SqlDbType.Int,5),
            DbLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,Guid.Empty),
            DbLocal.CreateParameter("@YakitSeviyesi",SqlDbType.Decimal,0),
            DbLocal.CreateParameter("@SuMiktar",SqlDbType.Decimal,0),
            DbLocal.CreateParameter("@SuSeviyesi",SqlDbType.Decimal,0),
            DbLocal.CreateParameter("@Sicaklik",SqlDbType.Decimal,0),
            DbLocal.CreateParameter("@Tarih",SqlDbType.DateTime,DateTime.Now.AddHours(-2).ToString("yyyy-MM-dd HH:mm:ss"))
        };
            DbLocal.ExecuteStoredPrecodure("TankHareketiKaydet", parameters);
        }

        /// <summary>
        /// Adds the given amount to every type-0 row of this tank dated within the last two hours,
        /// which is how OnChanged records a rise in the probe reading.
        /// </summary>
        public void HareketDuzenle(string probeid, string Protokol, decimal YakitMiktari)
        {
           

            // The amount is written into the SQL text, so its decimal comma is replaced with a
            // dot, for example 12,5 becomes 12.5.
            DbLocal.InsertUpdateSqlCalistir("update TankHareketleri set YakitMiktari += " + YakitMiktari.ToString().Replace(',', '.') + "" +
                      "where Tarih between '" + DateTime.Now.AddHours(-2).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" +
                      DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' and HareketTipi=0 and TankID=(Select TankID from Tank where Adres='" + SqlMetni(probeid) + "')");

        }

    }
}
