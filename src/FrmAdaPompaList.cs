/*
 * Lays out one UCPompa tile per pump on this control and edits a pump, its interfaces, their heads
 * and up to five nozzles per head through shared PetrolArabirim, PetrolBeyin, PetrolTabanca,
 * PetrolTank and PetrolKartOkuyucu objects. Load puts the five nozzle slots into arrays, fills
 * their combos and draws the tiles. Each save or delete that changes the tree then calls PompaSil
 * before LoadPompa to redraw them. The selected pump travels as a Guid string in LblPompaID and
 * the selected interface in the static AbuID. Most handlers parse these with new Guid, so each
 * must be empty or a valid Guid. Grid focus changes rebuild the visible nozzle slots from the
 * focused head.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Pump.Otomasyon.Servis;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Pump.Otomasyon.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net.NetworkInformation;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmAdaPompaList : UserControl
    {
        #region Nesneler
      
        /// <summary>
        /// One PetrolBeyin serves both as the service for listing, deleting and saving heads and as
        /// the record handed to UpdateBeyin and BeyinEkle. Its fields are overwritten before each
        /// save, and any field a handler does not set keeps the value from the previous save.
        /// </summary>
        PetrolBeyin pb = new PetrolBeyin();
        /// <summary>
        /// Like pb, one PetrolTabanca is used to list and delete nozzles and as the record passed
        /// to TabancaEkle. BtnTKaydet refills its fields for each slot in turn.
        /// </summary>
        PetrolTabanca pt = new PetrolTabanca();
        /// <summary>
        /// Handles pumps and interfaces: saving and deleting pumps, listing, checking, adding and
        /// deleting interfaces. It is also the record passed to AbuEkle.
        /// </summary>
        PetrolArabirim pt_a = new PetrolArabirim();
        PetrolTank ptank = new PetrolTank();
        PetrolKartOkuyucu pko = new PetrolKartOkuyucu();
        /// <summary>
        /// Running total of nozzles over the heads of the focused interface.
        /// ViewAbu_FocusedRowChanged adds to it and resets it to 0 at the end, so each focus change
        /// starts from zero.
        /// </summary>
        public int tSayisi = 0;

        /// <summary>
        /// Filled by LoadPompa from UCPompa.PompaListesi. LblPompaID_TextChanged searches it by
        /// PompaID, and PompaSil uses its Count as the number of tiles to remove. It stays null
        /// until LoadPompa first runs at the end of Load.
        /// </summary>
        List<UCPompa> pompalist;

        /// <summary>
        /// Guid string of the selected interface, or empty when none is selected. BtnAbuKaydet
        /// updates when it is set and inserts when it is empty. Because the field is static, every
        /// instance of this control shares the one value.
        /// </summary>
        public static string AbuID;

        /// <summary>
        /// Heads of the focused interface, reloaded from pb.BeyinListesi when the interface or the
        /// nozzle tab changes.
        /// </summary>
        List<PetrolBeyin> bList;
        /// <summary>
        /// Nozzles last loaded, either for one head (TabancaListForBeyinID) or for a whole
        /// interface (TabancaListForAbuID), depending on which handler ran last.
        /// </summary>
        List<PetrolTabanca> tList;
        
        /// <summary>
        /// First detail view opened under a head row in gridBeyinTabanca, kept from
        /// gridBeyinTabanca_ViewRegistered.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView GVTabanca;
        /// <summary>
        /// First detail view opened under an interface row in gridAda_Abu, kept from
        /// gridAda_Abu_ViewRegistered.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView GVBeyin;

        /// <summary>
        /// Table from YakitFillCombo. Column 1 is the text put in each slot's type combo, and
        /// column 0 is unboxed as a byte into YakitKodu on save, so that column must hold bytes.
        /// </summary>
        public System.Data.DataTable dtyTuru;
        /// <summary>
        /// Table from TankListesi called with Guid.Empty. Column 1 is the tank name shown in the
        /// slot combos, and column 0 is unboxed as the Guid saved in TankID. It is public, and the
        /// tank combos' Enter handlers re-read it after the tank dialog closes.
        /// </summary>
        public System.Data.DataTable dtank;

        #region Arrayler
        /// <summary>
        /// The five nozzle-slot arrays are filled in FrmAdaPompaList_Load. Index i is nozzle number
        /// i + 1 in every handler. A head's TabancaSayisi is used as the loop bound over them, so
        /// it must not exceed 5.
        /// </summary>
        public LabelControl[] LblTDizi = new LabelControl[5];
        public LabelControl[] LblYDizi = new LabelControl[5];
        public ComboBoxEdit[] CbYTuruDizi = new ComboBoxEdit[5];
        
        public ComboBoxEdit[] CbTankDizi = new ComboBoxEdit[5];
        public SimpleButton[] BtnTSilDizi = new SimpleButton[5];
        public TextEdit[] TeTasitDizi = new TextEdit[5];
        public CheckEdit[] CeTTSDizi = new CheckEdit[5];
        #endregion

        /// <summary>
        /// Result of BeyinTabancaSayisi. Element 0 is a status that BtnBeyinKaydet compares with
        /// 111, 222 and 122. On 111, elements 1 to n hold the nozzle count for heads 1 to n.
        /// </summary>
        byte[] btabsay;
        /// <summary>
        /// Nozzle total over every head of every interface of the selected pump, rebuilt in
        /// LblPompaID_TextChanged for the panel caption.
        /// </summary>
        int tabsay;
        /// <summary>
        /// Head total over every interface of the selected pump, rebuilt alongside tabsay.
        /// </summary>
        int beyinsay;
        #endregion

        /// <summary>
        /// The controls from here to the grid columns are created and laid out by
        /// InitializeComponent. Handlers in this class read and write their values directly.
        /// </summary>
        public DevExpress.XtraBars.Docking.DockPanel AltPompaPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        public DevExpress.XtraGrid.GridControl gridAda_Abu;
        public DevExpress.XtraEditors.GroupControl grpAbu;
        private System.Windows.Forms.GroupBox groupBoxBeyin;
        public DevExpress.XtraEditors.SimpleButton BtnBeyinSil;
        public DevExpress.XtraEditors.LabelControl LblBeyinSayisi;
        public DevExpress.XtraEditors.SimpleButton BtnBeyinKaydet;
        public DevExpress.XtraEditors.TextEdit TxtBeyinSayisi;
        public DevExpress.XtraEditors.LabelControl LblTabancaSayisi;
        public DevExpress.XtraEditors.TextEdit TxtTabancaSay;
        private DevExpress.XtraEditors.SimpleButton BtnSil;
        public DevExpress.XtraEditors.ComboBoxEdit CbAbuTip;
        public DevExpress.XtraEditors.LabelControl LblAbuTipi;
        public DevExpress.XtraEditors.TextEdit TxtAbuAdres;
        public DevExpress.XtraEditors.LabelControl LblAbuAdres;
        public DevExpress.XtraEditors.LabelControl LblAbuPort;
        public DevExpress.XtraEditors.LabelControl LblAbuPortTipi;
        public DevExpress.XtraEditors.ComboBoxEdit CbPortTipi;
        public DevExpress.XtraEditors.ComboBoxEdit CbAbuPort;
        public DevExpress.XtraEditors.SimpleButton BtnAbuKaydet;
        public DevExpress.XtraEditors.LabelControl LblPompaID;
        public DevExpress.XtraEditors.SimpleButton BtnAbuEkle;
        public DevExpress.XtraEditors.SimpleButton BtnAdaKaydet;
        public DevExpress.XtraEditors.LabelControl LblPompaKod;
        public DevExpress.XtraEditors.TextEdit TxtPompaAdi;
        public DevExpress.XtraEditors.LabelControl LblPompaNoOn;
        public DevExpress.XtraEditors.TextEdit TxtPompaNoOn;
        public DevExpress.XtraGrid.GridControl gridBeyinTabanca;
        /// <summary>
        /// Master grid of the heads of the selected interface. Its focused row is cast to
        /// PetrolBeyin throughout, so its data source must always be a list of PetrolBeyin.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView ViewBeyinTabanca;
        private DevExpress.XtraEditors.GroupControl grpBeyin;
        public DevExpress.XtraEditors.SimpleButton BtnTKaydet;
        private DevExpress.XtraEditors.LabelControl LblTabanca5;
        private DevExpress.XtraEditors.ComboBoxEdit CbYakitTuru5;
        private DevExpress.XtraEditors.LabelControl LblYakıtTuru5;
        private DevExpress.XtraEditors.LabelControl LblTabanca4;
        private DevExpress.XtraEditors.ComboBoxEdit CbYakitTuru4;
        private DevExpress.XtraEditors.LabelControl LblYakıtTuru4;
        private DevExpress.XtraEditors.LabelControl LblTabanca3;
        private DevExpress.XtraEditors.ComboBoxEdit CbYakitTuru3;
        private DevExpress.XtraEditors.LabelControl LblYakıtTuru3;
        private DevExpress.XtraEditors.LabelControl LblTabanca2;
        private DevExpress.XtraEditors.ComboBoxEdit CbYakitTuru2;
        private DevExpress.XtraEditors.LabelControl LblYakıtTuru2;
        private DevExpress.XtraEditors.LabelControl LblTabanca1;
        private DevExpress.XtraEditors.ComboBoxEdit CbYakitTuru1;
        private DevExpress.XtraEditors.LabelControl LblYakıtTuru;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Master view of the pump's interfaces. Its focused row is cast to PetrolArabirim, and
        /// BtnAbuKaydet casts the grid's data source to List&lt;PetrolArabirim&gt;.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView ViewAbu;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraEditors.SimpleButton BtnYeniPompa;
        private DevExpress.XtraEditors.SimpleButton BtnPompaSil;
        private System.Windows.Forms.GroupBox groupBoxAbu;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox groupBoxPompa;
        public DevExpress.XtraEditors.SimpleButton BtnTSil5;
        public DevExpress.XtraEditors.SimpleButton BtnTSil4;
        public DevExpress.XtraEditors.SimpleButton BtnTSil3;
        public DevExpress.XtraEditors.SimpleButton BtnTSil2;
        public DevExpress.XtraEditors.SimpleButton BtnTSil1;
        private DevExpress.XtraEditors.SimpleButton BtnPortTanim;
        public DevExpress.XtraEditors.TextEdit TxtPompaNoArka;
        public DevExpress.XtraEditors.LabelControl LblPompaNoArka;
        public DevExpress.XtraEditors.LabelControl LblBeyinNo;
        public DevExpress.XtraEditors.TextEdit TxtBeyinNo;
        private System.Windows.Forms.GroupBox groupBeyinPompa;
        public DevExpress.XtraEditors.LabelControl LblPompaNo;
        /// <summary>
        /// Holds the pump's front and rear numbers padded to two digits. The chosen item becomes
        /// the part of a head's PompaNo before the '/'.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit CbPompaNo;
        public DevExpress.XtraEditors.LabelControl LblAbuID;
        public DevExpress.XtraTab.XtraTabControl TabControlAda_Pompa;
        public DevExpress.XtraTab.XtraTabPage TabPageTabanca;
        public DevExpress.XtraTab.XtraTabPage TabPagePompa;
        public DevExpress.XtraEditors.SimpleButton BtnBSil;
        public DevExpress.XtraEditors.LabelControl LblBeyinID;
        private DevExpress.XtraEditors.LabelControl LblTankAdi;
        private DevExpress.XtraEditors.ComboBoxEdit CbTankAdi5;
        private DevExpress.XtraEditors.ComboBoxEdit CbTankAdi4;
        private DevExpress.XtraEditors.ComboBoxEdit CbTankAdi3;
        private DevExpress.XtraEditors.ComboBoxEdit CbTankAdi2;
        private DevExpress.XtraEditors.ComboBoxEdit CbTankAdi1;
        /// <summary>
        /// Lists card readers by column 1 of KartOkuyucuGetir. On save, cbmSelected maps the chosen
        /// text back to the reader's Guid.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit cmbKartOkuyuculumu;
        private DevExpress.XtraEditors.CheckEdit chkKartOkuyucu;
        /// <summary>
        /// Saved as the head's HaneKaydir flag and reloaded from it on focus.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        public DevExpress.XtraEditors.SimpleButton BtnKartOkuyucu;
        /// <summary>
        /// Item 0 is the placeholder that stands for 0. For any other value n, item n must begin
        /// with n followed by '-', because saving parses the text before the '-' and loading
        /// selects index n.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit cbHaneleriKaydirma;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit Te_Tasit5;
        private DevExpress.XtraEditors.TextEdit Te_Tasit4;
        private DevExpress.XtraEditors.TextEdit Te_Tasit3;
        private DevExpress.XtraEditors.TextEdit Te_Tasit2;
        private DevExpress.XtraEditors.TextEdit Te_Tasit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit Ce_TTS5;
        private DevExpress.XtraEditors.CheckEdit Ce_TTS4;
        private DevExpress.XtraEditors.CheckEdit Ce_TTS3;
        private DevExpress.XtraEditors.CheckEdit Ce_TTS2;
        private DevExpress.XtraEditors.CheckEdit Ce_TTS1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;

        /// <summary>
        /// Supplies the port tables (FillPort, keyed by port type 1 or 2) and the YakitFillCombo
        /// table.
        /// </summary>
        Servisler s = new Servisler();

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls, then attaches the extra handlers below.
        /// </summary>
        public FrmAdaPompaList()
        {
            InitializeComponent();

            // LblPompaID_TextChanged is added as a second Click handler on these buttons, after
            // anything InitializeComponent attached. A multicast event calls handlers in
            // subscription order, so the pump summary caption and number items are rebuilt after
            // each button's own work.
            BtnBeyinKaydet.Click += new EventHandler(this.LblPompaID_TextChanged);
            BtnBeyinSil.Click += new EventHandler(this.LblPompaID_TextChanged);

            BtnAbuKaydet.Click += new EventHandler(this.LblPompaID_TextChanged);
            BtnSil.Click += new EventHandler(this.LblPompaID_TextChanged);
            BtnPompaSil.Click += new EventHandler(this.LblPompaID_TextChanged);

            BtnBSil.Click += new EventHandler(this.LblPompaID_TextChanged);

            // A new interface focus also rebuilds the nozzle slots, from whatever row
            // ViewBeyinTabanca has focused at that moment.
            ViewAbu.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ViewBeyinTabanca_FocusedRowChanged);
        }



        /// <summary>
        /// Saves the pump in the numbers group. Both numbers must parse as a byte and be at most
        /// 250. For example, "251" parses but fails the limit, and "300" does not parse as a byte
        /// at all; either case only sets the error icon.
        /// </summary>
        private void BtnAdaKaydet_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();

            byte noArka, noOn;
            if (!string.IsNullOrEmpty(TxtPompaNoArka.Text) &&
                !string.IsNullOrEmpty(TxtPompaNoOn.Text) &&
                !string.IsNullOrEmpty(TxtPompaAdi.Text) &&
                byte.TryParse(TxtPompaNoArka.Text, out noArka) && noArka <= 250
                && byte.TryParse(TxtPompaNoOn.Text, out noOn) && noOn <= 250)
            {
                // With no pump selected, Guid.Empty goes to Pompa_Kaydet as the id. Otherwise the
                // selected pump's Guid from LblPompaID is used.
                if (string.IsNullOrEmpty(this.LblPompaID.Text))
                {
                    pt_a.Pompa_Kaydet(new Guid(), Convert.ToByte(TxtPompaNoOn.Text), TxtPompaAdi.Text, Convert.ToByte(TxtPompaNoArka.Text));
                    // The old tiles must be removed while pompalist still lists them, before
                    // LoadPompa replaces the list and draws fresh tiles.
                    PompaSil();
                    LoadPompa();
                    // The input group is cleared only after a new pump. After an edit the saved
                    // values stay on screen.
                    General.TemizleDev(groupBoxPompa);
                }
                else
                {
                    pt_a.Pompa_Kaydet(new Guid(LblPompaID.Text), Convert.ToByte(TxtPompaNoOn.Text), TxtPompaAdi.Text, Convert.ToByte(TxtPompaNoArka.Text));
                    PompaSil();
                    LoadPompa();
                }
            }
            else
            {
                errorProvider1.SetError(BtnAdaKaydet, "Pompa alanlarını boş geçmeyin.(Pompa No en fazla 250 olabilir!)");
            }
        }

        /// <summary>
        /// Prepares an empty interface form. Clearing AbuID makes BtnAbuKaydet take its insert
        /// path, and the head group is locked until an interface is saved. Nothing opens unless a
        /// pump is selected.
        /// </summary>
        private void BtnAbuEkle_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (!string.IsNullOrEmpty(LblPompaID.Text))
            {
                groupBoxBeyin.Enabled = false;
                if (!grpAbu.Visible)
                {
                    grpAbu.Visible = true;
                }
                grpAbu.Enabled = true;
                AbuID = "";
                General.TemizleDev(grpAbu);
            }
            else
            {
                grpAbu.Enabled = false;
                MessageBox.Show("Eklenecek Arabirim için pompa seçin");
            }
        }

        /// <summary>
        /// Refills the port list for the chosen port type, passing SelectedIndex + 1 to FillPort:
        /// index 0 asks for type 1 and index 1 for type 2. Type index 1 shows "column1:column2" and
        /// index 0 shows column 1 only. BtnAbuKaydet matches against both forms when it looks up
        /// the port.
        /// </summary>
        private void CbPortTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            CbAbuPort.Properties.Items.Clear();
            CbAbuPort.Text = "";

            foreach (System.Data.DataRow dr in s.FillPort(Convert.ToByte(CbPortTipi.SelectedIndex + 1)).Rows)
            {
                if (CbPortTipi.SelectedIndex == 1)
                {
                    CbAbuPort.Properties.Items.Add(dr.ItemArray[1].ToString() + ":" + dr.ItemArray[2].ToString());
                }
                else if (CbPortTipi.SelectedIndex == 0)
                {
                    CbAbuPort.Properties.Items.Add(dr.ItemArray[1].ToString());
                }
            }
        }

        /// <summary>
        /// Loads the focused interface into the edit fields and sums its heads' nozzles. AbuTipi
        /// and PortTipi are stored 1-based, while the combos are 0-based, hence the - 1.
        /// </summary>
        private void ViewAbu_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if ((PetrolArabirim)ViewAbu.GetFocusedRow() != null)
            {
                TxtAbuAdres.Text = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuAdres.ToString();
                CbAbuTip.SelectedIndex = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuTipi - 1;
                CbPortTipi.SelectedIndex = ((PetrolArabirim)ViewAbu.GetFocusedRow()).PortTipi - 1;
                CbAbuPort.SelectedItem = ((PetrolArabirim)ViewAbu.GetFocusedRow()).PortAdi;
                AbuID = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuID.ToString();
                // AbuID is taken from the focused row before the head list is fetched, so later
                // head and nozzle handlers work on this interface.
                bList = pb.BeyinListesi(new Guid(AbuID));
                LblAbuID.Text = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuID.ToString();
                if (bList.Count > 0)
                {
                    gridBeyinTabanca.DataSource = bList;
                    TxtBeyinSayisi.Text = bList.Count.ToString();

                    tList = pt.TabancaListForAbuID(new Guid(AbuID));//Arabirimin Bütün tabancaları


                    // The total is the sum of each head's TabancaSayisi. For example, heads with 2
                    // and 3 nozzles show 5.
                    foreach (PetrolBeyin pbeyin in bList)
                    {
                        tSayisi += pbeyin.TabancaSayisi;
                    }
                    TxtTabancaSay.Text = tSayisi.ToString();
                }
                else
                {
                    // An interface without heads shows zero counts and locks the nozzle tab until
                    // heads are created.
                    TxtBeyinSayisi.Text = Convert.ToString(0);
                    TxtTabancaSay.Text = Convert.ToString(0);
                    TabPageTabanca.PageEnabled = false;
                }
                tSayisi = 0;
            }


        }

        /// <summary>
        /// Rebuilds the selected pump's numbers, its CbPompaNo items and the panel caption from the
        /// matching entry in pompalist, which LoadPompa must have filled. An empty LblPompaID
        /// leaves only the cleared number list and zeroed counters.
        /// </summary>
        private void LblPompaID_TextChanged(object sender, EventArgs e)
        {
            tabsay = 0;
            beyinsay = 0;
            CbPompaNo.Properties.Items.Clear();
            if (!string.IsNullOrEmpty(this.LblPompaID.Text))
            {
                BtnAbuEkle.Enabled = true;
                foreach (UCPompa up in pompalist)
                {
                    if (up.PompaID == new Guid(LblPompaID.Text))
                    {
                        //Pompa bilgileri dolduruluyor...
                        TxtPompaNoOn.Text = up.PompaNo.ToString();
                        TxtPompaAdi.Text = up.PompaKodu;
                        TxtPompaNoArka.Text = up.PompaNo1.ToString();

                        //Beyin secme Kisminin combobox agaci doldurma
                        if (TxtPompaNoOn.Text.Trim().Length == 1)
                        {
                            CbPompaNo.Properties.Items.Add("0" + TxtPompaNoOn.Text);
                        }
                        else
                        {
                            CbPompaNo.Properties.Items.Add(TxtPompaNoOn.Text);
                        }
                        if (TxtPompaNoArka.Text.Trim().Length == 1)
                        {
                            CbPompaNo.Properties.Items.Add("0" + TxtPompaNoArka.Text);
                        }
                        else
                        {
                            CbPompaNo.Properties.Items.Add(TxtPompaNoArka.Text);
                        }

                        // Each interface overwrites the address and type fields, so they end up
                        // showing the last interface in AbuListesi. The counters sum heads and
                        // nozzles over all of the interfaces.
                        foreach (PetrolArabirim pa in up.AbuListesi)
                        {
                            TxtAbuAdres.Text = pa.AbuAdres.ToString();
                            CbAbuTip.SelectedIndex = pa.AbuTipi - 1;
                            CbPortTipi.SelectedIndex = pa.PortTipi - 1;
                            beyinsay += Convert.ToInt32(pa.BeyinListesi.Count);

                            foreach (PetrolBeyin pbeyin in pa.BeyinListesi)
                            {
                                tabsay += Convert.ToInt32(pbeyin.TabancaSayisi);
                            }
                        }

                        // The English caption is used only when the UI culture name is exactly
                        // "en". Every other culture gets the Turkish text.
                        if (Thread.CurrentThread.CurrentUICulture.Name == "en")
                        {
                            AltPompaPanel.Text = up.PompaKodu + "  Interface Count : " + up.AbuListesi.Count.ToString() +
                                                 "  ECU Count : " + beyinsay.ToString() + "  Nozzle Count: " + tabsay.ToString();
                        }
                        else
                        {
                            AltPompaPanel.Text = up.PompaKodu + "  Arabirim Sayısı : " + up.AbuListesi.Count.ToString() +
                                                "  Beyin Sayısı : " + beyinsay.ToString() + "  Tabanca Sayısı: " + tabsay.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the focused head's settings, then one nozzle per shown slot, then reloads both
        /// grids. LblPompaID must hold a Guid by the end, because the interface grid is reloaded
        /// from it.
        /// </summary>
        private void BtnTKaydet_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();

            if (((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()) != null && (!string.IsNullOrEmpty(AbuID) || CbPompaNo.SelectedIndex > -1))
            {

                pb.BeyinID = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID;
                // Stored as "pump number/head number", for example "07/2". The focus handlers
                // split on '/' and select the first part in CbPompaNo.
                pb.PompaNo = CbPompaNo.Text + "/" + TxtBeyinNo.Text;
                pb.KartOkuyucuAktif = chkKartOkuyucu.Checked;
                if (chkKartOkuyucu.Checked)
                {
                    // With the card reader off, Guid.Empty is stored as its id.
                    pb.KartOkuyucuID = cbmSelected(cmbKartOkuyuculumu.Text);
                }
                else
                {
                    pb.KartOkuyucuID = new Guid();
                }
                pb.HaneKaydir = checkEdit1.Checked;

                // The placeholder text in either language means 0. Any other item is read as the
                // integer before its first '-', so "3 - …" gives 3.
                if (cbHaneleriKaydirma.Text.Trim() == "Hane Kaydırma" || cbHaneleriKaydirma.Text.Trim() =="Sliding Place Of A Digit")
                    pb.HaneleriKaydir = 0;
                else
                    pb.HaneleriKaydir = int.Parse(cbHaneleriKaydirma.Text.Substring(0,cbHaneleriKaydirma.Text.IndexOf("-")).Trim());
                
                pb.UpdateBeyin(pb);
            }

            //Beyinin Altındaki Tabancaları Listeye Alma
            if (ViewBeyinTabanca.RowCount > 0 && (PetrolBeyin)ViewBeyinTabanca.GetFocusedRow() != null)
            {
                // Each slot from 0 to TabancaSayisi - 1 with a filled type combo becomes one
                // TabancaEkle call. An empty combo only gets an error icon, and the remaining
                // slots are still processed.
                tList = pt.TabancaListForBeyinID(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID);
                for (int i = 0; i < ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaSayisi; i++)
                {
                    if (General.Kontrol(CbYTuruDizi[i]))
                    {
                        // The existing nozzle id is taken by list position in the head's
                        // TabancaListesi. A slot beyond that list is sent with Guid.Empty.
                        if (i < ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaListesi.Count)
                        {
                            pt.TabancaID = new Guid(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaListesi[i].TabancaID.ToString());
                        }
                        else
                        {
                            pt.TabancaID = new Guid();
                        }
                        pt.TabancaNo = Convert.ToByte(i + 1);

                        foreach (System.Data.DataRow gdr in dtyTuru.Rows)
                        {
                            // Both operands are typed object here, so == compares references. The
                            // row value and the combo item must be the same object. If no row
                            // matches, YakitKodu keeps whatever it held before.
                            if (gdr.ItemArray[1] ==CbYTuruDizi[i].SelectedItem)
                            {
                                pt.YakitKodu = (byte)gdr.ItemArray[0];
                                break;
                            }
                        }

                        foreach (System.Data.DataRow gdr in dtank.Rows)
                        {
                            // Same reference comparison as above, against the tank names. If no
                            // tank matches, TankID keeps its earlier value.
                            if (gdr.ItemArray[1] == CbTankDizi[i].SelectedItem)
                            {
                                pt.TankID = (Guid)gdr.ItemArray[0];
                                break;
                            }
                        }

                        pt.BeyinID = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID;
                        // Both index values are sent as 0 on every save of a nozzle.
                        pt.IlkEndeks = 0;
                        pt.SonEndeks = 0;
                        pt.TasitID = TeTasitDizi[i].Text;

                        if (CeTTSDizi[i].Checked) pt.TTS = 1;
                        else pt.TTS = 0;                       

                        pt.TabancaEkle(pt);
                    }
                    else
                        errorProvider1.SetError(CbYTuruDizi[i], "Boş bırakmayın ");
                }
            }

            if (!string.IsNullOrEmpty(AbuID))
                gridBeyinTabanca.DataSource = pb.BeyinListesi(new Guid(AbuID));
            gridAda_Abu.DataSource = pt_a.ArabirimListesi(new Guid(LblPompaID.Text));
        }

        /// <summary>
        /// When a nozzle detail opens under a head row, hides columns 0, 2, 3 and 5 of its first
        /// detail view. Any exception is swallowed, so a detail with fewer columns keeps the
        /// columns hidden before the failing index.
        /// </summary>
        private void gridBeyinTabanca_ViewRegistered(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
            try
            {
                int i = ViewBeyinTabanca.GetVisibleRowHandle(e.View.SourceRowHandle);
                if (ViewBeyinTabanca.IsMasterRow(i) & !ViewBeyinTabanca.IsMasterRowEmpty(i))
                {   
                    GVTabanca = (DevExpress.XtraGrid.Views.Grid.GridView)ViewBeyinTabanca.GetDetailView(i, 0);
                    GVTabanca.Columns[0].Visible = false;
                    GVTabanca.Columns[3].Visible = false;
                    GVTabanca.Columns[5].Visible = false;
                    GVTabanca.Columns[2].Visible = false;
                }

            }
            catch (Exception )
            {
                
            }
        }

        #region FocusedRowChanged for BeyinTabanca

        /// <summary>
        /// Hides all five slots, then shows TabancaSayisi of them for the focused head, filling
        /// each from its saved nozzle. It also runs on ViewAbu focus changes, so the slots follow
        /// whichever head row is focused after an interface switch.
        /// </summary>
        private void ViewBeyinTabanca_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            for (int i = 0; i < 5; i++)
            {
                LblYDizi[i].Visible = false;
                LblTDizi[i].Visible = false;
                CbYTuruDizi[i].Visible = false;
                BtnTSilDizi[i].Visible = false;
                CbTankDizi[i].Visible = false;
                TeTasitDizi[i].Visible = false;
                CeTTSDizi[i].Visible = false;
            }
            CbPompaNo.SelectedIndex = -1;
            if (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin != null)
            {
                LblBeyinID.Text = (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).BeyinID.ToString();
                TxtBeyinNo.Text = (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).BeyinNo.ToString();
                CbPompaNo.SelectedItem = (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).PompaNo.ToString().Split('/')[0];
                // Loads the card reader and digit-shift settings of the focused head.
                cmbKartOkuyuculumu.SelectedItem = (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).KartOkuyucuAdres.ToString();
                chkKartOkuyucu.Checked = (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).KartOkuyucuAktif;
                checkEdit1.Checked = (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).HaneKaydir;
                int secilenhane = (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).HaneleriKaydir;
                if ((ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).HaneleriKaydir == 0)
                {
                    cbHaneleriKaydirma.SelectedIndex = 0;
                }
                else
                {
                    // The stored value is used directly as the combo index, keeping the round trip
                    // with BtnTKaydet's parse. For example, 2 selects item 2, whose text must
                    // begin with "2-".
                    cbHaneleriKaydirma.SelectedIndex = (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).HaneleriKaydir;

                }

                tList = pt.TabancaListForBeyinID((ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).BeyinID);
                for (int i = 0; i < (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).TabancaSayisi; i++)
                {
                    CbYTuruDizi[i].Visible = true;
                    LblYDizi[i].Visible = true;
                    LblTDizi[i].Visible = true;
                    BtnTSilDizi[i].Visible = true;
                    CbTankDizi[i].Visible = true;
                    TeTasitDizi[i].Visible = true;
                    CeTTSDizi[i].Visible = true;

                    // A slot without a saved nozzle of its number is cleared, so it shows nothing
                    // of the head shown before.
                    if (tList.Exists(tp => tp.TabancaNo == i + 1))
                    {
                        foreach (PetrolTabanca tp in tList)
                        {
                            if (tp.TabancaNo == i + 1)
                            {
                                CbYTuruDizi[i].SelectedItem = tp.YakitAdi;
                                // Looks up the nozzle's tank by its id and shows column 1 of the
                                // first row, so the tank must still exist.
                                DataTable tanklist = ptank.TankListesi(tp.TankID);
                                CbTankDizi[i].SelectedItem = tanklist.Rows[0].ItemArray[1].ToString();
                                TeTasitDizi[i].Text = tp.TasitID;
                                if (tp.TTS == 1) CeTTSDizi[i].Checked = true;
                                else CeTTSDizi[i].Checked = false;
                            }

                        }//END FOR;
                    }
                    else
                    {
                        CbYTuruDizi[i].SelectedIndex = -1;
                        CbTankDizi[i].SelectedIndex = -1;
                        TeTasitDizi[i].Text = "";
                        CeTTSDizi[i].Checked = false;
                    }
                }
            }
        }
        #endregion
        #region ViewRegistered for GridView
        /// <summary>
        /// When a head detail opens under an interface row, hides the id and count columns of its
        /// first detail view. Turning off EnableMasterViewMode stops that detail from opening
        /// further levels.
        /// </summary>
        void gridAda_Abu_ViewRegistered(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
            try
            {
                int rowhandle = ViewAbu.GetVisibleRowHandle(e.View.SourceRowHandle);

                if (ViewAbu.IsMasterRow(rowhandle) & !ViewAbu.IsMasterRowEmpty(rowhandle))
                {
                    GVBeyin = (GridView)ViewAbu.GetDetailView(rowhandle, 0);
                    GVBeyin.Columns[0].Visible = false;//BeyinID kolonu
                    GVBeyin.Columns[2].Visible = false;//AbuID
                    GVBeyin.Columns[3].Visible = false;//BeyinNo
                    GVBeyin.Columns[4].Visible = false;//TabancaSayisi
                    GVBeyin.Columns[7].Visible = false;//KartOkuyucuAdres
                    GVBeyin.OptionsDetail.EnableMasterViewMode = false;
                }
            }
            catch { }
        }
        #endregion
        #region //##  LoadPompa
        /// <summary>
        /// Reloads pompalist, refills the port list for the current port type, and adds one UCPompa
        /// tile per pump to this control. It does not remove existing tiles, so callers run
        /// PompaSil first.
        /// </summary>
        public void LoadPompa()
        {
            UCPompa up = new UCPompa();
            pompalist = up.PompaListesi();
            CbAbuPort.Properties.Items.Clear();
            foreach (DataRow dr in s.FillPort((byte)(CbPortTipi.SelectedIndex + 1)).Rows)
            {
                if (CbPortTipi.SelectedIndex == 1)
                {
                    CbAbuPort.Properties.Items.Add(dr.ItemArray[1].ToString() + ":" + dr.ItemArray[2].ToString());
                }
                else if (CbPortTipi.SelectedIndex == 0)
                {
                    CbAbuPort.Properties.Items.Add(dr.ItemArray[1].ToString());
                }
            }
            // Tiles go nine per row, 130 pixels apart from x = 5. Tile 1 sits at (5,70) and tile 9
            // at (1045,70). Tile 10 starts the second row at (5,300), and tile 19 starts the third
            // row at (5,416) once g reaches c.
            int i = 9; // Bir satırda olacak pompa sayısı 
            int c = 3; // Toplamda olacak satır sayısı
            int g = 1; // Sayaç
            int x = 5; // Position x-axis starting location panel
            int y = 70; // Position y-axis starting location panel
            int z = 1; // Sayaç
            if (pompalist.Count > 0)
            {
                foreach (UCPompa p in pompalist)
                {
                    // A tile that fails to build is logged to ErrorLog.txt in the working
                    // directory, and the loop moves on to the next pump.
                    try
                    {
                        UCPompa uc = new UCPompa(p.PompaID);
                        uc.Location = new System.Drawing.Point(x, y);
                        uc.LblPompaNo.Text = p.PompaNo.ToString();
                        uc.LblPompaNo2.Text = p.PompaNo1.ToString();
                        this.Controls.Add(uc);

                        if (z < i)
                        {

                            x += 130;
                        }
                        else
                        {
                            y = 300;
                            z = 0;
                            x = 5;
                            g++;
                            if (g == c)
                            {
                                y = 416;
                            }

                        }
                        z++;
                    }
                    catch (Exception ex)
                    {
                        string strLogText = "\r\n Hata - Program hatası  " + System.DateTime.Now;
                        strLogText += " Mesaj-  " + ex.Message + " Source- " + ex.Source + " Data- " + ex.Data;
                        File.AppendAllText("ErrorLog.txt", strLogText);
                    }
                }
            }
            else
            {

            }
        }
        #endregion
        #region //## PompaSil()
        /// <summary>
        /// Removes one UCPompa tile for each entry in pompalist. Each pass scans Controls and
        /// removes the last UCPompa it finds. The count comes from pompalist, so this must run
        /// before LoadPompa replaces that list. Errors are swallowed.
        /// </summary>
        public void PompaSil()
        {
            int a = -1;
            try
            {
                for (int i = 0; i < pompalist.Count; i++)
                {
                    foreach (Control c in this.Controls)
                    {
                        // The type is compared with that of a freshly built UCPompa, so its
                        // constructor runs once for every control scanned.
                        if (c.GetType() == new UCPompa().GetType())
                        {
                            a = this.Controls.IndexOf(c);
                        }
                    }
                    this.Controls.RemoveAt(a);
                }
            }
            catch
            {

            }
        }

        #endregion
        #region BtnYeniPompa_Click
        /// <summary>
        /// Starts a new pump entry only when a pump name has been typed. It empties the interface
        /// grid, clears the panel and the selection labels, and shows the panel.
        /// </summary>
        private void BtnYeniPompa_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtPompaAdi.Text))
            {
                errorProvider1.Clear();
                gridAda_Abu.DataSource = new DataTable();
                General.TemizleDev(AltPompaPanel);
                grpAbu.Visible = false;
                LblPompaID.Text = "";
                LblAbuID.Text = "";
                AltPompaPanel.Show();

            }
        }
        #endregion
        #region BtnAbuKaydet_Click
        /// <summary>
        /// Saves the interface form after General.Kontrol accepts groupBoxAbu. The address is
        /// checked for duplicates first: with the interface's own id when updating, or alone when
        /// inserting. A refusal sets the error and stops before anything is saved.
        /// </summary>
        private void BtnAbuKaydet_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (General.Kontrol(groupBoxAbu))
            {
                if (!string.IsNullOrEmpty(AbuID))
                {
                    // If AbuID not NULL update ARABIRIM
                    pt_a.AbuID = new Guid(AbuID);
                    // The key filter lets only digits through.
                    if (pt_a.AbuAdresKontrol(Convert.ToInt32(TxtAbuAdres.Text), new Guid(AbuID)))
                    {
                        pt_a.AbuAdres = Convert.ToInt32(TxtAbuAdres.Text);
                    }
                    else
                    {
                        errorProvider1.SetError(TxtAbuAdres, "Bu arabirim adresi daha önce tanımlanmış");
                        return;
                    }
                }
                else
                {
                    // If AbuID  NULL save new ARABIRIM
                    pt_a.AbuID = new Guid();
                    if (pt_a.AbuAdresKontrol(Convert.ToInt32(TxtAbuAdres.Text)))
                    {
                        pt_a.AbuAdres = Convert.ToInt32(TxtAbuAdres.Text);
                    }
                    else
                    {
                        errorProvider1.SetError(TxtAbuAdres, "Bu arabirim adresi daha önce tanımlanmış");
                        return;
                    }
                }
                // The inverse of the - 1 in the focus handlers, so combo index 0 is stored as type
                // 1.
                pt_a.AbuTipi = (byte)(CbAbuTip.SelectedIndex + 1);

                // Finds the port row whose plain or "column1:column2" form equals the chosen item,
                // covering both display forms that the port list uses. The last match wins, and
                // with no match PortID keeps its earlier value.
                foreach (DataRow dr in s.FillPort(Convert.ToByte(CbPortTipi.SelectedIndex + 1)).Rows)
                {
                    if (dr.ItemArray[1].ToString() == CbAbuPort.SelectedItem.ToString() ||
                        dr.ItemArray[1].ToString() + ":" + dr.ItemArray[2].ToString()
                        == CbAbuPort.SelectedItem.ToString())
                    {
                        pt_a.PortID = (Guid)dr.ItemArray[0];
                    }
                }

                if (pt_a.AbuEkle(pt_a, new Guid(LblPompaID.Text)))
                {
                    gridAda_Abu.DataSource = pt_a.ArabirimListesi(new Guid(LblPompaID.Text));
                    // The saved interface's row (its address is unique) is focused and taken.
                    ViewAbu.FocusedRowHandle = ((List<PetrolArabirim>)gridAda_Abu.DataSource).FindIndex(a => a.AbuAdres == pt_a.AbuAdres);
                    AbuID = (ViewAbu.GetFocusedRow() as PetrolArabirim).AbuID.ToString();
                    LblAbuID.Text = AbuID;
                    groupBoxBeyin.Enabled = true;
                    // The tiles are redrawn so their counts include the new interface, and focus
                    // moves to the head count as the next step.
                    PompaSil();
                    LoadPompa();
                    ActiveControl = TxtBeyinSayisi;
                }
                else
                {
                    MessageBox.Show("Kayıt işlemi yapılamadı");
                }
            }
            else
            {
                errorProvider1.SetError(groupBoxAbu, "Lütfen Arabirim alanlarının tümünü girin");
            }
        }
        #endregion
        #region BtnBeyinKaydet_Click
        /// <summary>
        /// Replaces all heads of the selected interface. Existing heads are deleted first, and the
        /// new count is then created; while nozzles are defined on them nothing changes.
        /// </summary>
        private void BtnBeyinKaydet_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(AbuID) && !string.IsNullOrEmpty(TxtBeyinSayisi.Text) && Convert.ToInt32(TxtBeyinSayisi.Text) > 0 && !string.IsNullOrEmpty(TxtTabancaSay.Text) && Convert.ToInt32(TxtTabancaSay.Text) > 0)
            {

                if (!pb.BeyinSil(new Guid(AbuID)))
                {
                    MessageBox.Show("Arabirimdeki beyinler silinemez; tanımlı tabancalar var");
                    return;
                }


                btabsay = pb.BeyinTabancaSayisi(Convert.ToByte(TxtBeyinSayisi.Text), Convert.ToByte(TxtTabancaSay.Text));

                if (btabsay[0] == 111)
                {
                    // Heads are numbered from 1, and head i + 1 gets btabsay[i + 1] nozzles. For
                    // example, 2 heads read btabsay[1] and btabsay[2]. PompaNo is "0" until
                    // BtnTKaydet stores "number/head".
                    for (int i = 0; i < Convert.ToInt32(TxtBeyinSayisi.Text); i++)
                    {
                        pb.BeyinID = new Guid();
                        pb.BeyinNo = Convert.ToByte(i + 1);
                        pb.ArabirimID = new Guid(AbuID);
                        pb.TabancaSayisi = btabsay[i + 1];
                        pb.PompaNo = "0";
                        pb.BeyinEkle(pb);
                    }
                    gridAda_Abu.DataSource = pt_a.ArabirimListesi(new Guid(LblPompaID.Text));
                    gridBeyinTabanca.DataSource = pb.BeyinListesi(new Guid(AbuID));
                    PompaSil();
                    LoadPompa();
                    TabPageTabanca.PageEnabled = true;
                }
                else if (btabsay[0] == 222)
                {
                    errorProvider1.SetError(TxtBeyinSayisi, "Kayıt Yapılamadı.Girdiğiniz değerler sınır değerlerinin dışında");
                }
                else if (btabsay[0] == 122)
                {
                    errorProvider1.SetError(TxtBeyinSayisi, "Kayıt Yapılamadı.Beyindeki tabanca sayısı sınır dışında");
                }
                else
                {
                    errorProvider1.SetError(TxtBeyinSayisi, "Kayıt Yapılamadı.Girdiğiniz değerler uygun değil");
                }
            }
            else
            {
                errorProvider1.SetError(grpBeyin, "Kayıt yapılamadı arabirim seçin ve beyin alanlarını boş geçmeyin");
            }
        }
        #endregion

        #region TabControlAda_Pompa_SelectedPageChanged
        /// <summary>
        /// On entering the nozzle tab (page index 1) with an interface and a focused head, reloads
        /// the heads and the pump number items. It then shows TabancaSayisi slots and selects each
        /// one's saved type.
        /// </summary>
        private void TabControlAda_Pompa_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (TabControlAda_Pompa.SelectedTabPageIndex == 1 && !string.IsNullOrEmpty(AbuID) && ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin != null)
            {
                CbPompaNo.Properties.Items.Clear();
                bList = pb.BeyinListesi(new Guid(AbuID));
                gridBeyinTabanca.DataSource = bList;
                tList = pt.TabancaListForBeyinID((ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).BeyinID);

                if (TxtPompaNoOn.Text.Trim().Length == 1)
                {
                    CbPompaNo.Properties.Items.Add("0" + TxtPompaNoOn.Text);
                }
                else
                {
                    CbPompaNo.Properties.Items.Add(TxtPompaNoOn.Text);
                }
                if (TxtPompaNoArka.Text.Trim().Length == 1)
                {
                    CbPompaNo.Properties.Items.Add("0" + TxtPompaNoArka.Text);
                }
                else
                {
                    CbPompaNo.Properties.Items.Add(TxtPompaNoArka.Text);
                }
                for (int i = 0; i < (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).TabancaSayisi; i++)
                {
                    CbYTuruDizi[i].Visible = true;
                    LblYDizi[i].Visible = true;
                    LblTDizi[i].Visible = true;
                    BtnTSilDizi[i].Visible = true;
                    TeTasitDizi[i].Visible = true;
                    CeTTSDizi[i].Visible = true;

                    if (tList.Count > 0)
                    {
                        foreach (PetrolTabanca tp in tList)
                        {
                            if (tp.TabancaNo == i + 1)
                            {
                                CbYTuruDizi[i].SelectedItem = tp.YakitAdi;
                            }

                        }//END FOR;
                    }

                }
            }
            else
            {

            }
        }
        #endregion
        #region FrmAdaPompaList_Click
        /// <summary>
        /// A click on the control's background drops the current selection: it clears the panel,
        /// resets its caption, empties AbuID and both id labels, and locks the nozzle tab.
        /// </summary>
        private void FrmAdaPompaList_Click(object sender, EventArgs e)
        {
            General.TemizleDev2(AltPompaPanel);
            AltPompaPanel.Text = "Pompa-Arabirim-Tabanca Tanımları";
            grpAbu.Visible = false;
            TabPageTabanca.PageEnabled = false;
            AbuID = "";
            LblPompaID.Text = "";
            LblAbuID.Text = "";
        }
        #endregion
        #region TxtTabancaSay_KeyPress
        /// <summary>
        /// Accepts digits and backspace only while the resulting count stays at most 35. The typed
        /// digit is treated as appended to the end. For example, "3" then '5' gives 35 and is
        /// accepted, while "3" then '6' gives 36 and is rejected.
        /// </summary>
        private void TxtTabancaSay_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Any key that is not a digit, backspace or ',' is first replaced with '\0'. The
                // comma passes this step but is then rejected below because it is neither a digit
                // nor a control character.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != ',')
                {
                    e.KeyChar = '\x0';
                }
            }
            catch (Exception) { }

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == 8)
                    return;

                if (Convert.ToInt32(TxtTabancaSay.Text + e.KeyChar) <= 35)
                {
                    return;
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            } 
        }
        #endregion
        #region TxtAbuAdres_KeyPress
        /// <summary>
        /// Any key other than a digit or backspace is replaced with '\0', which keeps the address
        /// parseable by Convert.ToInt32 in BtnAbuKaydet.
        /// </summary>
        private void TxtAbuAdres_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
                {
                    e.KeyChar = '\x0';
                }
            }
            catch (Exception) { }
        }
        #endregion
        #region FrmAdaPompaList_Load
        /// <summary>
        /// Fills the slot arrays, loads the type, tank and card reader tables into the combos, and
        /// finally draws the tiles. The arrays must be filled before any focus handler touches a
        /// slot.
        /// </summary>
        private void FrmAdaPompaList_Load(object sender, EventArgs e)
        {
            // ilgili labellar tabanca Label Dizi içine atılıyor.            
            LblTDizi[0] = LblTabanca1;
            LblTDizi[1] = LblTabanca2;
            LblTDizi[2] = LblTabanca3;
            LblTDizi[3] = LblTabanca4;
            LblTDizi[4] = LblTabanca5;

            LblYDizi[0] = LblYakıtTuru;
            LblYDizi[1] = LblYakıtTuru2;
            LblYDizi[2] = LblYakıtTuru3;
            LblYDizi[3] = LblYakıtTuru4;
            LblYDizi[4] = LblYakıtTuru5;

            CbYTuruDizi[0] = CbYakitTuru1;
            CbYTuruDizi[1] = CbYakitTuru2;
            CbYTuruDizi[2] = CbYakitTuru3;
            CbYTuruDizi[3] = CbYakitTuru4;
            CbYTuruDizi[4] = CbYakitTuru5;

            BtnTSilDizi[0] = BtnTSil1;
            BtnTSilDizi[1] = BtnTSil2;
            BtnTSilDizi[2] = BtnTSil3;
            BtnTSilDizi[3] = BtnTSil4;
            BtnTSilDizi[4] = BtnTSil5;

            CbTankDizi[0] = CbTankAdi1;
            CbTankDizi[1] = CbTankAdi2;
            CbTankDizi[2] = CbTankAdi3;
            CbTankDizi[3] = CbTankAdi4;
            CbTankDizi[4] = CbTankAdi5;

            TeTasitDizi[0] = Te_Tasit1;
            TeTasitDizi[1] = Te_Tasit2;
            TeTasitDizi[2] = Te_Tasit3;
            TeTasitDizi[3] = Te_Tasit4;
            TeTasitDizi[4] = Te_Tasit5;

            CeTTSDizi[0] = Ce_TTS1;
            CeTTSDizi[1] = Ce_TTS2;
            CeTTSDizi[2] = Ce_TTS3;
            CeTTSDizi[3] = Ce_TTS4;
            CeTTSDizi[4] = Ce_TTS5;

            //Tabanca CombobBox e Yakıt Türü listelemek için 
            dtyTuru = s.YakitFillCombo();

            //Tank Combox ına Tank Name listelemek için
            dtank = ptank.TankListesi(new Guid());

            // Every one of the five type combos gets every row, so each slot offers the same list.
            for (int i = 0; i < CbYTuruDizi.Length; i++)
            {
                foreach (DataRow dr in dtyTuru.Rows)
                {
                    CbYTuruDizi[i].Properties.Items.Add(dr.ItemArray[1].ToString());

                }
            }
            for (int i = 0; i < CbTankDizi.Length; i++)
            {
                foreach (DataRow dr in dtank.Rows)
                {
                    CbTankDizi[i].Properties.Items.Add(dr.ItemArray[1].ToString());
                }
            }

            // The card reader combo shows column 1. cbmSelected later reads the same table again
            // to map the text back to a Guid.
            DataTable dt = new DataTable();
            dt = pko.KartOkuyucuGetir();

            foreach (DataRow dr in dt.Rows)
            {
                cmbKartOkuyuculumu.Properties.Items.Add(dr.ItemArray[1].ToString());
            }

         // The first call that fills pompalist, which LblPompaID_TextChanged and PompaSil depend
         // on.
         LoadPompa();
        }
        #endregion
        #region BtnPompaSil_Click
        /// <summary>
        /// Deletes the selected pump through pt_a.PompaSil, then this control's own PompaSil
        /// removes the old tiles before they are redrawn.
        /// </summary>
        private void BtnPompaSil_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(LblPompaID.Text))
            {
                pt_a.PompaSil(new Guid(LblPompaID.Text));
                PompaSil();
                LoadPompa();
                General.TemizleDev(groupBoxPompa);
            }

        }
        #endregion
        #region BtnSil_Click
        /// <summary>
        /// Deletes the selected interface. After a success, the interface grid's new focused row
        /// becomes AbuID; with no row left, the interface form is cleared and hidden. The message
        /// on refusal says heads are still attached.
        /// </summary>
        private void BtnSil_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(AbuID))
            {
                if (pt_a.AbuSil(new Guid(AbuID)))
                {
                    gridAda_Abu.DataSource = pt_a.ArabirimListesi(new Guid(LblPompaID.Text));
                    PompaSil();
                    LoadPompa();
                    if (ViewAbu.GetFocusedRow() as PetrolArabirim != null)
                    {
                        AbuID = (ViewAbu.GetFocusedRow() as PetrolArabirim).AbuID.ToString();
                    }
                    else
                    {
                        AbuID = "";
                        LblAbuID.Text = "";
                        General.TemizleDev(groupBoxAbu);
                        grpAbu.Visible = false;
                    }
                }
                else
                {
                    MessageBox.Show("Arabirim silinemez; arabirime bağlı beyinler var");
                }
            }
            else
            {
                MessageBox.Show("Silinecek arabirim yok veya herhangi bir arabirim seçili değil");
            }
        }
        #endregion
        #region BtnBeyinSil_Click
        /// <summary>
        /// Deletes every head of the selected interface, the same call BtnBeyinKaydet makes first.
        /// On success it zeroes both counts, redraws the tiles, reloads the grids and locks the
        /// nozzle tab.
        /// </summary>
        private void BtnBeyinSil_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(AbuID))
            {
                if (pb.BeyinSil(new Guid(AbuID)))
                {
                    TxtBeyinSayisi.Text = "0";
                    TxtTabancaSay.Text = "0";
                    PompaSil();
                    LoadPompa();
                    gridAda_Abu.DataSource = pt_a.ArabirimListesi(new Guid(LblPompaID.Text));
                    gridBeyinTabanca.DataSource = pb.BeyinListesi(new Guid(AbuID));
                    TabPageTabanca.PageEnabled = false;
                }
                else
                {
                    MessageBox.Show("Arabirimdeki beyinler silinemez; tanımlı tabancalar var");
                }
            }
            else
            {
                MessageBox.Show("Arabirim seçin");
            }
        }
        #endregion
        #region BtnTSil_Click
        /// <summary>
        /// Deletes nozzle 1 of the focused head, reloads the head grid from AbuID and clears slot
        /// 1's type combo. The four handlers below do the same for nozzles 2 to 5.
        /// </summary>
        private void BtnTSil1_Click(object sender, EventArgs e)
        {
            if (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin != null)
            {
                pt.TabancaSil((ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).BeyinID, 1);
                gridBeyinTabanca.DataSource = pb.BeyinListesi(new Guid(AbuID));
                CbYakitTuru1.SelectedIndex = -1;
            }
        }
        private void BtnTSil2_Click(object sender, EventArgs e)
        {
            if (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin != null)
            {
                pt.TabancaSil((ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).BeyinID, 2);
                gridBeyinTabanca.DataSource = pb.BeyinListesi(new Guid(AbuID));
                CbYakitTuru2.SelectedIndex = -1;
            }
        }
        private void BtnTSil3_Click(object sender, EventArgs e)
        {
            if (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin != null)
            {
                pt.TabancaSil((ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).BeyinID, 3);
                gridBeyinTabanca.DataSource = pb.BeyinListesi(new Guid(AbuID));
                CbYakitTuru3.SelectedIndex = -1;
            }
        }
        private void BtnTSil4_Click(object sender, EventArgs e)
        {
            if (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin != null)
            {
                pt.TabancaSil((ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).BeyinID, 4);
                gridBeyinTabanca.DataSource = pb.BeyinListesi(new Guid(AbuID));
                CbYakitTuru4.SelectedIndex = -1;
            }
        }
        private void BtnTSil5_Click(object sender, EventArgs e)
        {
            if (ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin != null)
            {
                pt.TabancaSil((ViewBeyinTabanca.GetFocusedRow() as PetrolBeyin).BeyinID, 5);
                gridBeyinTabanca.DataSource = pb.BeyinListesi(new Guid(AbuID));
                CbYakitTuru5.SelectedIndex = -1;
            }
        }
        #endregion
        #region BtnPortTanim_Click
        /// <summary>
        /// Opens the serial or TCP port dialog, chosen by the selected item's text in Turkish or
        /// English. ShowDialog blocks until it closes. A UI culture other than "tr-TR", "en" or
        /// "ar-IQ" opens nothing.
        /// </summary>
        private void BtnPortTanim_Click(object sender, EventArgs e)
        {
            if (!(CbPortTipi.SelectedIndex == -1))
            {
                if (CbPortTipi.SelectedItem.ToString() == "Seri Port" || CbPortTipi.SelectedItem.ToString() == "Serial Port")
                {
                    if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                    {
                        General.CreateForm(new FrmSeriPortTanim(this), "Seri Port Tanımlamaları", 270, 765).ShowDialog();
                    }
                    else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
                    {
                        General.CreateForm(new FrmSeriPortTanim(this), "Serial Port Description", 270, 765).ShowDialog();
                    }
                    else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
                    {
                        General.CreateForm(new FrmSeriPortTanim(this), "Seri Port Tanımlamaları", 270, 765).ShowDialog();
                    }
                }
                else if (CbPortTipi.SelectedItem.ToString() == "Tcp IP Portu" || CbPortTipi.SelectedItem.ToString() == "Tcp Ip Port")
                {
                    if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                    {
                        General.CreateForm(new FrmTcpPortTanim(this), "Tcp Port Tanımlamaları", 270, 765).ShowDialog();
                    }
                    else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
                    {
                        General.CreateForm(new FrmTcpPortTanim(this), "Tcp Port Description", 270, 765).ShowDialog();
                    }
                    else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
                    {
                        General.CreateForm(new FrmTcpPortTanim(this), "Tcp Port Tanımlamaları", 270, 765).ShowDialog();
                    }
                }
            }
        }
        #endregion
        #region LblAbuID_TextChanged
        /// <summary>
        /// The head group is enabled exactly when an interface id is shown.
        /// </summary>
        private void LblAbuID_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(LblAbuID.Text))
            {
                groupBoxBeyin.Enabled = true;
            }
            else
            {
                groupBoxBeyin.Enabled = false;
            }

        }
        #endregion

        #region Butonlar
        /// <summary>
        /// Deletes a single head, identified by the focused row's BeyinID and the number in
        /// TxtBeyinNo. On success it reloads both grids and redraws the tiles; on refusal the
        /// message says nozzles are still attached.
        /// </summary>
        private void BtnBSil_Click(object sender, EventArgs e)
        {
            if (ViewBeyinTabanca.GetFocusedRow() != null &&
                 !string.IsNullOrEmpty(TxtBeyinNo.Text))
            {
                if (pb.BeyinSil(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID, Convert.ToByte(TxtBeyinNo.Text)))
                {
                    gridAda_Abu.DataSource = pt_a.ArabirimListesi(new Guid(LblPompaID.Text));
                    gridBeyinTabanca.DataSource = pb.BeyinListesi(new Guid(AbuID));
                    PompaSil();
                    LoadPompa();
                }

                else
                {
                    MessageBox.Show("Pompa beyinleri silinemez; bağlı tabancalar var");
                }
            }
        }

        #endregion
        #region Txt veya Lbl onay kontrolleri

        /// <summary>
        /// Rebuilds the slots like ViewBeyinTabanca_FocusedRowChanged but without the tank,
        /// vehicle, TTS or card reader fields. When the head has no saved nozzles, every shown type
        /// combo is cleared; otherwise only slots with a nozzle of their number are set.
        /// </summary>
        private void LblBeyinID_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < 5; i++)
            {
                LblYDizi[i].Visible = false;
                LblTDizi[i].Visible = false;
                CbYTuruDizi[i].Visible = false;
                BtnTSilDizi[i].Visible = false;
                TeTasitDizi[i].Visible = false;
                CeTTSDizi[i].Visible = false;
            }
            CbPompaNo.SelectedIndex = -1;

            if (ViewBeyinTabanca.GetFocusedRow() != null)
            {
                LblBeyinID.Text = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID.ToString();
                TxtBeyinNo.Text = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinNo.ToString();
                CbPompaNo.SelectedItem = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).PompaNo.ToString().Split('/')[0];
                tList = pt.TabancaListForBeyinID(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID);
                if (((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).HaneleriKaydir == 0)
                {
                    cbHaneleriKaydirma.SelectedIndex = 0;
                }
                else
                {
                    cbHaneleriKaydirma.SelectedIndex = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).HaneleriKaydir;
                }
                for (int i = 0; i < ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaSayisi; i++)
                {
                    CbYTuruDizi[i].Visible = true;
                    LblYDizi[i].Visible = true;
                    LblTDizi[i].Visible = true;
                    BtnTSilDizi[i].Visible = true;
                    TeTasitDizi[i].Visible = true;
                    CeTTSDizi[i].Visible = true;
                    if (tList.Count > 0)
                    {
                        foreach (PetrolTabanca item in tList)
                        {
                            if (item.TabancaNo == i + 1)
                            {
                                CbYTuruDizi[i].SelectedItem = item.YakitAdi;
                            }

                        }
                    }
                    else
                    {
                        CbYTuruDizi[i].SelectedIndex = -1;
                    }
                }

            }
        }
        /// <summary>
        /// The key is compared as a character code: values from 48 to 57 are '0' to '9', 8 is
        /// backspace and 44 is ','. Anything else becomes '\0'. The 250 limit for this number is
        /// checked only on save.
        /// </summary>
        private void TxtPompaNoOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (((e.KeyChar <= 47 || e.KeyChar >= 58) && e.KeyChar != 8) && (e.KeyChar != 44))
                {
                    e.KeyChar = Convert.ToChar(0);
                }
            }
            catch (Exception)
            {
            }
        }
       
        private void TxtPompaNoArka_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (((e.KeyChar <= 47 || e.KeyChar >= 58) && e.KeyChar != 8) && (e.KeyChar != 44))
                {
                    e.KeyChar = Convert.ToChar(0);
                }
            }
            catch (Exception)
            {
            }
            // Rejects a digit that would push the number past 250. For example, "25" then '1'
            // gives 251 and is refused. Backspace is always allowed.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == (char)Keys.Back)
                {
                    e.Handled = false;
                }
                else if (Char.IsDigit(e.KeyChar) && Convert.ToInt32(TxtPompaNoArka.Text + e.KeyChar.ToString()) > 250)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        private void TxtBeyinSayisi_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (((e.KeyChar <= 47 || e.KeyChar >= 58) && e.KeyChar != 8) && (e.KeyChar != 44))
                {
                    e.KeyChar = Convert.ToChar(0);
                }
            }
            catch (Exception)
            {
            }
            // Caps the head count at 6 in the same way, so "7" is refused, and so is "1" followed
            // by '0', which gives 10.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {

                if (e.KeyChar == (char)Keys.Back)
                {
                    e.Handled = false;
                }
                else if (Char.IsDigit(e.KeyChar) && Convert.ToInt32(TxtBeyinSayisi.Text + e.KeyChar.ToString()) > 6)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion
        #region Diğer işlemler
        /// <summary>
        /// Brings the panel in front again whenever its visibility changes. LoadPompa adds tiles to
        /// this same Controls collection, and the panel must stay on top of them.
        /// </summary>
        private void AltPompaPanel_VisibilityChanged(object sender, VisibilityChangedEventArgs e)
        {
            AltPompaPanel.BringToFront();
        }
        private void CbYakitTuru1_Enter(object sender, EventArgs e)
        {

            if (dtyTuru.Rows.Count < 1)
            {
                for (int i = 0; i < CbYTuruDizi.Length; i++)
                {
                    foreach (DataRow dr in dtyTuru.Rows)
                    {
                        CbYTuruDizi[i].Properties.Items.Add(dr.ItemArray[1].ToString());
                    } 
                }
            }
        }

    #region Tank Combobox Enterlar
        /// <summary>
        /// With no tanks loaded, opens the tank dialog modally, passing this control and the slot
        /// index. It then adds dtank's rows to all five tank combos. dtank is not re-read here, so
        /// only rows present in the public field once the dialog closes appear.
        /// </summary>
        private void CbTankAdi1_Enter(object sender, EventArgs e)
        {
            if (dtank.Rows.Count < 1)
            {
                Form frmTank = General.CreateForm(new FrmTank(this, 0), "Tank İşlemleri", 425, 960);
                frmTank.ShowDialog();
                for (int i = 0; i < CbTankDizi.Length; i++)
                {
                    foreach (DataRow dr in dtank.Rows)
                    {
                        CbTankDizi[i].Properties.Items.Add(dr.ItemArray[1].ToString());
                    }
                }               
            }
        }
        private void CbTankAdi2_Enter(object sender, EventArgs e)
        {
            if (dtank.Rows.Count < 1)
            {
                Form frmTank = General.CreateForm(new FrmTank(this, 1), "Tank İşlemleri", 425, 960);
                frmTank.ShowDialog();
                for (int i = 0; i < CbTankDizi.Length; i++)
                {
                    foreach (DataRow dr in dtank.Rows)
                    {
                        CbTankDizi[i].Properties.Items.Add(dr.ItemArray[1].ToString());
                    }
                }  
            }
        }
        private void CbTankAdi3_Enter(object sender, EventArgs e)
        {
            if (dtank.Rows.Count < 1)
            {
                Form frmTank = General.CreateForm(new FrmTank(this, 2), "Tank İşlemleri", 425, 960);
                frmTank.ShowDialog();
                for (int i = 0; i < CbTankDizi.Length; i++)
                {
                    foreach (DataRow dr in dtank.Rows)
                    {
                        CbTankDizi[i].Properties.Items.Add(dr.ItemArray[1].ToString());
                    }
                }    
            }
        }
        private void CbTankAdi4_Enter(object sender, EventArgs e)
        {
            if (dtank.Rows.Count < 1)
            {
                Form frmTank = General.CreateForm(new FrmTank(this, 3), "Tank İşlemleri", 425, 960);
                frmTank.ShowDialog();
                for (int i = 0; i < CbTankDizi.Length; i++)
                {
                    foreach (DataRow dr in dtank.Rows)
                    {
                        CbTankDizi[i].Properties.Items.Add(dr.ItemArray[1].ToString());
                    }
                }    
            }
        }
        #endregion
        #endregion
        #region Kart Okuyucu
        /// <summary>
        /// Re-reads the card reader table and returns the column 0 Guid of the last row whose
        /// column 1 equals the given text. It returns Guid.Empty when no row matches.
        /// </summary>
        private Guid cbmSelected(string strselected)
        {
            DataTable dt = new DataTable();
            dt = pko.KartOkuyucuGetir();
            Guid gId = new Guid();
            foreach (DataRow dr in dt.Rows)
            {
                if (strselected == dr.ItemArray[1].ToString())
                {
                    gId = (Guid)dr.ItemArray[0];
                }
            }
            return gId;
        }

        /// <summary>
        /// The card reader combo is editable only while the reader option is checked.
        /// </summary>
        private void chkKartOkuyucu_CheckedChanged(object sender, EventArgs e)
        {
            if (chkKartOkuyucu.Checked)
            {
                cmbKartOkuyuculumu.Enabled = true;
            }
            else
            {
                cmbKartOkuyuculumu.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the card reader dialog non-modally with this control, titled by UI culture. Unlike
        /// the port dialogs it does not block, and cultures other than the three listed open
        /// nothing.
        /// </summary>
        private void BtnKartOkuyucu_Click(object sender, EventArgs e)
        {
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                Form frmKartOkuyucu = General.CreateForm(new FrmKartOkuyucuTanim(this), "Kart Okuyucular", 250, 530);
                frmKartOkuyucu.Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                Form frmKartOkuyucu = General.CreateForm(new FrmKartOkuyucuTanim(this), "Card Readers", 250, 530);
                frmKartOkuyucu.Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                Form frmKartOkuyucu = General.CreateForm(new FrmKartOkuyucuTanim(this), "Kart Okuyucular", 250, 530);
                frmKartOkuyucu.Show();
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer components when disposing, then lets UserControl release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
