/*
 * A 225×125 display panel of public labels that callers write into; until then it shows
 * placeholder texts such as 00 and 00,0 over the Pasif background. The constructor stores the
 * address, pump number, Numara, PortID and BeyinId and clears the sale flag. HataSayisi and
 * SatisDurumu are plain read/write state that no code here changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pump.Otomasyon.Servis;


namespace Pump.Otomasyon.Otomasyon
{
    public class UcBeyin2 : UserControl
    {
        private string _numara;
        private string _beyinId;
        private int _pompaNo;
        private byte _adres;
        /// <summary>
        /// Changed only through HataSayisi; nothing in this control reads or resets it.
        /// </summary>
        private int hataSayisi;
        private bool satisDurumu;

        public System.Windows.Forms.Label lblPompaci;
        public System.Windows.Forms.Label lblPlaka;
        public System.Windows.Forms.Label lblBirimFiyat;
        public System.Windows.Forms.Label lblYakitAdi;
        public System.Windows.Forms.Label lblNo;
        public System.Windows.Forms.Label lblNo2;
        public System.Windows.Forms.Label lblToplamTutuar;
        public System.Windows.Forms.Label lblTL;
        public System.Windows.Forms.Label lblLT;
        public System.Windows.Forms.Label lblToplamLitre;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All five values are stored as given, with no checks; pompaNo and numara are kept
        /// separately, and nothing here links them to lblNo or lblNo2.
        /// </summary>
        public UcBeyin2(byte adres, int pompaNo, string numara, string portId, string beyinId)
        {
            InitializeComponent();
            PompaNo = pompaNo;
            Adres = adres;
            Numara = numara;
            PortID = portId;
            satisDurumu = false;
            BeyinId = beyinId;
        }

        public string Numara
        {
            get { return _numara; }
            set { _numara = value; }
        }

        public string BeyinId
        {
            get { return _beyinId; }
            set { _beyinId = value; }
        }

        public int PompaNo
        {
            get { return _pompaNo; }
            set { _pompaNo = value; }
        }

        public byte Adres
        {
            get { return _adres; }
            set { _adres = value; }
        }

        public int HataSayisi
        {
            get { return hataSayisi; }
            set { hataSayisi = value; }
        }

        public string PortID { get; set; }

        public bool SatisDurumu
        {
            get { return satisDurumu; }
            set { satisDurumu = value; }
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
        /// The placeholder figures use a comma as the decimal mark; lblTL and lblLT size themselves
        /// to their text, while the other labels keep fixed sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPompaci = new System.Windows.Forms.Label();
            this.lblPlaka = new System.Windows.Forms.Label();
            this.lblBirimFiyat = new System.Windows.Forms.Label();
            this.lblYakitAdi = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.lblNo2 = new System.Windows.Forms.Label();
            this.lblToplamTutuar = new System.Windows.Forms.Label();
            this.lblTL = new System.Windows.Forms.Label();
            this.lblLT = new System.Windows.Forms.Label();
            this.lblToplamLitre = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPompaci
            // 
            this.lblPompaci.BackColor = System.Drawing.Color.Transparent;
            this.lblPompaci.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPompaci.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblPompaci.Location = new System.Drawing.Point(117, 6);
            this.lblPompaci.Name = "lblPompaci";
            this.lblPompaci.Size = new System.Drawing.Size(102, 17);
            this.lblPompaci.TabIndex = 14;
            this.lblPompaci.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPlaka
            // 
            this.lblPlaka.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaka.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPlaka.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblPlaka.Location = new System.Drawing.Point(120, 23);
            this.lblPlaka.Name = "lblPlaka";
            this.lblPlaka.Size = new System.Drawing.Size(99, 22);
            this.lblPlaka.TabIndex = 15;
            this.lblPlaka.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBirimFiyat
            // 
            this.lblBirimFiyat.BackColor = System.Drawing.Color.Transparent;
            this.lblBirimFiyat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBirimFiyat.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblBirimFiyat.Location = new System.Drawing.Point(163, 51);
            this.lblBirimFiyat.Name = "lblBirimFiyat";
            this.lblBirimFiyat.Size = new System.Drawing.Size(56, 17);
            this.lblBirimFiyat.TabIndex = 16;
            this.lblBirimFiyat.Text = "00,0";
            this.lblBirimFiyat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblYakitAdi
            // 
            this.lblYakitAdi.BackColor = System.Drawing.Color.Transparent;
            this.lblYakitAdi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblYakitAdi.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblYakitAdi.Location = new System.Drawing.Point(6, 51);
            this.lblYakitAdi.Name = "lblYakitAdi";
            this.lblYakitAdi.Size = new System.Drawing.Size(151, 17);
            this.lblYakitAdi.TabIndex = 17;
            this.lblYakitAdi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNo
            // 
            this.lblNo.BackColor = System.Drawing.Color.Transparent;
            this.lblNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNo.Font = new System.Drawing.Font("Times New Roman", 32F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblNo.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNo.Location = new System.Drawing.Point(3, 3);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(71, 48);
            this.lblNo.TabIndex = 18;
            this.lblNo.Text = "00";
            this.lblNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNo2
            // 
            this.lblNo2.BackColor = System.Drawing.Color.Transparent;
            this.lblNo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblNo2.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNo2.Location = new System.Drawing.Point(63, 8);
            this.lblNo2.Name = "lblNo2";
            this.lblNo2.Size = new System.Drawing.Size(23, 20);
            this.lblNo2.TabIndex = 19;
            this.lblNo2.Text = "1";
            this.lblNo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblToplamTutuar
            // 
            this.lblToplamTutuar.BackColor = System.Drawing.Color.Transparent;
            this.lblToplamTutuar.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamTutuar.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblToplamTutuar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToplamTutuar.Location = new System.Drawing.Point(113, 73);
            this.lblToplamTutuar.Name = "lblToplamTutuar";
            this.lblToplamTutuar.Size = new System.Drawing.Size(110, 22);
            this.lblToplamTutuar.TabIndex = 20;
            this.lblToplamTutuar.Text = "00,0";
            this.lblToplamTutuar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTL
            // 
            this.lblTL.AutoSize = true;
            this.lblTL.BackColor = System.Drawing.Color.Transparent;
            this.lblTL.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTL.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTL.Location = new System.Drawing.Point(91, 78);
            this.lblTL.Name = "lblTL";
            this.lblTL.Size = new System.Drawing.Size(22, 13);
            this.lblTL.TabIndex = 21;
            this.lblTL.Text = "TL";
            // 
            // lblLT
            // 
            this.lblLT.AutoSize = true;
            this.lblLT.BackColor = System.Drawing.Color.Transparent;
            this.lblLT.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblLT.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblLT.Location = new System.Drawing.Point(91, 99);
            this.lblLT.Name = "lblLT";
            this.lblLT.Size = new System.Drawing.Size(22, 13);
            this.lblLT.TabIndex = 22;
            this.lblLT.Text = "LT";
            // 
            // lblToplamLitre
            // 
            this.lblToplamLitre.BackColor = System.Drawing.Color.Transparent;
            this.lblToplamLitre.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamLitre.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblToplamLitre.Location = new System.Drawing.Point(113, 94);
            this.lblToplamLitre.Name = "lblToplamLitre";
            this.lblToplamLitre.Size = new System.Drawing.Size(110, 22);
            this.lblToplamLitre.TabIndex = 23;
            this.lblToplamLitre.Text = "00,0";
            this.lblToplamLitre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UcBeyin2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.Pasif;
            this.Controls.Add(this.lblToplamLitre);
            this.Controls.Add(this.lblLT);
            this.Controls.Add(this.lblTL);
            this.Controls.Add(this.lblToplamTutuar);
            this.Controls.Add(this.lblNo2);
            this.Controls.Add(this.lblYakitAdi);
            this.Controls.Add(this.lblBirimFiyat);
            this.Controls.Add(this.lblPlaka);
            this.Controls.Add(this.lblPompaci);
            this.Controls.Add(this.lblNo);
            this.Name = "UcBeyin2";
            this.Size = new System.Drawing.Size(225, 125);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
