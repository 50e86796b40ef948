/*
 * A WPF user control for one tank. Its parameterised constructor finds the tank's row in a
 * supplied DataTable and copies that row's settings into properties, reading some columns by
 * position and others by name. When the hidden text box changes, the control reads its status
 * labels and, if FrmTankOtomasyon.isOpenedWebPage is set, publishes them as one pipe-delimited
 * string through FrmTankOtomasyon.serverHub.
 */
using Pump.Otomasyon.Servis;
using Pump.Otomasyon.Data;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// UcTank.xaml etkileşim mantığı
    /// </summary>
    public partial class UcTank : UserControl
    {

        public UcTank()
        {
            this.InitializeComponent();
        }

 

        private Pump.Otomasyon.Servis.PetrolTank pt = new Pump.Otomasyon.Servis.PetrolTank();
        public bool dolumbasla = false;

        public Guid TankID { get; set; }
        /// <summary>
        /// Propların connect edildiği port adres
        /// </summary>
        public string PropAdres { get; set; }


        public string TankAdi { get; set; }
        public Guid PortID { get; set; }
        public string TankKodu { get; set; }

        decimal yukseklik;
        decimal probeBoyu;
        decimal _tankKapasitesi;
        decimal speedOfWire;

        public decimal Yukseklik { get { return yukseklik; } set { yukseklik = value; } }

        public decimal ProbeBoyu { get { return probeBoyu; } set { probeBoyu = value; } }

        public decimal TankKapasitesi { get { return _tankKapasitesi; } set { _tankKapasitesi = value; } }
        public byte YakitKodu { get; set; }
        public string YakitAdi { get; set; }
        public decimal ProbOfset { get; set; }
        public string Protokol { get; set; }

        public decimal SpeedOfWire { get { return speedOfWire; } set { speedOfWire = value; } }

        DataTable tankList;
        public DataTable TankList { get { return tankList; } set { tankList = value; } } 


        /// <summary>
        /// Every row is checked, so if several rows carry this TankID the last one wins. If no row
        /// matches, the properties keep their defaults. Column 6 is never read.
        /// </summary>
        public UcTank(Guid tID,DataTable ptank)
        {
            this.InitializeComponent();
            TankList = ptank;
         
            TankID = tID;
           
     
            foreach (DataRow dr in ptank.Rows)
            {
                if (dr.ItemArray[0].ToString() == TankID.ToString())
                {
                    TankAdi = dr.ItemArray[1].ToString();
                    TankKodu = dr.ItemArray[2].ToString();
                   TankKapasitesi = Convert.ToDecimal(dr.ItemArray[3]);
                   // Unboxing with (byte) only succeeds when the cell holds a byte. Any other
                   // numeric type throws InvalidCastException here.
                   YakitKodu = (byte)dr.ItemArray[4];    
                   YakitAdi = dr.ItemArray[5].ToString();                    
                    PropAdres = dr.ItemArray[7].ToString();
                    // If the cell text is empty, PortID stays Guid.Empty. Otherwise the cell must
                    // hold a Guid for the cast to succeed.
                    if (dr.ItemArray[8].ToString() != "")
                    {
                        PortID = (Guid)dr.ItemArray[8];                        
                    }
                    // An empty Ofset cell gives zero, like the other optional columns.
                    ProbOfset = string.IsNullOrEmpty(dr["Ofset"].ToString()) ? decimal.Zero : Convert.ToDecimal(dr["Ofset"].ToString());
                    // Yukseklik has to be assigned before ProbeBoyu, because ProbeBoyu falls back
                    // to it below.
                    Yukseklik = string.IsNullOrEmpty(dr["Yukseklik"].ToString()) ? decimal.Zero : Convert.ToDecimal(dr["Yukseklik"].ToString());
                    Protokol = dr["Protokol"].ToString();
                    if (!string.IsNullOrEmpty(dr["SpeedOfWire"].ToString()))
                        SpeedOfWire = Convert.ToDecimal(dr["SpeedOfWire"].ToString());
                    else
                        SpeedOfWire = decimal.Zero;

                    // An empty ProbeBoyu cell copies Yukseklik. For example, Yukseklik 2500 with
                    // an empty ProbeBoyu cell gives ProbeBoyu 2500.
                    if (!string.IsNullOrEmpty(dr["ProbeBoyu"].ToString()))
                        ProbeBoyu = Convert.ToDecimal(dr["ProbeBoyu"].ToString());
                    else
                        ProbeBoyu = Yukseklik;
                }
            }

        }

        /// <summary>
        /// Nothing is read or sent unless isOpenedWebPage is true. Every exception is swallowed,
        /// including a null label Content or a hub failure, so a failed publish leaves no trace.
        /// </summary>
        private void tb_Virtual_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (FrmTankOtomasyon.isOpenedWebPage)
                {
                    sicaklik = lblSicaklik.Content.ToString();
                    suSeviyesi = lblSuSeviyesi.Content.ToString();
                    yakitSeviyesi = lblYakitSeviyesi.Content.ToString();
                    yakitMiktar = lblYakitMiktar.Content.ToString();
                    dolulukOran = lblDolulukOran.Content.ToString();
                    string str = "";
                    // With the labels showing 21, 0, 1200, 15000 and 60, the message reads: bayi
                    // id|tank
                    // id|sicaklik-21|suseviyesi-0|yakitseviyesi-1200|yakitmiktari-15000|yakityuzde-60.
                    str = BayiBilgileri.sttBayiId + "|" + this.TankID.ToString() + "|sicaklik-" + sicaklik + "|suseviyesi-" + suSeviyesi + "|yakitseviyesi-" + yakitSeviyesi + "|yakitmiktari-" + yakitMiktar + "|yakityuzde-" + dolulukOran;
                    // The bayi id is passed again as a second argument after the message.
                    FrmTankOtomasyon.serverHub.Invoke("Publish", str, BayiBilgileri.sttBayiId);

                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// These five properties hold the label text captured by the most recent publishing pass of
        /// tb_Virtual_TextChanged.
        /// </summary>
        public string sicaklik { get; set; }

        public string suSeviyesi { get; set; }

        public string yakitSeviyesi { get; set; }

        public string yakitMiktar { get; set; }

        public string dolulukOran { get; set; }

    }
}
