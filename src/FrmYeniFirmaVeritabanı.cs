/*
 * Creates a new company database on a chosen SQL Server and points the program's local settings
 * file at it. On a click, the entered name is checked and prefixed, and the script file is run
 * through SMO with its placeholder replaced by that name. The script runs only if no .mdf of that
 * name is in the data folder. After it succeeds, the first four settings lines become server,
 * database, user and password and are written back. Then SetOtmParameter stores the checkbox
 * state. The server comes from the shared FrmGiris.ip, which the instance-name constructor sets.
 */
using System;
using System.ComponentModel;
using System.Data;
using Pump.Otomasyon.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Collections;
using DevExpress.XtraEditors;
using System.IO;
using System.Configuration;
using Microsoft.SqlServer.Management.Smo;

namespace Pump.Otomasyon.Otomasyon
{
    public class FrmYeniFirmaVeritabanı : UserControl
    {
        /// <summary>
        /// Created by both constructors; the click looks here for an existing DatabaseName.mdf.
        /// </summary>
        string directory = @"C:\PompaOtomasyon\Data\";
        /// <summary>
        /// Settings file holding one value per line; the parameterless constructor reads it and a
        /// successful click rewrites it.
        /// </summary>
        string DosyaAdi = @"C:\PompaOtomasyon\local.cnf";
        DosyaIslemleri dosIslem;
        /// <summary>
        /// Lines of the settings file; only its first four are replaced after a database is
        /// created.
        /// </summary>
        ArrayList list;
        DataBaseConnection DBConnect;
        string DatabaseName;

        private GroupBox groupBox1;
        private Button buttonHedefVTOlustur;
        private TextBox textDataBaseName;
        private Label label1;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Hidden by the parameterless constructor; its Checked state picks the value
        /// SetOtmParameter writes.
        /// </summary>
        public CheckBox chkBoxOtom;
        private IContainer components = null;

        public FrmYeniFirmaVeritabanı()
        {
            InitializeComponent();
            Directory.CreateDirectory(directory);
            dosIslem = new DosyaIslemleri(DosyaAdi);
            list = dosIslem.DosyaOku();
            DBConnect = new DataBaseConnection(list);

            chkBoxOtom.Visible = false;
        }

        /// <summary>
        /// The list starts empty here, so after a successful click the settings file holds just the
        /// four connection lines.
        /// </summary>
        public FrmYeniFirmaVeritabanı(string sqlinstance)
        {
            InitializeComponent();
            Directory.CreateDirectory(directory);
            dosIslem = new DosyaIslemleri(DosyaAdi);
            list = new ArrayList();
            FrmGiris.ip = sqlinstance;
        }

        /// <summary>
        /// Returns false at the first character that is not a letter, digit or underscore. For
        /// example, "Merkez_2" passes, and "Merkez-2" fails at '-'.
        /// </summary>
        private static bool IsValidDatabaseName(string name)
        {
            foreach (char c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                    return false;
            }
            return true;
        }

        private void buttonHedefVTOlustur_Click(object sender, EventArgs e)
        {
            // Checks the untrimmed text; trimming happens only in the later steps.
            if (string.IsNullOrEmpty(textDataBaseName.Text))
            {
                errorProvider1.SetError(textDataBaseName, "Veritabanı Adı Boş olamaz.Lütfen Firmanızın ismini girin...");
            }
            else if (!IsValidDatabaseName(textDataBaseName.Text.TrimEnd()))
            {
                errorProvider1.SetError(textDataBaseName, "Veritabanı Adı yalnızca harf, rakam ve alt çizgi içerebilir.");
            }
            else
            {
                // Trailing spaces are trimmed; a leading space fails validation. For example,
                // "Merkez " becomes "DRAVIDOR_Merkez".
                DatabaseName = "DRAVIDOR_" + textDataBaseName.Text.TrimEnd();
                // The login that creates the database and that the settings file takes comes from
                // the program's settings (connectionStrings, YeniFirma), on the server picked.
                SqlConnectionStringBuilder yeniFirma = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["YeniFirma"].ConnectionString) { DataSource = FrmGiris.ip };

                // An existing .mdf and a missing script file both lead to the same message. Only
                // the local data folder is checked, not the server.
                if (File.Exists(directory + DatabaseName + ".mdf") == false && File.Exists(@"C:\PompaOtomasyon\script.sql")==true)
                {
                    try
                    {

                        string pConn = yeniFirma.ConnectionString;
                        FileInfo fileInfo = new FileInfo(@"C:\PompaOtomasyon\script.sql");
                        string script = fileInfo.OpenText().ReadToEnd();
                        // Every occurrence of the placeholder in the script is replaced with the
                        // new database name.
                        string script2 = script.Replace("DRAVIDOR_SCRIPT", DatabaseName);
                        SqlConnection sConnection = new SqlConnection(pConn);  
                        Server server = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(sConnection));
                        server.ConnectionContext.ExecuteNonQuery(script2);
                    }
                    catch (Exception ex)
                    {
                        // Any failure shows the full exception text and returns before the
                        // settings file is touched.
                        MessageBox.Show(ex.ToString());
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Bu isimde kayıtlı Firma veritabanı daha önce oluşturulmuş veya veritabanı script dosyası bulunamıyor!...");
                    return;
                }

                // Reached only after the script ran without an exception.
                MessageBox.Show(DatabaseName + " isimli Veritabanı başarıyla oluşturuldu", "İşlem Tamam", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The order is fixed: server, database, user, password. They take the first four
                // lines of the list, which starts empty when the control is built with an instance
                // name and otherwise holds the lines already read from the file; any later line stays.
                list.RemoveRange(0, Math.Min(4, list.Count));
                list.Insert(0, FrmGiris.ip);
                list.Insert(1, DatabaseName);
                list.Insert(2, yeniFirma.UserID);
                list.Insert(3, yeniFirma.Password);
                DosyayaYaz(DosyaAdi, list);

                // Runs after DosyayaYaz, so the parameter update sees the rewritten settings file.
                SetOtmParameter();
            }
           
        }

