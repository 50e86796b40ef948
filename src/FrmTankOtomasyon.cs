/*
 * Shows a grid of tank widgets in a scrollable panel and keeps a SignalR link to a hub so a remote
 * page can ask for live tank readings. On load, LoadTank wraps each UcTank from TankList in a
 * captioned group box with a context menu, then a background thread connects to the hub again
 * whenever it finds it disconnected. Hub "flush" messages reach DegerYaz, which on an "ok" for
 * this dealer id starts a thread that publishes each tank's readings once. GridGuncelle is a
 * separate endless loop that sums fuel amounts per fuel code into DTToplamMiktar, and needs dt,
 * DTToplamMiktar and TankList set before it runs.
 */
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Hubs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Pump.Otomasyon.Otomasyon
{    
    public partial class FrmTankOtomasyon : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares one connection; SignalRStart replaces
        /// serverHub with a fresh proxy on each reconnect.
        /// </summary>
        public static HubConnection hubConnection = new HubConnection("http://203.0.113.10:3335/");
        public static IHubProxy serverHub = new HubProxy(hubConnection, "DravidorHub");
        /// <summary>
        /// Becomes true when DegerYaz receives "ok" for this dealer and false when it receives
        /// "cancel".
        /// </summary>
        public static bool isOpenedWebPage = false;
        Thread signalRThread;
        Pump.Otomasyon.Servis.PetrolTank ptank = new Pump.Otomasyon.Servis.PetrolTank();
        Pump.Otomasyon.Servis.Servisler srv = new Pump.Otomasyon.Servis.Servisler();
        Pump.Otomasyon.Data.DataBaseConnection DBLocal = new Pump.Otomasyon.Data.DataBaseConnection();
        List<UcTank> tankList = null;
        DataTable dt; DataTable DTToplamMiktar;
        /// <summary>
        /// Holds the id of the tank whose menu item was clicked last.
        /// </summary>
        Guid __TankID = new Guid();
        Thread thread;
        public FrmTankOtomasyon()
        {
            // Turns off the WinForms cross-thread check for the whole process, so the background
            // threads started here can touch controls without marshalling.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }

        /// <summary>
        /// Runs forever on a background thread, checking the connection every three minutes. Only
        /// when the state is Disconnected does it build a new proxy, subscribe to "flush", start
        /// the connection and announce itself. Any exception is appended to SignalRLog.txt in the
        /// working directory, and the loop goes on.
        /// </summary>
        private void SignalRStart()
        {
            while (true)
            {
                try
                {
                    if (hubConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Disconnected)
                    {
                        serverHub = hubConnection.CreateHubProxy("DravidorHub");
                        // The handler is registered before Start because the SignalR client only
                        // subscribes a hub proxy to server calls that were registered before
                        // connecting.
                        serverHub.On<dynamic>("flush", message => DegerYaz(message));
                        hubConnection.Start().Wait();
                        // Waiting here makes the "TankSite|" registration finish before
                        // "SoftwareOpened" is published; that second call is not awaited.
                        serverHub.Invoke("DravidorTakip", "TankSite|" + BayiBilgileri.sttBayiId, BayiBilgileri.sttBayiId).Wait();
                        serverHub.Invoke("Publish", "SoftwareOpened|" + BayiBilgileri.sttBayiId, BayiBilgileri.sttBayiId);
                    }
                }
                catch (Exception err)
                {
                    string errS = "Hata No:00003 - Tanks - " + DateTime.Now + "\n";
                    errS = errS + "Hata Mesajı  :" + err.Message + "\n";
                    errS = errS + "--------------------------------------------------------------------\n";
                    File.AppendAllText("SignalRLog.txt", errS);
                }
                // 1000 * 60 * 3 = 180000 ms, so after a drop the connection can stay down for up
                // to three minutes.
                Thread.Sleep((1000 * 60) * 3);
            }
        }
        public List<UcTank> TankList
        {
            get { return tankList; }
            set { tankList = value; }
        }        
        /// <summary>
        /// Stores the caller's list reference; LoadTank, GridGuncelle and the menu handlers all
        /// read this same list later.
        /// </summary>
        public FrmTankOtomasyon(List<UcTank> ekranListesi)
        {
            InitializeComponent();
            tankList = ekranListesi;
        }
        public void LoadTank()
        {            
            int X;
            int Y;
            int xH, yH;
            xH = 260;
            yH = 330;
            // The division is integer before Convert, so a 1920-pixel-wide screen gives 1920 / 270
            // = 7 tanks per row.
            int dikeyTankAdedi = Convert.ToInt32(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / (xH+10));
            int yatayTankAdedi = Convert.ToInt32(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / (yH + 35));
            int left = 10; int top = 10;
            int kolon = 1; 
            // TankList must not be null here; an empty list adds nothing to the panel.
            if (TankList.Count > 0)
            {
                foreach (UcTank Tank in TankList)
                {
                    try
                    {
                        System.Windows.Forms.Integration.ElementHost host = new System.Windows.Forms.Integration.ElementHost();
                        DevExpress.XtraEditors.GroupControl gr = new DevExpress.XtraEditors.GroupControl();
                        gr.Size = new Size(xH, yH);
                        gr.LookAndFeel.UseDefaultLookAndFeel = false;
                        gr.LookAndFeel.SkinName = "Caramel";

                        gr.Location = new System.Drawing.Point(left, top);
                        // Captions are chosen by exact UI culture name; any other culture leaves
                        // the group box without text.
                        if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                        {
                            gr.Text = "Tank Kapasitesi : " + Tank.TankKapasitesi.ToString();
                        }
                        else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
                        {
                            gr.Text = "Tank Capacity : " + Tank.TankKapasitesi.ToString();
                        }
                        else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
                        {
                            gr.Text = "Tank Kapasitesi : " + Tank.TankKapasitesi.ToString();
                        }
                        Tank.lblTankKodu.Content = Tank.TankKodu.ToString();
                        Tank.lblTankAdi.Content = Tank.TankAdi.ToString(); 
                        // The host sits under the 20-pixel caption and is 307 pixels high, inside
                        // the 330-pixel group box.
                        host.Size = new Size(xH, yH-23);
                        host.Location = new System.Drawing.Point(0, 20);
                        host.Child = Tank; 
                        gr.Controls.Add(host); 
                        System.Windows.Forms.ContextMenuStrip mnu = new System.Windows.Forms.ContextMenuStrip();
                        System.Windows.Forms.ToolStripMenuItem tlDondur = new System.Windows.Forms.ToolStripMenuItem();
                        tlDondur.Size = new System.Drawing.Size(152, 22);
                        if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                        {
                            tlDondur.Text = "Tank İşlemleri... ";
                        }
                        else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
                        {
                            tlDondur.Text = "Prosess Tank... ";
                        }
                        else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
                        {
                            tlDondur.Text = "Tank İşlemleri... ";
                        }
                        // The tank id travels in Tag; both click handlers rebuild the Guid from
                        // Tag.ToString().
                        tlDondur.Tag = Tank.TankID;
                        tlDondur.Click += new EventHandler(this.ToolStripMenuItem_Click);
                        mnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tlDondur });
                        System.Windows.Forms.ToolStripMenuItem tlGrafik = new System.Windows.Forms.ToolStripMenuItem();
                        tlGrafik.Size = new System.Drawing.Size(152, 22);
                        if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                        {
                            tlGrafik.Text = "Tank Grafiği... ";
                        }
                        else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
                        {
                            tlGrafik.Text = "Tank Grafiği... ";
                        }
                        else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
                        {
                            tlGrafik.Text = "Tank Chart... ";
                        }
                        tlGrafik.Tag = Tank.TankID;
                        tlGrafik.Click += new EventHandler(TankGrafik_Click);
                        mnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tlGrafik });
                        gr.ContextMenuStrip = mnu;
                        panel1.Controls.Add(gr);
                        // With 7 per row, kolon runs 1 to 6 and moves left by 270 (10, 280, …
                        // 1630); on the 7th tank kolon is 7, so the next tank starts a new row
                        // with top + 340, left 10, and kolon reset to 0 then raised to 1.
                        if (kolon < dikeyTankAdedi)
                        {
                            left = left + (xH+10);
                        }
                        else
                        {
                            top = top + (yH+10);
                            kolon = 0;
                            left = 10;
                        }                        
                        kolon++;
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Every two seconds this resets the totals, then for each tank adds its displayed amount
        /// to every row whose YakitKodu matches the tank's. The array size and loop bounds come
        /// from dt while rows are read from DTToplamMiktar, so both tables must have at least as
        /// many rows.
        /// </summary>
        public void GridGuncelle()
        {
            string YakitMiktari = "";
            decimal[] ToplamYakit = new decimal[dt.Rows.Count];
            while (true)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    ToplamYakit[j] = 0;

                }
                foreach (UcTank Tank in TankList)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Tank.YakitKodu) == Convert.ToInt32(DTToplamMiktar.Rows[i]["YakitKodu"]))
                        {
                            try
                            {
                                // The WPF label is read through its Dispatcher since this loop
                                // runs off the UI thread. Stripping the prefix and suffix turns
                                // "Yakıt Miktarı : 1250 LT" into "1250", parsed with the current
                                // culture; a parse failure leaves that tank out of the total.
                                YakitMiktari = (string)Tank.lblYakitMiktar.Dispatcher.Invoke(new Func<string>(() => Tank.lblYakitMiktar.Content.ToString()));
                                YakitMiktari = YakitMiktari.Replace("Yakıt Miktarı : ", "");
                                YakitMiktari = YakitMiktari.Replace(" LT", "");
                                ToplamYakit[i] = ToplamYakit[i] + Convert.ToDecimal(YakitMiktari);
                            }catch(Exception err)
                            {

                            }
                        }
                    }
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Overwrites the Toplam column each pass, so it always shows the latest sums.
                    DTToplamMiktar.Rows[i]["Toplam"] = ToplamYakit[i];
                }
                Thread.Sleep(2000);
            }
            
        }
        /// <summary>
        /// Hides the window when closing starts; e.Cancel stays false, so the close still goes
        /// ahead.
        /// </summary>
        private void FrmTankOtomasyon_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
        }
        /// <summary>
        /// The tank layout is built before the SignalR thread starts; IsBackground lets the process
        /// exit while that endless loop is still running.
        /// </summary>
        private void FrmTankOtomasyon_Load(object sender, EventArgs e)
        {
            LoadTank();
            signalRThread = new Thread(SignalRStart);
            signalRThread.IsBackground = true;
            signalRThread.Start();
        }
        
        
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem clickedItem = (ToolStripMenuItem)sender;
            __TankID = new Guid(clickedItem.Tag.ToString());
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // The filling form opens non-modally and gets the whole tank list, while the chart
                // in TankGrafik_Click opens modally with only the id.
                General.CreateForm(new FrmTankDolum(__TankID,TankList), "Tank Dolum İşlemleri", 320, 495).Show();
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new FrmTankDolum(__TankID,TankList), "Tank Filling Operations", 320, 495).Show();
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new FrmTankDolum(__TankID,TankList), "Tank Dolum İşlemleri", 320, 495).Show();
            }
        }
        private void TankGrafik_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem clickedItem = (ToolStripMenuItem)sender;
            __TankID = new Guid(clickedItem.Tag.ToString());
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                General.CreateForm(new FrmTankGrafik(__TankID), "Tank Hareket Grafiği", 460, 816).ShowDialog();
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new FrmTankGrafik(__TankID), "Tank Movement Chart", 460, 816).ShowDialog();
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new FrmTankGrafik(__TankID), "Tank Hareket Grafiği", 460, 816).ShowDialog();
            }
        }
        /// <summary>
        /// Only "ok|" or "cancel|" followed by this dealer's id changes anything; other messages
        /// are ignored. Each "ok" creates its own lowest-priority background thread running
        /// DegerYaz2, so several publish passes can overlap.
        /// </summary>
        public void DegerYaz(string deger)
        {
            if (deger == "ok|" + BayiBilgileri.sttBayiId)
            {
                try
                {
                    thread = new Thread(new ThreadStart(DegerYaz2));
                    thread.IsBackground = true;
                    thread.Priority = ThreadPriority.Lowest;
                    if (thread.ThreadState != ThreadState.Running)
                        thread.Start();
                }
                catch (Exception err)
                {

                }
                isOpenedWebPage = true;
            }
            else if (deger == "cancel|" + BayiBilgileri.sttBayiId)
            {
                isOpenedWebPage = false;
            }
        }
        /// <summary>
        /// One pass over TankList that publishes a pipe-separated reading per tank. A tank is
        /// skipped when its level is null or equals "00.000,0 mm". Waiting on each Invoke sends the
        /// tanks one after another, and an exception skips only that tank.
        /// </summary>
        public void DegerYaz2()
        {
            foreach (UcTank Tank in TankList)
            {
                try
                {
                    if (Tank.yakitSeviyesi != null)
                    {
                        if (Tank.yakitSeviyesi != "00.000,0 mm")
                        {
                            // Gives for example
                            // "dealer|tankGuid|sicaklik-…|suseviyesi-…|yakitseviyesi-…|yakitmiktari-…|yakityuzde-…",
                            // with the dealer id first and the tank Guid second.
                            string deger = string.Format("{0}|{1}|sicaklik-{2}|suseviyesi-{3}|yakitseviyesi-{4}|yakitmiktari-{5}|yakityuzde-{6}", BayiBilgileri.sttBayiId, Tank.TankID.ToString(), Tank.sicaklik, Tank.suSeviyesi, Tank.yakitSeviyesi, Tank.yakitMiktar, Tank.dolulukOran);
                            serverHub.Invoke("Publish", deger, BayiBilgileri.sttBayiId).Wait();
                        }
                    }
                }
                catch (Exception err)
                {

                }
            }
        }
    }
}
