/*
 * Runs the tank operations for one tank inside a WinForms user control: a fill, a transfer to
 * another tank, an irsaliye return, a Köy pompası fill, a tanker fill and a station fill. Each
 * operation is a two-click toggle chosen by its button's current text. The first click disables
 * other buttons and takes a start snapshot. For the fill, return, Köy pompası and tanker kinds it
 * also opens GrpIrsaliye, whose Tamam and İptal handlers branch on __DolumTip. The second click
 * re-reads the level from the live UcTank, adds or subtracts nozzle sales since __Baslangic taken
 * from YakitHareketleri, and records the result through PetrolTank.TankHareketKaydet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Pump.Otomasyon.Servis;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmTankDolum : UserControl
    {
        /// <summary>
        /// Builds only the controls. tankList, gTank and __TankListesi stay unset, while
        /// FrmTankDolum_Load iterates TankList and reads gTank.
        /// </summary>
        public FrmTankDolum()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Attached to the host form's FormClosing in FrmTankDolum_Load. The close goes ahead only
        /// when all six operation buttons are enabled and is cancelled otherwise. Every start path
        /// disables at least one of them, so the form cannot close while an operation is open.
        /// </summary>
        public void FrmTankDolum_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btnDolumBaslat.Enabled && btnTankTransfer.Enabled && btnIrsaliyeIade.Enabled && btnKoyPompasiDolum.Enabled && btnTarimAmacliTanker.Enabled && btnIstasyondanDolum.Enabled)
            {

            }
            else
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The tank this control was opened for. Every movement except the transfer target's is
        /// recorded against this ID.
        /// </summary>
        private Guid __gTankID;
        /// <summary>
        /// Service object created in the constructor and reused by all handlers. They use it to
        /// read the irsaliye lists and to record movements through TankHareketKaydet and
        /// TankDolumUpdate.
        /// </summary>
        private Servis.PetrolTank __TankListesi;
        /// <summary>
        /// Target tank of a transfer, copied from the FrmTankListesi selection. Only the transfer
        /// path reads it, together with __YakitKodu.
        /// </summary>
        private Guid __TankID;
        /// <summary>
        /// Refreshed from gTank whenever a matching UcTank is found. It stays 0 until then, and it
        /// must equal the target's code before a transfer may start.
        /// </summary>
        private int __gYakitKodu = 0;
        private int __YakitKodu = 0;
        /// <summary>
        /// Selects the branch that BtnTamam_Click and BtnIptal_Click run: 1, 3, 4 and 5 as marked
        /// in those switches. The transfer path sets 2 and the station path sets 6, and neither
        /// switch has a case for them. Every end step resets it to 0.
        /// </summary>
        private int __DolumTip = 0;
        private List<UcTank> tankList;
        /// <summary>
        /// Refilled from IrsaliyeFaturaAcik just before GrpIrsaliye is shown. Its strings become
        /// the combo items.
        /// </summary>
        private List<string> __irsaliyeListesi = new List<string>();
        /// <summary>
        /// Start time in "yyyy-MM-dd HH:mm:ss" form. It is pasted into the YakitHareketleri query
        /// as the lower bound, so only nozzle sales made during the operation are counted.
        /// </summary>
        private string __Baslangic;
        /// <summary>
        /// Result of PetrolTank.TankListesi for __gTankID. Only row 0 is read, for Adres,
        /// TankKapasitesi, TankKodu, TankAdi and YakitKodu.
        /// </summary>
        private DataTable gTank = null;
        /// <summary>
        /// Used only for the TankHareketleri lookup when a fill ends. The other queries create a
        /// fresh DB instance each time.
        /// </summary>
        private DataBaseConnection DBLocal = new DataBaseConnection();
        /// <summary>
        /// Kept from the first transfer click to the second. The end step reads the target tank's
        /// fields from it again and only then disposes it.
        /// </summary>
        private FrmTankListesi __FrmTankListesi;
        /// <summary>
        /// IadeMiktari and the next three fields first hold the tank level at the start of their
        /// operation. When it ends they are overwritten with the level difference.
        /// </summary>
        private decimal IadeMiktari = 0;
        private decimal KoyPompasiDolumMiktari = 0;
        private decimal TarimsalTankDolumMiktari = 0;
        private decimal IstasyondanDolum = 0;
        /// <summary>
        /// Static, so it is shared by every FrmTankDolum instance. It holds the BelgeID chosen in
        /// GrpIrsaliye until the fill or return ends, and is then cleared.
        /// </summary>
        public static string __irsaliyeID = "";

        /// <summary>
        /// Reads row 0 of BayiBilgisi to decide which buttons exist. For "istasyonlu" or
        /// "istasyonsuz" only the station button is hidden. Otherwise four buttons are hidden and
        /// btnIstasyondanDolum moves to (4, 52) beside btnDolumBaslat. An empty BayiBilgisi table
        /// makes Rows[0] throw here.
        /// </summary>
        public FrmTankDolum(Guid gTankID, System.Collections.Generic.List<UcTank> TnkList)
        {
            InitializeComponent();

            Pump.Otomasyon.Data.DB DB = new Pump.Otomasyon.Data.DB();
            DataTable dt3 = DB.GetDataTable("Select BayiTipi From BayiBilgisi");
            if (dt3.Rows[0][0].ToString() == "istasyonlu" || dt3.Rows[0][0].ToString() == "istasyonsuz")
            {
                btnIstasyondanDolum.Visible = false;
            }
            else
            {
                btnTankTransfer.Visible = false;
                btnIrsaliyeIade.Visible = false;
                btnKoyPompasiDolum.Visible = false;
                btnTarimAmacliTanker.Visible = false;
                btnIstasyondanDolum.Location = new System.Drawing.Point(4, 52);
            }

            // The list reference is stored, so setting dolumbasla here changes the same UcTank
            // objects that the caller holds.
            tankList = TnkList;
            __gTankID = gTankID;

            __TankListesi = new Servis.PetrolTank();
            // gTank is loaded once. Later refreshes take live levels from the UcTank controls, but
            // the tank row itself is never queried again.
            gTank = __TankListesi.TankListesi(__gTankID);
        }

        /// <summary>
        /// The same list the constructor received. The handlers search it for the UcTank whose
        /// PropAdres or TankID matches.
        /// </summary>
        public List<UcTank> TankList
        {
            get
            {
                return tankList;
            }
            set
            {
                tankList = value;
            }
        }

        /// <summary>
        /// Copies the live values of the UcTank whose PropAdres equals gTank's Adres into the
        /// labels. The handlers call it again at each step to snapshot the current level before
        /// reading lblYakitMiktar. If no UcTank matches, the labels keep their previous text.
        /// </summary>
        private void FrmTankDolum_Load(object sender, EventArgs e)
        {
            // FindForm returns the form hosting this control. The closing guard is attached to
            // that form each time this method runs.
            this.FindForm().FormClosing += new FormClosingEventHandler(FrmTankDolum_FormClosing);
            foreach (UcTank ucTank in TankList)
            {
                if (gTank.Rows.Count > 0)
                {
                    if (ucTank.PropAdres == gTank.Rows[0]["Adres"].ToString())
                    {
                        lblKapasite.Text = gTank.Rows[0]["TankKapasitesi"].ToString();
                        // Fill percentage is litres × 100 / TankKapasitesi, shown with at most two
                        // decimals. For example, 3333 LT in a 10000 LT tank gives "33.33". The
                        // litres value is the fourth space-separated token of the UcTank label's
                        // content.
                        lblDolulukOrani.Text = string.Format("{0:0.##}", (Convert.ToDecimal(ucTank.lblYakitMiktar.Content.ToString().Split(' ')[3]) * 100) / Convert.ToDecimal(gTank.Rows[0]["TankKapasitesi"]));
                        lblSuSeviyesi.Text = ucTank.lblSuSeviyesi.Content.ToString();
                        lblTankKodu.Text = gTank.Rows[0]["TankKodu"].ToString() + " " + gTank.Rows[0]["TankAdi"].ToString();
                        // The " LT" suffix is part of a convention: later steps get the number
                        // back with Split(' ')[0].
                        lblYakitMiktar.Text = ucTank.lblYakitMiktar.Content.ToString().Split(' ')[3] + " LT";
                        lblYakitSeviyesi.Text = ucTank.lblYakitSeviyesi.Content.ToString();
                        __gYakitKodu = Convert.ToInt32(gTank.Rows[0]["YakitKodu"]);

                    }
                }
            }
        }

        /// <summary>
        /// Fill toggle. The first click locks all six buttons, sets __DolumTip to 1, lists the open
        /// irsaliye entries and shows GrpIrsaliye. BtnTamam_Click then records the start and
        /// renames this button. The second click, "Dolumu Bitir", ends the fill and records the
        /// final figure.
        /// </summary>
        private void btnDolumBaslat_Click(object sender, EventArgs e)
        {
            if (btnDolumBaslat.Text == "Dolum Başlat")
            {
                btnDolumBaslat.Enabled = false;

                btnTankTransfer.Enabled = false;
                btnIrsaliyeIade.Enabled = false;
                btnKoyPompasiDolum.Enabled = false;
                btnTarimAmacliTanker.Enabled = false;
                btnIstasyondanDolum.Enabled = false;

                __DolumTip = 1;

                // Reload so that the labels show the current level. BtnTamam_Click records that
                // label value as the start.
                FrmTankDolum_Load(sender, e);
                // The new list replaces the earlier items. The combo text is cleared so that
                // BtnTamam_Click sees no selection until one is picked.
                __irsaliyeListesi = __TankListesi.IrsaliyeFaturaAcik();

                cmbIrsaliyeler.Properties.Items.Clear();
                cmbIrsaliyeler.Text = string.Empty;
                for (int i = 0; i < __irsaliyeListesi.Count; i++)
                {
                    this.cmbIrsaliyeler.Properties.Items.Add(__irsaliyeListesi[i].ToString());
                }

                // Taken before the Tamam click, so nozzle sales made while the selection is open
                // also count in the end total.
                __Baslangic = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                GrpIrsaliye.Visible = true;

            }
            else if (btnDolumBaslat.Text == "Dolumu Bitir")
            {
                // Clears dolumbasla on the UcTank with this TankID, undoing what BtnTamam_Click
                // set.
                foreach (UcTank ucTank in TankList)
                    if (ucTank.TankID == __gTankID)
                        ucTank.dolumbasla = false;

                btnDolumBaslat.Text = "Dolum Başlat";

                FrmTankDolum_Load(sender, e);

                __DolumTip = 0;

                try
                {
                    // Reads today's type 100 movements for this tank and fuel, newest first.
                    // convert(..., 103) reads the date text as day/month/year, so the current
                    // culture's short date must be in that order.
                    DataTable dt = DBLocal.GetDataTable("Select HareketID,YakitMiktari,Tarih from TankHareketleri where TankID='" + __gTankID.ToString() + "' and YakitKodu=" + __gYakitKodu + " and HareketTipi=100  and Tarih between convert(datetime,'" + System.DateTime.Now.ToShortDateString() + " 00:00:00.000',103) and convert(datetime,'" + System.DateTime.Now.ToShortDateString() + " 23:59:59.000',103) order by Tarih desc");

                    decimal YakitMiktaritank = 0;
                    YakitMiktaritank = 0;
                    // Dolummiktari is the level now shown, and it is passed to TankDolumUpdate
                    // only when it is above 0. If the query returns no row, dt.Rows[0] throws
                    // before the update, and the catch only appends the message to ErrorLog.txt.
                    decimal Dolummiktari = lblYakitMiktar.Text == "" ? 0 : Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]);
                    string HareketID = dt.Rows[0]["HareketID"].ToString();
                    YakitMiktaritank = Convert.ToDecimal(dt.Rows[0]["YakitMiktari"].ToString());

                    if (Dolummiktari > 0)
                        __TankListesi.TankDolumUpdate(__gTankID.ToString(), __gYakitKodu, Dolummiktari, (byte)5);
                }
                catch (Exception ex)
                {
                    // The error is written to ErrorLog.txt, relative to the working directory, and
                    // ending the fill continues below.
                    string tarih = "Hata No:01020 - " + System.DateTime.Now + "\n";
                    tarih += "Hata Mesajı  :" + ex.Message + "\n";
                    tarih += "--------------------------------------------------------------------\n";
                    System.IO.File.AppendAllText("ErrorLog.txt", tarih);
                }

                // Cleared because the field is static and would otherwise carry this fill's ID
                // into the next fill or return.
                __irsaliyeID = string.Empty;
                cmbIrsaliyeler.Text = string.Empty;

                #region Tank Gerçek Dolum Miktar
                Pump.Otomasyon.Data.DB DB = new Pump.Otomasyon.Data.DB();
                // Sums YakitMiktari over HareketTipi 1 rows from the Tabanca rows of this tank,
                // strictly between __Baslangic and now. isnull makes the sum 0 when there are no
                // such rows.
                DataTable dt2 = DB.GetDataTable("select isnull(Sum(YakitMiktari),0) from YakitHareketleri Where Tarih > '" + __Baslangic + "' and Tarih <'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' And HareketTipi = 1 and TabancaId in (Select tabancaID From Tabanca Where TankID ='" + __gTankID + "')");
                decimal dtVal = Convert.ToDecimal(dt2.Rows[0][0].ToString());
                #endregion

                // Records type 101 as the end level plus the nozzle sum. For example, 8000 LT
                // shown and 300 LT dispensed gives 8300. Because ?: binds looser than +, an empty
                // label records 0 without the nozzle sum.
                __TankListesi.TankHareketKaydet(__gTankID.ToString(), __gYakitKodu, lblYakitMiktar.Text == "" ? 0 : Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]) + dtVal, (byte)101);

                btnDolumBaslat.Enabled = true;

                btnTankTransfer.Enabled = true;
                btnIrsaliyeIade.Enabled = true;
                btnKoyPompasiDolum.Enabled = true;
                btnTarimAmacliTanker.Enabled = true;
                btnIstasyondanDolum.Enabled = true;
            }
        }

        /// <summary>
        /// Confirms the GrpIrsaliye choice for the operation named by __DolumTip.
        /// </summary>
        private void BtnTamam_Click(object sender, EventArgs e)
        {
            switch (__DolumTip)
            {
                //Dolum Başlat     1
                case 1:
                    #region Dolum Başlat
                    // Only this branch, with a selection, sets dolumbasla on the tank. It records
                    // the type 100 start only if IrsaliyeIDBul finds a BelgeID. With an empty
                    // combo the start is recorded without an ID. In both branches this button
                    // becomes "Dolumu Bitir" and is the only one re-enabled.
                    if (!string.IsNullOrEmpty(cmbIrsaliyeler.Text))
                    {
                        foreach (UcTank ucTank in TankList)
                        {
                            if (ucTank.TankID == __gTankID)
                                ucTank.dolumbasla = true;
                        }

                        FrmTankDolum_Load(sender, e);

                        btnDolumBaslat.Text = "Dolumu Bitir";
                        btnDolumBaslat.Enabled = true;
                        GrpIrsaliye.Visible = false;

                        // Looked up after the screen has switched. A text with no matching BelgeID
                        // leaves the fill running with no start record.
                        __irsaliyeID = IrsaliyeIDBul(cmbIrsaliyeler.Text.Trim());

                        if (!string.IsNullOrEmpty(__irsaliyeID))
                            __TankListesi.TankHareketKaydet(__gTankID.ToString(), __gYakitKodu, lblYakitMiktar.Text == "" ? 0 : Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]), (byte)100, __irsaliyeID);

                    }
                    else
                    {
                        btnDolumBaslat.Text = "Dolumu Bitir";
                        btnDolumBaslat.Enabled = true;
                        GrpIrsaliye.Visible = false;
                        __irsaliyeID = string.Empty;

                        __TankListesi.TankHareketKaydet(__gTankID.ToString(), __gYakitKodu, lblYakitMiktar.Text == "" ? 0 : Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]), (byte)100);
                        
                    }
                    #endregion
                    break;
                //İrsaliye İade     3
                case 3:
                    #region İrsaliye İade
                    // A selection stores the start level in IadeMiktari and restarts __Baslangic
                    // here. Without one the group closes and only btnIrsaliyeIade is re-enabled,
                    // still with its start text, so pressing it opens the selection again.
                    if (!string.IsNullOrEmpty(cmbIrsaliyeler.Text))
                    {
                        btnIrsaliyeIade.Text = "İade Bitir";
                        btnIrsaliyeIade.Enabled = true;
                        GrpIrsaliye.Visible = false;

                        __irsaliyeID = IrsaliyeIDBul(cmbIrsaliyeler.Text.Trim());

                        FrmTankDolum_Load(sender, e);
                        IadeMiktari = Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]);
                        __Baslangic = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        btnIrsaliyeIade.Enabled = true;
                        GrpIrsaliye.Visible = false;
                        __irsaliyeID = string.Empty;
                    }
                    #endregion
                    break;
                //Köy Pompası Dolum     4
                case 4:
                    #region Köy Pompası Dolum
                    // With a selection, only this operation's own button stays enabled and gets
                    // its end text. The start level and time are taken, and the group captions
                    // changed when it opened are restored. Without a selection a warning appears
                    // and GrpIrsaliye stays open.
                    if (!string.IsNullOrEmpty(cmbIrsaliyeler.Text))
                    {
                        btnDolumBaslat.Enabled = false;
                        btnTankTransfer.Enabled = false;
                        btnIrsaliyeIade.Enabled = false;
                        btnKoyPompasiDolum.Enabled = true;
                        btnTarimAmacliTanker.Enabled = false;
                        btnKoyPompasiDolum.Text = "Dolum Bitir";
                        __Baslangic = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        FrmTankDolum_Load(sender, e);
                        KoyPompasiDolumMiktari = Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]);
                        GrpIrsaliye.Text = "İrsaliye Seçimi";
                        LblIrsaliyeNo.Text = "İrsaliye No";
                        GrpIrsaliye.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show("Dolum yapacağınız köy pompasını seçmediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    #endregion
                    break;
                //Tarımsal Amaçlı Tanker    5
                case 5:
                    #region Tarımsal Amaçlı Tanker
                    // Same steps as case 4, for the tanker button and TarimsalTankDolumMiktari.
                    if (!string.IsNullOrEmpty(cmbIrsaliyeler.Text))
                    {
                        btnDolumBaslat.Enabled = false;
                        btnTankTransfer.Enabled = false;
                        btnIrsaliyeIade.Enabled = false;
                        btnKoyPompasiDolum.Enabled = false;
                        btnTarimAmacliTanker.Enabled = true;
                        btnTarimAmacliTanker.Text = "Tanker Dolum Bitir";
                        __Baslangic = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        FrmTankDolum_Load(sender, e);
                        TarimsalTankDolumMiktari = Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]);
                        GrpIrsaliye.Text = "İrsaliye Seçimi";
                        LblIrsaliyeNo.Text = "İrsaliye No";
                        GrpIrsaliye.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show("Tarımsal amaçlı dolum yapacağınız \ntankerin plakasını seçmediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    #endregion
                    break;
            }

        }

        #region İrsaliyeID Bulma

        /// <summary>
        /// Linear search of IrsaliyeFaturaListe, fetched again on each call. It returns the BelgeID
        /// of the first row whose BelgeNo equals the given text, or null when none matches. Callers
        /// test the result with IsNullOrEmpty.
        /// </summary>
        public string IrsaliyeIDBul(string BelgeNo)
        {
            DataTable dt = __TankListesi.IrsaliyeFaturaListe();

            foreach (DataRow dr in dt.Rows)
            {
                if (dr["BelgeNo"].ToString() == BelgeNo)
                    return dr["BelgeID"].ToString();
            }

            return null;
        }

        #endregion

        #region Dolum iptal

        /// <summary>
        /// Closes GrpIrsaliye without starting the operation and re-enables the buttons. Cases 4
        /// and 5 also restore the captions and reset __DolumTip. Cases 1 and 3 leave __DolumTip as
        /// it is, and each start click sets it again before the group is shown.
        /// </summary>
        private void BtnIptal_Click(object sender, EventArgs e)
        {
            switch (__DolumTip)
            {
                //Dolum Başlat     1
                case 1:
                    #region Dolum İptal
                    GrpIrsaliye.Visible = false;
                    btnDolumBaslat.Enabled = true;
                    btnTankTransfer.Enabled = true;
                    btnIrsaliyeIade.Enabled = true;
                    btnKoyPompasiDolum.Enabled = true;
                    btnTarimAmacliTanker.Enabled = true;
                    btnIstasyondanDolum.Enabled = true;
                    btnDolumBaslat.Text = "Dolum Başlat";
                    #endregion
                    break;
                //İrsaliye İade     3
                case 3:
                    #region İrsaliye İade
                    GrpIrsaliye.Visible = false;
                    btnDolumBaslat.Enabled = true;
                    btnTankTransfer.Enabled = true;
                    btnIrsaliyeIade.Enabled = true;
                    btnKoyPompasiDolum.Enabled = true;
                    btnTarimAmacliTanker.Enabled = true;
                    #endregion
                    break;
                //Köy Pompası Dolum     4
                case 4:
                    #region Köy Pompası Dolum
                    GrpIrsaliye.Text = "İrsaliye Seçimi";
                    LblIrsaliyeNo.Text = "İrsaliye No";
                    GrpIrsaliye.Visible = false;
                    __DolumTip = 0;
                    btnDolumBaslat.Enabled = true;
                    btnTankTransfer.Enabled = true;
                    btnIrsaliyeIade.Enabled = true;
                    btnKoyPompasiDolum.Enabled = true;
                    btnTarimAmacliTanker.Enabled = true;
                    #endregion
                    break;
                //Tarımsal Amaçlı Tanker    5
                case 5:
                    #region Tarımsal Amaçlı Tanker
                    GrpIrsaliye.Text = "İrsaliye Seçimi";
                    LblIrsaliyeNo.Text = "İrsaliye No";
                    GrpIrsaliye.Visible = false;
                    __DolumTip = 0;
                    btnDolumBaslat.Enabled = true;
                    btnTankTransfer.Enabled = true;
                    btnIrsaliyeIade.Enabled = true;
                    btnKoyPompasiDolum.Enabled = true;
                    btnTarimAmacliTanker.Enabled = true;
                    #endregion
                    break;

            }

        }
        #endregion

        #region Tank Transferi
        /// <summary>
        /// Tank transferi butonuna basınca Tanklistesi Formu açılır ve buradan seçilen tankın değerleri gelir.
        /// </summary>
        private void btnTankTransfer_Click(object sender, EventArgs e)
        {
            // First click: widens the host form to 798, locks four buttons and asks for the target
            // tank in FrmTankListesi. The transfer starts only when the dialog returns OK, the
            // target differs and both tanks share one YakitKodu. Every other outcome re-enables
            // the buttons and sets the width back to 495.
            if (btnTankTransfer.Text == "Tank Transfer")
            {
                this.FindForm().Width = 798;

                btnDolumBaslat.Enabled = false;
                btnIrsaliyeIade.Enabled = false;
                btnKoyPompasiDolum.Enabled = false;
                btnTarimAmacliTanker.Enabled = false;

                __FrmTankListesi = new FrmTankListesi();

                if (__FrmTankListesi.ShowDialog() == DialogResult.OK)
                {
                    #region Transfer Tankı Kontrol

                    // Sameness is judged by the "TankKodu TankAdi" text in lblTankKodu, not by
                    // tank ID.
                    if (lblTankKodu.Text != __FrmTankListesi.__TankKodu.ToString() + " " + __FrmTankListesi.__TankAdi.ToString())
                    {
                        #region Transfer Yakıt Kodu Kontrol
                        if (__gYakitKodu == __FrmTankListesi.__YakitKodu)
                        {
                            grpTankTransfer.Visible = true;

                            __DolumTip = 2;

                            btnTankTransfer.Text = "Transfer Bitir";
                            FrmTankDolum_Load(sender, e);

                            // Records type 21 with the source tank's current level. The loop then
                            // finds the target UcTank by Adres, marks it as filling and fills the
                            // transfer labels. Type 20 is then recorded with the target's level.
                            __TankListesi.TankHareketKaydet(__gTankID.ToString(), __gYakitKodu, lblYakitMiktar.Text == "" ? 0 : Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]), (byte)21);


                            foreach (UcTank ucTank in TankList)
                            {
                                if (ucTank.PropAdres == __FrmTankListesi.__Adres.ToString())
                                {
                                    ucTank.dolumbasla = true;
                                    lblTransferKapasite.Text = __FrmTankListesi.__TankKapasitesi.ToString();
                                    // Same percentage formula as FrmTankDolum_Load, using the
                                    // capacity from the dialog. The loop stops at the first
                                    // matching UcTank.
                                    lblTransferDolulukOrani.Text = string.Format("{0:0.##}", (Convert.ToDecimal(ucTank.lblYakitMiktar.Content.ToString().Split(' ')[3]) * 100) / Convert.ToDecimal(__FrmTankListesi.__TankKapasitesi));
                                    lblTransferSuSeviyesi.Text = ucTank.lblSuSeviyesi.Content.ToString() + " mm";
                                    lblTransferTankKodu.Text = __FrmTankListesi.__TankKodu.ToString() + " " + __FrmTankListesi.__TankAdi.ToString();
                                    lblTransferYakitMiktari.Text = ucTank.lblYakitMiktar.Content.ToString().Split(' ')[3] + " LT";
                                    lblTransferYakitSeviyesi.Text = ucTank.lblYakitSeviyesi.Content.ToString() + " mm";
                                    __TankID = new Guid(__FrmTankListesi.__TankID.ToString());
                                    __YakitKodu = __FrmTankListesi.__YakitKodu;

                                    break;
                                }
                            }

                            __TankListesi.TankHareketKaydet(__TankID.ToString(), __YakitKodu, lblTransferYakitMiktari.Text == "" ? 0 : Convert.ToDecimal(lblTransferYakitMiktari.Text.Split(' ')[0]), (byte)20);
                        }
                        else
                        {
                            btnDolumBaslat.Enabled = true;
                            btnIrsaliyeIade.Enabled = true;
                            btnKoyPompasiDolum.Enabled = true;
                            btnTarimAmacliTanker.Enabled = true;
                            this.FindForm().Width = 495;

                            MessageBox.Show("Transfer edilecek tankların yakıt kodları eşleşmemektedir.\nLütfen kontrol ediniz.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        #endregion
                    }
                    else
                    {
                        btnDolumBaslat.Enabled = true;
                        btnIrsaliyeIade.Enabled = true;
                        btnKoyPompasiDolum.Enabled = true;
                        btnTarimAmacliTanker.Enabled = true;
                        this.FindForm().Width = 495;

                        MessageBox.Show("Transfer için aynı tankı seçemezsiniz.\nLütfen kontrol ediniz.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    #endregion
                }
                else
                {
                    btnDolumBaslat.Enabled = true;
                    btnIrsaliyeIade.Enabled = true;
                    btnKoyPompasiDolum.Enabled = true;
                    btnTarimAmacliTanker.Enabled = true;
                    this.FindForm().Width = 495;
                }

            }
            else if (btnTankTransfer.Text == "Transfer Bitir")
            {
                // Second click: records type 22 twice. The first record is for the source tank at
                // its current level; the second is for the target, after re-reading it from the
                // UcTank list and clearing its dolumbasla. The dialog kept since the first click
                // supplies the target's fields and is disposed only after that read.
                this.FindForm().Width = 495;

                grpTankTransfer.Visible = false;
                __DolumTip = 0;

                btnTankTransfer.Text = "Tank Transfer";
                FrmTankDolum_Load(sender, e);
                __TankListesi.TankHareketKaydet(__gTankID.ToString(), __gYakitKodu, lblYakitMiktar.Text == "" ? 0 : Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]), (byte)22);

                foreach (UcTank ucTank in TankList)
                {
                    if (ucTank.PropAdres == __FrmTankListesi.__Adres.ToString())
                    {
                        ucTank.dolumbasla = false;
                        lblTransferKapasite.Text = __FrmTankListesi.__TankKapasitesi.ToString();
                        lblTransferDolulukOrani.Text = string.Format("{0:0.##}", (Convert.ToDecimal(ucTank.lblYakitMiktar.Content.ToString().Split(' ')[3]) * 100) / Convert.ToDecimal(__FrmTankListesi.__TankKapasitesi));
                        lblTransferSuSeviyesi.Text = ucTank.lblSuSeviyesi.Content.ToString() + " mm";
                        lblTransferTankKodu.Text = __FrmTankListesi.__TankKodu.ToString() + " " + __FrmTankListesi.__TankAdi.ToString();
                        lblTransferYakitMiktari.Text = ucTank.lblYakitMiktar.Content.ToString().Split(' ')[3] + " LT";
                        lblTransferYakitSeviyesi.Text = ucTank.lblYakitSeviyesi.Content.ToString() + " mm";
                        __TankID = new Guid(__FrmTankListesi.__TankID.ToString());
                        __YakitKodu = __FrmTankListesi.__YakitKodu;

                        break;
                    }
                }

                __TankListesi.TankHareketKaydet(__TankID.ToString(), __YakitKodu, lblTransferYakitMiktari.Text == "" ? 0 : Convert.ToDecimal(lblTransferYakitMiktari.Text.Split(' ')[0]), (byte)22);
                __FrmTankListesi.Dispose();

                btnDolumBaslat.Enabled = true;
                btnTankTransfer.Enabled = true;
                btnIrsaliyeIade.Enabled = true;
                btnKoyPompasiDolum.Enabled = true;
                btnTarimAmacliTanker.Enabled = true;
            }
        }
        #endregion

        #region İrsaliye İade

        /// <summary>
        /// Return toggle. The first click locks five buttons, sets __DolumTip to 3 and shows the
        /// open irsaliye list, and BtnTamam_Click takes the start level and time. The second click
        /// takes the level drop, subtracts the nozzle sales since __Baslangic and records type 13
        /// against the chosen irsaliye.
        /// </summary>
        private void btnIrsaliyeIade_Click(object sender, EventArgs e)
        {
            if (btnIrsaliyeIade.Text == "İrsaliye İade")
            {
                btnDolumBaslat.Enabled = false;
                btnTankTransfer.Enabled = false;
                btnIrsaliyeIade.Enabled = false;
                btnKoyPompasiDolum.Enabled = false;
                btnTarimAmacliTanker.Enabled = false;

                __DolumTip = 3;

                btnIrsaliyeIade.Enabled = false;
                
                __irsaliyeListesi = __TankListesi.IrsaliyeFaturaAcik();

                cmbIrsaliyeler.Properties.Items.Clear();
                cmbIrsaliyeler.Text = string.Empty;
                for (int i = 0; i < __irsaliyeListesi.Count; i++)
                {
                    this.cmbIrsaliyeler.Properties.Items.Add(__irsaliyeListesi[i].ToString());
                }
                GrpIrsaliye.Visible = true;
            }
            else if (btnIrsaliyeIade.Text == "İade Bitir")
            {
                FrmTankDolum_Load(sender, e);

                // Start level minus current level. For example, 9000 LT at start and 7500 LT now
                // gives 1500.
                IadeMiktari = IadeMiktari - Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]);

                #region Tank Gerçek Dolum Miktarı
                Pump.Otomasyon.Data.DB DB = new Pump.Otomasyon.Data.DB();
                DataTable dt2 = DB.GetDataTable("select isnull(Sum(YakitMiktari),0) from YakitHareketleri Where Tarih > '" + __Baslangic + "' and Tarih <'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' And HareketTipi = 1 and TabancaId in (Select tabancaID From Tabanca Where TankID ='" + __gTankID + "')");
                decimal dtVal = Convert.ToDecimal(dt2.Rows[0][0].ToString());
                #endregion

                // Recorded only when a BelgeID was found. With the figures above and 200 LT sold
                // through the nozzles, 1500 − 200 = 1300 is recorded.
                if (!string.IsNullOrEmpty(__irsaliyeID))
                    __TankListesi.TankHareketKaydet(__gTankID.ToString(), __gYakitKodu, IadeMiktari - dtVal, (byte)13, __irsaliyeID);

                __irsaliyeID = string.Empty;
                cmbIrsaliyeler.Text = string.Empty;
                btnIrsaliyeIade.Text = "İrsaliye İade";

                __DolumTip = 0;

                btnDolumBaslat.Enabled = true;
                btnTankTransfer.Enabled = true;
                btnIrsaliyeIade.Enabled = true;
                btnKoyPompasiDolum.Enabled = true;
                btnTarimAmacliTanker.Enabled = true;
            }

        }

        #endregion

        #region Köy Pompası Dolum

        /// <summary>
        /// Köy pompası toggle. The first click reuses GrpIrsaliye with new captions and fills the
        /// combo from the BayiTipi column of Koypompasi. The second click records type 15 with the
        /// level drop minus nozzle sales, tagged with the BayiID of the chosen entry.
        /// </summary>
        private void btnKoyPompasiDolum_Click(object sender, EventArgs e)
        {
            if (btnKoyPompasiDolum.Text == "Köy Pompası Dolum")
            {
                btnDolumBaslat.Enabled = false;
                btnTankTransfer.Enabled = false;
                btnIrsaliyeIade.Enabled = false;
                btnKoyPompasiDolum.Enabled = false;
                btnTarimAmacliTanker.Enabled = false;

                __DolumTip = 4;

                // The same panel serves all four selection kinds. These captions are put back by
                // BtnTamam_Click or BtnIptal_Click.
                GrpIrsaliye.Text = "Köy Pompası Seçimi";
                LblIrsaliyeNo.Text = "Köy Pompa No";

                Pump.Otomasyon.Data.DB DB = new Pump.Otomasyon.Data.DB();
                DataTable dt2 = DB.GetDataTable("select BayiID,BayiTipi from Koypompasi");

                cmbIrsaliyeler.Properties.Items.Clear();
                cmbIrsaliyeler.Text = string.Empty;

                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    this.cmbIrsaliyeler.Properties.Items.Add(dt2.Rows[i]["BayiTipi"].ToString());
                }

                GrpIrsaliye.Visible = true;

            }
            else if (btnKoyPompasiDolum.Text == "Dolum Bitir")
            {
                FrmTankDolum_Load(sender, e);
                // Same arithmetic as the return: start level minus current level, and dtVal is
                // subtracted below.
                KoyPompasiDolumMiktari = KoyPompasiDolumMiktari - Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]);

                #region Tank Gerçek Dolum Miktarı
                Pump.Otomasyon.Data.DB DB = new Pump.Otomasyon.Data.DB();
                DataTable dt2 = DB.GetDataTable("select isnull(Sum(YakitMiktari),0) from YakitHareketleri Where Tarih > '" + __Baslangic + "' and Tarih <'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' And HareketTipi = 1 and TabancaId in (Select tabancaID From Tabanca Where TankID ='" + __gTankID + "')");
                decimal dtVal = Convert.ToDecimal(dt2.Rows[0][0].ToString());
                #endregion

                Pump.Otomasyon.Data.DB DB1 = new Pump.Otomasyon.Data.DB();
                // Maps the chosen BayiTipi text back to its BayiID, with quotes doubled for the
                // SQL literal. If no row matches, Rows[0] throws.
                DataTable dt1 = DB1.GetDataTable("select BayiID from KoyPompasi where BayiTipi='" + cmbIrsaliyeler.Text.Replace("'", "''") + "'");
                string Labelkodu = dt1.Rows[0][0].ToString();

                __TankListesi.TankHareketKaydet(__gTankID.ToString(), __gYakitKodu, KoyPompasiDolumMiktari - dtVal, (byte)15, Labelkodu);
                
                btnKoyPompasiDolum.Text = "Köy Pompası Dolum";
                __DolumTip = 0;

                btnDolumBaslat.Enabled = true;
                btnTankTransfer.Enabled = true;
                btnIrsaliyeIade.Enabled = true;
                btnKoyPompasiDolum.Enabled = true;
                btnTarimAmacliTanker.Enabled = true;
            }
        }

        #endregion

        #region Tarımsal Amaçlı Tanker

        /// <summary>
        /// Tanker toggle, following the Köy pompası flow. It lists TankerPlaka from TankerTanim,
        /// maps the chosen plate back to TankerID and records type 4 with the level drop minus
        /// nozzle sales.
        /// </summary>
        private void btnTarimAmacliTanker_Click(object sender, EventArgs e)
        {
            if (btnTarimAmacliTanker.Text == "Tarım Amaçlı Tanker")
            {
                btnDolumBaslat.Enabled = false;
                btnTankTransfer.Enabled = false;
                btnIrsaliyeIade.Enabled = false;
                btnKoyPompasiDolum.Enabled = false;
                btnTarimAmacliTanker.Enabled = false;

                __DolumTip = 5;

                GrpIrsaliye.Text = "Tanker Seçimi";
                LblIrsaliyeNo.Text = "Tanker Plakası";

                Pump.Otomasyon.Data.DB DB = new Pump.Otomasyon.Data.DB();
                DataTable dt2 = DB.GetDataTable("select TankerID,TankerPlaka from TankerTanim");

                cmbIrsaliyeler.Properties.Items.Clear();
                cmbIrsaliyeler.Text = string.Empty;

                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    this.cmbIrsaliyeler.Properties.Items.Add(dt2.Rows[i]["TankerPlaka"].ToString());
                }

                GrpIrsaliye.Visible = true;
            }
            else if (btnTarimAmacliTanker.Text == "Tanker Dolum Bitir")
            {
                FrmTankDolum_Load(sender, e);
                TarimsalTankDolumMiktari = TarimsalTankDolumMiktari - Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]);

                #region Tank Gerçek Dolum Miktarı
                Pump.Otomasyon.Data.DB DB = new Pump.Otomasyon.Data.DB();
                DataTable dt2 = DB.GetDataTable("select isnull(Sum(YakitMiktari),0) from YakitHareketleri Where Tarih > '" + __Baslangic + "' and Tarih <'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' And HareketTipi = 1 and TabancaId in (Select tabancaID From Tabanca Where TankID ='" + __gTankID + "')");
                decimal dtVal = Convert.ToDecimal(dt2.Rows[0][0].ToString());
                #endregion

                Pump.Otomasyon.Data.DB DB1 = new Pump.Otomasyon.Data.DB();
                DataTable dt1 = DB1.GetDataTable("select TankerID from tankertanim where TankerPlaka='" + cmbIrsaliyeler.Text.Replace("'", "''") + "'");
                string Labelkodu = dt1.Rows[0][0].ToString();

                __TankListesi.TankHareketKaydet(__gTankID.ToString(), __gYakitKodu, TarimsalTankDolumMiktari - dtVal, (byte)4, Labelkodu);

                btnTarimAmacliTanker.Text = "Tarım Amaçlı Tanker";
                __DolumTip = 0;

                btnDolumBaslat.Enabled = true;
                btnTankTransfer.Enabled = true;
                btnIrsaliyeIade.Enabled = true;
                btnKoyPompasiDolum.Enabled = true;
                btnTarimAmacliTanker.Enabled = true;
            }
        }

        #endregion

        #region İstasyondan Dolum

        /// <summary>
        /// Station toggle, visible with btnDolumBaslat when the dealer type is neither "istasyonlu"
        /// nor "istasyonsuz". It has no GrpIrsaliye step. The first click locks only
        /// btnDolumBaslat, which is enough for the closing guard, then marks the tank as filling
        /// and takes the start level and time. The second click records type 23.
        /// </summary>
        private void btnIstasyondanDolum_Click(object sender, EventArgs e)
        {
            if (btnIstasyondanDolum.Text == "İstasyon Dolum Başlat")
            {
                btnDolumBaslat.Enabled = false;

                btnIstasyondanDolum.Text = "Dolum Bitir";

                __DolumTip = 6;

                // Same refresh as FrmTankDolum_Load, written inline so that dolumbasla can be set
                // on the matching UcTank.
                foreach (UcTank ucTank in TankList)
                {
                    if (gTank.Rows.Count > 0)
                    {
                        if (ucTank.PropAdres == gTank.Rows[0]["Adres"].ToString())
                        {
                            ucTank.dolumbasla = true;
                            lblKapasite.Text = gTank.Rows[0]["TankKapasitesi"].ToString();
                            lblDolulukOrani.Text = string.Format("{0:0.##}", (Convert.ToDecimal(ucTank.lblYakitMiktar.Content.ToString().Split(' ')[3]) * 100) / Convert.ToDecimal(gTank.Rows[0]["TankKapasitesi"]));
                            lblSuSeviyesi.Text = ucTank.lblSuSeviyesi.Content.ToString();
                            lblTankKodu.Text = gTank.Rows[0]["TankKodu"].ToString() + " " + gTank.Rows[0]["TankAdi"].ToString();
                            lblYakitMiktar.Text = ucTank.lblYakitMiktar.Content.ToString().Split(' ')[3] + " LT";
                            lblYakitSeviyesi.Text = ucTank.lblYakitSeviyesi.Content.ToString();
                            __gYakitKodu = Convert.ToInt32(gTank.Rows[0]["YakitKodu"]);

                        }
                    }
                }


                // Starting level, kept for the end step.
                IstasyondanDolum = Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]);
                __Baslangic = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            }
            else if (btnIstasyondanDolum.Text == "Dolum Bitir")
            {
                btnIstasyondanDolum.Text = "İstasyon Dolum Başlat";

                foreach (UcTank ucTank in TankList)
                {
                    if (gTank.Rows.Count > 0)
                    {
                        if (ucTank.PropAdres == gTank.Rows[0]["Adres"].ToString())
                        {
                            ucTank.dolumbasla = false;
                            lblKapasite.Text = gTank.Rows[0]["TankKapasitesi"].ToString();
                            lblDolulukOrani.Text = string.Format("{0:0.##}", (Convert.ToDecimal(ucTank.lblYakitMiktar.Content.ToString().Split(' ')[3]) * 100) / Convert.ToDecimal(gTank.Rows[0]["TankKapasitesi"]));
                            lblSuSeviyesi.Text = ucTank.lblSuSeviyesi.Content.ToString();
                            lblTankKodu.Text = gTank.Rows[0]["TankKodu"].ToString() + " " + gTank.Rows[0]["TankAdi"].ToString();
                            lblYakitMiktar.Text = ucTank.lblYakitMiktar.Content.ToString().Split(' ')[3] + " LT";
                            lblYakitSeviyesi.Text = ucTank.lblYakitSeviyesi.Content.ToString();
                            __gYakitKodu = Convert.ToInt32(gTank.Rows[0]["YakitKodu"]);

                        }
                    }
                }

                // Level rise: 6500 LT now minus 4000 LT at start gives 2500. With 150 LT sold
                // through the nozzles meanwhile, 2650 is recorded below.
                IstasyondanDolum = Convert.ToDecimal(lblYakitMiktar.Text.Split(' ')[0]) - IstasyondanDolum;

                Pump.Otomasyon.Data.DB DB2 = new Pump.Otomasyon.Data.DB();
                DataTable dt2 = DB2.GetDataTable("select isnull(Sum(YakitMiktari),0) from YakitHareketleri Where Tarih > '" + __Baslangic + "' and Tarih <'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' And HareketTipi = 1 and TabancaId in (Select tabancaID From Tabanca Where TankID ='" + __gTankID + "')");
                decimal dtVal = Convert.ToDecimal(dt2.Rows[0][0].ToString());

                __TankListesi.TankHareketKaydet(__gTankID.ToString(), __gYakitKodu, IstasyondanDolum + dtVal, (byte)23);

                __DolumTip = 0;
                // Only btnDolumBaslat was disabled by this operation, so re-enabling it lets the
                // host form close again.
                btnDolumBaslat.Enabled = true;
                btnIstasyondanDolum.Enabled = true;
            }

        }

        #endregion
    }
}
