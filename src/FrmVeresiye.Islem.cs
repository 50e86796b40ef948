using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Credit slip: a customer, lines of fuel, plate, quantity and amount (picked from the lists or
    /// from the customer's credit sales in the automation), saved as a debit of the customer. The
    /// slip's last line is always empty: filling it adds the next (the grid's new-item row). The
    /// older slip of the layout (CbMusteri, GrdVeresiye, ...) is hidden by the resources.
    /// </summary>
    public partial class FrmVeresiye
    {
        private readonly Veresiye veresiye = new Veresiye();
        /// <summary>
        /// The slip's lines. Its last row is always the empty one that the next line fills.
        /// </summary>
        private readonly DataTable fis = new DataTable();
        private Guid musteriID = Guid.Empty;
        // the line a fuel or plate list was opened for
        private int satir;

        public FrmVeresiye()
        {
            InitializeComponent();
            // the plate list's only column has no field in the layout
            clPlakaNo.FieldName = "Plaka";
            fis.Columns.Add("YakitKodu", typeof(int));
            fis.Columns.Add("YakitAdi", typeof(string));
            fis.Columns.Add("Plaka", typeof(string));
            foreach (string kolon in new[] { "BirimFiyat", "Miktar", "Tutar" })
                fis.Columns.Add(kolon, typeof(decimal)).DefaultValue = 0m;
            // HareketID is set only on lines taken from the automation. It keeps the same sale
            // from being added twice.
            fis.Columns.Add("HareketID", typeof(Guid));
            gridVeresiyeFis.DataSource = fis;
            sdsaToolStripMenuItem.Click += btnSave_Click;
            // The delete handler does not use its event arguments, so null is passed.
            sadsaToolStripMenuItem.Click += (s, e) => clSilBtnSil_ButtonClick(s, null);
            çıkıToolStripMenuItem.Click += btnExit_Click;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void FrmVeresiye_Load(object sender, EventArgs e)
        {
            // Loading starts a new slip, which adds its first empty line.
            btnCancel_Click(sender, e);
        }

        private void Goster(GroupControl grup, GridControl grid, DataTable liste)
        {
            grid.DataSource = liste;
            grup.Visible = true;
            // BringToFront is called so the list covers the slip.
            grup.BringToFront();
        }

        /// <summary>
        /// Tutar is Miktar × BirimFiyat rounded to 2 places with Math.Round's default to-even rule:
        /// 12.345 × 41.20 = 508.614 → 508.61. Text that does not parse in the current culture
        /// leaves Tutar as it is.
        /// </summary>
        private void Hesapla(DataRow dr, object miktar)
        {
            decimal m;
            if (dr != null && decimal.TryParse(Convert.ToString(miktar), out m))
                dr["Tutar"] = Math.Round(m * (decimal)dr["BirimFiyat"], 2);
        }

        private bool MusteriVar()
        {
            if (musteriID == Guid.Empty)
                MessageBox.Show("Önce müşteri seçiniz.");
            // Returns whether a customer is chosen; the message shows otherwise.
            return musteriID != Guid.Empty;
        }

        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Goster(grpMusteriListesi, gridMusteriListesi, veresiye.MusteriListesi());
        }

        private void btnMusteriListeOK_Click(object sender, EventArgs e)
        {
            DataRow dr = viewMusteriListesi.GetFocusedDataRow();
            if (dr != null)
            {
                // The CariID column must hold a Guid.
                musteriID = (Guid)dr["CariID"];
                txtMusteriNo.Text = dr["CariKodu"].ToString();
                txtMusteriAdi.Text = dr["CariAdi"].ToString();
                txtMusteriYetkili.Text = dr["CariYetkili"].ToString();
            }
            // The list closes whether or not a row was chosen.
            grpMusteriListesi.Visible = false;
        }

        private void btnMusteriListeCansel_Click(object sender, EventArgs e)
        {
            grpMusteriListesi.Visible = false;
        }

        private void btnEditYakitTuru_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            satir = viewVeresiyeFis.FocusedRowHandle;
            Goster(grpYakitTurleri, gridYakitTurleri, new Servisler().YakitFillCombo());
        }

        private void btnYakitTurleriOK_Click(object sender, EventArgs e)
        {
            DataRow yakit = viewYakitTurleri.GetFocusedDataRow(), dr = viewVeresiyeFis.GetDataRow(satir);
            if (yakit != null && dr != null)
            {
                dr["YakitKodu"] = yakit["YakitKodu"];
                dr["YakitAdi"] = yakit["YakitAdi"];
                // The price comes from veresiye.BirimFiyat for the fuel code. The int cast matches
                // fis's int YakitKodu column.
                dr["BirimFiyat"] = veresiye.BirimFiyat((int)dr["YakitKodu"]);
                // The amount is worked out again with the line's quantity at the new price.
                Hesapla(dr, dr["Miktar"]);
                // Filling the last line adds a new empty one, keeping the slip's last row empty.
                if (satir == viewVeresiyeFis.RowCount - 1)
                    fis.Rows.Add();
            }
            grpYakitTurleri.Visible = false;
        }

        private void btnYakitTurleriCancel_Click(object sender, EventArgs e)
        {
            grpYakitTurleri.Visible = false;
        }

        private void btnEditPlaka_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            satir = viewVeresiyeFis.FocusedRowHandle;
            // Plates belong to the customer, so none are listed until one is chosen.
            if (MusteriVar())
                Goster(grpPlakaListesi, gridPlakaListesi, veresiye.PlakaListesi(musteriID));
        }

        private void btnPlakaListOK_Click(object sender, EventArgs e)
        {
            DataRow plaka = viewPlakaListesi.GetFocusedDataRow(), dr = viewVeresiyeFis.GetDataRow(satir);
            if (plaka != null && dr != null)
                dr["Plaka"] = plaka["Plaka"];
            grpPlakaListesi.Visible = false;
        }

        private void btnPlakaListCancel_Click(object sender, EventArgs e)
        {
            grpPlakaListesi.Visible = false;
        }

        private void btnOtomasyondanAra_Click(object sender, EventArgs e)
        {
            if (MusteriVar())
                Goster(grpOtomasyondanAra, gridOtomasyon, veresiye.OtomasyonSatislari(musteriID));
        }

        /// <summary>The chosen sale becomes the slip's empty last line, once per slip.</summary>
        private void btnOtomasyonOK_Click(object sender, EventArgs e)
        {
            DataRow satis = viewOtomasyon.GetFocusedDataRow();
            // A sale already on the slip, found by its HareketID, is not added again.
            if (satis != null && fis.Select("HareketID = '" + satis["HareketID"] + "'").Length == 0)
            {
                // The sale always goes into the last row, which is the empty one.
                DataRow dr = viewVeresiyeFis.GetDataRow(viewVeresiyeFis.RowCount - 1);
                dr["HareketID"] = satis["HareketID"];
                dr["YakitKodu"] = satis["YakitKodu"];
                dr["YakitAdi"] = satis["YakitAdi"];
                dr["Plaka"] = satis["Plaka"];
                // The sale's own quantity, price and amount are copied; Tutar is not worked out
                // again here.
                dr["Miktar"] = satis["YakitMiktari"];
                dr["BirimFiyat"] = satis["YakitBirimFiyati"];
                dr["Tutar"] = satis["YakitTutar"];
                fis.Rows.Add();
            }
            grpOtomasyondanAra.Visible = false;
        }

        private void btnOtomasyonCancel_Click(object sender, EventArgs e)
        {
            grpOtomasyondanAra.Visible = false;
        }

        private void viewVeresiyeFis_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // While typing, e.Value is the edited text, so Tutar follows each keystroke. Text that
            // does not yet parse changes nothing.
            if (e.Column == clMiktar)
                Hesapla(viewVeresiyeFis.GetDataRow(e.RowHandle), e.Value);
        }

        private void viewVeresiyeFis_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Once the edit is committed, the amount is worked out again from the final value.
            if (e.Column == clMiktar)
                Hesapla(viewVeresiyeFis.GetDataRow(e.RowHandle), e.Value);
        }

        private void clSilBtnSil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRow dr = viewVeresiyeFis.GetFocusedDataRow();
            // Lines without a fuel, such as the empty last row, are not removed, so the slip keeps
            // its empty row.
            if (dr != null && dr["YakitKodu"] != DBNull.Value)
                fis.Rows.Remove(dr);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (musteriID == Guid.Empty)
            {
                MessageBox.Show("Müşteri seçilmeden veresiye fişi kaydedilemez.");
                return;
            }
            // Only lines with a fuel are saved; the empty last row is left out.
            DataRow[] satirlar = fis.Select("YakitKodu IS NOT NULL");
            if (satirlar.Length == 0)
            {
                MessageBox.Show("Fişte satır yok.");
                return;
            }
            // Series and number are trimmed together: "A" and "125" give "Veresiye Fişi A 125",
            // and "A" with no number gives "Veresiye Fişi A".
            veresiye.FisKaydet(musteriID, dtBelgeDate.DateTime, "Veresiye Fişi " + (comboBoxEdit1.Text + " " + txtVeresiyeBelgeNo.Text).Trim(), satirlar);
            MessageBox.Show("Veresiye fişi kaydedildi.");
            // After saving, a new slip is started.
            btnCancel_Click(sender, e);
        }

        /// <summary>Starts a new slip.</summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            fis.Rows.Clear();
            // A cleared slip always gets its one empty line back.
            fis.Rows.Add();
            musteriID = Guid.Empty;
            txtMusteriNo.Text = txtMusteriAdi.Text = txtMusteriYetkili.Text = txtVeresiyeBelgeNo.Text = "";
            // The document date goes back to today.
            dtBelgeDate.DateTime = DateTime.Today;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        // The older slip's controls, hidden by the resources; their buttons do what the slip's do.
        private void BtnVeresiyeFisKaydet_Click(object sender, EventArgs e)
        {
            btnSave_Click(sender, e);
        }

        private void CbMusteri_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            buttonEdit1_ButtonClick(sender, e);
        }

        private void CbMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void BtnAc_Click(object sender, EventArgs e)
        {
        }

        private void GrdVeresiye_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private System.ComponentModel.Container components;
        private DevExpress.XtraEditors.SimpleButton BtnVeresiyeFisKaydet;
        private DevExpress.XtraEditors.LabelControl LblMusteri;
        private DevExpress.XtraEditors.ComboBoxEdit CbMusteri;
        private DevExpress.XtraEditors.SimpleButton BtnYeni;
        private DevExpress.XtraEditors.SimpleButton BtnAc;
        private DevExpress.XtraEditors.DateEdit CbBelgeTarihi;
        private System.Windows.Forms.TextBox TxtBelgeNo;
        private System.Windows.Forms.ComboBox CbSeriNo;
        private System.Windows.Forms.Label LblBelgeTarihi;
        private System.Windows.Forms.Label LblBelgeNo;
        private System.Windows.Forms.Label LblSeriNo;
        private System.Windows.Forms.Label LblToplam;
        private System.Windows.Forms.Label Lbltson;
        private System.Windows.Forms.DataGridView GrdVeresiye;
        private System.Windows.Forms.DataGridViewComboBoxColumn YakitTuru;
        private System.Windows.Forms.DataGridViewComboBoxColumn Plaka;
        private System.Windows.Forms.DataGridViewTextBoxColumn Miktar;
        private System.Windows.Forms.DataGridViewTextBoxColumn BirimFiyat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tutar;
        private DevExpress.XtraEditors.LabelControl LblVeresiyeID;
        private DevExpress.XtraEditors.PanelControl panelVeresiyeFis;
        private DevExpress.XtraEditors.SimpleButton btnOtomasyondanAra;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton butonYeni;
        private DevExpress.XtraEditors.SimpleButton butonAc;
        private DevExpress.XtraEditors.TextEdit txtVeresiyeBelgeNo;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.DateEdit dtBelgeDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl grpMusteri;
        private DevExpress.XtraEditors.TextEdit txtMusteriYetkili;
        private DevExpress.XtraEditors.TextEdit txtMusteriAdi;
        private DevExpress.XtraEditors.LabelControl lblYetkili;
        private DevExpress.XtraEditors.ButtonEdit txtMusteriNo;
        private DevExpress.XtraEditors.LabelControl lblVMusteriAdi;
        private DevExpress.XtraEditors.LabelControl lblVMusteri;
        private DevExpress.XtraGrid.GridControl gridVeresiyeFis;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sdsaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sadsaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem çıkıToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView viewVeresiyeFis;
        private DevExpress.XtraGrid.Columns.GridColumn clYKodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEditYakitTuru;
        private DevExpress.XtraGrid.Columns.GridColumn clYakitTuru;
        private DevExpress.XtraGrid.Columns.GridColumn clPlaka;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEditPlaka;
        private DevExpress.XtraGrid.Columns.GridColumn clBirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn clMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn clTutar;
        private DevExpress.XtraGrid.Columns.GridColumn clSil;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit clSilBtnSil;
        private DevExpress.XtraEditors.GroupControl grpMusteriListesi;
        private DevExpress.XtraEditors.SimpleButton btnYeniMusteriEkle;
        private DevExpress.XtraEditors.SimpleButton btnMusteriListeCansel;
        private DevExpress.XtraEditors.SimpleButton btnMusteriListeOK;
        private DevExpress.XtraGrid.GridControl gridMusteriListesi;
        private DevExpress.XtraGrid.Views.Grid.GridView viewMusteriListesi;
        private DevExpress.XtraGrid.Columns.GridColumn clMusteriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clMusteriAdi;
        private DevExpress.XtraGrid.Columns.GridColumn clMusteriYetkili;
        private DevExpress.XtraEditors.GroupControl grpYakitTurleri;
        private DevExpress.XtraEditors.SimpleButton btnYakitTurleriCancel;
        private DevExpress.XtraEditors.SimpleButton btnYakitTurleriOK;
        private DevExpress.XtraGrid.GridControl gridYakitTurleri;
        private DevExpress.XtraGrid.Views.Grid.GridView viewYakitTurleri;
        private DevExpress.XtraGrid.Columns.GridColumn clYakitKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clYakitAdi;
        private DevExpress.XtraEditors.GroupControl grpPlakaListesi;
        private DevExpress.XtraEditors.SimpleButton btnPlakaListCancel;
        private DevExpress.XtraEditors.SimpleButton btnPlakaListOK;
        private DevExpress.XtraGrid.GridControl gridPlakaListesi;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPlakaListesi;
        private DevExpress.XtraGrid.Columns.GridColumn clPlakaNo;
        private DevExpress.XtraEditors.GroupControl grpOtomasyondanAra;
        private DevExpress.XtraEditors.LabelControl lblOtoAra;
        private DevExpress.XtraEditors.SimpleButton btnOtomasyonCancel;
        private DevExpress.XtraEditors.SimpleButton btnOtomasyonOK;
        private DevExpress.XtraGrid.GridControl gridOtomasyon;
        private DevExpress.XtraGrid.Views.Grid.GridView viewOtomasyon;
        private DevExpress.XtraGrid.Columns.GridColumn clOYKod;
        private DevExpress.XtraGrid.Columns.GridColumn clOYAd;
        private DevExpress.XtraGrid.Columns.GridColumn clOPlaka;
        private DevExpress.XtraGrid.Columns.GridColumn clOYMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn clOYBFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn clOYTutar;
    }
}
