/*
 * Builds one tank control for each pairing of a tank with a probe on its protocol, and runs a test
 * cycle across all of them from three buttons. The caller passes the tank list plus one probe list
 * per protocol. On Load, LoadTank picks a probe list by each tank's Protokol text and pairs the
 * tank with every probe whose PropID equals its PropAdres. Each created control goes into both
 * panel1 and UserControlTKSList, and the button handlers reach the controls only through that
 * list. The sayac counter and the start button's caption together hold the test state, which the
 * handlers read and advance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmTankKontrolSistemi : Form
    {
        public DataBaseConnection DBLocal = new DataBaseConnection();
        public List<UcTank> TankListesi { get; set; }
        /// <summary>
        /// Holds every control LoadTank creates, in creation order. The three button handlers
        /// iterate only this list, so a control added to panel1 but not here would take no part in
        /// tests.
        /// </summary>
        public List<Uc_Tks> UserControlTKSList = new List<Uc_Tks>();
        /// <summary>
        /// The constructor replaces all of these initial lists with its arguments, so they hold
        /// whatever the caller passed, null included.
        /// </summary>
        public List<Prop> PList = new List<Prop>();
        public List<HSMProbe> HList = new List<HSMProbe>();
        public List<GreenPowerV3Probe> GList = new List<GreenPowerV3Probe>();
        public List<VedeerRootProbe> VList = new List<VedeerRootProbe>();
        public List<MepsanProbe> MList = new List<MepsanProbe>();
        public List<_520SProbe> _520List = new List<_520SProbe>();
        public List<OPWProbe> OList = new List<OPWProbe>();
        public List<AsisV2Probe> AList = new List<AsisV2Probe>();
        public List<FafnirProbe> FafnirList = new List<FafnirProbe>();
        /// <summary>
        /// Counts clicks on the start/finish button since the form opened or since the last new
        /// test. A value of 0 means the next click is the first of the cycle.
        /// </summary>
        int sayac = 0;


        /// <summary>
        /// Stores the caller's list objects themselves, so probes the caller adds before Load are
        /// still seen by LoadTank. The tank list must be non-null, because LoadTank reads its Count
        /// outside the try.
        /// </summary>
        public FrmTankKontrolSistemi(List<UcTank> tanklistesi,List<Prop> Plist,
            List<HSMProbe> HSMList,List<GreenPowerV3Probe> GPProbe, List<VedeerRootProbe> VProbeList,List<MepsanProbe> MepsanProbeList,
            List<_520SProbe> _520SProbeList,List<OPWProbe> OpwProbList,List<AsisV2Probe> AsisV2PropList,List<FafnirProbe> FafnirLst)
        {
            InitializeComponent();
            TankListesi = tanklistesi;
            this.PList = Plist;
            this.HList = HSMList;
            this.GList = GPProbe;
            this.VList = VProbeList;
            this.MList = MepsanProbeList;
            this._520List = _520SProbeList;
            this.OList = OpwProbList;
            this.AList = AsisV2PropList;
            this.FafnirList = FafnirLst;

        }

        private void FrmTankKontrolSistemi_Load(object sender, EventArgs e)
        {
            LoadTank();
        }
               

        /// <summary>
        /// Places tanks left to right in 350 by 330 pixel cells, starting at (10, 10). This leaves
        /// a 10 pixel gap around each 340 by 320 control, and x is the number of whole cells that
        /// fit across the primary screen's width.
        /// </summary>
        public void LoadTank()
        {
            // Integer division happens before Convert. For example, a 1920 pixel wide screen gives
            // 1920 / 350 = 5 columns; below 700 pixels x is 0 or 1, and each tank starts a new
            // row.
            int x = Convert.ToInt32(Screen.PrimaryScreen.Bounds.Width / 350);
            int y = Convert.ToInt32(Screen.PrimaryScreen.Bounds.Height / 330);
            int sol = 10;
            int ust = 10;
            // Holds the 1-based column of the current tank within its row.
            int i = 1;

            if (TankListesi.Count > 0)
            {
                foreach (var tank in TankListesi)
                {
                    // An exception for one tank is shown and the loop moves on. The layout step
                    // below is then skipped, so the next tank reuses the same cell.
                    try
                    {
                        // Protocol names are matched exactly, case included. A tank whose Protokol
                        // matches none of these branches gets no control but still uses up a cell.
                        if (tank.Protokol == "Start")
                        {
                            foreach (var prp in PList)
                            {
                                // Every probe with a matching PropID gets its own control at the
                                // current cell, and a tank with no matching probe gets none.
                                if (prp.PropID == tank.PropAdres)
                                {
                                    Uc_Tks uc = new Uc_Tks(tank, prp);
                                    uc.Size = new Size(340, 320);
                                    uc.Location = new Point(sol, ust);
                                    UserControlTKSList.Add(uc);
                                    panel1.Controls.Add(uc);
                                }
                            }
                        }
                        else if (tank.Protokol == "HSM")
                        {
                            foreach (var hproblist in HList)
                            {
                                if (hproblist.PropID == tank.PropAdres)
                                {
                                    Uc_Tks uc = new Uc_Tks(tank, hproblist);
                                    uc.Size = new Size(340, 320);
                                    uc.Location = new Point(sol, ust);
                                    UserControlTKSList.Add(uc);
                                    panel1.Controls.Add(uc);
                                }
                            }
                        }
                        else if (tank.Protokol =="GPV3")
                        {
                            foreach(var gvlist in GList)
                            {
                                if(gvlist.PropID == tank.PropAdres)
                                {
                                    Uc_Tks uc = new Uc_Tks(tank, gvlist);
                                    uc.Size = new Size(340, 320);
                                    uc.Location = new Point(sol, ust);
                                    UserControlTKSList.Add(uc);
                                    panel1.Controls.Add(uc);
                                }
                            }
                        }
                        else if (tank.Protokol =="VRoot")
                        {
                            foreach (var vrtlist in VList )
                            {
                                if (vrtlist.PropID == tank.PropAdres)
                                {
                                    Uc_Tks uc = new Uc_Tks(tank, vrtlist);
                                    uc.Size = new Size(340, 320);
                                    uc.Location = new Point(sol, ust);
                                    UserControlTKSList.Add(uc);
                                    panel1.Controls.Add(uc);
                                }
                            }
                        }
                        else if(tank.Protokol =="MLB")
                        {
                            foreach (var mplist in MList)
                            {
                                if(mplist.PropID == tank.PropAdres)
                                {
                                    Uc_Tks uc = new Uc_Tks(tank, mplist);
                                    uc.Size = new Size(340, 320);
                                    uc.Location = new Point(sol, ust);
                                    UserControlTKSList.Add(uc);
                                    panel1.Controls.Add(uc);
                                }
                            }
                        }
                        else if(tank.Protokol =="520S")
                        {
                            foreach(var s520list in _520List)
                            {
                                if(s520list.PropID == tank.PropAdres)
                                {
                                    Uc_Tks uc = new Uc_Tks(tank, s520list);
                                    uc.Size = new Size(340, 320);
                                    uc.Location = new Point(sol, ust);
                                    UserControlTKSList.Add(uc);
                                    panel1.Controls.Add(uc);
                                }
                            }
                        }
                        else if (tank.Protokol =="OPW")
                        {
                            foreach(var olist in OList)
                            {
                                if(olist.PropID == tank.PropAdres)
                                {
                                    Uc_Tks uc = new Uc_Tks(tank, olist);
                                    uc.Size = new Size(340, 320);
                                    uc.Location = new Point(sol, ust);
                                    UserControlTKSList.Add(uc);
                                    panel1.Controls.Add(uc);
                                }
                            }
                        }
                        else if (tank.Protokol =="AsisV2")
                        {
                            foreach(var alist in AList )
                            {
                                if(alist.PropID == tank.PropAdres)
                                {
                                    Uc_Tks uc = new Uc_Tks(tank, alist);
                                    uc.Size = new Size(340, 320);
                                    uc.Location = new Point(sol, ust);
                                    UserControlTKSList.Add(uc);
                                    panel1.Controls.Add(uc);
                                }
                            }
                        }
                        else if(tank.Protokol =="Fafnir")
                        {
                            foreach(var flist in FafnirList )
                            {
                                if(flist.PropID == tank.PropAdres)
                                {
                                    Uc_Tks uc = new Uc_Tks(tank, flist);
                                    uc.Size = new Size(340, 320);
                                    uc.Location = new Point(sol, ust);
                                    UserControlTKSList.Add(uc);
                                    panel1.Controls.Add(uc);
                                }
                            }
                        }

                        // With x = 5, tanks 1 to 4 move sol to 360, 710, 1060 and 1410. The fifth
                        // tank sits at 1410, then ust grows by 330 and sol and i reset, so the
                        // sixth tank starts the next row at 10. Setting i to 0 before the
                        // increment keeps the count 1-based.
                        if (i < x)
                        {
                            sol = sol + 350;
                        }
                        else
                        {
                            ust = ust + 330;
                            i = 0;
                            sol = 10;
                        }
                        i++;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }

                }

            }

        }

        /// <summary>
        /// Resets every control and restarts the cycle. With sayac at 0 and the caption restored,
        /// the next start click calls TesteBasla again; sales fetching stays off until a test has
        /// started.
        /// </summary>
        private void Btn_YeniTest_Click(object sender, EventArgs e)
        {
            foreach (var tks in UserControlTKSList)
            {
                tks.Yenitest();
            }

            sayac = 0;
            Btn_TesteBasla.Text = "Teste Başla";
            Btn_TesteBasla.Enabled = true;
            Btn_SatisGetir.Enabled = false;
           
        }

        /// <summary>
        /// The caption, not sayac, decides which method each control receives, so these literals
        /// must stay identical to the captions set in this class. A caption matching neither calls
        /// nothing on the controls, while sayac still advances.
        /// </summary>
        private void Btn_TesteBasla_Click(object sender, EventArgs e)
        {
            foreach(var tks in UserControlTKSList)
            {

                if (Btn_TesteBasla.Text == "Teste Başla")
                {
                    tks.TesteBasla();
                }
                else if(Btn_TesteBasla.Text =="Testi Bitir")
                {
                    tks.TestiBitir();
                }
            }

            // The first click starts the test and leaves sales fetching enabled. Any later click
            // finishes it and disables the start/finish button until a sales fetch or a new test.
            if(sayac == 0)
            {
                Btn_TesteBasla.Text = "Testi Bitir";
                Btn_SatisGetir.Enabled = false;
                Btn_SatisGetir.Enabled = true;
            }
            else if(sayac >=1)
            {
                // The caption stays "Testi Bitir" here. After Btn_SatisGetir re-enables the
                // button, each later click calls TestiBitir again and disables the button once
                // more.
                Btn_TesteBasla.Enabled = false;
                Btn_SatisGetir.Enabled = true;
            }

            sayac++;

        }

        /// <summary>
        /// Asks every control to fetch its sales and makes the start/finish button clickable again.
        /// Its caption is left unchanged.
        /// </summary>
        private void Btn_SatisGetir_Click(object sender, EventArgs e)
        {
            foreach (var tks in UserControlTKSList)
            {
                tks.SatislariGetir();
            }
            Btn_TesteBasla.Enabled = true;
        }
    }
}
