/*
 * A user control that lists the TCP port records from PetrolPort in a grid and lets the user add,
 * update and delete them. It also keeps the port combo on the opening form in step, using
 * "name:port" text entries. The constructor sets the mode: Anahtar "P" serves an FrmAdaPompaList
 * opener and "T" serves an FrmTank opener. Focusing a grid row fills the editor fields and
 * LblPortID, which update and delete then read. When the hosting form closes, the current field
 * values are pushed back to the opener as its selected port.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pump.Otomasyon.Servis;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmTcpPortTanim : UserControl
    {
        FrmTank ftank;
        FrmAdaPompaList frmpompa;
        /// <summary>
        /// A single instance serves as both the record to write and the service for listing and
        /// deleting; each save or update overwrites its fields.
        /// </summary>
        PetrolPort pport = new PetrolPort();
        DataRow focusedRow;
        string anahtar;
        string portparam;
        /// <summary>
        /// CbAbuTip index 0 gives Parametre "T" and index 1 gives "B". Any other index leaves
        /// portparam null.
        /// </summary>
        public FrmTcpPortTanim(FrmAdaPompaList p)
        {
            InitializeComponent();
            FrmPompa = p;
            this.anahtar = "P";
            if (FrmPompa.CbAbuTip.SelectedIndex == 0)
            {
                portparam = "T";
            }
            else if (FrmPompa.CbAbuTip.SelectedIndex == 1)
            {
                portparam = "B";
            }
        }

        /// <summary>
        /// Tank mode always stores Parametre "0".
        /// </summary>
        public FrmTcpPortTanim(FrmTank ft)
        {
            InitializeComponent();
            this.Ftank = ft;
            this.anahtar = "T";
            this.portparam = "0";
        }

        public string Anahtar
        {
            get { return anahtar; }
            set { anahtar = value; }
        }
        public FrmTank Ftank
        {
            get { return ftank; }
            set { ftank = value; }
        }
        public string Portparam
        {
            get { return portparam; }
            set { portparam = value; }
        }
        public FrmAdaPompaList FrmPompa
        {
            get { return frmpompa; }
            set { frmpompa = value; }
        }

        private void BtnPortKaydet_Click(object sender, EventArgs e)
        {
            // General.Kontrol checks the editor group before any conversion; if it fails, nothing
            // is written.
            if (General.Kontrol(grpPort))
            {
                // Guid.Empty is the ID for a new record. The update path instead passes the ID of
                // the selected row.
                pport.PortID = Guid.Empty;
                pport.PortAdi = TxtPortAdi.Text;
                // The serial fields get fixed blank values (empty strings, -1 and 0), and PortTipi
                // is set to 2.
                pport.SeriParity = "";
                pport.SeriBaudRate = -1;
                pport.SeriStopBiti ="";
                pport.SeriDataBit = 0;
                // Convert.ToInt32 throws on text outside the Int32 range. The digit-only KeyPress
                // filters do not bound the length.
                pport.BeklemeSuresi = Convert.ToInt32(TxtBeklemeSuresi.Text);
                pport.TcpPort = Convert.ToInt32(TxtTcpPort.Text);
                pport.PortTipi = 2;
                pport.Parametre = portparam;
                if (pport.PortEkle(pport)==true)
                {
                    MessageBox.Show("Kaydedildi");
                    gridPort.DataSource = pport.TcpPortListesi();
                    // The opener is picked by Anahtar, as on delete.
                    if (Anahtar == "P")
                    {
                        // Entries use the "name:port" format, the same one Remove and SelectedItem
                        // rely on; the saved record's, as the reload above shows the first row.
                        FrmPompa.CbAbuPort.Properties.Items.Add(pport.PortAdi + ":" + pport.TcpPort);
                    }
                    else
                    {
                        // Builds the same "name:port" text from the edit fields, for example
                        // "Hat1" and "4001" give "Hat1:4001".
                        ftank.CbTankPort.Properties.Items.Add(TxtPortAdi.Text + ":" + TxtTcpPort.Text);
                    }
                }
                else
                {
                    MessageBox.Show("Kayıt Yapılamadı");
                }
            }
            else
            {
                MessageBox.Show("Portla ilgili alanları boş bırakmayın");
            }
        }

        /// <summary>
        /// The column positions are fixed: 0 is the ID, 1 the name, 6 the wait time and 7 the TCP
        /// port. They must match the column order of TcpPortListesi.
        /// </summary>
        private void ViewPort_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            focusedRow = ViewPort.GetFocusedDataRow();
            if (focusedRow == null)
            {
                // No row is focused, for example when the grid is empty. The fields keep their
                // earlier values.
                return;
            }
            LblPortID.Text = focusedRow[0].ToString();
            TxtPortAdi.Text = focusedRow[1].ToString();
            TxtTcpPort.Text = focusedRow[7].ToString();
            TxtBeklemeSuresi.Text = focusedRow[6].ToString(); 
        }

        private void FrmTcpPortTanim_Load(object sender, EventArgs e)
        {
            gridPort.DataSource =pport.TcpPortListesi();
            // Hides columns 0 and 2–6, so the name (1) and the TCP port (7) stay visible.
            ViewPort.Columns[0].Visible = false;
            ViewPort.Columns[2].Visible = false;
            ViewPort.Columns[3].Visible = false;
            ViewPort.Columns[4].Visible = false;
            ViewPort.Columns[5].Visible = false;
            ViewPort.Columns[6].Visible = false;
        }

        private void BtnPortGuncelle_Click(object sender, EventArgs e)
        {
            if (General.Kontrol(grpPort))
            {
                // An empty LblPortID means no row has been selected yet.
                if (string.IsNullOrEmpty(LblPortID.Text))
                {
                    MessageBox.Show("Güncellemek için tablodan Port seçin");
                    return;
                }
                // new Guid throws if the label text is not a GUID.
                pport.PortID = new Guid(LblPortID.Text);
                pport.PortAdi = TxtPortAdi.Text;
                pport.SeriParity = "";
                pport.SeriBaudRate = -1;
                pport.SeriStopBiti ="";
                pport.SeriDataBit = 0;
                pport.BeklemeSuresi = Convert.ToInt32(TxtBeklemeSuresi.Text);
                pport.TcpPort = Convert.ToInt32(TxtTcpPort.Text);
                pport.PortTipi = 2;
                pport.Parametre = portparam;
                // Uses the same PortEkle call as save; the only difference is the non-empty
                // PortID. The opener's combo is not touched here, so an entry whose name or port
                // changed keeps its old text.
                if (pport.PortEkle(pport) == true)
                {
                    MessageBox.Show("Guncellendi");
                    gridPort.DataSource = pport.TcpPortListesi();
                }
                else
                {
                    MessageBox.Show("Kayıt Yapılamadı");
                }
            }
            else
            {
                MessageBox.Show("Portla ilgili alanları boş bırakmayın");
            }
        }

        private void BtnPortSil_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(LblPortID.Text))
            {
                pport.PortSil(new Guid(LblPortID.Text));
                // Delete picks the opener by Anahtar, as save does.
                if (Anahtar == "P")
                {
                    // Removal matches on the current field text. If the user edited the fields
                    // after selecting the row, no combo entry matches and the entry stays.
                    FrmPompa.CbAbuPort.Properties.Items.Remove(TxtPortAdi.Text + ":" + TxtTcpPort.Text);
                }
                else
                {
                    Ftank.CbTankPort.Properties.Items.Remove(TxtPortAdi.Text + ":" + TxtTcpPort.Text);
                }
            }
            else
            {
                MessageBox.Show("Silmek için tablodan Port seçin");
            }
            // The grid is reloaded on both branches, including when nothing was selected.
            gridPort.DataSource =pport.TcpPortListesi();
        }

        private void TxtBeklemeSuresi_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and Backspace (8) get through; setting KeyChar to 0 drops the key.
                if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == 8)))
                {
                    e.KeyChar = (char)0;
                }
            }
            catch (Exception)
            {

            }
        }

        private void TxtTcpPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Uses the same digit-and-Backspace filter as the wait-time field.
                if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == 8)))
                {
                    e.KeyChar = (char)0;
                }
            }
            catch (Exception)
            {

            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // ParentForm is only available once the control has been created inside a form, so the
            // subscription is made here and not in the constructor.
            this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
        }
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FindForm on a child button returns the same hosting form, which is disposed before
            // the values are written back.
            this.BtnPortGuncelle.FindForm().Dispose();
            if (Anahtar == "P")
            {
                // Selects the combo entry that has the "name:port" text of the current fields.
                this.FrmPompa.CbAbuPort.SelectedItem = this.TxtPortAdi.Text + ":" + this.TxtTcpPort.Text;
            }
            else if (Anahtar == "T")
            {
                this.Ftank.CbTankPort.SelectedItem = this.TxtPortAdi.Text + ":" + this.TxtTcpPort.Text;
                // Tank mode also hands the selected record's ID back to the tank form.
                this.Ftank.LblPortID.Text = this.LblPortID.Text;
            }
        }
    }
}
