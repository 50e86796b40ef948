using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Pump.Otomasyon.Servis;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars;
using System.Data.SqlClient;
using System.Threading;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmAdaPompaList : UserControl
    {
        #region Butonlar
        private void BtnBSil_Click(object sender, EventArgs e)
        {
            // Deleting needs both a focused unit and a unit number. Convert.ToByte throws for text
            // that is not a whole number from 0 to 255.
            if (ViewBeyinTabanca.GetFocusedRow() != null &&
                 !string.IsNullOrEmpty(TxtBeyinNo.Text))
            {
                if (pb.BeyinSil(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID, Convert.ToByte(TxtBeyinNo.Text)))
                {
                    // After a successful delete, both grids are reloaded before PompaSil and
                    // LoadPompa run, so those calls see the updated lists.
                    gridAda_Abu.DataSource = pt_a.ArabirimListesi(new Guid(LblPompaID.Text));
                    gridBeyinTabanca.DataSource = pb.BeyinListesi(new Guid(AbuID));
                    PompaSil();
                    LoadPompa();
                }

                else
                {
                    // A false result is reported to the user as the unit still having nozzles
                    // attached.
                    MessageBox.Show("Pompa beyinleri silinemez; bağlı tabancalar var");
                }
            }
        }

        #endregion
        #region Txt veya Lbl onay kontrolleri

        private void LblBeyinID_TextChanged(object sender, EventArgs e)
        {
            // All five nozzle rows are hidden first, so a unit with fewer nozzles leaves no rows
            // from the previously focused unit showing.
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
                // Only the part before the first '/' is selected, so "3/4" selects "3".
                CbPompaNo.SelectedItem = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).PompaNo.ToString().Split('/')[0];
                tList = pt.TabancaListForBeyinID(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID);
                // A zero value maps to index 0, and any other value is used directly as the index.
                if (((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).HaneleriKaydir == 0)
                {
                    cbHaneleriKaydirma.SelectedIndex = 0;
                }
                else
                {
                    cbHaneleriKaydirma.SelectedIndex = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).HaneleriKaydir;
                }
                // Row i shows nozzle number i + 1. The arrays have five slots, so a TabancaSayisi
                // above 5 throws IndexOutOfRangeException.
                for (int i = 0; i < ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaSayisi; i++)
                {
                    CbYTuruDizi[i].Visible = true;
                    LblYDizi[i].Visible = true;
                    LblTDizi[i].Visible = true;
                    BtnTSilDizi[i].Visible = true;
                    TeTasitDizi[i].Visible = true;
                    CeTTSDizi[i].Visible = true;
                    // If several nozzles share a number, the last one in the list decides the fuel
                    // shown. When the list is empty, every visible fuel combo is cleared.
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
        private void TxtPompaNoOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Keys other than digits (48-57), backspace (8) and comma (44) are replaced with
                // char 0.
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
            // Digits are checked against the text with the new digit appended at the end: "25"
            // then "1" gives 251 and is rejected, while "25" then "0" gives 250 and is accepted.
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
        private void AltPompaPanel_VisibilityChanged(object sender, VisibilityChangedEventArgs e)
        {
            // Brings the panel to the front each time its visibility changes.
            AltPompaPanel.BringToFront();
        }
        private void CbYakitTuru1_Enter(object sender, EventArgs e)
        {

            // Items are appended, never cleared, and column 1 of each row gives the text shown.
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
        private void CbTankAdi1_Enter(object sender, EventArgs e)
        {
            // An empty tank table opens the modal tank form first. Once it closes, every tank
            // combo gets column 1 of each row in dtank. The number passed to FrmTank tells it
            // which combo (0-3) was entered.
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
        /// Returns the column 0 Guid of the last row whose column 1 equals the given text. If
        /// nothing matches, it returns Guid.Empty. Column 0 must hold a Guid or the cast throws.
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

        private void chkKartOkuyucu_CheckedChanged(object sender, EventArgs e)
        {
            // The reader combo can only be used while the checkbox is ticked.
            if (chkKartOkuyucu.Checked)
            {
                cmbKartOkuyuculumu.Enabled = true;
            }
            else
            {
                cmbKartOkuyuculumu.Enabled = false;
            }
        }

        private void BtnKartOkuyucu_Click(object sender, EventArgs e)
        {
            // Only the UI culture names "tr-TR", "en" and "ar-IQ" open the form. Any other name,
            // including "en-US", opens nothing. The form is shown without blocking this screen.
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
