/*
 * Shows a loading picture while a background thread asks every connected Islem for its totals. The
 * thread then polls until all asked units report done, and the UI opens FrmTotal in a dialog. That
 * thread and the UI thread share Islemtamam, requestcounter and kapat; the Enter handler spins
 * until kapat becomes true. Closing the parent form aborts the thread and disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using Pump.Otomasyon.Otomasyon.Properties;
using Pump.Otomasyon.Data;


namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmTotalOkunuyor : UserControl
    {
        public List<Islem> Islist { get; set; }

        public Thread TotalleriBekle { get; set; }
        /// <summary>
        /// Per-pass count of finished units; reset to 0 when it falls short of requestcounter, left
        /// as is once it matches.
        /// </summary>
        public int Islemtamam { get; set; }
        /// <summary>
        /// Example: 3 connected units with 2 finished gives 2 ≠ 3, so Islemtamam is reset and the
        /// next pass counts again.
        /// </summary>
        public int requestcounter { get; set; }
        /// <summary>
        /// Written by the polling thread, read by the Enter handler on the UI thread.
        /// </summary>
        public bool kapat { get; set; }

        public FrmTotalOkunuyor(List<Islem> isList)
        {
            InitializeComponent();
            Islist = isList;
        }

        private void FrmTotalOkunuyor_Load(object sender, EventArgs e)
        {
            TotalleriBekle = new Thread(TotalPompaDurumKontrol);
            // Background thread, so it does not keep the process alive on exit.
            TotalleriBekle.IsBackground = true;
            TotalleriBekle.Priority = ThreadPriority.Lowest;
            TotalleriBekle.Start();

            kapat = false;
        }

        public void TotalPompaDurumKontrol()
        {
            // Counts only units that were actually asked; if TotalSorgula throws, the remaining
            // units are neither asked nor counted. With no connected units it stays 0, so the
            // first pass already sets kapat.
            requestcounter = 0;
            try
            {
                foreach (Islem c in Islist)
                {
                    if (c.Arabirim.HaberlesmeDurum==1)
                    {
                        requestcounter++;

                        c.TotalSorgula();
                    }
                }
            }
            catch (Exception)
            {
            }
            // Every 100 ms this counts the units whose totalsor flag has cleared (Pellatix, Gilbarco
            // and Beko interfaces).
            while (true)
            {
                try
                {
                    foreach (Islem i in Islist)
                        {
                       // A connected unit whose interface is none of the three types adds nothing
                       // to Islemtamam.
                       if (i.Arabirim.HaberlesmeDurum==1)
                            {
                            if (i.Arabirim is Pellatix)
                            {
                                  if ( ! ((Pellatix)(i.Arabirim)).totalsor  )
                                Islemtamam++;
                            }
                                else if (i.Arabirim is Gilbarco && !i.Arabirim.totalsor)
                                    Islemtamam++;
                                else if(i.Arabirim is Beko)
                                {
	                                if ( !((Beko) (i.Arabirim)).totalsor ) 
                                    {
                                         Islemtamam++;
                                    }
                                 
                                }
                            }
                        }
                    if (Islemtamam == requestcounter)
                    {
                        kapat = true;
                    }
                    else
                    {
                        Islemtamam = 0;
                    }
                }
                catch (Exception)
                {

                }
                finally
                {
                    // Runs even after an exception, so every pass waits 100 ms.
                    Thread.Sleep(100);
                }
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Attached on control creation, when ParentForm is available.
            ParentForm.FormClosing += ParentForm_FormClosing;
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                TotalleriBekle.Abort();
            }
            catch (ThreadAbortException)
            {
            }
            finally
            {
                // Runs whether or not Abort throws, disposing the host form.
                FindForm().Dispose();
            }
        }


        private void FrmTotalOkunuyor_Enter(object sender, EventArgs e)
        {
            
            // Blocks the UI thread until the poller sets kapat; the barrier forces kapat to be
            // re-read on each spin.
            while (kapat == false)
                { Thread.MemoryBarrier(); }
            General.CreateForm(new FrmTotal(), "Pompa Totalleri", 425, 555).ShowDialog();
            // Closing the host raises FormClosing, which aborts the polling thread.
            FindForm().Close();
        }

 
    }
}
