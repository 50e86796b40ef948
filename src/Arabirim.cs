using Pump.Otomasyon.Data;
using System.Collections.Generic;
using System.Linq;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Base for each board type; the protocol methods below do nothing here, so a board that
    /// overrides none of them sends and reads nothing.
    /// </summary>
    public abstract class Arabirim : IArabirim
    {
        #region Alanlar
        private DataBaseConnection DbLocal;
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
                // Only a change from 0 to 1 closes tickets. The field starts at 0, so the first
                // set to 1 also does it, and setting 1 again while already 1 does not.
                if (haberlesmeDurum == 0 && value == 1)
                {
                    DbLocal = new DataBaseConnection();
                    // With Adres 1 the pattern is 'ArabirimAdresi : 1%', which also matches text
                    // starting 'ArabirimAdresi : 12'.
                    var dt = DbLocal.SelectSQLCalistir("Select * from ServisHareketleri where ServisDurumID=1 and TuketiciSikayeti like 'ArabirimAdresi : " + this.Adres.ToString() + "%'");
                    if (dt.Rows.Count > 0)
                    {
                        // The update repeats the filter, so only tickets still at status 1 are
                        // closed. They get status 100, the database server's current time as end
                        // time, and Kontrol 0.
                        DbLocal.InsertUpdateSqlCalistir("update ServisHareketleri Set ArizaBitisTarihi=Getdate(),ServisDurumID=100,Kontrol=0 where ServisDurumID=1 and TuketiciSikayeti like 'ArabirimAdresi : " + this.Adres.ToString() + "%'");
                    }
                }
                // Stored only after the database work. If a query throws, the value stays 0 and
                // the next set to 1 tries again.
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
        /// Returns 1 without querying anything unless overridden.
        /// </summary>
        public virtual int TotalSorgula(FrmLoading frm)
        {
            #region Kodlar

            return 1;
            #endregion
        }

        public virtual int TotalSorgula() { return 1; }

        public virtual void PlakaSorgula()
        {
        }
        #endregion
    }
}
