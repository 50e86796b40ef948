using System;
using System.Collections.Generic;
using System.Threading;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// The port of a Gilbarco pump line (Gilbarco writes and reads through Port), and the loop that
    /// runs the Gilbarco pumps of one port in turn: StartUp once each, then Polling for ever.
    /// </summary>
    public class GilbarcoWriter
    {
        public PortBase Port { get; set; }

        /// <summary>
        /// Starts the loop on a background thread for the pumps of one port. A pump that does not
        /// answer its poll shows the connection error on its tile, cleared when it answers again.
        /// </summary>
        public static Thread Baslat(PortBase port, List<Gilbarco> pompalar)
        {
            Thread t = new Thread(() =>
            {
                pompalar.ForEach(g => { g.GWriter.Port = port; Calistir(g, g.StartUp); });
                while (true)
                {
                    foreach (Gilbarco g in pompalar)
                        Calistir(g, g.Polling);
                    Thread.Sleep(port.SorguBekleme);
                }
            }) { IsBackground = true };
            t.Start();
            return t;
        }

        private static void Calistir(Gilbarco g, Action adim)
        {
            int onceki = g.HaberlesmeDurum;
            try
            {
                adim();
            }
            catch (Exception ex) when (!(ex is ThreadAbortException))
            {
                System.IO.File.AppendAllText("ErrorLog.txt", "\r\n Hata- " + DateTime.Now + " Gilbarco " + g.Adres + " " + ex.Message);
            }
            if (g.HaberlesmeDurum == 0)
                new Update(g.UcPompaEkranListesi, g.Adres, 1);
            else if (onceki == 0)
                new Update(g.Ekran, 10);
        }
    }
}
