using System;
using System.Collections.Generic;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// One-shot update of the UcBeyin tiles, as UpdateMarket does for UcBeyin2: the connection
    /// message by code (1 pump, 2 interface, 3 serial port lost; 10 clears it).
    /// </summary>
    internal class Update
    {
        /// <summary>Every tile: 3 shows the serial port error, 10 clears the message.</summary>
        public Update(List<UcBeyin> pompalist, int iletisim)
        {
            foreach (UcBeyin t in pompalist)
            {
                if (iletisim == 3)
                    Yaz(t, "Seriport Bağlantı Hatası");
                if (iletisim == 10)
                    Yaz(t, "");
            }
        }

        /// <summary>The tiles of the board at adres: 1 pump error, 2 interface error.</summary>
        public Update(List<UcBeyin> pompalist, byte adres, int iletisim)
        {
            foreach (UcBeyin t in pompalist)
            {
                if (t.Adres != adres)
                    continue;
                if (iletisim == 1)
                    Yaz(t, "Pompa Bağlantı Hatası");
                else if (iletisim == 2)
                    Yaz(t, "Arabirim Bağlantı Hatası");
            }
        }

        // The polling thread is not the tile's, so the text is set on the tile's UI thread.
        private static void Yaz(UcBeyin t, string mesaj)
        {
            if (t.InvokeRequired)
                t.BeginInvoke((Action)(() => t.lblError.Text = mesaj));
            else
                t.lblError.Text = mesaj;
        }
    }
}
