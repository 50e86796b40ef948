using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Otomasyon
{
    public class Uc_Tks : UserControl
    {
        public UcTank Tank;
        private TextBox textBoxTankAdi;
        private Label label1;
        private TextBox textBoxKosul_3_Sonuc;
        private TextBox textBoxKosul_2_Sonuc;
        private Label label2;
        private TextBox textBoxKosul_1_Sonuc;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox textBoxOtoSonOlcum;
        private Label label6;
        private TextBox textBoxSonOlcum;
        private Label label7;
        private Label label11;
        private Label label8;
        private Label label10;
        private Label labelOlcumTarihi;
        private Label label9;
        private TextBox textBoxOlcumTarihi;
        private TextBox textBoxOlculenDeger;
        private TextBox textBoxOtoOlculenDeger;
        private TextBox textBoxKosul_1_Acilis;
        private TextBox textBoxKosul_1_Satis;
        private TextBox textBoxKosul_1_Kapanis;
        private GroupBox groupBox1;
        public List<UcTank> TankListesi { get; set; }

        public DataBaseConnection DBLocal = new DataBaseConnection();

        public Prop PList = new Prop();
        public HSMProbe HList = new HSMProbe();
        public GreenPowerV3Probe GList = new GreenPowerV3Probe();
        public VedeerRootProbe VList = new VedeerRootProbe();
        public MepsanProbe MList = new MepsanProbe();
        public _520SProbe _520List = new _520SProbe();
        public OPWProbe OList = new OPWProbe();
        public AsisV2Probe AList = new AsisV2Probe();
        public FafnirProbe FList = new FafnirProbe();

        private System.ComponentModel.IContainer components = null;

        public Uc_Tks(UcTank tank, Prop PList)
        {
            InitializeComponent();
            Tank = tank;
            this.PList = PList;
        }

        public Uc_Tks(UcTank tank, HSMProbe HList)
        {
            InitializeComponent();
            Tank = tank;
            this.HList = HList;
        }

        public Uc_Tks(UcTank tank, GreenPowerV3Probe GList)
        {
            InitializeComponent();
            Tank = tank;
            this.GList = GList;
        }

        public Uc_Tks(UcTank tank, VedeerRootProbe VList)
        {
            InitializeComponent();
            Tank = tank;
            this.VList = VList;
        }

        public Uc_Tks(UcTank tank, MepsanProbe MList)
        {
            InitializeComponent();
            Tank = tank;
            this.MList = MList;
        }

        public Uc_Tks(UcTank tank, _520SProbe _520List)
        {
            InitializeComponent();
            Tank = tank;
            this._520List = _520List;
        }

        public Uc_Tks(UcTank tank, OPWProbe OList)
        {
            InitializeComponent();
            Tank = tank;
            this.OList = OList;
        }

        public Uc_Tks(UcTank tank, AsisV2Probe AList)
        {
            InitializeComponent();
            Tank = tank;
            this.AList = AList;
        }

        public Uc_Tks(UcTank tank, FafnirProbe FList)
        {
            InitializeComponent();
            Tank = tank;
            this.FList = FList;
        }




        /// <summary>
        /// Test işlemini Bitiri
        /// </summary>
        public void TestiBitir()
        {
            try
            {
                if (Tank.Protokol == "Start")
                {
                    this.textBoxOtoSonOlcum.Text = (PList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Kapanis.Text = PList.YakitMiktar.ToString();
                }
                else if (Tank.Protokol == "HSM")
                {
                    this.textBoxOtoSonOlcum.Text = (HList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Kapanis.Text = HList.YakitMiktar.ToString();
                }
                else if (Tank.Protokol == "GPV3")
                {
                    this.textBoxOtoSonOlcum.Text = (GList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Kapanis.Text = GList.YakitMiktar.ToString();
                }
                else if (Tank.Protokol == "VRoot")
                {
                    this.textBoxOtoSonOlcum.Text = (VList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Kapanis.Text = VList.YakitMiktar.ToString();
                }
                else if (Tank.Protokol == "MLB")
                {
                    this.textBoxOtoSonOlcum.Text = (MList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Kapanis.Text = MList.YakitMiktar.ToString();
                }
                else if (Tank.Protokol == "520S")
                {
                    this.textBoxOtoSonOlcum.Text = (_520List.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Kapanis.Text = _520List.YakitMiktar.ToString();
                }
                else if (Tank.Protokol == "OPW")
                {
                    this.textBoxOtoSonOlcum.Text = (OList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Kapanis.Text = OList.YakitMiktar.ToString();
                }
                else if(Tank.Protokol== "AsisV2")
                {
                    this.textBoxOtoSonOlcum.Text = (AList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Kapanis.Text = AList.YakitMiktar.ToString();
                }
                else if(Tank.Protokol=="Fafnir")
                {
                    this.textBoxOtoSonOlcum.Text = (FList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Kapanis.Text = FList.YakitMiktar.ToString();
                }

                bool kosul1Sonuc = Kosul1();
                bool kosul2Sonuc = Kosul2();
                bool kosul3Sonuc = Kosul3();


                if (kosul1Sonuc == true)
                    textBoxKosul_1_Sonuc.Text = "Sağlandı";
                else
                    this.textBoxKosul_1_Sonuc.Text = "SAĞLANMADI";


                if (kosul2Sonuc == true)
                    textBoxKosul_2_Sonuc.Text = "Sağlandı";
                else
                    this.textBoxKosul_2_Sonuc.Text = "SAĞLANMADI";


                if (kosul3Sonuc == true)
                    textBoxKosul_3_Sonuc.Text = "Sağlandı";
                else
                    this.textBoxKosul_3_Sonuc.Text = "SAĞLANMADI";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public bool Kosul1()
        {
            decimal tankSonStok = Convert.ToDecimal(this.textBoxKosul_1_Acilis.Text) - Convert.ToDecimal(this.textBoxKosul_1_Satis.Text);
            decimal Fark = tankSonStok - Convert.ToDecimal(this.textBoxKosul_1_Kapanis.Text);

            if (-288 <= Fark && Fark <= 288)
                return true;
            else
                return false;
        }

        public bool Kosul2()
        {
            decimal tankSonStok = Convert.ToDecimal(this.textBoxKosul_1_Acilis.Text) - Convert.ToDecimal(this.textBoxKosul_1_Satis.Text);
            decimal Fark = tankSonStok - Convert.ToDecimal(this.textBoxKosul_1_Kapanis.Text);

            if (tankSonStok == 0) tankSonStok = 1;
            double test1 = Convert.ToDouble((Fark / tankSonStok) * 100);

            if (-3.01 < test1 && test1 < 3.01)
                return true;
            else
                return false;
        }

        public bool Kosul3()
        {
            decimal tankSonStok = Convert.ToDecimal(this.textBoxKosul_1_Acilis.Text) - Convert.ToDecimal(this.textBoxKosul_1_Kapanis.Text);
            decimal satis = Convert.ToDecimal(this.textBoxKosul_1_Satis.Text);
            decimal Fark = tankSonStok - satis;

            double test;
            if (satis==0)
            {
                test = Convert.ToDouble(Fark);
            }
            else
                test = Convert.ToDouble((Fark / satis) * 100);


            if (-3.01 < test && test < 3.01)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Başlangıçtan itibare satan miktarı getirir
        /// </summary>
        public void SatislariGetir()
        {
            try
            {
                decimal SatilanMiktar = Convert.ToDecimal(DBLocal.MyScalar("set dateformat dmy; " +
                "SELECT isnull(sum (YakitMiktari),0) as YakitMiktari  FROM YakitHareketleri where (Tarih between '" + textBoxOlcumTarihi.Text.Replace("'", "''") + "' and '" + DateTime.Now.ToString() + "') and TabancaID in (select TabancaID from Tabanca where TankID='" + Tank.TankID.ToString() + "') and HareketTipi=1"));
                this.textBoxKosul_1_Satis.Text = SatilanMiktar.ToString();
            }
            catch (Exception ex)
            {
                this.textBoxKosul_1_Satis.Text = "";
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Testi Başlatır
        /// </summary>
        public void TesteBasla()
        {
            try
            {
                this.textBoxOlcumTarihi.Text = DateTime.Now.ToString();

                if (Tank.Protokol == "Start")
                {
                    this.textBoxOtoOlculenDeger.Text = (PList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Acilis.Text = PList.YakitMiktar.ToString();
                }
                else if (Tank.Protokol == "HSM")
                {
                    this.textBoxOtoOlculenDeger.Text = (HList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Acilis.Text = HList.YakitMiktar.ToString();
                }
                else if (Tank.Protokol == "GPV3")
                {
                    this.textBoxOtoOlculenDeger.Text = (GList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Acilis.Text = GList.YakitMiktar.ToString();
                }
                else if (Tank.Protokol == "VRoot")
                {
                    this.textBoxOtoOlculenDeger.Text = (VList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Acilis.Text = VList.YakitMiktar.ToString();
                }
                else if (Tank.Protokol == "MLB")
                {
                    this.textBoxOtoOlculenDeger.Text = (MList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Acilis.Text = MList.YakitMiktar.ToString();
                }
                else if (Tank.Protokol == "520S")
                {
                    this.textBoxOtoOlculenDeger.Text = (_520List.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Acilis.Text = _520List.YakitMiktar.ToString();
                }
                else if (Tank.Protokol == "OPW")
                {

                    this.textBoxOtoOlculenDeger.Text = (OList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Acilis.Text = OList.YakitMiktar.ToString();

                }
                else if(Tank.Protokol == "AsisV2")
                {
                    this.textBoxOtoOlculenDeger.Text = (AList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Acilis.Text = AList.YakitMiktar.ToString();
                }
                else if(Tank.Protokol == "Fafnir")
                {
                    this.textBoxOtoOlculenDeger.Text = (FList.YakitSeviye / 10).ToString("0.##");
                    this.textBoxKosul_1_Acilis.Text = FList.YakitMiktar.ToString();
                }
            }
            catch (Exception)
            {
            }


        }



        /// <summary>
        /// Yeni Test Başlatır.
        /// </summary>
        public void Yenitest()
        {
            this.textBoxOlcumTarihi.Text = "";
            this.textBoxOlculenDeger.Text = "";
            this.textBoxOtoOlculenDeger.Text = "";
            this.textBoxKosul_1_Acilis.Text = "";
            this.textBoxKosul_1_Satis.Text = "";
            this.textBoxKosul_1_Kapanis.Text = "";
            this.textBoxKosul_1_Sonuc.Text = "";
            this.textBoxKosul_2_Sonuc.Text = "";
            this.textBoxKosul_3_Sonuc.Text = "";
            this.textBoxSonOlcum.Text = "";
            this.textBoxOtoSonOlcum.Text = "";
        }


        private void Uc_Tks_Load(object sender, EventArgs e)
        {
            this.textBoxTankAdi.Text = Tank.TankKodu + "-" + Tank.TankAdi;
            groupBox1.Text = Tank.TankKodu + "-" + Tank.TankAdi;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Tks));
            this.textBoxTankAdi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxKosul_3_Sonuc = new System.Windows.Forms.TextBox();
            this.textBoxKosul_2_Sonuc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxKosul_1_Sonuc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxOtoSonOlcum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxSonOlcum = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelOlcumTarihi = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxOlcumTarihi = new System.Windows.Forms.TextBox();
            this.textBoxOlculenDeger = new System.Windows.Forms.TextBox();
            this.textBoxOtoOlculenDeger = new System.Windows.Forms.TextBox();
            this.textBoxKosul_1_Acilis = new System.Windows.Forms.TextBox();
            this.textBoxKosul_1_Satis = new System.Windows.Forms.TextBox();
            this.textBoxKosul_1_Kapanis = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxTankAdi
            // 
            resources.ApplyResources(this.textBoxTankAdi, "textBoxTankAdi");
            this.textBoxTankAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.textBoxTankAdi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxTankAdi.Name = "textBoxTankAdi";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBoxKosul_3_Sonuc
            // 
            resources.ApplyResources(this.textBoxKosul_3_Sonuc, "textBoxKosul_3_Sonuc");
            this.textBoxKosul_3_Sonuc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.textBoxKosul_3_Sonuc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxKosul_3_Sonuc.Name = "textBoxKosul_3_Sonuc";
            // 
            // textBoxKosul_2_Sonuc
            // 
            resources.ApplyResources(this.textBoxKosul_2_Sonuc, "textBoxKosul_2_Sonuc");
            this.textBoxKosul_2_Sonuc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.textBoxKosul_2_Sonuc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxKosul_2_Sonuc.Name = "textBoxKosul_2_Sonuc";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBoxKosul_1_Sonuc
            // 
            resources.ApplyResources(this.textBoxKosul_1_Sonuc, "textBoxKosul_1_Sonuc");
            this.textBoxKosul_1_Sonuc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.textBoxKosul_1_Sonuc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxKosul_1_Sonuc.Name = "textBoxKosul_1_Sonuc";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // textBoxOtoSonOlcum
            // 
            resources.ApplyResources(this.textBoxOtoSonOlcum, "textBoxOtoSonOlcum");
            this.textBoxOtoSonOlcum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.textBoxOtoSonOlcum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxOtoSonOlcum.Name = "textBoxOtoSonOlcum";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // textBoxSonOlcum
            // 
            resources.ApplyResources(this.textBoxSonOlcum, "textBoxSonOlcum");
            this.textBoxSonOlcum.BackColor = System.Drawing.Color.White;
            this.textBoxSonOlcum.Name = "textBoxSonOlcum";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // labelOlcumTarihi
            // 
            resources.ApplyResources(this.labelOlcumTarihi, "labelOlcumTarihi");
            this.labelOlcumTarihi.Name = "labelOlcumTarihi";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // textBoxOlcumTarihi
            // 
            resources.ApplyResources(this.textBoxOlcumTarihi, "textBoxOlcumTarihi");
            this.textBoxOlcumTarihi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.textBoxOlcumTarihi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxOlcumTarihi.Name = "textBoxOlcumTarihi";
            // 
            // textBoxOlculenDeger
            // 
            resources.ApplyResources(this.textBoxOlculenDeger, "textBoxOlculenDeger");
            this.textBoxOlculenDeger.BackColor = System.Drawing.Color.White;
            this.textBoxOlculenDeger.Name = "textBoxOlculenDeger";
            // 
            // textBoxOtoOlculenDeger
            // 
            resources.ApplyResources(this.textBoxOtoOlculenDeger, "textBoxOtoOlculenDeger");
            this.textBoxOtoOlculenDeger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.textBoxOtoOlculenDeger.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxOtoOlculenDeger.Name = "textBoxOtoOlculenDeger";
            // 
            // textBoxKosul_1_Acilis
            // 
            resources.ApplyResources(this.textBoxKosul_1_Acilis, "textBoxKosul_1_Acilis");
            this.textBoxKosul_1_Acilis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.textBoxKosul_1_Acilis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxKosul_1_Acilis.Name = "textBoxKosul_1_Acilis";
            // 
            // textBoxKosul_1_Satis
            // 
            resources.ApplyResources(this.textBoxKosul_1_Satis, "textBoxKosul_1_Satis");
            this.textBoxKosul_1_Satis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.textBoxKosul_1_Satis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxKosul_1_Satis.Name = "textBoxKosul_1_Satis";
            // 
            // textBoxKosul_1_Kapanis
            // 
            resources.ApplyResources(this.textBoxKosul_1_Kapanis, "textBoxKosul_1_Kapanis");
            this.textBoxKosul_1_Kapanis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.textBoxKosul_1_Kapanis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxKosul_1_Kapanis.Name = "textBoxKosul_1_Kapanis";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.groupBox1.Controls.Add(this.textBoxTankAdi);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxKosul_3_Sonuc);
            this.groupBox1.Controls.Add(this.textBoxKosul_2_Sonuc);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxKosul_1_Sonuc);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBoxOtoSonOlcum);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBoxSonOlcum);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.labelOlcumTarihi);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBoxOlcumTarihi);
            this.groupBox1.Controls.Add(this.textBoxOlculenDeger);
            this.groupBox1.Controls.Add(this.textBoxOtoOlculenDeger);
            this.groupBox1.Controls.Add(this.textBoxKosul_1_Acilis);
            this.groupBox1.Controls.Add(this.textBoxKosul_1_Satis);
            this.groupBox1.Controls.Add(this.textBoxKosul_1_Kapanis);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // Uc_Tks
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "Uc_Tks";
            this.Load += new System.EventHandler(this.Uc_Tks_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
