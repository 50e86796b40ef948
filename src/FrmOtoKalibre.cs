/*
 * Runs an automatic tank calibration that records pairs of probe level and remaining litres into
 * OtoKalibrasyon. On Load the form fills the tank list from PetrolTank, and choosing a tank fills
 * the quantity with that tank's capacity. Start looks up the tank's Protokol and Adres, finds the
 * probe with that PropID in one of the lists passed to the constructor, and hands it to a
 * background thread. Each ProbKalibre overload stores a first point, then waits for any Beyin
 * holding one of the tank's Tabanca rows to leave PompaDurum.Idle and for all to return to it.
 * After that wait it stores a new point whose litres are the starting quantity minus the fuel sold
 * since Start.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pump.Otomasyon.Servis;
using Pump.Otomasyon.Data;
using DevExpress.XtraEditors;
using System.Threading;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmOtoKalibre : Form
    {
        /// <summary>
        /// The probe lists are held as the references the constructor received. A worker reads
        /// YakitSeviye from the same probe object at every point, so each stored level is whatever
        /// that object holds at that moment.
        /// </summary>
        private List<VedeerRootProbe> vrootList;
        private List<HSMProbe> hsmList;
        private List<MepsanProbe> mepsanList;
        private List<_520SProbe> _520sList;
        private List<OPWProbe> OpwList;
        private List<AsisV2Probe> Asisv2List;
        /// <summary>
        /// Searched when the tank's Protokol is "Start"; the other lists are searched for "HSM",
        /// "GPV3", "VRoot", "MLB", "520S", "OPW", "AsisV2" and "Fafnir".
        /// </summary>
        private List<Prop> probList;
        private List<GreenPowerV3Probe> gp3List;
        private List<FafnirProbe> fafnirList;
        /// <summary>
        /// Walked on every pass of the wait loops: each item's Arabirim.Beyinlistesi is scanned for
        /// Beyin objects whose TabancaListesi holds one of the tank's Tabanca IDs, and their
        /// PompaDurumu is read.
        /// </summary>
        private List<Islem> isList;
        /// <summary>
        /// Assigned only by DegerKaydet, which creates a new connection on every call. The Tabanca
        /// query and SatislariGetir run on whichever connection the latest call created.
        /// </summary>
        private DataBaseConnection DbLocal;
        /// <summary>
        /// Filled once on Load and read by the combo handler and by Start. The columns used are
        /// TankKodu, TankAdi, Protokol, Adres, TankID and TankKapasitesi.
        /// </summary>
        private DataTable dt_Tanklar;
        /// <summary>
        /// Holds the current worker. Start checks IsAlive on it, so only one calibration runs at a
        /// time, and a new Start overwrites the reference once the old thread has ended.
        /// </summary>
        private Thread KalibrasyonThread;

        //Pb
        PetrolTank pt = new PetrolTank();        

        //Seçilen Tank ID
        private string TankID;        

        //Aktif
        private bool KalibrasyonAktif = true;

        //Dolum Tarihi
        string Tarih;

        //Yakıt Miktar
        decimal YakitMiktar = 0;


        #region getter&setter
        /// <summary>
        /// These properties expose the same lists the constructor stores. Start reads the lists
        /// through them, so assigning a new list changes which probes a later Start can find.
        /// </summary>
        public List<VedeerRootProbe> VRootList
        {
            get { return vrootList; }
            set { vrootList = value; }
        }        

        public List<HSMProbe> HsmList
        {
            get { return hsmList; }
            set { hsmList = value; }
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

        public List<Prop> ProbList
        {
            get { return probList; }
            set { probList = value; }
        }

        public List<GreenPowerV3Probe> GP3List
        {
            get { return gp3List; }
            set { gp3List = value; }
        }

        public List<FafnirProbe> FafnirList
        {
            get { return fafnirList; }
            set { fafnirList = value; }
        }

        public List<Islem> IsList
        {
            get { return isList; }
            set { isList = value; }
        }
        #endregion

        /// <summary>
        /// Stores each argument by reference, with no copy and no null check. A null list only
        /// shows up later, when Start iterates it inside its silent try block.
        /// </summary>
        public FrmOtoKalibre(List<Prop> propliste, List<HSMProbe> hlist, List<GreenPowerV3Probe> gpProbeListe, List<VedeerRootProbe> vrootlist,
            List<MepsanProbe> MPList, List<_520SProbe> _520SLst, List<OPWProbe> OpwLst, List<AsisV2Probe> AsisV2Lst, List<FafnirProbe> FafnirLst, List<Islem> IsList)
        {
            InitializeComponent();
            this.probList = propliste;
            this.hsmList = hlist;
            this.gp3List = gpProbeListe;
            this.vrootList = vrootlist;
            this.mepsanList = MPList;
            this._520sList = _520SLst;
            this.OpwList = OpwLst;
            this.Asisv2List = AsisV2Lst;
            this.fafnirList = FafnirLst;
            this.IsList = IsList;
        }

        /// <summary>
        /// Builds combo entries as "TankKodu - TankAdi". Both Start and the selection handler rely
        /// on this format to cut the code back out. Any failure leaves the combo empty without a
        /// message.
        /// </summary>
        private void FrmOtoKalibre_Load(object sender, EventArgs e)
        {
            try
            {
                dt_Tanklar = pt.TankListesi();

                for (int i = 0; i < dt_Tanklar.Rows.Count; i++)
                {
                    Cb_Tanklar.Properties.Items.Add(dt_Tanklar.Rows[i]["TankKodu"].ToString() + " - " + dt_Tanklar.Rows[i]["TankAdi"].ToString());
                }
            }
            catch (Exception ex)
            {
                
            }
        }        

        /// <summary>
        /// Reads the chosen tank and starting quantity, sets up the per-run state, and starts the
        /// worker matching the tank's protocol.
        /// </summary>
        private void Btn_Baslat_Click(object sender, EventArgs e)
        {
            // A second Start while the worker is alive returns at once. In that case Tarih,
            // YakitMiktar and the flag keep the values of the running calibration.
            if (KalibrasyonThread != null && KalibrasyonThread.IsAlive)
                return;

            // Both fields must be non-empty. Tb_YakitMiktar is normally prefilled from the tank
            // capacity when a tank is picked.
            if (Cb_Tanklar.Text != "" && Tb_YakitMiktar.Text != "")
            {
                // Any exception here is swallowed, so Start then does nothing visible. Examples
                // are text without a dash, a quantity that does not convert, or a null probe list.
                try
                {
                    // Cuts the code from the "TankKodu - TankAdi" text at the first dash and drops
                    // the space before it. For "T1 - Benzin", IndexOf gives 3 and Substring(0, 2)
                    // gives "T1".
                    string tankKodu = Cb_Tanklar.Text.Substring(0, Cb_Tanklar.Text.IndexOf("-") - 1);
                    string AdresDegeri = string.Empty;
                    // SatislariGetir compares sale dates against this text, so only fuel moved
                    // after this moment is subtracted from the starting quantity.
                    Tarih = DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss");
                    // Re-arms the flag that Btn_Bitir_Click cleared, so the new worker's loops can
                    // run.
                    KalibrasyonAktif = true;
                    // Dots become commas before the culture-dependent conversion. With a culture
                    // that uses a comma as decimal separator, "1500.5" is read as 1500.5.
                    YakitMiktar = Convert.ToDecimal(Tb_YakitMiktar.Text.Replace(".", ","));

                    // From here tankKodu is reused to hold the row's Protokol. If no row matches,
                    // it keeps the tank code and AdresDegeri stays empty, so normally no probe
                    // matches below.
                    for (int i = 0; i < dt_Tanklar.Rows.Count; i++)
                    {
                        if (dt_Tanklar.Rows[i]["TankKodu"].ToString() == tankKodu)
                        {
                            tankKodu = dt_Tanklar.Rows[i]["Protokol"].ToString();
                            AdresDegeri = dt_Tanklar.Rows[i]["Adres"].ToString();
                            // Single quotes are doubled because TankID is later pasted inside
                            // quoted SQL literals in the Tabanca query and in SatislariGetir.
                            TankID = dt_Tanklar.Rows[i]["TankID"].ToString().Replace("'", "''");
                            break;
                        }
                    }

                    //PROB
                    if (tankKodu == "Start")
                    {
                        // Only the first probe whose PropID equals the tank's Adres is used. If
                        // none matches, no thread starts and the operator sees nothing.
                        foreach (var item in ProbList)
                        {
                            if (item.PropID == AdresDegeri)
                            {
                                // The lambda passes the typed probe, so overload resolution picks
                                // the ProbKalibre for that probe type. Background status means the
                                // thread does not keep the process alive after the form closes.
                                KalibrasyonThread = new Thread(() => ProbKalibre(item));
                                KalibrasyonThread.IsBackground = true;
                                KalibrasyonThread.Priority = ThreadPriority.Lowest;
                                KalibrasyonThread.Start();
                                break;
                            }
                        }
                    }
                    //HSM
                    else if (tankKodu == "HSM")
                    {
                        // Each branch from here repeats the same lookup and thread setup on its
                        // own list. A change to the thread settings has to be made in all nine
                        // branches.
                        foreach (var item in HsmList)
                        {
                            if (item.PropID == AdresDegeri)
                            {
                                KalibrasyonThread = new Thread(() => ProbKalibre(item));
                                KalibrasyonThread.IsBackground = true;
                                KalibrasyonThread.Priority = ThreadPriority.Lowest;
                                KalibrasyonThread.Start();
                                break;
                            }
                        }
                    }
                    //GP V3
                    else if (tankKodu == "GPV3")
                    {
                        foreach (var item in GP3List)
                        {
                            if (item.PropID == AdresDegeri)
                            {
                                KalibrasyonThread = new Thread(() => ProbKalibre(item));
                                KalibrasyonThread.IsBackground = true;
                                KalibrasyonThread.Priority = ThreadPriority.Lowest;
                                KalibrasyonThread.Start();
                                break;
                            }
                        }
                    }
                    //VROOT
                    else if (tankKodu == "VRoot")
                    {
                        foreach (var item in VRootList)
                        {
                            if (item.PropID == AdresDegeri)
                            {
                                KalibrasyonThread = new Thread(() => ProbKalibre(item));
                                KalibrasyonThread.IsBackground = true;
                                KalibrasyonThread.Priority = ThreadPriority.Lowest;
                                KalibrasyonThread.Start();
                                break;
                            }
                        }
                    }
                    //MEPSAN
                    else if (tankKodu == "MLB")
                    {
                        foreach (var item in MepsanList)
                        {
                            if (item.PropID == AdresDegeri)
                            {
                                KalibrasyonThread = new Thread(() => ProbKalibre(item));
                                KalibrasyonThread.IsBackground = true;
                                KalibrasyonThread.Priority = ThreadPriority.Lowest;
                                KalibrasyonThread.Start();
                                break;
                            }
                        }
                    }
                    //520S
                    else if (tankKodu == "520S")
                    {
                        foreach (var item in _520SList)
                        {
                            if (item.PropID == AdresDegeri)
                            {
                                KalibrasyonThread = new Thread(() => ProbKalibre(item));
                                KalibrasyonThread.IsBackground = true;
                                KalibrasyonThread.Priority = ThreadPriority.Lowest;
                                KalibrasyonThread.Start();
                                break;
                            }
                        }
                    }
                    //OPW
                    else if (tankKodu == "OPW")
                    {
                        foreach (var item in OPWList)
                        {
                            if (item.PropID == AdresDegeri)
                            {
                                KalibrasyonThread = new Thread(() => ProbKalibre(item));
                                KalibrasyonThread.IsBackground = true;
                                KalibrasyonThread.Priority = ThreadPriority.Lowest;
                                KalibrasyonThread.Start();
                                break;
                            }
                        }
                    }
                    //AsisV2
                    else if (tankKodu == "AsisV2")
                    {
                        foreach (var item in AsisV2List)
                        {
                            if (item.PropID == AdresDegeri)
                            {
                                KalibrasyonThread = new Thread(() => ProbKalibre(item));
                                KalibrasyonThread.IsBackground = true;
                                KalibrasyonThread.Priority = ThreadPriority.Lowest;
                                KalibrasyonThread.Start();
                                break;
                            }
                        }
                    }
                    //FAFNIR
                    else if (tankKodu == "Fafnir")
                    {
                        foreach (var item in FafnirList)
                        {
                            if (item.PropID == AdresDegeri)
                            {
                                KalibrasyonThread = new Thread(() => ProbKalibre(item));
                                KalibrasyonThread.IsBackground = true;
                                KalibrasyonThread.Priority = ThreadPriority.Lowest;
                                KalibrasyonThread.Start();
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
            else
                MessageBox.Show("İşlem yapılacak tankı seçiniz", "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);           
        }

        private void Btn_Bitir_Click(object sender, EventArgs e)
        {
            // Clearing the flag makes every polling loop in ProbKalibre exit at its next check and
            // skips the pending point. Btn_Baslat_Click sets it back to true for a new run.
            KalibrasyonAktif = false;
        }

        /// <summary>
        /// Prefills the quantity box with the selected tank's TankKapasitesi, so a calibration by
        /// default starts from a full tank.
        /// </summary>
        private void Cb_Tanklar_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cuts at the first dash, like Start does, but from SelectedText. When that text
                // has no dash, IndexOf returns -1, Substring receives -2 and throws, and the catch
                // leaves the box unchanged.
                string tankKodu = Cb_Tanklar.SelectedText.Substring(0, Cb_Tanklar.SelectedText.IndexOf("-") - 1);

                for (int i = 0; i < dt_Tanklar.Rows.Count; i++)
                {
                    if (dt_Tanklar.Rows[i]["TankKodu"].ToString() == tankKodu)
                    {
                        // The value is copied as text, and Start converts it to decimal later.
                        Tb_YakitMiktar.Text = dt_Tanklar.Rows[i]["TankKapasitesi"].ToString();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        //Prob
        private void ProbKalibre(Prop AktifProp)
        {
            try
            {
                // The first point pairs the current level with the quantity as typed, before any
                // sale. DegerKaydet turns commas into dots, so "10000,5" is stored as "10000.5".
                DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), Tb_YakitMiktar.Text);

                // DbLocal is assigned only inside DegerKaydet, so the start point must be stored
                // before this query runs. Reordering them would query through a connection that
                // may not exist yet. Each row is one nozzle (Tabanca) of the tank, matched to the
                // head holding it (BeyinNo repeats across interfaces), and the row count is the
                // number of nozzles the idle check below waits for.
                DataTable dt_IDolanBeyinNo = DbLocal.SelectSQLCalistir("select T.TabancaID from Tabanca T LEFT JOIN Beyin B ON T.BeyinID=B.BeyinID Where T.TankId='" + TankID + "'");

                // One pass of this loop is one dispensing cycle and yields at most one stored
                // point. The loop ends only when Btn_Bitir_Click clears the flag or an exception
                // reaches the catch.
                while (KalibrasyonAktif)
                {
                    bool islem = false;
                    int tabancaSayisi;

                    // Waits for a sale to start on this tank. The inner break leaves only the row
                    // loop, but islem is already true, so the while ends after the current pass.
                    // With no Tabanca rows nothing ever matches, and this loop runs until Finish
                    // is pressed.
                    while (KalibrasyonAktif && !islem)
                    {
                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    // Rows are compared with Equals against the DataTable cell
                                    // object. A Beyin is counted once for each of its Tabanca
                                    // rows, not once per Beyin.
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu != PompaDurum.Idle)
                                        {
                                            islem = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Waits for the sale to end. The count covers every pair of a row with an idle
                    // Beyin holding it, across all IsList items, and is rebuilt from zero on each
                    // pass.
                    tabancaSayisi = 0;

                    // Example: with 3 rows, two on an idle Beyin and one on a busy one, the count
                    // is 2 and polling goes on. Once all three are idle, 3 equals 3 and the loop
                    // exits. With no rows, 0 equals 0 and it exits at once.
                    while (KalibrasyonAktif && tabancaSayisi != dt_IDolanBeyinNo.Rows.Count)
                    {
                        tabancaSayisi = 0;

                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu == PompaDurum.Idle)
                                            tabancaSayisi++;
                                    }
                                }
                            }
                        }
                    }

                    // Skipped when Finish was pressed during a wait. With YakitMiktar 10000 and
                    // 250.5 sold since Tarih, the stored litres are 9749.5.
                    if(KalibrasyonAktif)
                        DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), (YakitMiktar - SatislariGetir()).ToString());
                }
            }
            catch (Exception ex)
            {
                // The thread ends here: the operator is told, as no point is recorded any more.
                MessageBox.Show("Kalibrasyon durdu: " + ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //HSM
        private void ProbKalibre(HSMProbe AktifProp)
        {
            // Same cycle as the Prop overload, reading PropID and YakitSeviye from an HSMProbe.
            // Any change to the cycle logic has to be repeated in all nine overloads.
            try
            {
                DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), Tb_YakitMiktar.Text);

                // The first DegerKaydet call above must have created DbLocal before this query can
                // run.
                DataTable dt_IDolanBeyinNo = DbLocal.SelectSQLCalistir("select T.TabancaID from Tabanca T LEFT JOIN Beyin B ON T.BeyinID=B.BeyinID Where T.TankId='" + TankID + "'");

                while (KalibrasyonAktif)
                {
                    bool islem = false;
                    int tabancaSayisi;

                    while (KalibrasyonAktif && !islem)
                    {
                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu != PompaDurum.Idle)
                                        {
                                            islem = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    tabancaSayisi = 0;

                    while (KalibrasyonAktif && tabancaSayisi != dt_IDolanBeyinNo.Rows.Count)
                    {
                        tabancaSayisi = 0;

                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu == PompaDurum.Idle)
                                            tabancaSayisi++;
                                    }
                                }
                            }
                        }
                    }

                    // The litres come from SUM over YakitHareketleri since Tarih, not from the
                    // pumps' own counters.
                    if (KalibrasyonAktif)
                        DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), (YakitMiktar - SatislariGetir()).ToString());
                }
            }
            catch (Exception ex)
            {
                // The thread ends here: the operator is told, as no point is recorded any more.
                MessageBox.Show("Kalibrasyon durdu: " + ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //GreenPower V3
        private void ProbKalibre(GreenPowerV3Probe AktifProp)
        {
            // GreenPowerV3Probe version of the same two-phase wait: first any Beyin on the tank
            // leaves Idle, then every matched row is idle again.
            try
            {
                DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), Tb_YakitMiktar.Text);

                DataTable dt_IDolanBeyinNo = DbLocal.SelectSQLCalistir("select T.TabancaID from Tabanca T LEFT JOIN Beyin B ON T.BeyinID=B.BeyinID Where T.TankId='" + TankID + "'");

                while (KalibrasyonAktif)
                {
                    bool islem = false;
                    int tabancaSayisi;

                    while (KalibrasyonAktif && !islem)
                    {
                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu != PompaDurum.Idle)
                                        {
                                            islem = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    tabancaSayisi = 0;

                    // Finish breaks this wait at the next check of the flag, and the guarded save
                    // below is then skipped.
                    while (KalibrasyonAktif && tabancaSayisi != dt_IDolanBeyinNo.Rows.Count)
                    {
                        tabancaSayisi = 0;

                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu == PompaDurum.Idle)
                                            tabancaSayisi++;
                                    }
                                }
                            }
                        }
                    }

                    if (KalibrasyonAktif)
                        DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), (YakitMiktar - SatislariGetir()).ToString());
                }
            }
            catch (Exception ex)
            {
                // The thread ends here: the operator is told, as no point is recorded any more.
                MessageBox.Show("Kalibrasyon durdu: " + ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //VedeerRoot
        private void ProbKalibre(VedeerRootProbe AktifProp)
        {
            // VedeerRootProbe version. The probe object captured when the thread starts is the one
            // read for every point of this run.
            try
            {
                DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), Tb_YakitMiktar.Text);

                DataTable dt_IDolanBeyinNo = DbLocal.SelectSQLCalistir("select T.TabancaID from Tabanca T LEFT JOIN Beyin B ON T.BeyinID=B.BeyinID Where T.TankId='" + TankID + "'");

                while (KalibrasyonAktif)
                {
                    bool islem = false;
                    int tabancaSayisi;

                    while (KalibrasyonAktif && !islem)
                    {
                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu != PompaDurum.Idle)
                                        {
                                            islem = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    tabancaSayisi = 0;

                    while (KalibrasyonAktif && tabancaSayisi != dt_IDolanBeyinNo.Rows.Count)
                    {
                        tabancaSayisi = 0;

                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu == PompaDurum.Idle)
                                            tabancaSayisi++;
                                    }
                                }
                            }
                        }
                    }

                    // Each stored point is a new row with Aktif '1'. Earlier points of the same
                    // PropID are left as they are.
                    if (KalibrasyonAktif)
                        DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), (YakitMiktar - SatislariGetir()).ToString());
                }
            }
            catch (Exception ex)
            {
                // The thread ends here: the operator is told, as no point is recorded any more.
                MessageBox.Show("Kalibrasyon durdu: " + ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Mepsan
        private void ProbKalibre(MepsanProbe AktifProp)
        {
            // MepsanProbe version, started for tanks whose Protokol is "MLB".
            try
            {
                DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), Tb_YakitMiktar.Text);

                DataTable dt_IDolanBeyinNo = DbLocal.SelectSQLCalistir("select T.TabancaID from Tabanca T LEFT JOIN Beyin B ON T.BeyinID=B.BeyinID Where T.TankId='" + TankID + "'");

                while (KalibrasyonAktif)
                {
                    bool islem = false;
                    int tabancaSayisi;

                    while (KalibrasyonAktif && !islem)
                    {
                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu != PompaDurum.Idle)
                                        {
                                            islem = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    tabancaSayisi = 0;

                    // The exit needs the count to equal the row count exactly, so it counts pairs
                    // of a row and an idle Beyin, as in the Prop overload.
                    while (KalibrasyonAktif && tabancaSayisi != dt_IDolanBeyinNo.Rows.Count)
                    {
                        tabancaSayisi = 0;

                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu == PompaDurum.Idle)
                                            tabancaSayisi++;
                                    }
                                }
                            }
                        }
                    }

                    if (KalibrasyonAktif)
                        DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), (YakitMiktar - SatislariGetir()).ToString());
                }
            }
            catch (Exception ex)
            {
                // The thread ends here: the operator is told, as no point is recorded any more.
                MessageBox.Show("Kalibrasyon durdu: " + ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        //520S
        private void ProbKalibre(_520SProbe AktifProp)
        {
            // _520SProbe version, started for tanks whose Protokol is "520S".
            try
            {
                DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), Tb_YakitMiktar.Text);

                DataTable dt_IDolanBeyinNo = DbLocal.SelectSQLCalistir("select T.TabancaID from Tabanca T LEFT JOIN Beyin B ON T.BeyinID=B.BeyinID Where T.TankId='" + TankID + "'");

                while (KalibrasyonAktif)
                {
                    bool islem = false;
                    int tabancaSayisi;

                    while (KalibrasyonAktif && !islem)
                    {
                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu != PompaDurum.Idle)
                                        {
                                            islem = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    tabancaSayisi = 0;

                    // Rows whose Tabanca sits on no Beyin in IsList are never counted, and then
                    // this wait lasts until Finish is pressed.
                    while (KalibrasyonAktif && tabancaSayisi != dt_IDolanBeyinNo.Rows.Count)
                    {
                        tabancaSayisi = 0;

                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu == PompaDurum.Idle)
                                            tabancaSayisi++;
                                    }
                                }
                            }
                        }
                    }

                    if (KalibrasyonAktif)
                        DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), (YakitMiktar - SatislariGetir()).ToString());
                }
            }
            catch (Exception ex)
            {
                // The thread ends here: the operator is told, as no point is recorded any more.
                MessageBox.Show("Kalibrasyon durdu: " + ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //OPW
        private void ProbKalibre(OPWProbe AktifProp)
        {
            // OPWProbe version. The first point again uses the raw text of Tb_YakitMiktar, while
            // later points use the decimal YakitMiktar parsed at Start.
            try
            {
                DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), Tb_YakitMiktar.Text);

                DataTable dt_IDolanBeyinNo = DbLocal.SelectSQLCalistir("select T.TabancaID from Tabanca T LEFT JOIN Beyin B ON T.BeyinID=B.BeyinID Where T.TankId='" + TankID + "'");

                while (KalibrasyonAktif)
                {
                    bool islem = false;
                    int tabancaSayisi;

                    while (KalibrasyonAktif && !islem)
                    {
                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu != PompaDurum.Idle)
                                        {
                                            islem = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    tabancaSayisi = 0;

                    while (KalibrasyonAktif && tabancaSayisi != dt_IDolanBeyinNo.Rows.Count)
                    {
                        tabancaSayisi = 0;

                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu == PompaDurum.Idle)
                                            tabancaSayisi++;
                                    }
                                }
                            }
                        }
                    }

                    // A SatislariGetir failure returns 0, which makes this point carry the full
                    // starting quantity.
                    if (KalibrasyonAktif)
                        DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), (YakitMiktar - SatislariGetir()).ToString());
                }
            }
            catch (Exception ex)
            {
                // The thread ends here: the operator is told, as no point is recorded any more.
                MessageBox.Show("Kalibrasyon durdu: " + ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //AsisV2
        private void ProbKalibre(AsisV2Probe AktifProp)
        {
            // AsisV2Probe version. It is matched by PropID against the tank's Adres, like the
            // others.
            try
            {
                DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), Tb_YakitMiktar.Text);

                DataTable dt_IDolanBeyinNo = DbLocal.SelectSQLCalistir("select T.TabancaID from Tabanca T LEFT JOIN Beyin B ON T.BeyinID=B.BeyinID Where T.TankId='" + TankID + "'");

                while (KalibrasyonAktif)
                {
                    bool islem = false;
                    int tabancaSayisi;

                    while (KalibrasyonAktif && !islem)
                    {
                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu != PompaDurum.Idle)
                                        {
                                            islem = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    tabancaSayisi = 0;

                    // The count is rebuilt on every pass, so a Beyin leaving Idle again in
                    // mid-wait keeps the loop going.
                    while (KalibrasyonAktif && tabancaSayisi != dt_IDolanBeyinNo.Rows.Count)
                    {
                        tabancaSayisi = 0;

                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu == PompaDurum.Idle)
                                            tabancaSayisi++;
                                    }
                                }
                            }
                        }
                    }

                    if (KalibrasyonAktif)
                        DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), (YakitMiktar - SatislariGetir()).ToString());
                }
            }
            catch (Exception ex)
            {
                // The thread ends here: the operator is told, as no point is recorded any more.
                MessageBox.Show("Kalibrasyon durdu: " + ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //FAFNIR
        private void ProbKalibre(FafnirProbe AktifProp)
        {
            // FafnirProbe version, the last of the nine identical cycles.
            try
            {
                DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), Tb_YakitMiktar.Text);

                DataTable dt_IDolanBeyinNo = DbLocal.SelectSQLCalistir("select T.TabancaID from Tabanca T LEFT JOIN Beyin B ON T.BeyinID=B.BeyinID Where T.TankId='" + TankID + "'");

                while (KalibrasyonAktif)
                {
                    bool islem = false;
                    int tabancaSayisi;

                    while (KalibrasyonAktif && !islem)
                    {
                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu != PompaDurum.Idle)
                                        {
                                            islem = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    tabancaSayisi = 0;

                    while (KalibrasyonAktif && tabancaSayisi != dt_IDolanBeyinNo.Rows.Count)
                    {
                        tabancaSayisi = 0;

                        foreach (var item in IsList)
                        {
                            foreach (Beyin i in item.Arabirim.Beyinlistesi)
                            {
                                for (int j = 0; j < dt_IDolanBeyinNo.Rows.Count; j++)
                                {
                                    if (i.TabancaListesi.Exists(t => t.TabancaID.Equals(dt_IDolanBeyinNo.Rows[j][0])))
                                    {
                                        if (i.PompaDurumu == PompaDurum.Idle)
                                            tabancaSayisi++;
                                    }
                                }
                            }
                        }
                    }

                    // The subtraction is always from the same YakitMiktar, and sales accumulate
                    // from Tarih, so later points show decreasing litres as more fuel is sold.
                    if (KalibrasyonAktif)
                        DegerKaydet(AktifProp.PropID, AktifProp.YakitSeviye.ToString(), (YakitMiktar - SatislariGetir()).ToString());
                }
            }
            catch (Exception ex)
            {
                // The thread ends here: the operator is told, as no point is recorded any more.
                MessageBox.Show("Kalibrasyon durdu: " + ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //OTOKALIBRASYON - Kayıt
        private void DegerKaydet(string PropID, string Yukseklik, string Litre)
        {
            // Errors are swallowed, so a failed insert leaves no point and the worker carries on.
            // If the very first call fails before DbLocal is assigned, the Tabanca query that
            // follows fails and the caller's catch reports it.
            try
            {
                // Every call replaces DbLocal with a new DataBaseConnection. The Tabanca query and
                // SatislariGetir use the one created last.
                DbLocal = new DataBaseConnection();
                // Commas become dots so that culture-formatted numbers are stored with a dot
                // separator. Single quotes are doubled because every value is pasted inside quoted
                // SQL literals, and a null PropID is stored as empty text.
                DbLocal.InsertUpdateSqlCalistir("INSERT INTO [OtoKalibrasyon] ([PropAdres],[Yukseklik],[Litre],[Aktif]) VALUES ('" + (PropID ?? string.Empty).Replace("'", "''") + "','" + Yukseklik.Replace(",",".").Replace("'", "''")
                    + "','" + Litre.Replace(",", ".").Replace("'", "''") + "','1')");
            }
            catch (Exception ex)
            {

            }            
        }

        //YAKIT SATISLARI
        private decimal SatislariGetir()
        {
            // Returns the fuel sold from this tank's Tabanca rows after Tarih, or 0 on any
            // failure.
            try
            {
                // ISNULL(SUM(...), 0) makes the query return one row holding 0 when nothing has
                // been sold, so the cast below has a value to read.
                DataTable _satislar = DbLocal.SelectSQLCalistir("select ISNULL(SUM(YakitMiktari),0) from YakitHareketleri where TabancaID in (Select TabancaID from Tabanca Where TankID='" +
                    TankID + "') and Tarih>'" + Tarih + "'");
                // This unboxing cast succeeds only when the provider returns a boxed decimal. Any
                // other type throws and ends in the catch.
                return (decimal)_satislar.Rows[0][0];
            }
            catch (Exception ex)
            {
                // A 0 here makes the caller store the full starting quantity for that point.
                return 0;
            }
        }
    }
}
