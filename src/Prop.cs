using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Threading;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// A tank probe at the address PropID (the tank's Adres) on the tank's port: its last reading
    /// (fuel level mm, fuel LT, water level mm, water LT, temperature) and whether it answers
    /// (HaberlesmeDurum 1, 0 when silent). Prop is the probe of the protocol "Start"; each other
    /// protocol has its own kind. No probe make's wire layout is in the code: all kinds read with one
    /// plain exchange (Oku), a line "SEVIYE &lt;adres&gt;" answered by
    /// "&lt;adres&gt; &lt;seviye&gt; &lt;litre&gt; &lt;su seviye&gt; &lt;su litre&gt; &lt;sicaklik&gt;".
    /// The reading touches no UcTank (WPF); UcTankEkranaYaz and the UcTank overloads run only where
    /// WPF does (Ekranlar).
    /// </summary>
    public class Prop
    {
        public string PropID { get; set; }
        public Guid TankID { get; set; }
        public byte yakitKod { get; set; }
        public PortBase Port { get; set; }
        public decimal YakitSeviye { get; set; }
        public decimal YakitMiktar { get; set; }
        public decimal SuSeviye { get; set; }
        public decimal SuMiktar { get; set; }
        public decimal Sicaklik { get; set; }
        public int HaberlesmeDurum { get; set; }
        /// <summary>True where WPF runs and the tank displays (TankEkranlari) exist.</summary>
        public static bool Ekranlar { get; set; }

        readonly DataBaseConnection db = new DataBaseConnection();

        /// <summary>Starts reading the tank every SorguBekleme ms on a background thread.</summary>
        public void Basla()
        {
            if (Port is TcpIPPort tcp) tcp.Server.ReceiveTimeout = 1000;
            else if (Port != null) Port.ReadTimeout = 1000;
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    Oku();
                    if (Ekranlar) UcTankEkranaYaz();
                    Thread.Sleep(Port != null && Port.SorguBekleme > 0 ? Port.SorguBekleme : 1000);
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>One exchange with the probe; no answer (or no port) sets HaberlesmeDurum 0.</summary>
        public void Oku()
        {
            try
            {
                string[] d;
                lock (Port)
                {
                    byte[] istek = Encoding.ASCII.GetBytes("SEVIYE " + PropID + "\r\n");
                    Port.Write(istek, 0, istek.Length);
                    StringBuilder satir = new StringBuilder();
                    int b;
                    while ((b = Port.ReadByte()) != '\n')
                    {
                        if (b < 0) throw new Exception("port closed");
                        satir.Append((char)b);
                    }
                    d = satir.ToString().Trim().Split(' ');
                }
                if (d.Length != 6 || d[0] != PropID) throw new Exception("wrong answer");
                YakitSeviye = decimal.Parse(d[1], CultureInfo.InvariantCulture);
                YakitMiktar = decimal.Parse(d[2], CultureInfo.InvariantCulture);
                SuSeviye = decimal.Parse(d[3], CultureInfo.InvariantCulture);
                SuMiktar = decimal.Parse(d[4], CultureInfo.InvariantCulture);
                Sicaklik = decimal.Parse(d[5], CultureInfo.InvariantCulture);
                HaberlesmeDurum = 1;
            }
            catch (Exception)
            {
                HaberlesmeDurum = 0;
            }
        }

        /// <summary>The display of the tank at that address.</summary>
        public UcTank UcTankBul(string propID)
        {
            return TankEkranlari.Liste.Find(t => t.PropAdres == propID);
        }

        /// <summary>Writes the reading into the tank's display in the formats FrmTankDolum and FrmTankOtomasyon read.</summary>
        void UcTankEkranaYaz()
        {
            UcTank tank = UcTankBul(PropID);
            if (tank == null) return;
            tank.Dispatcher.BeginInvoke(new Action(() =>
            {
                tank.lblYakitMiktar.Content = "Yakıt Miktarı : " + YakitMiktar.ToString("0.##") + " LT";
                tank.lblYakitSeviyesi.Content = YakitSeviye.ToString("00,000.0") + " mm";
                tank.lblSuSeviyesi.Content = SuSeviye.ToString("0.#");
                tank.lblSicaklik.Content = Sicaklik.ToString("0.#") + " °C";
                tank.lblDolulukOran.Content = tank.TankKapasitesi > 0 ? (YakitMiktar * 100 / tank.TankKapasitesi).ToString("0.##") : "0";
                tank.tb_Virtual.Text = DateTime.Now.ToString("HH:mm:ss");
            }));
        }

        /// <summary>A tank movement of the given kind (0 reading, 5 delivery) through proc TankHareketiKaydet, now.</summary>
        public void TankHareketKaydet(Guid tankID, byte yakitKodu, decimal yakitMiktar, int hareketTip, decimal yakitSeviye, decimal suMiktar, decimal suSeviye, decimal sicaklik)
        {
            db.ExecuteStoredPrecodure("TankHareketiKaydet", new[] {
                db.CreateParameter("@HareketID", SqlDbType.UniqueIdentifier, Guid.NewGuid()),
                db.CreateParameter("@TankID", SqlDbType.UniqueIdentifier, tankID),
                db.CreateParameter("@YakitKodu", SqlDbType.Int, (int)yakitKodu),
                db.CreateParameter("@YakitMiktari", SqlDbType.Decimal, yakitMiktar),
                db.CreateParameter("@HareketTipID", SqlDbType.Int, hareketTip),
                db.CreateParameter("@BelgeID", SqlDbType.UniqueIdentifier, Guid.Empty),
                db.CreateParameter("@YakitSeviyesi", SqlDbType.Decimal, yakitSeviye),
                db.CreateParameter("@SuMiktar", SqlDbType.Decimal, suMiktar),
                db.CreateParameter("@SuSeviyesi", SqlDbType.Decimal, suSeviye),
                db.CreateParameter("@Sicaklik", SqlDbType.Decimal, sicaklik),
                db.CreateParameter("@Tarih", SqlDbType.DateTime, DateTime.Now) });
        }

        // Declared after the overload above: Mono finds that one by name without loading UcTank.
        public void TankHareketKaydet(UcTank tank, decimal yakitMiktar, int hareketTip, decimal yakitSeviye, decimal suMiktar, decimal suSeviye, decimal sicaklik)
        {
            TankHareketKaydet(tank.TankID, tank.YakitKodu, yakitMiktar, hareketTip, yakitSeviye, suMiktar, suSeviye, sicaklik);
        }

        decimal dolumOncesi = -1, onceki = -1;

        /// <summary>
        /// Delivery detection (TankDolumProp calls it after each reading): once the amount has risen
        /// by more than 150 LT over the lowest reading since the last delivery and stops rising, the
        /// rise is recorded as a delivery (type 5), unless one is on record for the tank in the last
        /// 3 hours. While a manual operation runs on the tank (UcTank.dolumbasla) nothing is recorded.
        /// </summary>
        public bool DolumKontrol(bool elIleIslem)
        {
            if (HaberlesmeDurum == 0 || yakitKod == 101) return false;
            decimal simdi = YakitMiktar, artis = onceki - dolumOncesi;
            bool durdu = simdi <= onceki;
            onceki = simdi;
            if (elIleIslem || dolumOncesi < 0 || simdi < dolumOncesi) { dolumOncesi = simdi; return false; }
            if (!durdu || artis <= 150) return false;
            dolumOncesi = simdi;
            if (Convert.ToInt32(db.MyScalar("select count(*) from TankHareketleri where TankID = @TankID and HareketTipi = 5 and Tarih > @Tarih",
                db.CreateParameter("@TankID", SqlDbType.UniqueIdentifier, TankID), db.CreateParameter("@Tarih", SqlDbType.DateTime, DateTime.Now.AddHours(-3)))) > 0)
                return false;
            TankHareketKaydet(TankID, yakitKod, artis, 5, YakitSeviye, SuMiktar, SuSeviye, Sicaklik);
            return true;
        }
    }

    public class HSMProbe : Prop { }
    public class GreenPowerV3Probe : Prop { }
    public class VedeerRootProbe : Prop { }
    public class MepsanProbe : Prop { }
    public class _520SProbe : Prop { }
    public class OPWProbe : Prop { }
    public class AsisV2Probe : Prop { }
    public class FafnirProbe : Prop { }

    /// <summary>The tank displays (UcTank, WPF) the probes write into, made once where WPF runs (never under Mono).</summary>
    public static class TankEkranlari
    {
        public static List<UcTank> Liste = new List<UcTank>();
    }

    /// <summary>
    /// Delivery detection for one probe's tank: started by its constructor, it checks the probe's
    /// reading every minute (Prop.DolumKontrol), holding off while a manual operation runs
    /// (UcTank.dolumbasla).
    /// </summary>
    public class TankDolumProp
    {
        public TankDolumProp(Prop probe, UcTank tank)
        {
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(60000);
                    try { probe.DolumKontrol(tank != null && tank.dolumbasla); } catch (Exception) { }
                }
            });
            t.IsBackground = true;
            t.Start();
        }
    }
}
