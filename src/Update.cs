using System;
using System.Collections.Generic;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// One-shot update of the UcBeyin tiles, as UpdateMarket does for UcBeyin2: the connection
    /// message by code (1 pump, 2 interface, 3 serial port lost; 10 clears it); on one tile the
    /// fuel name and price, the amount and litres, the attendant and the authorised colour.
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

        /// <summary>One tile: 3 shows the serial port error, 10 clears the message; the idle colour.</summary>
        public Update(UcBeyin pompa, int iletisim)
        {
            Renk(pompa, false);
            if (iletisim == 3)
                Yaz(pompa, "Seriport Bağlantı Hatası");
            if (iletisim == 10)
                Yaz(pompa, "");
        }

        /// <summary>Fuel name and unit price.</summary>
        public Update(UcBeyin pompa, string yakitAdi, decimal yakitBirimFiyati, bool yakitVer, short pompaNo, byte adres)
        {
            Yaz(pompa.lblYakitAdi, yakitAdi);
            Yaz(pompa.lblBirimFiyat, yakitBirimFiyati.ToString("0.00"));
        }

        /// <summary>The amount and the litres (the given ones, measured), with the colour.</summary>
        public Update(UcBeyin pompa, decimal tutar, bool yakitVer, int pompaNo, byte adres, decimal yakitBirimFiyati, decimal litre)
        {
            Yaz(pompa.lblToplamTutar, tutar.ToString("0.00") + " TL");
            Yaz(pompa.lblToplamLitre, litre.ToString("0.00") + " LT");
            Renk(pompa, yakitVer);
        }

        /// <summary>The colour only: SteelBlue on white idle, white on SteelBlue while fuel is given.</summary>
        public Update(UcBeyin pompa, bool yakitVer, int pompaNo, byte adres)
        {
            Renk(pompa, yakitVer);
        }

        /// <summary>The attendant's name (pompaciKarti only picks this form).</summary>
        public Update(UcBeyin pompa, string pompaciAdi, bool yakitVer, int pompaNo, byte adres, bool pompaciKarti)
        {
            Yaz(pompa.lblPompaci, pompaciAdi);
        }

        private static void Renk(UcBeyin t, bool yakitVer)
        {
            UI(t, () =>
            {
                t.BackColor = yakitVer ? System.Drawing.Color.SteelBlue : System.Drawing.Color.White;
                t.ForeColor = yakitVer ? System.Drawing.Color.White : System.Drawing.Color.SteelBlue;
            });
        }

        private static void Yaz(System.Windows.Forms.Label l, string metin)
        {
            UI(l, () => l.Text = metin);
        }

        private static void UI(System.Windows.Forms.Control c, Action a)
        {
            if (c.InvokeRequired)
                c.BeginInvoke(a);
            else
                a();
        }

        // The polling thread is not the tile's, so the text is set on the tile's UI thread.
        private static void Yaz(UcBeyin t, string mesaj)
        {
            Yaz(t.lblError, mesaj);
        }
    }
}
