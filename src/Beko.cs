using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// A Beko interface board: a loop on its port that sends the prices, asks each head's status
    /// and authorises a lifted nozzle, shows the live sale on the head's tile, saves the fill
    /// report as a sale and clears the pump, and reads the nozzle totals when asked. Replies whose
    /// CRC fails are dropped; ACK and EOT get an ACK back. Reply types: see README (Beko).
    /// </summary>
    public class Beko : Arabirim
    {
        private readonly CRC_Modbus crc = new CRC_Modbus();
        private readonly DB Db = new DB();
        private byte scu = 1, pir;
        private int istek;
        private bool fiyatdegistir = true;

        public PortBase Port { get; set; }

        /// <summary>The tile of each head, in Beyinlistesi order.</summary>
        public List<UcBeyin2> Ekranlar { get; set; }

        public void Baslat()
        {
            new Thread(Dongu) { IsBackground = true }.Start();
        }

        public override void FiyatDegistir(int yakitKodu)
        {
            fiyatdegistir = true;
        }

        public override int TotalSorgula()
        {
            totalsor = true;
            return 1;
        }

        /// <summary>The shift close: the totals are saved with the shift's and frm closes once every nozzle is read (TotalKaydet).</summary>
        public override int TotalSorgula(FrmLoading frm)
        {
            frmLoading = frm;
            return TotalSorgula();
        }

        /// <summary>Runs while the port is open.</summary>
        private void Dongu()
        {
            while (Port.IsOpen())
            {
                try
                {
                    if (fiyatdegistir)
                    {
                        fiyatdegistir = false;
                        foreach (Beyin b in Beyinlistesi)
                            Iste(new BekoFiyatGuncelle(Adres, scu, pir, Istek(), b).Mesaj);
                    }
                    for (int i = 0; i < Beyinlistesi.Count; i++)
                        BeyinSorgula(Beyinlistesi[i], Ekranlar[i]);
                    if (totalsor)
                        TotalOku();
                }
                catch (Exception ex)
                {
                    System.IO.File.AppendAllText("ErrorLog.txt", "\r\n Hata- " + DateTime.Now + " Beko " + Adres + " " + ex.Message);
                }
                Thread.Sleep(Port.SorguBekleme);
            }
        }

        private void BeyinSorgula(Beyin b, UcBeyin2 ekran)
        {
            byte[] beyinNo = { (byte)('0' + b.BeyinNo / 10), (byte)('0' + b.BeyinNo % 10) };
            byte[] cevap = Iste(new BekoDurumMesaji(Adres, scu, pir, Istek(), beyinNo).Mesaj);
            if (cevap == null || cevap[5] == 0x04)
            {
                if (cevap != null && b.PompaDurumu != PompaDurum.Idle)
                {
                    b.PompaDurumu = PompaDurum.Idle;
                    new UpdateMarket(ekran, false, b.BeyinNo, Adres);
                }
                return;
            }
            if (cevap[5] == 0x25)
            {
                BekoGelenAnlikSatisBilgisi durum = new BekoGelenAnlikSatisBilgisi(cevap);
                Tabanca t = b.TabancaListesi.Find(x => x.TabancaNo == durum.TabancaNo1);
                if (durum.Durum == '1')
                {
                    // lifted: show the fuel, then authorise the nozzle
                    b.PompaDurumu = PompaDurum.Call;
                    new UpdateMarket(ekran, t.YakitAdi, t.BirimFiyat, true, (short)b.BeyinNo, Adres);
                    byte[] onay = Iste(new BekoAuthorize(Adres, scu, pir, Istek(), beyinNo, durum.TabancaNo).Mesaj);
                    if (onay != null && onay[5] == 0x21 && new BekoGelenAuthOnayMesaji(onay).BeyinNo.SequenceEqual(beyinNo))
                    {
                        b.PompaDurumu = PompaDurum.Authorized;
                        new UpdateMarket(ekran, true, b.BeyinNo, Adres);
                    }
                    return;
                }
                b.PompaDurumu = PompaDurum.Busy;
                byte[] anlik = Iste(new BekoAnlikSatisBilgisi(Adres, scu, pir, Istek(), beyinNo, durum.TabancaNo).Mesaj);
                if (anlik == null || anlik[5] != 0x25)
                    return;
                BekoGelenAnlikSatisBilgisi satis = new BekoGelenAnlikSatisBilgisi(anlik);
                new UpdateMarket(ekran, satis.Tutar, true, b.BeyinNo, Adres, t.BirimFiyat, satis.DolumMiktari);
                new UpdateMarket(ekran, satis.Plaka.Trim(), b.BeyinNo, Adres);
                return;
            }
            if (cevap[5] == 0x27)
            {
                BekoGelenDolumRaporu rapor = new BekoGelenDolumRaporu(cevap);
                Tabanca t = b.TabancaListesi.Find(x => x.TabancaNo == rapor.TabancaNo1);
                // saved as Gilbarco saves a sale without a card reader: the nozzle's unit price
                SqlParameter[] prms =
                {
                    Db.CreateParameter("YakitKodu", SqlDbType.Int, t.YakitKodu),
                    Db.CreateParameter("YakitTutari", SqlDbType.Decimal, rapor.ToplamTutar),
                    Db.CreateParameter("YakitMiktari", SqlDbType.Decimal, rapor.ToplamLitre),
                    Db.CreateParameter("YakitBirimFiyati", SqlDbType.Decimal, t.BirimFiyat),
                    Db.CreateParameter("MusteriKartNo", SqlDbType.NVarChar, ""),
                    Db.CreateParameter("PompaciKartNo", SqlDbType.NVarChar, ""),
                    Db.CreateParameter("Plaka", SqlDbType.NVarChar, rapor.Plaka.Trim()),
                    Db.CreateParameter("TabancaID", SqlDbType.UniqueIdentifier, t.TabancaID),
                    Db.CreateParameter("OdemeTuru", SqlDbType.Int, rapor.OdemeTipi),
                    Db.CreateParameter("IslemNo", SqlDbType.Int, rapor.IslemNo),
                    Db.CreateParameter("Km", SqlDbType.Int, 0)
                };
                Db.StoredProcedureCalistir("YakitHareketiKaydet", prms);
                new UpdateMarket(ekran, rapor.ToplamTutar, false, b.BeyinNo, Adres, t.BirimFiyat, rapor.ToplamLitre);
                Iste(new BekoClearPumpMesaj(Adres, scu, pir, Istek(), beyinNo, rapor.TabancaNo, rapor.TransactionNo).Mesaj);
            }
        }

        /// <summary>
        /// Asks every nozzle's total (the live-sale request's frame as TYPE 0x29; the reply's litres
        /// field is the total) and saves it as the nozzle's last index (TotalKaydet).
        /// </summary>
        private void TotalOku()
        {
            foreach (Beyin b in Beyinlistesi)
                foreach (Tabanca t in b.TabancaListesi)
                {
                    byte[] m = new BekoAnlikSatisBilgisi(Adres, scu, pir, Istek(), new[] { (byte)('0' + b.BeyinNo / 10), (byte)('0' + b.BeyinNo % 10) }, (byte)('0' + t.TabancaNo)).Mesaj;
                    m[5] = 0x29;
                    byte[] c = crc.crc16(m.Skip(1).ToArray(), m.Length - 4, true);
                    m[13] = c[1];
                    m[14] = c[0];
                    byte[] cevap = Iste(m);
                    if (cevap == null || cevap[5] != 0x29)
                        return;
                    t.Endeks = new BekoGelenAnlikSatisBilgisi(cevap).DolumMiktari;
                    TotalKaydet(t);
                }
            totalsor = false;
        }

        private byte[] Istek()
        {
            istek++;
            return new[] { (byte)(istek >> 8), (byte)istek };
        }

        /// <summary>
        /// Sends a frame and reads the reply; null when none came or its CRC fails. An ACK or EOT is
        /// answered with an ACK made from the IDs its parser prepares.
        /// </summary>
        private byte[] Iste(byte[] mesaj)
        {
            Port.Write(mesaj, 0, mesaj.Length);
            List<byte> f = new List<byte>();
            int c;
            while ((c = Port.ReadByte()) != 0xFD)
                if (c < 0)
                    return null;
            f.Add(0xFD);
            while (f.Count < 8 || f.Count < f[6] * 256 + f[7] + 11)
                f.Add((byte)Port.ReadByte());
            if (!crc.kontrol(f))
                return null;
            HaberlesmeDurum = 1;
            byte[] cevap = f.ToArray();
            pir = cevap[4];
            if (cevap[5] == 0x06 || cevap[5] == 0x04)
            {
                BekoGelenMesaj g = cevap[5] == 0x06 ? (BekoGelenMesaj)new BekoGelenAck(cevap) : new BekoGelenEOT(cevap);
                scu = g.ScuMesajID;
                byte[] ack = new BekoAckMesaji(g.Adres, g.ScuMesajID, g.PirMesajID).Mesaj;
                Port.Write(ack, 0, ack.Length);
            }
            else
                scu++;
            return cevap;
        }
    }
}
