/*
 * Abstract base for a device interface (arabirim) that holds the interface's settings: address,
 * serial port, writer, and the lists of brains, fuels, screens and card readers. Its protocol
 * methods (poll, ack, status, price, totals) have empty or fixed-result bodies for subclasses to
 * override. Setting HaberlesmeDurum from 0 to 1 closes the open service records for this address.
 * TotalKaydet saves each nozzle total read at shift close and closes the loading form once every
 * nozzle has been counted.
 */
using Pump.Otomasyon.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace Pump.Otomasyon.Otomasyon
{
    public abstract class Arabirim : IArabirim
    {
        #region Alanlar
        /// <summary>
        /// Created fresh inside the HaberlesmeDurum setter on each 0 to 1 transition and used only
        /// there.
        /// </summary>
        private DataBaseConnection DbLocal;
        /// <summary>
        /// Connection used by the total-saving path: TotalKaydet, EndeksUpdate and TabancaSayisi.
        /// </summary>
        private readonly DB Db = new DB();
        byte _adres;
        Pompa _pompa;
        List<byte> _gelen;
        SeriPort _seriPort;
        List<Beyin> _beyinListesi;
        List<Yakit> _yakitListesi;
        PellatixWriter _writer;
        List<UcBeyin> _ucPompaEkranListesi;
        List<KartOkuyucu> _kartOkuyucuListesi;
        int _arabirimTipi;
        string portid;
        int haberlesmeDurum;

        #endregion

        #region Yapici ve Yikici
        public Arabirim()
        {
        }

        ~Arabirim()
        {
        }
        #endregion

        #region Konfigurasyonlar
        public List<KartOkuyucu> KartOkuyucuListesi
        {
            get { return _kartOkuyucuListesi; }
            set { _kartOkuyucuListesi = value; }
        }

        public virtual bool manuelsatis
        {
            get;
            set;
        }
        public virtual bool totalsor
        {
            get;
            set;
        }
        public virtual string PortID
        {
            get { return portid; }
            set { portid = value; }
        }
        public virtual byte Adres
        {
            get { return _adres; }
            set { _adres = value; }
        }

        public virtual SeriPort Seriport
        {
            get { return _seriPort; }
            set { _seriPort = value; }
        }
        public virtual int ArabirimTipi
        {
            get { return _arabirimTipi; }
            set { _arabirimTipi = value; }
        }
        public virtual List<byte> Gelen
        {
            get { return _gelen; }
            set { _gelen = value; }
        }

        /// <summary>
        /// uykudan kalktiktan sonra servis hareketlerinin kapatilmasi icindir. 
        /// bu alan set edilirseyse kalkmis demektir.
        /// </summary>
        public int HaberlesmeDurum
        {
            get { return haberlesmeDurum; }
            set
            {
                // Only a change from 0 to 1 runs the cleanup. Setting 1 while already 1, or going
                // from 1 to 0, only stores the value.
                if (haberlesmeDurum == 0 && value == 1)
                {
                    DbLocal = new DataBaseConnection();
                    // With Adres 1 the text must be 'ArabirimAdresi : 1' alone or followed by a
                    // non-digit, so text starting 'ArabirimAdresi : 12' does not match.
                    var dt = DbLocal.SelectSQLCalistir("Select * from ServisHareketleri where ServisDurumID=1 and (TuketiciSikayeti like 'ArabirimAdresi : " + this.Adres.ToString() + "' or TuketiciSikayeti like 'ArabirimAdresi : " + this.Adres.ToString() + "[^0-9]%')");
                    // The update repeats the same filter as the select, so it runs only when
                    // matching open records (ServisDurumID=1) exist. It stamps the current time as
                    // the end time and moves them to status 100.
                    if (dt.Rows.Count > 0)
                    {
                        DbLocal.InsertUpdateSqlCalistir("update ServisHareketleri Set ArizaBitisTarihi=Getdate(),ServisDurumID=100,Kontrol=0 where ServisDurumID=1 and (TuketiciSikayeti like 'ArabirimAdresi : " + this.Adres.ToString() + "' or TuketiciSikayeti like 'ArabirimAdresi : " + this.Adres.ToString() + "[^0-9]%')");
                    }
                }
                // Stored after the check, so the comparison above sees the previous value.
                haberlesmeDurum = value;
            }
        }
        public virtual List<Beyin> Beyinlistesi
        {
            get { return _beyinListesi; }
            set { _beyinListesi = value; }
        }
        public virtual List<UcBeyin> UcPompaEkranListesi
        {
            get { return _ucPompaEkranListesi; }
            set { _ucPompaEkranListesi = value; }
        }
        public virtual PellatixWriter Writer
        {
            get { return _writer; }
            set { _writer = value; }
        }
        public virtual List<Yakit> YakitListesi
        {
            get { return _yakitListesi; }
            set { _yakitListesi = value; }
        }
        public virtual Pompa Pompa
        {
            get { return _pompa; }
            set { _pompa = value; }
        }

        #endregion

        #region Metotlar
        /// <summary>
        /// The protocol methods below are empty in the base class, so an interface type that does
        /// not override one does nothing for that call.
        /// </summary>
        public virtual void DurumSorgula()
        {
            #region Kodlar

            #endregion
        }

        public virtual void AckGonder()
        {
            #region Kodlar

            #endregion
        }
        public virtual void PollGonder()
        {
            #region Kodlar

            #endregion
        }
        public virtual void NakGonder()
        {
            #region Kodlar

            #endregion
        }
        public virtual void DurumOku()
        {
            #region Kodlar

            #endregion
        }
        public virtual void FiyatDegistir(int yakitKodu)
        {
            #region Kodlar

            #endregion
        }
        /// <summary>
        /// The base versions do no querying and always return 1.
        /// </summary>
        public virtual int TotalSorgula(FrmLoading frm)
        {
            #region Kodlar

            return 1;
            #endregion
        }

        public virtual int TotalSorgula() { return 1; }

        // The totals read at the shift close (Gilbarco, Beko) are saved and counted here.
        public FrmLoading frmLoading { get; set; }
        public void TotalKaydet(Tabanca tbnc)
        {
            try
            {
                // Replacing ',' with '.' keeps the SQL number valid under a culture with a decimal
                // comma, for example 1234,56 becomes 1234.56.
                Db.SQLCalistir("Update Tabanca set SonEndeks=" + tbnc.Endeks.ToString().Replace(',','.') + " where TabancaID='" + tbnc.TabancaID.ToString() + "'");
                EndeksUpdate(tbnc);
                if (frmLoading != null)
                {
                    // totalsayac is static on FrmVardiyaSec, so saves from every interface add to
                    // one shared count. With 4 rows in Tabanca, the fourth save closes the form
                    // and resets the count to 0.
                    FrmVardiyaSec.totalsayac += 1;
                    if (TabancaSayisi() <= FrmVardiyaSec.totalsayac)

                    {
                        CloseFormLoad();
                        // Clearing the form reference stops later saves from counting until a
                        // caller sets frmLoading again.
                        this.frmLoading = null;
                        FrmVardiyaSec.totalsayac = 0;
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure, including one from EndeksUpdate or TabancaSayisi, is appended to
                // ErrorLog.txt with a timestamp and message. The SQL line is written empty.
                string kayitR = "\t\nHata- " + System.DateTime.Now;

                kayitR = kayitR + "Sql Kodu  :\n" + "";
                kayitR = kayitR + "Hata Mesajı  :\n" + exception.Message + "\n";

                System.IO.File.AppendAllText("ErrorLog.txt", kayitR);
            }
        }

        private void EndeksUpdate(Tabanca tab)
        {
            DataTable dt = new DataTable();
            // The open shift is the row with VardiyaDurumu=1, and the latest closed shift is the
            // VardiyaDurumu=0 row with the newest VardiyaHTarih. Both use only the first row
            // returned.
            dt = Db.GetDataTable("Select VardiyaHID from VardiyaHareketi where VardiyaDurumu=1");
            string vardiyahid = dt.Rows[0][0].ToString();
            dt = Db.GetDataTable("Select  top 1 VardiyaHID from  VardiyaHareketi where VardiyaDurumu=0 order by VardiyaHTarih desc");
            string kapalivardiyaid = dt.Rows[0][0].ToString();
            try
            {
                // The reading becomes the closing index of the shift just closed. The insert below
                // then starts the open shift with the same reading as both IlkEndeks and
                // SonEndeks.
                Db.SQLCalistir("update vardiyatabancaendeks set SonEndeks='" + tab.Endeks.ToString().Replace(',', '.') + "' where VardiyaHID='" + kapalivardiyaid + "' and TabancaID='" + tab.TabancaID.ToString() + "'");
            }
            catch (Exception)
            {
            }
            // Each statement has its own empty catch, so a failure in the update does not stop the
            // insert, and neither failure reaches TotalKaydet.
            try
            {
                Db.SQLCalistir("insert into vardiyatabancaendeks (VardiyaHID,TabancaID,IlkEndeks,SonEndeks) values ('" + vardiyahid + "','" + tab.TabancaID.ToString() + "','" + tab.Endeks.ToString().Replace(',', '.') + "','" + tab.Endeks.ToString().Replace(',', '.') + "')");
            }
            catch (Exception)
            {
            }
        }


        private int TabancaSayisi()
        {
            DataTable dt = new DataTable();
            dt = Db.GetDataTable("select count(*) from Tabanca");
            // The count of nozzle rows is the target that TotalKaydet compares against the shared
            // counter.
            int adet = int.Parse(dt.Rows[0][0].ToString());
            return adet;
        }

        public void CloseFormLoad()
        {
            // When called off the UI thread, for example from a serial-port handler, Invoke
            // re-enters this method on the form's thread, where the else branch closes it.
            if (this.frmLoading.InvokeRequired)
            {
                SetFormCallBack d = new SetFormCallBack(CloseFormLoad);
                frmLoading.Invoke((Delegate)d);
            }
            else
            {
                frmLoading.Close();
            }
        }

        /// <summary>
        /// Parameterless delegate that lets CloseFormLoad marshal itself through Control.Invoke.
        /// </summary>
        private delegate void SetFormCallBack();

        /// <summary>
        /// Empty hook for plate queries that subclasses may override.
        /// </summary>
        public virtual void PlakaSorgula()
        {
        }
        #endregion
    }
}
