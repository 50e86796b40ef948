/*
 * Lists, adds, updates and deletes card reader entries, each with an address, a type and a serial
 * port. The one-argument constructor fills two DataTables from the reader and port services, and
 * the Load handler copies their address and port-name columns into the combo boxes and binds the
 * grid. Picking a reader or a port in a combo looks up its ID in those tables and stores it in
 * okuyucuid or PortID, and those two strings decide what the save and delete buttons act on.
 * ptkartokuyucu is both the service and the record being saved, so its Adres, PortID and Tip carry
 * over between clicks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;


using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmKartOkuyucuTanim : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Serves as the service whose methods read, save, update and delete readers, and as the
        /// record those calls receive. Values set in one handler, such as Adres in the selection
        /// handler, are still there for the next save or delete.
        /// </summary>
        PetrolKartOkuyucu ptkartokuyucu = new PetrolKartOkuyucu();
        
        DataTable dtkartokuyucular = new DataTable();

        PetrolPort ptport = new PetrolPort();
        DataTable dtport = new DataTable();

        /// <summary>
        /// ID string of the reader being edited. Empty or null means the next save inserts a new
        /// row; any other value is parsed as a Guid and that row is updated.
        /// </summary>
        public string okuyucuid
        { get; set; }
        /// <summary>
        /// ID string of the port picked in CbPort. It is null while no port is picked or the name
        /// was not found, and null blocks saving.
        /// </summary>
        public string PortID
        { get; set; }

        /// <summary>
        /// Set only by the one-argument constructor or the property. The closing handler writes
        /// into its cmbKartOkuyuculumu list.
        /// </summary>
        private FrmAdaPompaList fpompabeyin;
        public FrmAdaPompaList FPompaBeyin
        {
            get { return fpompabeyin; }
            set { fpompabeyin = value; }
        }
        public FrmKartOkuyucuTanim()
        {
            InitializeComponent();
        }

        public FrmKartOkuyucuTanim(FrmAdaPompaList fpompa)
        {
            InitializeComponent();
            fpompabeyin = fpompa;

            // The port table is read once here; KartOkuyucuBul reads the reader table again.
            dtkartokuyucular = ptkartokuyucu.KartOkuyucuGetir();

            dtport = ptport.SeriPortListesi();

            okuyucuid = "";
           
        }

        private void BtnPortTanim_Click(object sender, EventArgs e)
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

        /// <summary>
        /// Appends without clearing the items first, so it relies on being called once, from the
        /// Load handler. The tables are the ones read in the constructor, so with the parameterless
        /// constructor both lists stay empty.
        /// </summary>
        public void LoadCombo()
        {

            foreach (DataRow r in dtkartokuyucular.Rows)
            {
                CmbKartOkuyucular.Properties.Items.Add(r["Adres"].ToString());
            }


            foreach (DataRow r in dtport.Rows)
            {
                CbPort.Properties.Items.Add(r["PortAdi"].ToString());
            }


        }

        private void FrmKartOkuyucuTanim_Load(object sender, EventArgs e)
        {
            LoadCombo();
            GridGuncelle();
        }

        /// <summary>
        /// Scans the port table in row order and returns the PortID of the first row whose PortAdi
        /// equals the name exactly. Returns null when no row matches, including for an empty name.
        /// </summary>
        public string PortBul(string portadi)
        {
            foreach (DataRow r in dtport.Rows)
            {
                if (r["PortAdi"].ToString() == portadi)
                {
                    return r["PortID"].ToString();
                    
                }
                
            }
            return null;
        }

        public string KartOkuyucuBul(string Adres)
        {

            // The fresh table also replaces dtkartokuyucular, and the first row whose Adres text
            // equals the given text wins.
            foreach (DataRow r in (dtkartokuyucular = ptkartokuyucu.KartOkuyucuGetir()).Rows)
            {
                if (r["Adres"].ToString() == Adres)
                {
                    return r["KartOkuyucuID"].ToString();
                }
            }

            // Returns "" rather than null, so an address missing from the table leads to an
            // insert.
            return "";
        }

        private void BtnYeni_Click(object sender, EventArgs e)
        {
            General.TemizleDev(this.groupControl1);
            
            // Clearing the ID makes the next save insert a new reader rather than update the last
            // selected one.
            okuyucuid = "";
           
            
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {

            // Every combo must have a selection and the port name must have resolved to an ID.
            // Otherwise the same warning is shown as for empty text below.
            if(CbKartOkuyucuTip.SelectedItem != null &&
                CmbKartOkuyucular.SelectedItem != null &&
                CbPort.SelectedItem != null &&
                PortID != null
                )
            {
                if(!String.IsNullOrEmpty(CbKartOkuyucuTip.SelectedItem.ToString()) &&
                    !String.IsNullOrEmpty(CmbKartOkuyucular.SelectedItem.ToString()) &&
                    !String.IsNullOrEmpty(CbPort.SelectedItem.ToString())
                  )
                {
                    // An empty address is stored as 0. Otherwise the text is parsed, so "12" gives
                    // 12; text that is no number is refused.
                    int adres = 0;
                    if (CmbKartOkuyucular.Text != "" && !int.TryParse(CmbKartOkuyucular.Text, out adres))
                    {
                        MessageBox.Show("Okuyucu adresi sayı olmalı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    ptkartokuyucu.Adres = adres;
                    // PortID holds the text from the port table's PortID column, and text not in
                    // Guid form throws here.
                    ptkartokuyucu.PortID = new Guid(PortID);
 
                    // Maps the type text to a numeric code, for example "Orbus Reader" to 1 and
                    // "RFID Reader" to 3. Text matching none of the seven leaves Tip as it was
                    // from an earlier save.
                    if (CbKartOkuyucuTip.SelectedItem.ToString() == "RFID Reader")
                    {
                        ptkartokuyucu.Tip = 3;
                    }
                    else if(CbKartOkuyucuTip.SelectedItem.ToString() == "Orbus Reader")
                    {
                        ptkartokuyucu.Tip = 1;
                    }
                    else if (CbKartOkuyucuTip.SelectedItem.ToString() == "ARFID10 Reader")
                    {
                        ptkartokuyucu.Tip = 2;
                    }
                    else if (CbKartOkuyucuTip.SelectedItem.ToString() == "RFID Reader 2")
                    {
                        ptkartokuyucu.Tip = 4;
                    }
                    else if (CbKartOkuyucuTip.SelectedItem.ToString() == "Ely Reader")
                    {
                        ptkartokuyucu.Tip = 5;
                    }
                    else if (CbKartOkuyucuTip.SelectedItem.ToString() == "Tuva Reader")
                    {
                        ptkartokuyucu.Tip = 6;
                    }
                    else if (CbKartOkuyucuTip.SelectedItem.ToString() == "Tuva Reader 13.56")
                    {
                        ptkartokuyucu.Tip = 7;
                    }

                    if (okuyucuid == "" || okuyucuid == null)
                    {
                        // The address is added to the combo only when the insert returns more than
                        // zero, so a failed insert leaves the list as it was. For address 12 the
                        // item "12" is added.
                        if (ptkartokuyucu.KartOkuyucuKaydet(ptkartokuyucu) > 0)
                        {
                            this.CmbKartOkuyucular.Properties.Items.Add(ptkartokuyucu.Adres.ToString());
                        }
                    }
                    else
                    {
                        ptkartokuyucu.KartOkuyucuID = new Guid(okuyucuid);
                        ptkartokuyucu.KartOkuyucuGuncelle(ptkartokuyucu);
                    }
 
                    GridGuncelle();
                }
                else
                    MessageBox.Show("Eksik bilgi girişi yaptınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                 
            }
            else
                 MessageBox.Show("Eksik bilgi girişi yaptınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        private void CmbKartOkuyucular_SelectedIndexChanged(object sender, EventArgs e)
        {
            okuyucuid = KartOkuyucuBul(Convert.ToString(CmbKartOkuyucular.SelectedItem));
            // Convert.ToInt32 turns a null selection into 0 and throws on non-numeric text. This
            // Adres is what the delete handler later removes from the list.
            ptkartokuyucu.Adres = Convert.ToInt32(CmbKartOkuyucular.SelectedItem);
            

        }

        private void BtnSil_Click(object sender, EventArgs e)
        {
            if(CmbKartOkuyucular.Text != null)
            {
                // Deletes by the ID from the last selection, or by the ID that BtnYeni cleared.
                // The list item is found by the text of ptkartokuyucu.Adres, so 12 removes "12",
                // and nothing is removed when no item has that text.
                ptkartokuyucu.KartOkuyucuSil(okuyucuid);
                if(CmbKartOkuyucular.Properties.Items.Contains(ptkartokuyucu.Adres.ToString()))
                    CmbKartOkuyucular.Properties.Items.Remove(ptkartokuyucu.Adres.ToString());
                GridGuncelle();
            }
        }

        private void CbPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // A name that matches no port row sets PortID to null, which the save handler refuses.
            PortID = PortBul(Convert.ToString(CbPort.SelectedItem));
        }

        private void BtnPortTanim_Click_1(object sender, EventArgs e)
        {
            // The dialog title follows the UI culture name. A culture other than these three opens
            // no dialog.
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

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Hooks the parent form's closing once the control exists, so the selected address is
            // handed back when the window closes. ParentForm must already be set at this point.
            ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Adds the selected address to the caller's reader list without checking whether that
            // item is already there.
            if (CmbKartOkuyucular.SelectedItem != null)
            {
                FPompaBeyin.cmbKartOkuyuculumu.Properties.Items.Add(CmbKartOkuyucular.SelectedItem.ToString());
            }
        }

        public void GridGuncelle()
        {
            // Rebinds the grid to a freshly read list on each call.
            grdKartOkuyucu.DataSource = ptkartokuyucu.KartOkuyucuListesiGetir();

            // ColumnAutoWidth is off in the designer, so each column is sized to its contents
            // after every rebind.
            for (int i = 0; i < gridView1.Columns.Count; i++)
                gridView1.Columns[i].BestFit();
        }

        
    }
}