        /// <summary>
        /// FileMode.Create replaces any existing file. Each list item is written as one line. Any
        /// exception is swallowed, so a failed write goes unreported after the success message.
        /// </summary>
        private void DosyayaYaz(string FileName, ArrayList list)
        {
            try
            {
                FileStream _File = new FileStream(FileName, FileMode.Create);
                StreamWriter sw = new StreamWriter(_File);
                for (int i = 0; i < list.Count; i++)
                {
                    sw.WriteLine(list[i]);
                }
                _File.Flush();
                sw.Close();
                _File.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checked writes 1, unchecked 0, both through a new DataBaseConnection on the settings
        /// file just written, so into the new database.
        /// </summary>
        public void SetOtmParameter()
        {
            DataBaseConnection connectionEski = new DataBaseConnection();

            if (chkBoxOtom.Checked == true)
            {
                connectionEski.MyScalar("Update Parametreler set Otomasyon=1");
            }
            else
            {
                connectionEski.MyScalar("Update Parametreler set Otomasyon=0");
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the group box, checkbox, button, text box and label, takes their layout and texts
        /// from resources, and wires the button's Click to buttonHedefVTOlustur_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmYeniFirmaVeritabanı));
            this.groupBox1 = new GroupBox();
            this.chkBoxOtom = new CheckBox();
            this.buttonHedefVTOlustur = new Button();
            this.textDataBaseName = new TextBox();
            this.label1 = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chkBoxOtom);
            this.groupBox1.Controls.Add(this.buttonHedefVTOlustur);
            this.groupBox1.Controls.Add(this.textDataBaseName);
            this.groupBox1.Controls.Add(this.label1);
            this.errorProvider1.SetError(this.groupBox1, resources.GetString("groupBox1.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBox1, ((ErrorIconAlignment)(resources.GetObject("groupBox1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox1, ((int)(resources.GetObject("groupBox1.IconPadding"))));
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // chkBoxOtom
            // 
            resources.ApplyResources(this.chkBoxOtom, "chkBoxOtom");
            this.errorProvider1.SetError(this.chkBoxOtom, resources.GetString("chkBoxOtom.Error"));
            this.errorProvider1.SetIconAlignment(this.chkBoxOtom, ((ErrorIconAlignment)(resources.GetObject("chkBoxOtom.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkBoxOtom, ((int)(resources.GetObject("chkBoxOtom.IconPadding"))));
            this.chkBoxOtom.Name = "chkBoxOtom";
            this.chkBoxOtom.UseVisualStyleBackColor = true;
            // 
            // buttonHedefVTOlustur
            // 
            resources.ApplyResources(this.buttonHedefVTOlustur, "buttonHedefVTOlustur");
            this.errorProvider1.SetError(this.buttonHedefVTOlustur, resources.GetString("buttonHedefVTOlustur.Error"));
            this.errorProvider1.SetIconAlignment(this.buttonHedefVTOlustur, ((ErrorIconAlignment)(resources.GetObject("buttonHedefVTOlustur.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.buttonHedefVTOlustur, ((int)(resources.GetObject("buttonHedefVTOlustur.IconPadding"))));
            this.buttonHedefVTOlustur.Name = "buttonHedefVTOlustur";
            this.buttonHedefVTOlustur.UseVisualStyleBackColor = true;
            this.buttonHedefVTOlustur.Click += new EventHandler(this.buttonHedefVTOlustur_Click);
            // 
            // textDataBaseName
            // 
            resources.ApplyResources(this.textDataBaseName, "textDataBaseName");
            this.errorProvider1.SetError(this.textDataBaseName, resources.GetString("textDataBaseName.Error"));
            this.errorProvider1.SetIconAlignment(this.textDataBaseName, ((ErrorIconAlignment)(resources.GetObject("textDataBaseName.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.textDataBaseName, ((int)(resources.GetObject("textDataBaseName.IconPadding"))));
            this.textDataBaseName.Name = "textDataBaseName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.errorProvider1.SetError(this.label1, resources.GetString("label1.Error"));
            this.errorProvider1.SetIconAlignment(this.label1, ((ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label1, ((int)(resources.GetObject("label1.IconPadding"))));
            this.label1.Name = "label1";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // FrmYeniFirmaVeritabanı
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.errorProvider1.SetError(this, resources.GetString("$this.Error"));
            this.errorProvider1.SetIconAlignment(this, ((ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "FrmYeniFirmaVeritabanı";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
