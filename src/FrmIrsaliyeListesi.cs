using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Waybills: pending, closed and all, the focused waybill's items with what is left of each,
    /// the focused item's sales, and an outside sale of the focused item.
    /// </summary>
    public partial class FrmIrsaliyeListesi : UserControl
    {
        private readonly Irsaliye irsaliye = new Irsaliye();
        // the waybill whose items are shown, and the account of the outside sale
        private object belgeID;
        /// <summary>
        /// Stays Guid.Empty until the account button is pressed. After that it keeps the last
        /// account for every later sale.
        /// </summary>
        private Guid cariID = Guid.Empty;

        public FrmIrsaliyeListesi()
        {
            InitializeComponent();
            Listele();
        }

        /// <summary>Fills the three lists; the pending list last, so its first waybill's items show.</summary>
        private void Listele()
        {
            grdKapananIrsaliyeler.DataSource = irsaliye.IrsaliyeListesi(true);
            // true lists the closed waybills, false the pending ones and null all of them.
            grdTumIrsaliyeler.DataSource = irsaliye.IrsaliyeListesi(null);
            gridIrsaliyeListesi.DataSource = irsaliye.IrsaliyeListesi(false);
        }

        /// <summary>
        /// Remembers the waybill and loads its items. A null waybill empties the item list, and
        /// BelgeID values must be Guids.
        /// </summary>
        private void Kalemler(object belge)
        {
            belgeID = belge;
            grdStokHareketleri.DataSource = belge == null ? null : irsaliye.IrsaliyeKalemleri((Guid)belge);
        }

        /// <summary>
        /// Focuses the last row whose field equals deger, or leaves the focus as it is when no row
        /// matches. deger must not be null.
        /// </summary>
        private static void Sec(GridView liste, string alan, object deger)
        {
            for (int i = 0; i < liste.RowCount; i++)
                if (deger.Equals(liste.GetRowCellValue(i, alan)))
                    liste.FocusedRowHandle = i;
        }

        private void ViewIrsaliyeListesi_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Kalemler(ViewIrsaliyeListesi.GetFocusedRowCellValue("BelgeID"));
        }

        private void gridView2_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Kalemler(gridView2.GetFocusedRowCellValue("BelgeID"));
        }

        /// <summary>
        /// FocusedRowChanged does not fire when the focused row is clicked again, so this click
        /// brings the waybill's items back after another tab replaced them.
        /// </summary>
        private void gridView2_Click(object sender, EventArgs e)
        {
            Kalemler(gridView2.GetFocusedRowCellValue("BelgeID"));
        }

        private void gridView3_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Kalemler(gridView3.GetFocusedRowCellValue("BelgeID"));
        }

        private void ViewStokHareketleri_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Keyboard moves through the items update the sales and Kalan the same way a click
            // does.
            grdStokHareketleri_Click(sender, e);
        }

        /// <summary>The focused item's sales and what is left of it.</summary>
        private void grdStokHareketleri_Click(object sender, EventArgs e)
        {
            object kalemID = ViewStokHareketleri.GetFocusedRowCellValue("KalemID");
            // KalemID values must be Guids. With no focused item the sales list and Kalan are
            // cleared.
            gridDetaylar.DataSource = kalemID == null ? null : irsaliye.KalemHareketleri((Guid)kalemID);
            txtKalan.EditValue = ViewStokHareketleri.GetFocusedRowCellValue("Kalan");
        }

        private void gridIrsaliyeListesi_DoubleClick(object sender, EventArgs e)
        {
            btnDisSatis_Click(sender, e);
        }

        private void btnDisSatis_Click(object sender, EventArgs e)
        {
            // Only the first dealer row is used. With none, the dealer boxes keep what they
            // showed.
            DataTable bayi = new YakitHareket().BayiBilgisi();
            if (bayi.Rows.Count > 0)
            {
                txtbayiAdi.Text = bayi.Rows[0]["BayiAdi"].ToString();
                txtbayiID.Text = bayi.Rows[0]["BayiID"].ToString();
            }
            // Each opening resets the date to today and the sale kind to the first entry.
            // Quantity, series and number keep what was typed before.
            txtIrsaliyetarihi.DateTime = DateTime.Today;
            comboBoxEdit3.SelectedIndex = 0;
            grpDisSatis.Visible = true;
            // Draws the panel over the controls it overlaps.
            grpDisSatis.BringToFront();
        }

        /// <summary>The account of the outside sale: the one the general parameters name.</summary>
        private void txtDisSatisCariKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataTable cari = new GenelParametreler().DisSatisCarisiGetir();
            // A null table means no outside-sale account is set. A non-null table must have at
            // least one row.
            if (cari == null)
            {
                MessageBox.Show("Genel parametrelerde dış satış carisi seçilmemiş.");
                return;
            }
            cariID = (Guid)cari.Rows[0]["CariID"];
            txtDisSatisCariKodu.Text = cari.Rows[0]["CariKodu"].ToString();
            txtCariAdi.Text = cari.Rows[0]["CariAdi"].ToString();
        }

        /// <summary>Records the outside sale of the focused item (the second sale kind is a village pump sale).</summary>
        private void btnEkleGuncelle_Click(object sender, EventArgs e)
        {
            // belgeID is copied first because Listele refills the pending list. That list's focus
            // change runs Kalemler, which overwrites belgeID with the waybill it focuses.
            object kalemID = ViewStokHareketleri.GetFocusedRowCellValue("KalemID"), belge = belgeID;
            decimal miktar;
            // The quantity is parsed with the current culture. It must be above zero and at most
            // the item's Kalan, which must hold a decimal: with Kalan 1200, 1200 passes and 1200.5
            // is refused.
            if (kalemID == null || !decimal.TryParse(txtDisSatisMiktari.Text, out miktar) || miktar <= 0 || miktar > (decimal)ViewStokHareketleri.GetFocusedRowCellValue("Kalan"))
            {
                MessageBox.Show("Miktar, seçili irsaliye kaleminden kalandan büyük olmayan bir sayı olmalı.");
                return;
            }
            // Only the second sale kind sends 14, and any other selection sends 3. cariID is sent
            // as it stands, which is Guid.Empty if no account was picked.
            irsaliye.DisSatisKaydet((Guid)kalemID, miktar, txtIrsaliyetarihi.DateTime, comboBoxEdit3.SelectedIndex == 1 ? 14 : 3, cariID,
                txtBelgeSeri.Text, txtBelgeNo.Text, comboiller.Text);
            MessageBox.Show("Dış satış kaydedildi.");
            // After the save the lists are reloaded and focus is put back on the same waybill and
            // item, so the new Kalan and sales show.
            Listele();
            // If the waybill has left the pending list, Sec finds no row. The next line therefore
            // loads its items directly instead of relying on focus.
            Sec(ViewIrsaliyeListesi, "BelgeID", belge);
            Kalemler(belge);
            // When the focus moves, the item's focus-change handler reloads its sales and Kalan.
            Sec(ViewStokHareketleri, "KalemID", kalemID);
        }

        private void btnDisSatisKapat_Click(object sender, EventArgs e)
        {
            grpDisSatis.Visible = false;
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private DevExpress.XtraGrid.GridControl gridIrsaliyeListesi;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewIrsaliyeListesi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar clProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar2;
        private DevExpress.XtraEditors.GroupControl grpIrsaliyeKalemleri;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.GridControl grdStokHareketleri;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewStokHareketleri;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdyakitAdiSec;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdYakitKoduSec;
        private DevExpress.XtraEditors.GroupControl grpKalemSatislari;
        private DevExpress.XtraEditors.LabelControl lblKontrol;
        private DevExpress.XtraGrid.GridControl gridDetaylar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraTab.XtraTabControl tabIrsaliyeler;
        private DevExpress.XtraTab.XtraTabPage tabBekleyenler;
        private DevExpress.XtraTab.XtraTabPage tapKapanan;
        private DevExpress.XtraGrid.GridControl grdKapananIrsaliyeler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar2;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar4;
        private DevExpress.XtraTab.XtraTabPage tabTum;
        private DevExpress.XtraGrid.GridControl grdTumIrsaliyeler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar4;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar6;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtKalan;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl grpDisSatis;
        private DevExpress.XtraEditors.GroupControl grpCari;
        private DevExpress.XtraEditors.ButtonEdit txtDisSatisCariKodu;
        private DevExpress.XtraEditors.TextEdit txtCariAdi;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.GroupControl grpDisSatisBilgileri;
        private DevExpress.XtraEditors.TextEdit txtDisSatisMiktari;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit txtIrsaliyetarihi;
        private DevExpress.XtraEditors.TextEdit txtBelgeSeri;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboiller;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtbayiAdres;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtbayiID;
        private DevExpress.XtraEditors.TextEdit txtbayiAdi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnEkleGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnDisSatisKapat;
        private DevExpress.XtraEditors.SimpleButton btnCikis;
        private DevExpress.XtraEditors.SimpleButton btnDisSatis;
    }
}
