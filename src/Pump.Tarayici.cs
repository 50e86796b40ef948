/*
 * Hosts a docked browser in a user control. On construction it deletes the files in the current
 * user's Cookies folder, then opens a site chosen from the first row of the table that
 * Servisler.DagiticiBilgi returns. That row's DagiticiID is matched against a fixed set of
 * identifiers, each mapped to one host name, and any other value or an empty table falls back to a
 * default host. InitializeComponent must run first because it creates the WebBrowser that Navigate
 * uses.
 */
#region Using
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using Pump.Otomasyon.Servis;
#endregion
namespace Pump.Otomasyon.Otomasyon
{
    public class FrmTarayici : UserControl
    {
        /// <summary>
        /// Created in InitializeComponent and docked to fill the control; the constructor navigates
        /// it exactly once.
        /// </summary>
        private WebBrowser WebBrowser;
        private IContainer components = null;
        /// <summary>
        /// Service object created with the control and used only in the constructor to read the
        /// identifier table.
        /// </summary>
        private Servisler s = new Servisler();

        public FrmTarayici()
        {
            InitializeComponent();
            // Runs before Navigate, so the first request is made only after the cookie files are
            // gone.
            RemoveCookie();
            DataTable dgt = s.DagiticiBilgi();
            string url = String.Empty;

            // Only the first row is read, and an empty table opens the default site. Upper-casing lets an ID
            // stored in lower case still match the upper-case labels.
            switch (dgt.Rows.Count > 0 ? dgt.Rows[0]["DagiticiID"].ToString().ToUpper() : String.Empty)
            {
                case "F9EC9192-80D3-4C8C-843A-6EC67E7939AC":
                    url = "dist01.vendorportal.example"; break;
                case "86D7D1BF-7E10-49AA-8D85-CC48BEBF76C7":
                    url = "dist02.vendorportal.example"; break;
                case "B01B632D-406D-4031-9328-88877B67B446":
                    url = "dist03.vendorportal.example"; break;
                case "8E8D562E-F108-4D17-901B-64FB1BD09907":
                    url = "dist04.vendorportal.example"; break;
                case "AE3F303C-27F1-496C-89FC-73AA68BEF652":
                    url = "dist05.vendorportal.example"; break;
                case "D73B3C41-9EAD-4D5C-9545-39ABC3065842":
                    url = "dist06.vendorportal.example"; break;
                case "4335A015-B075-458F-88C9-3AC7A0841AB9":
                    url = "dist07.vendorportal.example"; break;
                case "53A5F842-EC1D-416D-92F5-EA51069C46B8":
                    url = "dist08.vendorportal.example"; break;
                case "90758FBC-B294-49C4-9872-21EB4D9BDE20":
                    url = "dist09.vendorportal.example"; break;
                case "00ACA252-B0AA-40A4-A86B-1A2B2F6C6E0B":
                    url = "dist10.vendorportal.example"; break;
                case "7E0910F6-91EE-4F0D-9DF9-6677DA26338D":
                    url = "dist11.vendorportal.example"; break;
                case "7DF2C0F6-AC7D-415F-AA54-7F1A349EF55C":
                    url = "dist12.vendorportal.example"; break;
                case "008EFBBE-EB3F-4A32-92E3-EA5EC2A4EA47":
                    url = "dist13.vendorportal.example"; break;
                case "DC93F8D9-C270-47D3-8A6A-C05BC76DCF79":
                    url = "dist14.vendorportal.example"; break;
                case "1FB29E54-100F-4954-A606-00003924BD67":
                    url = "dist15.vendorportal.example"; break;
                case "9C2F9D27-18C9-4710-96C0-0DD123883342":
                    url = "dist16.vendorportal.example"; break;
                default:
                    // Also reached for an empty table, because the empty string used in that case
                    // matches no label.
                    url = "www.vendorportal.example"; break;
            }
            // Passes the chosen host name as it stands, with no scheme prefix.
            WebBrowser.Navigate(url);
        }

        private void RemoveCookie()
        {
            // GetFiles returns only files directly in the user's Cookies folder, so subfolders
            // stay. Every listed file is deleted, not just this site's. Where the folder does not
            // exist (always under Mono on Linux) GetFolderPath gives "" and there is nothing to delete.
            string cookies = Environment.GetFolderPath(Environment.SpecialFolder.Cookies);
            // Testing for an empty path keeps Directory.GetFiles from being called with an empty
            // string, which would throw.
            string[] fileNames = cookies == String.Empty ? new string[0] : Directory.GetFiles(cookies);
            foreach (string fileName in fileNames)
            {
                // A file that is locked or already removed is skipped, so one failure stops
                // neither the loop nor the constructor.
                try { File.Delete(fileName); }
                catch (Exception ex) { }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer code never assigns components, so it stays null here; the browser is
            // still released as a child control through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.WebBrowser.ScriptErrorsSuppressed = true;
            this.WebBrowser.Size = new System.Drawing.Size(669, 476);
            this.WebBrowser.TabIndex = 0;
            // 
            // FrmTarayici
            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.WebBrowser);

            this.Name = "FrmTarayici";
            this.Size = new System.Drawing.Size(669, 476);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
