/*
 * Shows fuel pump transactions in a read-only grid that can be filtered and printed. On load,
 * LoadArama fills the filter combos from service tables and keeps those tables in fields.
 * LoadRapor then turns the chosen combo texts back into IDs through the *Bul lookups and asks the
 * service for matching rows. The lookups read the tables LoadArama stored, so LoadArama has to run
 * first. Moving focus in the grid stores the focused row's plate and date, which the context-menu
 * item passes to the kilometre entry form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pump.Otomasyon.Servis;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pump.Otomasyon.Otomasyon.Properties;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmPompaSatislari : UserControl
    {
        /// <summary>
        /// Lookup tables filled once by LoadArama. The combos show only name text, so the *Bul
        /// methods scan these tables by that text to recover the IDs and codes the service needs.
        /// </summary>
        private DataTable dtyakit;
        private DataTable dtpersonel;
        private DataTable dtpompa;
        private DataTable dtkartturu;
        private DataTable dttanklar;

        DevExpress.XtraEditors.PanelControl[] pnlAlt;
        System.Windows.Forms.Label[] lblYAd;
        System.Windows.Forms.MaskedTextBox[] txtYYeni;

        DevExpress.XtraEditors.PanelControl[] pnlPers;
        System.Windows.Forms.Label[] lblPAd;
        System.Windows.Forms.MaskedTextBox[] txtPtop;

        DevExpress.XtraEditors.PanelControl[] pnlPompa;
        System.Windows.Forms.Label[] lblPompaNo;
        System.Windows.Forms.MaskedTextBox[] txtPompatop;

        /// <summary>
        /// The last query result, bound as the grid's data source.
        /// </summary>
        private DataTable dtrapor;
        Servisler s = new Servisler();
        Servis.Cari c = new Cari();
        /// <summary>
        /// Text of the Tarih and Plaka cells of the focused row, set in
        /// ViewPompaSatis_FocusedRowChanged. They stay empty until some row gains focus.
        /// </summary>
        string tarih = "";
        string plaka = "";
        int SatirNo = 0;

        public FrmPompaSatislari()
        {
            InitializeComponent();
        }

        private void PompaSatislari_Load(object sender, EventArgs e)
        {
            // Order matters: LoadRapor's lookups read tables that LoadArama fills. On first load
            // no combo has a selection, so every filter goes to the service in its "none" form.
            LoadArama();
            LoadRapor();
        }

        #region Noktaların Doldurulması
        public void LoadArama()
        {
            // Only the dates are set to today. The time editors keep their own values, so the
            // first range is today between those two times.
            deTarihBaslangic.DateTime = DateTime.Now;
            deTarihBitis.DateTime = DateTime.Now;
            dtyakit = s.YakitFillCombo();
            dtpersonel = c.PersonelData();
            dtkartturu = s.KartTuruFillCombo();
            dtpompa = s.PompaFillCombo();
            dttanklar = s.TankKoduGetir();
            foreach (DataRow dr in dtkartturu.Rows)
            {
                cmbKartTuru.Properties.Items.Add(dr["KartAdi"]);
            }
            foreach (DataRow drx in dtpersonel.Rows)
            {
                cmbPersonel.Properties.Items.Add(drx["CariAdi"]);
            }
            foreach (DataRow drz in dtyakit.Rows)
            {
                cmbYakit.Properties.Items.Add(drz["YakitAdi"]);
            }
            foreach (DataRow drp in dtpompa.Rows)
            {
                cmbPompa.Properties.Items.Add(drp["PompaNo"]);
            }
            foreach (DataRow drt in dttanklar.Rows)
            {
                // The tank item text joins code and name with " - ". TankIDBul rebuilds the same
                // string to match it, so both places must keep one format.
                cmbTank.Properties.Items.Add(drt["TankKodu"] + " - " + drt["TankAdi"]);
            }
        }

        public void LoadRapor()
        {
            // Each bound is built by joining the short date string with the time formatted as
            // HH:mm:ss and then parsing it back with Convert.ToDateTime. For example, a start time
            // of 08:30 gives "<date> 08:30:00". Unselected filters arrive as -1 or as an
            // empty-Guid string, while pump number and plate are passed as raw text.
            dtrapor = s.PompaSatislariGetir(Convert.ToDateTime(deTarihBaslangic.DateTime.ToShortDateString() + " " + teSaatBaslangic.Time.ToString("HH:mm:ss")),
                                            Convert.ToDateTime(deTarihBitis.DateTime.ToShortDateString() + " " + teSaatBitis.Time.ToString("HH:mm:ss")), YakitKoduBul(cmbYakit.Text),
                                            HareketTipiBul(cmbHareket.Text), KartTurIDBul(cmbKartTuru.Text), PersonelIDBul(cmbPersonel.Text), cmbPompa.Text, txtPlaka.Text,
                                            TankIDBul(cmbTank.Text));
            gridPompaSatis.DataSource = dtrapor;
            gridPompaSatis.RepositoryItems.Add(repositoryItemDateEdit1);
            // The general date-time format is applied to Tarih only when the query returned rows.
            if (ViewPompaSatis.RowCount > 0)
            {
                ViewPompaSatis.Columns["Tarih"].DisplayFormat.FormatString = "G";
            }
        }

        /// <summary>
        /// Returns the TankID of the row whose rebuilt "code - name" text equals the combo text.
        /// Empty or unmatched text returns Guid.Empty as text.
        /// </summary>
        private string TankIDBul(string TankKoduAdi)
        {
            foreach (DataRow dr in dttanklar.Rows)
            {
                if (dr["TankKodu"] + " - " + dr["TankAdi"] == TankKoduAdi)
                    return dr["TankID"].ToString();
            }

            Guid id = new Guid();
            id = Guid.Empty;
            return id.ToString();
        }

        /// <summary>
        /// Makes every column visible first, so columns hidden by an earlier call come back before
        /// the new check. With no rows, nothing is hidden.
        /// </summary>
        public void Grid_Verisiolmayan_KolonGizle(bool Tum_Kolonlara_IslemYap, string Kolon_Isim, DevExpress.XtraGrid.Views.Grid.GridView grd_ref)
        {
            bool isDoluHucre = false;
            //Once tüm kolonları açık hale getirelim
            for (int k = 0; k < grd_ref.Columns.Count; k++)
                grd_ref.Columns[k].Visible = true;

            isDoluHucre = false;
            if (grd_ref.RowCount > 0) //Grid de Kayıt Var ise
            {
                // Single-column mode hides the column only when every row holds DBNull. Blank
                // strings still count as data here.
                if (!Tum_Kolonlara_IslemYap) //Tek Kolon Bazda Gizle Aç Yapıyor
                {
                    for (int i = 0; i < grd_ref.RowCount; i++)
                    {
                        if (grd_ref.GetRowCellValue(i, Kolon_Isim) != DBNull.Value)
                        {
                            isDoluHucre = true;
                            break;
                        }
                    }
                    if (!isDoluHucre)
                        grd_ref.Columns[Kolon_Isim].Visible = false;
                }
                else // Tüm Kolon Bazda Gösteri Gizleme Yapıyor
                {
                    for (int j = 0; j < grd_ref.Columns.Count; j++)
                    {
                        isDoluHucre = false;
                        for (int i = 0; i < grd_ref.RowCount; i++)
                        {
                            if (grd_ref.GetRowCellValue(i, grd_ref.Columns[j]) != DBNull.Value)
                            {
                                // In all-columns mode, a string cell that is only whitespace
                                // counts as empty. A column with values like "  " and DBNull in
                                // all rows is therefore hidden.
                                if (grd_ref.Columns[j].ColumnType == typeof(System.String))
                                {
                                    if (grd_ref.GetRowCellValue(i, grd_ref.Columns[j]).ToString().Trim() != "")
                                    {
                                        isDoluHucre = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    isDoluHucre = true;
                                    break;
                                }
                            }
                        }
                        if (!isDoluHucre)
                            grd_ref.Columns[j].Visible = false;
                    }
                }
            }
        }
        #endregion

        #region Servis Çağrıları
        /// <summary>
        /// Returns -1 when no fuel name matches, including for empty text. Convert.ToInt32 throws
        /// if YakitKodu is not numeric text.
        /// </summary>
        public int YakitKoduBul(string YakitAdi)
        {
            foreach (DataRow dr in dtyakit.Rows)
            {
                if (dr["YakitAdi"].ToString() == YakitAdi)
                    return Convert.ToInt32(dr["YakitKodu"].ToString());
            }
            return -1;
        }

        public int KartTurIDBul(string KartAdi)
        {
            if (!string.IsNullOrEmpty(KartAdi))
            {
                foreach (DataRow dr in dtkartturu.Rows)
                {
                    if (dr["KartAdi"].ToString() == KartAdi)
                        return Convert.ToInt32(dr["KartTurID"].ToString());
                }
            }
            return -1;
        }

        /// <summary>
        /// Maps the movement type combo text to a numeric code. Any text other than these four
        /// exact literals gives -1, so the combo items must be spelled the same way.
        /// </summary>
        public int HareketTipiBul(string HareketAdi)
        {
            if (!string.IsNullOrEmpty(HareketAdi))
            {
                switch (HareketAdi)
                {
                    case "Pompa Satış":
                        return 1;
                    case "Pompa Endeks":
                        return 17;
                    case "Köy Pompa Satış":
                        return 14;
                    case "Dış Satış":
                        return 3;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the CariID of the personnel row whose name matches. Empty or unmatched text
        /// returns Guid.Empty as text, the same "no filter" form TankIDBul uses.
        /// </summary>
        public string PersonelIDBul(string PersonelAdi)
        {
            if (!string.IsNullOrEmpty(PersonelAdi))
            {
                foreach (DataRow dr in dtpersonel.Rows)
                {
                    if (dr["CariAdi"].ToString() == PersonelAdi)
                        return dr["CariID"].ToString();
                }
            }

            Guid id = new Guid();
            id = Guid.Empty;
            return id.ToString();
        }
        #endregion
        /// <summary>
        /// Each click builds a new PrintingSystem and previews the grid in landscape.
        /// </summary>
        private void BtnYazdir_Click(object sender, EventArgs e)
        {
            PrintingSystem ps = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(ps);
            link.Component = gridPompaSatis;
            link.Landscape = true;
            link.ShowPreview();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            // When a plate is entered, the service update runs before the query, so the listing
            // reads data after that update. The range here is formatted as yyyy.MM.dd plus time,
            // not as the short date string LoadRapor uses.
            if (txtPlaka.Text != "") PlateControl();
            LoadRapor();
            if (ViewPompaSatis.RowCount > 0)
                ViewPompaSatis.Columns["Tarih"].DisplayFormat.FormatString = "G";
        }

        private void PlateControl()
        {
            s.YakitHareketUpdate(txtPlaka.Text, deTarihBaslangic.DateTime.ToString("yyyy.MM.dd") + " " + teSaatBaslangic.Time.ToString("HH:mm:ss"), deTarihBitis.DateTime.ToString("yyyy.MM.dd") + " " + teSaatBitis.Time.ToString("HH:mm:ss"));
        }

        public void SetToplam(DataTable Rapor)
        {
        }

        public void GrupToplamTemizle()
        {
        }

        private void kmGirişiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the plate and date captured from the last focused row. If no row has gained
            // focus, both are empty strings. The title and the two sizes are handed to
            // General.CreateForm.
            General.CreateForm(new FrmKilometreGirisi(tarih,plaka), "Kilometre Değer Girişi", 150, 300).Show();
        }

        /// <summary>
        /// If a cell value comes back null for the focused handle, ToString throws and the catch
        /// swallows it. The fields then keep their earlier values. If only Tarih fails, plaka is
        /// already updated while tarih stays stale.
        /// </summary>
        private void ViewPompaSatis_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                SatirNo = e.FocusedRowHandle;
                plaka = ViewPompaSatis.GetRowCellValue(SatirNo, "Plaka").ToString();
                tarih = ViewPompaSatis.GetRowCellValue(SatirNo, "Tarih").ToString();
            }
            catch (Exception)
            {
                
            }
        }
    }
}
