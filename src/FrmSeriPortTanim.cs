/*
 * Lets the user add, update and delete serial port records and pushes the chosen port back to
 * whichever caller form opened it. Each constructor records its caller, sets Anahtar to say which
 * kind of caller it is, and sets Portparam, which is saved as the Parametre of every record
 * written from this instance. On load the grid is filled from pport.SeriPortListesi(). Focusing a
 * grid row copies that row into the editors and into LblPortID, and the save, update and delete
 * buttons work from those editors and that label. When the parent form closes, Anahtar decides
 * which caller's controls receive the selected port.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using Pump.Otomasyon.Servis;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmSeriPortTanim : UserControl
    {
        /// <summary>
        /// Each constructor sets only one of the four caller references, so the others stay null
        /// for the life of the instance.
        /// </summary>
        FrmKartOkuyucuTanim fkartokuyucu;
        frmTasitTanima ftasittanima;
        FrmTank ftank;
        /// <summary>
        /// This single instance is used both as the data service and as the record that PortEkle
        /// writes, so save and update overwrite its properties each time.
        /// </summary>
        PetrolPort pport = new PetrolPort();
        FrmAdaPompaList frmpompa;
        DataRow focusedRow;
        #region Getter-Setter
       

        public FrmKartOkuyucuTanim FKartOkuyucu
        {
            get { return fkartokuyucu; }
            set { fkartokuyucu = value; }
        }

        public frmTasitTanima fTasitTanima
        {
            get { return ftasittanima; }
            set { ftasittanima = value; }
        }

        public string Portparam { get; set; }

        public FrmTank Ftank
        {
            get { return ftank; }
            set { ftank = value; }
        }

        public string Anahtar { get; set; }

        public FrmAdaPompaList FrmPompa
        {
            get { return frmpompa; }
            set { frmpompa = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Portparam follows the pump form's CbAbuTip index: 0 gives "T", 1 gives "B" and 2 gives
        /// "GL". Any other index leaves Portparam unassigned.
        /// </summary>
        public FrmSeriPortTanim(FrmAdaPompaList p)
        {
            InitializeComponent();
            frmpompa = p;
            Anahtar = "P";
            if (FrmPompa.CbAbuTip.SelectedIndex == 0)
            {
                Portparam = "T";
            }
            else if(FrmPompa.CbAbuTip.SelectedIndex == 1)
            {
                Portparam = "B";
            }
            else if (FrmPompa.CbAbuTip.SelectedIndex == 2)
            {
                Portparam = "GL";
            }
            
            
        }
        /// <summary>
        /// Maps the tank protocol text to a code, for example "HSM" to "H" or "Fafnir" to "F". Text
        /// that matches no branch leaves Portparam unassigned.
        /// </summary>
        public FrmSeriPortTanim(FrmTank ft)
        {
            InitializeComponent();
            ftank = ft;
            Anahtar = "T";
            if (ft.cbPortProtokol.Text == "Start")
                Portparam = "0";
            else if (ft.cbPortProtokol.Text == "HSM")
                Portparam = "H";
            else if (ft.cbPortProtokol.Text == "GPV3")
                Portparam = "G";
            else if (ft.cbPortProtokol.Text == "VRoot")
                Portparam = "V";
            else if (ft.cbPortProtokol.Text == "MLB")
                Portparam = "M";
            else if (ft.cbPortProtokol.Text == "520S")
                Portparam = "5";
            else if (ft.cbPortProtokol.Text == "OPW")
                Portparam = "O";
            else if (ft.cbPortProtokol.Text == "AsisV2")
                Portparam = "S";
            else if (ft.cbPortProtokol.Text == "Fafnir")
                Portparam = "F";
        }
        public FrmSeriPortTanim(FrmKartOkuyucuTanim fko)
        {
            InitializeComponent();
            fkartokuyucu = fko;
            Anahtar = "K";
            Portparam = "K";
        }
        public FrmSeriPortTanim(frmTasitTanima ftt)
        {
            InitializeComponent();
            ftasittanima = ftt;
            Anahtar = "A";
            Portparam = "A";
        }
        #endregion

        #region Otomasyon Method
        private void FrmSeriPortTanim_Load(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();

            for (int i = 0; i < ports.Length; i++)
            {
                CbPortAdi.Properties.Items.Add(ports[i]);
            }
            // Selects the first COM port found on the machine as the default choice.
            CbPortAdi.SelectedIndex = 0;
            gridPort.DataSource = pport.SeriPortListesi();
            // Columns 0 and 7 are PortID and TcpPort in the designer's column order, and both are
            // hidden from the user.
            ViewPort.Columns[0].Visible = false;
            ViewPort.Columns[7].Visible = false;
        }

        private void ViewPort_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Reads the row by position, so indexes 0 to 6 depend on the column order of the table
            // that SeriPortListesi returns.
            focusedRow = this.ViewPort.GetFocusedDataRow();
            if (focusedRow == null)
                return;
            // LblPortID holds the selected record's ID. Delete and update read their key from this
            // label, so an empty label means no row has been chosen.
            LblPortID.Text = focusedRow[0].ToString();
            CbPortAdi.SelectedItem = focusedRow[1].ToString();
            CbParity.SelectedItem = focusedRow[2].ToString();
            CbStopBit.SelectedItem = focusedRow[3].ToString();
            CbBaudRate.SelectedItem = focusedRow[4].ToString();
            TxtDataBiti.Text = focusedRow[5].ToString();
            TxtBeklemeSuresi.Text = focusedRow[6].ToString();
        }

        private void BtnPortKaydet_Click(object sender, EventArgs e)
        {
            // Saves only when General.Kontrol accepts the editors inside grpPort. Otherwise the
            // user is told not to leave the fields empty.
            if (General.Kontrol(grpPort))
            {
                pport.PortID = new Guid();
                pport.PortAdi = CbPortAdi.SelectedItem.ToString();
                pport.SeriParity = CbParity.SelectedItem.ToString();
                pport.SeriBaudRate = Convert.ToInt32(CbBaudRate.SelectedItem);
                pport.SeriStopBiti = CbStopBit.SelectedItem.ToString();
                pport.SeriDataBit = Convert.ToByte(TxtDataBiti.Text);
                pport.BeklemeSuresi = Convert.ToInt32(TxtBeklemeSuresi.Text);
                // TcpPort and PortTipi get the same fixed values here and in the update handler.
                pport.TcpPort = -1;
                pport.PortTipi = 1;
                pport.Parametre = Portparam;
                if (pport.PortEkle(pport))
                {
                    MessageBox.Show("Kaydedildi");
                    gridPort.DataSource = pport.SeriPortListesi();
                    // After a successful save, only the pump and vehicle callers get the new port
                    // name added to their combo. Tank and card-reader callers receive the port
                    // when the form closes.
                    if (Anahtar == "P")
                    {
                        FrmPompa.CbAbuPort.Properties.Items.Add(pport.PortAdi);
                    }
                    else if (Anahtar == "A")
                    {
                        fTasitTanima.Cb_ComPort.Properties.Items.Add(pport.PortAdi);
                    }
                }
                else { MessageBox.Show("Kayıt Yapılamadı"); }
            }
            else { MessageBox.Show("Portla ilgili alanları boş bırakmayın"); }
        }

        private void BtnPortSil_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(LblPortID.Text))
            {
                // After deleting, the code tries to remove the name from the pump form's combo.
                // When this control was opened by another caller, FrmPompa is null, and the catch
                // swallows the resulting exception.
                pport.PortSil(new Guid(LblPortID.Text));
                try
                {
                    FrmPompa.CbAbuPort.Properties.Items.Remove(CbPortAdi.SelectedItem);
                }
                catch { }
            }
            else
            {
                MessageBox.Show("Silmek için tablodan Port seçin");
            }
            // The grid is refreshed in both branches, including when nothing was selected.
            gridPort.DataSource = pport.SeriPortListesi();
        }

        private void BtnPortGuncelle_Click(object sender, EventArgs e)
        {
            if (General.Kontrol(grpPort))
            {
                if (string.IsNullOrEmpty(LblPortID.Text))
                {
                    MessageBox.Show("Güncellemek için tablodan Port seçin");
                    return;
                }
                // Unlike save, update takes its ID from the focused row's label, and it returns
                // early if no row has been chosen.
                pport.PortID = new Guid(LblPortID.Text);
                pport.PortAdi = CbPortAdi.SelectedItem.ToString();
                pport.SeriParity = CbParity.SelectedItem.ToString();
                pport.SeriBaudRate = Convert.ToInt32(CbBaudRate.SelectedItem);
                pport.SeriStopBiti = CbStopBit.SelectedItem.ToString();
                pport.SeriDataBit = Convert.ToByte(TxtDataBiti.Text);
                pport.BeklemeSuresi = Convert.ToInt32(TxtBeklemeSuresi.Text);
                pport.TcpPort = -1;
                pport.PortTipi = 1;
                pport.Parametre = Portparam;
                if (pport.PortEkle(pport))
                {
                    MessageBox.Show("Guncellendi");
                    gridPort.DataSource = pport.SeriPortListesi();
                }
                else { MessageBox.Show("Kayıt Yapılamadı"); }
            }
            else { MessageBox.Show("Portla ilgili alanları boş bırakmayın"); }
        }
        #endregion

        #region Control Method
        private void TxtDataBiti_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Any key other than a digit, backspace (8) or comma (44) is replaced with '\0',
                // which inserts nothing.
                if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8 && (e.KeyChar != (char)44))
                {
                    e.KeyChar = '\0';
                }
            }
            catch (Exception)
            {
            }
            // A comma gets past the first check but is marked handled here, because it is neither
            // a digit nor a control character. Backspace and '\0' pass through.
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                if (char.IsDigit(e.KeyChar))
                {
                    // Appends the typed digit to the current text and rejects it when the result
                    // exceeds 250. For example, "25" plus '1' gives 251, which is blocked, while
                    // "2" plus '5' gives 25, which is accepted.
                    long deger = Convert.ToInt32(TxtDataBiti.Text + e.KeyChar.ToString());
                    if (deger > 250)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void TxtBeklemeSuresi_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and backspace reach the editor. Every other key becomes '\0'.
                if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
                {
                    e.KeyChar = '\0';
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Form Method
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Hooks the host form's closing event so that the selection can be handed back to the
            // caller. This requires ParentForm to be non-null by the time the control is created.
            this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
        }

        void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the form that hosts this control before copying the selection into the
            // caller.
            BtnPortGuncelle.FindForm().Dispose();
            if (Anahtar == "P")
            {
                FrmPompa.CbAbuPort.SelectedItem = CbPortAdi.SelectedItem;
            }
            else if (Anahtar == "T")
            {
                // The tank and card-reader callers also receive the record ID from LblPortID,
                // which is empty if no grid row was focused.
                Ftank.CbTankPort.SelectedItem = CbPortAdi.SelectedItem;
                Ftank.LblPortID.Text = LblPortID.Text;
            }
            else if (Anahtar == "K")
            {
                FKartOkuyucu.CbPort.SelectedItem = CbPortAdi.SelectedItem;
                FKartOkuyucu.PortID = LblPortID.Text;
            }
        }
        #endregion
    }
}
