/*
 * Loads and saves the display-board screen and port settings kept in the PanoEkranAyarlari table.
 * Load reads the table and fills the editors from its first row. Save checks that the fields are
 * filled and builds typed parameters from them. It then deletes every row and inserts one new row,
 * so after a successful save the table holds exactly one settings row. Cancel closes whichever
 * form hosts this control.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmYakitPanoTanimlari : UserControl
    {
        DataTable _dtPanoTanimlari;
        Pump.Otomasyon.Data.DataBaseConnection _db;

        /// <summary>
        /// Database access used by Load and Save. The constructor sets it, and a caller may replace
        /// it before the control loads.
        /// </summary>
        public Pump.Otomasyon.Data.DataBaseConnection DBLocal
        {
            get { return this._db; }
            set { this._db = value; }
        }

        /// <summary>
        /// Holds the table most recently read in Load. Save does not read it back.
        /// </summary>
        public DataTable DtPanoAyarlari
        {
            get { return _dtPanoTanimlari; }
            set { _dtPanoTanimlari = value; }
        }

        public FrmYakitPanoTanimlari()
        {
            InitializeComponent();
            // Gives the control its own connection by default, so it works without a caller
            // supplying one.
            DBLocal = new Data.DataBaseConnection();
        }

        private void FrmYakitPanoTanimlari_Load(object sender, EventArgs e)
        {
            DtPanoAyarlari = DBLocal.GetDataTable("Select EkranGenislik,EkranYukseklik,PortIP,PortNo,WifiIP,WifiPortNo,FontSize,FontName from PanoEkranAyarlari");
            // With no stored row, the editors keep their designer defaults and nothing is
            // overwritten.
            if (DtPanoAyarlari.Rows.Count > 0)
            {
                txtEkranGenisligi.Text = DtPanoAyarlari.Rows[0]["EkranGenislik"].ToString();
                txtEkranYuksekligi.Text = DtPanoAyarlari.Rows[0]["EkranYukseklik"].ToString();
                txtPortIP.Text = DtPanoAyarlari.Rows[0]["PortIP"].ToString();
                txtPortNumarasi.Text = DtPanoAyarlari.Rows[0]["PortNo"].ToString();
                txtIP.Text = DtPanoAyarlari.Rows[0]["WifiIP"].ToString();
                txtWifiPortNumarasi.Text = DtPanoAyarlari.Rows[0]["WifiPortNo"].ToString();
                cbxFont.Text  = DtPanoAyarlari.Rows[0]["FontSize"].ToString();
                cbxFontName.Text = DtPanoAyarlari.Rows[0]["FontName"].ToString();
            }

        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The font-name combo is not part of this check. A missing selection there surfaces
            // later, when its SelectedItem is read inside the try block.
            if (txtEkranGenisligi.Text.Trim() == "" || txtEkranYuksekligi.Text.Trim() == ""
                || txtPortIP.Text.Trim() == "" || txtPortNumarasi.Text.Trim() == "" ||
                txtIP.Text.Trim() == "" || txtWifiPortNumarasi.Text.Trim() == "" ||
                cbxFont.Text.Trim() == "")
            {
                MessageBox.Show("Tüm Alanları Doldurunuz");
                return;
            }
            

                try{



            // Parameters are built before the delete runs. A Convert.ToInt32 on non-numeric text,
            // such as "12a", throws here and goes to the catch while the existing row is still in
            // place. Font size and name come from SelectedItem, not Text, so a value typed but not
            // picked from the list fails here too.
            System.Data.SqlClient.SqlParameter[] parameters ={ DBLocal.CreateParameter("@EkranGenislik", System.Data.SqlDbType.Int,Convert.ToInt32(txtEkranGenisligi.Text.Trim())),
                                                                            DBLocal.CreateParameter("@EkranYukseklik", System.Data.SqlDbType.Int, Convert.ToInt32(txtEkranYuksekligi.Text.Trim())),
                                                                            DBLocal.CreateParameter("@PortIP", System.Data.SqlDbType.NVarChar, txtPortIP.Text.Trim()),
                                                                            DBLocal.CreateParameter("@PortNo", System.Data.SqlDbType.Int, Convert.ToInt32(txtPortNumarasi.Text.Trim())),
                                                                            DBLocal.CreateParameter("@WifiIP", System.Data.SqlDbType.NVarChar, txtIP.Text.Trim()),
                                                                            DBLocal.CreateParameter("@WifiPortNo", System.Data.SqlDbType.Int, Convert.ToInt32(txtWifiPortNumarasi.Text.Trim())),
                                                                            DBLocal.CreateParameter("@FontSize", System.Data.SqlDbType.Int, Convert.ToInt32(cbxFont.SelectedItem.ToString().Trim())),
                                                                            DBLocal.CreateParameter("@FontName", System.Data.SqlDbType.NVarChar, cbxFontName.SelectedItem.ToString().Trim())
                                                                        };

                    // Clearing the table first lets the insert below replace the single settings
                    // row instead of adding another.
                    string deleteSQL = "DELETE FROM PanoEkranAyarlari";
                    int effectedRow = DBLocal.InsertUpdateSqlCalistir(deleteSQL);
                    string ekleSQL = "  INSERT INTO [PanoEkranAyarlari] ([EkranGenislik] ,[EkranYukseklik] ,[PortIP],[PortNo],[WifiIP],[WifiPortNo],[FontSize],[FontName])";
                    ekleSQL += " VALUES (@EkranGenislik,@EkranYukseklik ,@PortIP,@PortNo,@WifiIP,@WifiPortNo,@FontSize,@FontName)";

                    int affected = DBLocal.SQLCalistir(ekleSQL, parameters);


                    MessageBox.Show("Kayıt başarı ile tamamlandı.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }catch(Exception err)
                {
                    // Reports any failure from parameter building, the delete or the insert, using
                    // the exception message.
                    MessageBox.Show("Kayıt yapılamadı.\n"+ err.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
          
        }

        private void btniptal_Click(object sender, EventArgs e)
        {
            // FindForm returns the form that contains this UserControl, so this closes the whole
            // host window, not just the control.
            this.FindForm().Close();
        }
    }
}
