/*
 * Fleet report form: the list and Excel buttons read the date, time, fleet, plate and owner
 * filters, pass them to FiloRaporGetir, and either bind the returned DataTable to gridFilo or
 * export it. Printing takes whatever rows gridFilo currently shows, so it reflects the last list
 * or export. Each form instance owns one DataBaseConnection, created in the constructor, which the
 * Load handler uses to fill the fleet combo before any report is run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using Pump.Otomasyon.Data;
using System.Data;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmFiloRapor : Form
    {

        DataBaseConnection DBLocal;

        public FrmFiloRapor()
        {
            InitializeComponent();
            // Created after InitializeComponent and before Load fires, so FrmFiloRapor_Load and
            // every report call can rely on it being set.
            DBLocal = new DataBaseConnection();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            LoadRapor();
        }

        public void LoadRapor()
        {
            // Each bound joins a date picker's short date with its time picker's HH:mm:ss and
            // parses the result. For example, a start date of day D with a start time of 08:30:00
            // gives D at 08:30, not D at midnight.
            gridFilo.DataSource = FiloRaporGetir(Convert.ToDateTime(deTarihBaslangic.DateTime.ToShortDateString() + " " + teSaatBaslangic.Time.ToString("HH:mm:ss")), Convert.ToDateTime(deTarihBitis.DateTime.ToShortDateString() + " " + teSaatBitis.Time.ToString("HH:mm:ss")), cmbFilo.Text, txtPlaka.Text, txtAracSahibi.Text);
        }

        /// <summary>
        /// Returns null for null; otherwise doubles every apostrophe so the value stays inside a
        /// quoted SQL literal, for example a'b becomes a''b.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Empty and null filters count as absent. The date range always applies, and each
        /// non-empty filter adds an exact-match condition on vwFiloYonetimi. Plate is checked
        /// first, then owner, then fleet, so each combination of filled filters reaches exactly one
        /// query.
        /// </summary>
        public DataTable FiloRaporGetir(DateTime TarihBaslangic, DateTime TarihBitis, string Filo, string Plaka, string AracSahibi)
        {
            if (string.IsNullOrEmpty(Filo) && string.IsNullOrEmpty(Plaka) && string.IsNullOrEmpty(AracSahibi))
            {
                // With no filters, only the date range applies. The dates are written with
                // DateTime.ToString() and read back by SQL Server using convert style 103.
                return DBLocal.SelectSQLCalistir("Select * From vwFiloYonetimi Where Tarih between convert(datetime,'" + TarihBaslangic.ToString() +
                         "' ,103) AND convert(datetime,'" + TarihBitis.ToString() + "',103)");
            }

            else
            {
                if (!string.IsNullOrEmpty(Plaka))
                {
                    // Only the plate + owner + fleet case passes its values as typed parameters
                    // instead of building them into the SQL text.
                    if (!string.IsNullOrEmpty(AracSahibi) && !string.IsNullOrEmpty(Filo))
                        return DBLocal.GetDataTable("Select * From vwFiloYonetimi Where Tarih between @Bas AND @Bit And Plaka = @Plaka And AracSahibi = @AracSahibi And Filo = @Filo",
                            DBLocal.CreateParameter("@Bas", SqlDbType.DateTime, TarihBaslangic), DBLocal.CreateParameter("@Bit", SqlDbType.DateTime, TarihBitis),
                            DBLocal.CreateParameter("@Plaka", SqlDbType.NVarChar, Plaka), DBLocal.CreateParameter("@AracSahibi", SqlDbType.NVarChar, AracSahibi), DBLocal.CreateParameter("@Filo", SqlDbType.NVarChar, Filo));
                    if (!string.IsNullOrEmpty(Plaka) && !string.IsNullOrEmpty(AracSahibi))
                        return DBLocal.SelectSQLCalistir("Select * From vwFiloYonetimi Where Tarih between convert(datetime,'" + TarihBaslangic.ToString() +
                      "' ,103) AND convert(datetime,'" + TarihBitis.ToString() + "',103) And Plaka = '" + SqlMetin(Plaka) + "' And AracSahibi = '" + SqlMetin(AracSahibi) + "'");
                    else if (!string.IsNullOrEmpty(Plaka) && !string.IsNullOrEmpty(Filo))
                        return DBLocal.SelectSQLCalistir("Select * From vwFiloYonetimi Where Tarih between convert(datetime,'" + TarihBaslangic.ToString() +
                      "' ,103) AND convert(datetime,'" + TarihBitis.ToString() + "',103) And Plaka = '" + SqlMetin(Plaka) + "' And Filo = '" + SqlMetin(Filo) + "'");

                    else
                        return DBLocal.SelectSQLCalistir("Select * From vwFiloYonetimi Where Tarih between convert(datetime,'" + TarihBaslangic.ToString() +
                          "' ,103) AND convert(datetime,'" + TarihBitis.ToString() + "',103) And Plaka = '" + SqlMetin(Plaka) + "'");

                }
                else if (!string.IsNullOrEmpty(AracSahibi))
                {
                    // Plate is empty here, so the owner is matched alone or together with the
                    // fleet.
                    if (!string.IsNullOrEmpty(AracSahibi) && !string.IsNullOrEmpty(Filo))
                        return DBLocal.SelectSQLCalistir("Select * From vwFiloYonetimi Where Tarih between convert(datetime,'" + TarihBaslangic.ToString() +
                       "' ,103) AND convert(datetime,'" + TarihBitis.ToString() + "',103) And AracSahibi = '" + SqlMetin(AracSahibi) + "' And Filo = '" + SqlMetin(Filo) + "'");
                    else
                        return DBLocal.SelectSQLCalistir("Select * From vwFiloYonetimi Where Tarih between convert(datetime,'" + TarihBaslangic.ToString() +
                      "' ,103) AND convert(datetime,'" + TarihBitis.ToString() + "',103) And AracSahibi = '" + SqlMetin(AracSahibi) + "'");
                }
                else if (!string.IsNullOrEmpty(Filo))
                {
                    return DBLocal.SelectSQLCalistir("Select * From vwFiloYonetimi Where Tarih between convert(datetime,'" + TarihBaslangic.ToString() +
                       "' ,103) AND convert(datetime,'" + TarihBitis.ToString() + "',103) And Filo = '" + SqlMetin(Filo) + "'");

                }
                return null;
            }

           
        }

        private void BtnYazdir_Click(object sender, EventArgs e)
        {
            // A new PrintingSystem is made on each click and shown in a preview, landscape,
            // rendering gridFilo as it currently stands.
            PrintableComponentLink printableComponentLink1 = new PrintableComponentLink(new PrintingSystem());
            printableComponentLink1.Component = gridFilo;
            printableComponentLink1.Landscape = true;

            printableComponentLink1.ShowPreview();
        }

        private void FrmFiloRapor_Load(object sender, EventArgs e)
        {
            // Both dates start at today. With the time pickers left at their initial values, the
            // first report covers a single time point of that day.
            deTarihBaslangic.DateTime = DateTime.Now;
            deTarihBitis.DateTime = DateTime.Now;

            // Each distinct non-null fleet in Kartlar becomes a combo item, in the order the query
            // returns them; the combo text is then used as the fleet filter.
            DataTable dtFilo = DBLocal.SelectSQLCalistir("select  DISTINCT(Filo) from Kartlar WHERE Filo IS NOT NULL");

            for (int i = 0; i < dtFilo.Rows.Count; i++)
            {
                cmbFilo.Properties.Items.Add(dtFilo.Rows[i]["Filo"].ToString());
            }
        }

        private void btnExcelAktar_Click(object sender, EventArgs e)
        {
            // Runs the same query as LoadRapor without binding the result first; Excele_Gonder
            // binds it only after a file is chosen.
            Excele_Gonder(FiloRaporGetir(Convert.ToDateTime(deTarihBaslangic.DateTime.ToShortDateString() + " " + teSaatBaslangic.Time.ToString("HH:mm:ss")), Convert.ToDateTime(deTarihBitis.DateTime.ToShortDateString() + " " + teSaatBitis.Time.ToString("HH:mm:ss")), cmbFilo.Text, txtPlaka.Text, txtAracSahibi.Text));
        }

        public void Excele_Gonder(DataTable dt)
        {
            try
            {
                // the grid's own xlsx export, with the report's rows, to the file the user picks
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                // Rebinding before the export makes the saved file and the visible grid hold the
                // same rows. If the dialog is cancelled, the grid keeps its previous data.
                gridFilo.DataSource = dt;
                gridFilo.ExportToXlsx(saveFileDialog1.FileName);
            }
            catch (Exception hata)
            {
                // Any failure, from binding or from writing the file, is shown as a message and
                // leaves the form open.
                MessageBox.Show(hata.Message);
            }
        }
    }



}
