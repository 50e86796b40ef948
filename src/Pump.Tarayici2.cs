/*
 * Hosts a docked browser in a user control. On construction it clears the current user's Cookies
 * folder and opens a site picked from the DagiticiID of the first row that Servisler.DagiticiBilgi
 * returns. The upper-cased identifier is compared against a chain of fixed values, each tied to
 * its own address with a scheme, and any unmatched value opens a default address. The designer
 * code builds the browser before the constructor uses it. Unlike FrmTarayici, this browser leaves
 * script error dialogs at their default, enabled setting.
 */
namespace Pump.Otomasyon.Otomasyon
{
    #region Using
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.IO;
    using Pump.Otomasyon.Servis;
    #endregion

    public class FrmTarayici2 : UserControl
    {
        #region DEGISKENLER
        private WebBrowser WebBrowser;
        /// <summary>
        /// Never assigned by the designer code, so Dispose finds it null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Used only by the constructor to fetch the identifier table.
        /// </summary>
        private Servisler s = new Servisler();
        #endregion

        #region FORM KAPATMA

        /// <summary>
        /// Because components stays null, only base.Dispose does work here, and it releases the
        /// browser as a child control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region OLUSTURUCU VE HERSEY
        #region Constructor
        public FrmTarayici2()
        {
            InitializeComponent();
            // Cookie files are removed before the first Navigate call, so the site loads without
            // them.
            this.RemoveCookie();
            var dataTable = this.s.DagiticiBilgi();
            // Each branch reads row 0 again and upper-cases it before comparing. The first equal
            // constant wins and the chain stops there.
            if (dataTable.Rows[0]["DagiticiID"].ToString().ToUpper().Equals("F9EC9192-80D3-4C8C-843A-6EC67E7939AC"))
                this.WebBrowser.Navigate("http://www.dist01.example");
            else if (dataTable.Rows[0]["DagiticiID"].ToString().ToUpper() == "90758FBC-B294-49C4-9872-21EB4D9BDE20")
                this.WebBrowser.Navigate("http://www.dist09.example");
            else if (dataTable.Rows[0]["DagiticiID"].ToString().ToUpper() == "7DF2C0F6-AC7D-415F-AA54-7F1A349EF55C")
                this.WebBrowser.Navigate("http://www.dist12.example");
            else if (dataTable.Rows[0]["DagiticiID"].ToString().ToUpper() == "1FB29E54-100F-4954-A606-00003924BD67")
                this.WebBrowser.Navigate("http://www.dist15.example");
            else if (dataTable.Rows[0]["DagiticiID"].ToString().ToUpper() == "7E0910F6-91EE-4F0D-9DF9-6677DA26338D")
                this.WebBrowser.Navigate("http://www.dist11.example/");
            else if (dataTable.Rows[0]["DagiticiID"].ToString().ToUpper() == "0225C015-A085-458F-88C9-3AC7A0841DA5")
                this.WebBrowser.Navigate("http://www.dist17.example/");
            else if (dataTable.Rows[0]["DagiticiID"].ToString().ToUpper() == "8CC97F62-0FEC-4CE9-B3B5-0002860682BD")
                this.WebBrowser.Navigate("http://www.dist18.example");
            else if (dataTable.Rows[0]["DagiticiID"].ToString().ToUpper() == "18F17438-8751-4C4E-B7BB-824D7F4AD790")
                this.WebBrowser.Navigate("http://www.dist19.example");
            else if (dataTable.Rows[0]["DagiticiID"].ToString().ToUpper() == "4335A015-B075-458F-88C9-3AC7A0841AB9")
                this.WebBrowser.Navigate("http://www.dist07.example");
            else if (dataTable.Rows[0]["DagiticiID"].ToString().ToUpper() == "00ACA252-B0AA-40A4-A86B-1A2B2F6C6E0B")
                this.WebBrowser.Navigate("http://www.dist10.example/");
            else if (dataTable.Rows[0]["DagiticiID"].ToString().ToUpper() == "008EFBBE-EB3F-4A32-92E3-EA5EC2A4EA47")
                this.WebBrowser.Navigate("http://www.dist13.example/");
            else this.WebBrowser.Navigate("http://www.vendorportal.example");
        }
        #endregion

        #region COOKIE TEMIZLE
        private void RemoveCookie()
        {
            // Lists only files directly in the user's Cookies folder and deletes all of them,
            // whatever site set them. Where the folder does not exist (always under Mono on Linux)
            // GetFolderPath gives "" and there is nothing to delete.
            var cookies = Environment.GetFolderPath(Environment.SpecialFolder.Cookies);
            // Skipping GetFiles on an empty path avoids the exception Directory.GetFiles throws
            // for an empty string.
            var fileNames = cookies == String.Empty ? new string[0] : Directory.GetFiles(cookies);
            foreach (var fileName in fileNames)
            {
                // Each delete has its own try block, so a locked or vanished file is skipped and
                // the remaining files are still tried.
                try { File.Delete(fileName); }
                catch (Exception) { }
            }
        }
        #endregion
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.WebBrowser = new WebBrowser();
            this.SuspendLayout();
            
            // 
            // WebBrowser
            //
            this.WebBrowser.Dock = DockStyle.Fill;
            this.WebBrowser.Location = new System.Drawing.Point(0,0);
            this.WebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser.Name = "WebBrowser";
            this.WebBrowser.Size = new System.Drawing.Size(764, 527);
            this.WebBrowser.TabIndex = 1;
            // 
            // FrmTarayici2
            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.WebBrowser);

            this.Name = "FrmTarayici2";
            this.Size = new System.Drawing.Size(764, 527);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
