/*
 * A 120×207 user control that shows a picture with a logo. When the picture, the logo or the first
 * number label is clicked, it loads the interface list for its PompaID and pushes it into each
 * FrmAdaPompaList found on the host form. The Guid constructor loads that list and picks the logo
 * from the first row of the DagiticiBilgi table, while the parameterless constructor only builds
 * the child controls. PompaNoList and PompaListesi are instance methods that build new UCPompa
 * objects from data-table rows, and none of those objects is added to a container here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pump.Otomasyon.Servis;


namespace Pump.Otomasyon.Otomasyon
{
    public class UCPompa : UserControl
    {
        /// <summary>
        /// Used only by PompaNoList; picAda_Click declares its own local pb that hides this field.
        /// </summary>
        PetrolBeyin pb = new PetrolBeyin();

        /// <summary>
        /// Shared source for PompaListesi and for every ArabirimListesi call in this control.
        /// </summary>
        PetrolArabirim pt_a = new PetrolArabirim();
        /// <summary>
        /// Null after the parameterless constructor until PompaListesi assigns it or a click
        /// reloads it; picAda_Click overwrites it on each click.
        /// </summary>
        List<PetrolArabirim> abuListesi;
        Servisler s = new Servisler();

        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.PictureBox picAda;
        public DevExpress.XtraEditors.LabelControl LblPompaNo;
        public DevExpress.XtraEditors.LabelControl LblPompaNo2;
        private System.ComponentModel.IContainer components = null;

        public UCPompa(Guid pID)
        {
            InitializeComponent();

            // Uses pID directly, so the list is loaded before PompaID is assigned.
            abuListesi = pt_a.ArabirimListesi(pID);
            PompaID = pID;
            DataTable dtDagitici = s.DagiticiBilgi();
            // Only the first row of DagiticiBilgi is read. An empty table keeps the BratelinPompa
            // logo set in InitializeComponent.
            if (dtDagitici.Rows.Count > 0)
            {
                // The id text is upper-cased so that it can match the upper-case constants below;
                // an id that matches none of them falls back to the BratelinPompa image.
                if (dtDagitici.Rows[0]["DagiticiID"].ToString().ToUpper() == "F9EC9192-80D3-4C8C-843A-6EC67E7939AC")//BEST
                {
                    picLogo.Image = Properties.Resources.pompabest;
                }
                else if (dtDagitici.Rows[0]["DagiticiID"].ToString().ToUpper() == "90758FBC-B294-49C4-9872-21EB4D9BDE20")//SHELL
                {
                    picLogo.Image = Properties.Resources.Logo;
                }
                else if (dtDagitici.Rows[0]["DagiticiID"].ToString().ToUpper() == "7DF2C0F6-AC7D-415F-AA54-7F1A349EF55C")//POINT
                {
                    picLogo.Image = Properties.Resources.pompapetsa1;
                }
                else if (dtDagitici.Rows[0]["DagiticiID"].ToString().ToUpper() == "1FB29E54-100F-4954-A606-00003924BD67")//Türkiş
                {
                    picLogo.Image = Properties.Resources.pompaturkish;
                }
                else if (dtDagitici.Rows[0]["DagiticiID"].ToString().ToUpper() == "70F11438-8751-4C4E-B7BB-824D7F4AD990")//MOL
                {
                    picLogo.Image = Properties.Resources.molapompa;
                }
                else if (dtDagitici.Rows[0]["DagiticiID"].ToString().ToUpper() == "7E0910F6-91EE-4F0D-9DF9-6677DA26338D")//Avrupa petrolcüler
                {
                    picLogo.Image = Properties.Resources.europompa;
                }
                else if (dtDagitici.Rows[0]["DagiticiID"].ToString().ToUpper() == "0225C015-A085-458F-88C9-3AC7A0841DA5")//Yörpet
                {
                    picLogo.Image = Properties.Resources.yorpetpompa;
                }
                else if (dtDagitici.Rows[0]["DagiticiID"].ToString().ToUpper() == "8CC97F62-0FEC-4CE9-B3B5-0002860682BD")//Rosan
                {
                    picLogo.Image = Properties.Resources.ropetpompa;
                }

                else if (dtDagitici.Rows[0]["DagiticiID"].ToString().ToUpper() == "18F17438-8751-4C4E-B7BB-824D7F4AD790")//Sanoil
                {
                    picLogo.Image = Properties.Resources.SanoilPompa;
                }

                else if (dtDagitici.Rows[0]["DagiticiID"].ToString().ToUpper() == "4335A015-B075-458F-88C9-3AC7A0841AB9")//Memoil
                {
                    picLogo.Image = Properties.Resources.MemoilPompa;
                }

                else if (dtDagitici.Rows[0]["DagiticiID"].ToString().ToUpper() == "00ACA252-B0AA-40A4-A86B-1A2B2F6C6E0B")//Onex
                {
                    picLogo.Image = Properties.Resources.OnexPompa;
                }

                else if (dtDagitici.Rows[0]["DagiticiID"].ToString().ToUpper() == "008EFBBE-EB3F-4A32-92E3-EA5EC2A4EA47")//Remoil
                {
                    picLogo.Image = Properties.Resources.RemoilPompa;
                }

                else picLogo.Image = Properties.Resources.BratelinPompa;//BRATELIN
            }



        }

        /// <summary>
        /// Builds only the child controls, so no logo lookup runs and abuListesi stays null, as it
        /// does for the items made by PompaNoList.
        /// </summary>
        public UCPompa()
        {
            InitializeComponent();
        }

        public List<PetrolArabirim> AbuListesi
        {
            get { return abuListesi; }
            set { abuListesi = value; }
        }
        public Guid PompaID { get; set; }
        public byte PompaNo { get; set; }

        public string PompaKodu { get; set; }

        public byte PompaNo1 { get; set; }

        /// <summary>
        /// Reads column 0 of each row returned for this control's PompaID into PompaNo. The (Byte)
        /// cast unboxes, so the column must hold a byte or an InvalidCastException is thrown. The
        /// new controls get no PompaID and no interface list, and an empty table gives an empty
        /// list.
        /// </summary>
        public List<UCPompa> PompaNoList()
        {
            List<UCPompa> ucList = new List<UCPompa>();

            DataTable dtPompaNo = pb.PompaList(PompaID);

            foreach (DataRow dr in dtPompaNo.Rows)
            {
                UCPompa ucpompa = new UCPompa();

                ucpompa.PompaNo = (Byte)dr.ItemArray[0];

                ucList.Add(ucpompa);
            }



            return ucList;
        }


        /// <summary>
        /// Maps each row of pt_a.PompaList by position: column 0 is parsed as the Guid, columns 1
        /// and 3 are unboxed as bytes, and column 2 is taken as text. Each item then gets its own
        /// ArabirimListesi call, so a table of n rows makes n extra calls. Text that is not a Guid
        /// throws FormatException and stops the whole build.
        /// </summary>
        public List<UCPompa> PompaListesi()
        {
            List<UCPompa> ucList = new List<UCPompa>();

            DataTable dtPompaNo = pt_a.PompaList();

            foreach (DataRow dr in dtPompaNo.Rows)
            {
                UCPompa ucpompa = new UCPompa();

                ucpompa.PompaNo = (Byte)dr.ItemArray[1];
                ucpompa.PompaID = new Guid(dr.ItemArray[0].ToString());
                ucpompa.PompaKodu = dr.ItemArray[2].ToString();
                ucpompa.PompaNo1 = (Byte)dr.ItemArray[3];
                ucpompa.abuListesi = pt_a.ArabirimListesi(new Guid(dr.ItemArray[0].ToString()));

                ucList.Add(ucpompa);
            }



            return ucList;
        }

        /// <summary>
        /// Works on every FrmAdaPompaList directly on the host form; other controls there are
        /// skipped.
        /// </summary>
        private void picAda_Click(object sender, EventArgs e)
        {

            // The control must sit on a form, because FindForm returns null otherwise and the loop
            // below would throw.
            System.Windows.Forms.Form frmpm = picAda.FindForm();
            foreach (Control ctrlpm in frmpm.Controls)
            {

                if (!(ctrlpm is FrmAdaPompaList fdr)) continue; // Mono's ErrorProvider puts its icon windows on the form too
                fdr.AltPompaPanel.Show();
                // The id travels through the list form's label and is read back to load the
                // interface list, so that label shows the pump that was clicked last.
                fdr.LblPompaID.Text = PompaID.ToString();

                if (!string.IsNullOrEmpty(fdr.LblPompaID.Text))
                {


                    abuListesi = pt_a.ArabirimListesi(new Guid(fdr.LblPompaID.Text));
                    fdr.gridAda_Abu.DataSource = abuListesi;//ArabirimListesi
                }
                else
                {
                    fdr.gridAda_Abu.DataSource = abuListesi;//ArabirimListesi
                }

                // Focus in both views is reset here; the beyin grid is rebound further down.
                fdr.ViewAbu.FocusedRowHandle = -1;
                fdr.ViewBeyinTabanca.FocusedRowHandle = -1;

                // All five slots, indexes 0 to 4, are hidden first, so each array must hold at
                // least five items; the block below then shows only the slots in use.
                for (int iGr = 0; iGr <= 4; iGr++)
                {
                    fdr.CbYTuruDizi[iGr].Visible = false;
                    fdr.LblTDizi[iGr].Visible = false;
                    fdr.LblYDizi[iGr].Visible = false;
                    fdr.BtnTSilDizi[iGr].Visible = false;
                    fdr.TeTasitDizi[iGr].Visible = false;
                    fdr.CeTTSDizi[iGr].Visible = false;
                }

                if (abuListesi.Count > 0)
                {
                    // Only the first interface's BeyinListesi is bound, whatever the length of the
                    // list.
                    fdr.gridBeyinTabanca.DataSource = abuListesi[0].BeyinListesi;
                    if (abuListesi[0].BeyinListesi.Count > 0)
                    {
                        fdr.TabPageTabanca.PageEnabled = true;

                        PetrolBeyin pb = (PetrolBeyin)fdr.ViewBeyinTabanca.GetFocusedRow();
                        // Shows one slot per count: a TabancaSayisi of 3 makes indexes 0, 1 and 2
                        // visible, while 3 and 4 stay hidden from the loop above.
                        for (int iGr = 0; iGr < pb.TabancaSayisi; iGr++)
                        {
                            fdr.CbYTuruDizi[iGr].Visible = true;
                            fdr.LblTDizi[iGr].Visible = true;
                            fdr.LblYDizi[iGr].Visible = true;
                            fdr.BtnTSilDizi[iGr].Visible = true;
                            fdr.TeTasitDizi[iGr].Visible = true;
                            fdr.CeTTSDizi[iGr].Visible = true;
                        }
                    }
                    else
                    {
                        fdr.TabPageTabanca.PageEnabled = false;
                        fdr.TabControlAda_Pompa.SelectedTabPage = fdr.TabPagePompa;
                    }

                }

                // A count of 0 hides the group and selects the pompa page; 1 shows the group and
                // keeps BtnAbuEkle enabled; 2 shows the group but leaves BtnAbuEkle as it was;
                // more than 2 changes none of these.
                if (abuListesi.Count == 0)
                {
                    fdr.grpAbu.Enabled = false;
                    fdr.grpAbu.Visible = false;
                    fdr.BtnAbuEkle.Enabled = true;
                    fdr.TabPageTabanca.PageEnabled = false;
                    fdr.TabControlAda_Pompa.SelectedTabPage = fdr.TabPagePompa;
                }

                else if (abuListesi.Count == 1)
                {
                    fdr.grpAbu.Enabled = true;
                    fdr.grpAbu.Visible = true;
                    fdr.BtnAbuEkle.Enabled = true;
                }
                else if (abuListesi.Count == 2)
                {
                    fdr.grpAbu.Enabled = true;
                    fdr.grpAbu.Visible = true;
                }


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
        /// Wires the Click event of picAda, picLogo and LblPompaNo to picAda_Click, so all three
        /// run the same handler, while LblPompaNo2 has no handler. picLogo starts with the
        /// BratelinPompa image, which the Guid constructor may replace.
        /// </summary>
        private void InitializeComponent()
        {
            this.LblPompaNo = new DevExpress.XtraEditors.LabelControl();
            this.LblPompaNo2 = new DevExpress.XtraEditors.LabelControl();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.picAda = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAda)).BeginInit();
            this.SuspendLayout();
            // 
            // LblPompaNo
            // 
            this.LblPompaNo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LblPompaNo.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.LblPompaNo.Location = new System.Drawing.Point(10, 34);
            this.LblPompaNo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LblPompaNo.Name = "LblPompaNo";
            this.LblPompaNo.Size = new System.Drawing.Size(0, 18);
            this.LblPompaNo.TabIndex = 2;
            this.LblPompaNo.Click += new System.EventHandler(this.picAda_Click);
            // 
            // LblPompaNo2
            // 
            this.LblPompaNo2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LblPompaNo2.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.LblPompaNo2.Location = new System.Drawing.Point(98, 34);
            this.LblPompaNo2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LblPompaNo2.Name = "LblPompaNo2";
            this.LblPompaNo2.Size = new System.Drawing.Size(0, 18);
            this.LblPompaNo2.TabIndex = 3;
            // 
            // picLogo
            // 
            this.picLogo.Image = Properties.Resources.BratelinPompa;
            this.picLogo.Location = new System.Drawing.Point(27, 17);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(69, 48);
            this.picLogo.TabIndex = 1;
            this.picLogo.TabStop = false;
            this.picLogo.Click += new System.EventHandler(this.picAda_Click);
            // 
            // picAda
            // 
            this.picAda.Image = Properties.Resources.Ada;
            this.picAda.Location = new System.Drawing.Point(0, 0);
            this.picAda.Name = "picAda";
            this.picAda.Size = new System.Drawing.Size(120, 204);
            this.picAda.TabIndex = 0;
            this.picAda.TabStop = false;
            this.picAda.Click += new System.EventHandler(this.picAda_Click);
            // 
            // UCPompa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LblPompaNo2);
            this.Controls.Add(this.LblPompaNo);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.picAda);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCPompa";
            this.Size = new System.Drawing.Size(120, 207);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAda)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
