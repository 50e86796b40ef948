/*
 * Lets the user view and save the account used for outside sales. On load it asks the service for
 * the current account and fills the ID, code and name. The code box's button opens a modal account
 * list that is given this control, and GenelParametrelerTextBoxDoldur sets all three values.
 * Saving sends the ID to the service, then closes the hosting form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmGenelParametreler : UserControl
    {
        /// <summary>
        /// Kept as a string and turned into a Guid only at save time.
        /// </summary>
        public string CariID;

        public FrmGenelParametreler()
        {
            InitializeComponent();
        }

        public void GenelParametrelerTextBoxDoldur(string PCariID,string PCariKodu,string PCariAdi)
        {
            this.CariID = PCariID;
            this.txtDisSatisCariKodu.Text = PCariKodu;
            this.txtDisSatisCariAdi.Text = PCariAdi;
        }

        private void txtDisSatisCariKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The list form gets this instance so it can reach back into the control. ShowDialog
            // blocks until the list form is closed.
            Form FrmGIris = General.CreateForm(new FrmCariKartlar(this), "Cari Kartlar", 500, 750);
            FrmGIris.AutoSize = true;
            FrmGIris.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FrmGIris.ShowDialog();
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            // FindForm closes the hosting window, since this is a UserControl and not a form.
            this.FindForm().Close();
        }

        private void btnEkleGuncelle_Click(object sender, EventArgs e)
        {
            Servis.GenelParametreler SCariParametre = new Servis.GenelParametreler();
            // CariID must hold a GUID string by now, set on load or by
            // GenelParametrelerTextBoxDoldur; if neither ran, the user is asked to pick one.
            if (string.IsNullOrEmpty(CariID))
            {
                MessageBox.Show("Lütfen bir cari seçiniz.");
                return;
            }
            SCariParametre.ParametreKayit(new Guid(CariID), 8, 21);

            this.FindForm().Close();
            
        }

        private void FrmGenelParametreler_Load(object sender, EventArgs e)
        {
            Servis.GenelParametreler SCariParametre = new Servis.GenelParametreler();

            DataTable DtDisSatisCarisi = SCariParametre.DisSatisCarisiGetir();
            if (DtDisSatisCarisi != null)
            {
                // Only the first row is read, so the table must hold at least one row.
                this.CariID = DtDisSatisCarisi.Rows[0]["CariID"].ToString();
                this.txtDisSatisCariKodu.Text = DtDisSatisCarisi.Rows[0]["CariKodu"].ToString();
                this.txtDisSatisCariAdi.Text = DtDisSatisCarisi.Rows[0]["CariAdi"].ToString();
            }
            
        }
        
    }
}
