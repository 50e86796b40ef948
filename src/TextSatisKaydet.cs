/*
 * Writes sales records to plain-text files under C:\PompaOtomasyon\Sales. The parameterless
 * constructor exports every fuel movement of the latest open shift as a fixed-width report, one
 * row per movement under a header. The other constructor appends one fixed-width line per sale to
 * a daily file. All the work happens inside the constructors. Errors are logged to ErrorLog.txt
 * instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Pump.Otomasyon.Data;
using System.Data;

namespace Pump.Otomasyon.Otomasyon
{
    public class TextSatisKaydet
    {
        /// <summary>
        /// Each instance builds its own connection object, used only inside its constructor.
        /// </summary>
        DataBaseConnection DBLocal = new DataBaseConnection();
        public TextSatisKaydet()
        {
            List<string> rporSatirlar = new List<string>();
            try
            {
                // Selects the movements of the newest shift with VardiyaDurumu = 0. The Plaka
                // column is the CariAdi of the account that owns the card in PompaciKartNo, or ''
                // when there is none. YakitAdi maps the fuel codes 2, 5, 6, 100 and 101 to names;
                // any other code gives NULL, which becomes an empty column.
                System.Data.DataTable dt = DBLocal.SelectSQLCalistir("Select Tarih, isnull((select CariAdi from Cariler where CariId = (select CariID from Kartlar where KartSeriNo = PompaciKartNo)),'') As Plaka, YakitAdi = CASE YakitKodu WHEN '2' THEN 'KUR-95' WHEN '5' THEN 'GAZYAG' WHEN '6' THEN 'MOT10' WHEN '100' THEN 'MOT-EU' WHEN '101' THEN 'LPG' END, YakitMiktari, YakitBirimFiyati, YakitTutar, (select TabancaNo from Tabanca where TabancaID = YakitHareketleri.TabancaID) As TabancaNo, (select BeyinNo from Beyin where BeyinId = (select BeyinID from Tabanca where TabancaID = YakitHareketleri.TabancaID)) As BeyinNo from YakitHareketleri where VardiyaHID = (select Top 1 VardiyaHID from VardiyaHareketi where VardiyaDurumu=0 order by VardiyaHTarih desc)");
                string dosyaDizini = "C:\\PompaOtomasyon\\Sales\\Vrd\\";
                if (!Directory.Exists(dosyaDizini)) Directory.CreateDirectory(dosyaDizini);
                string dosyaAdi = DateTime.Now.ToString("yyyyMMdd") + ".D1A";
                // The first export of a day goes to yyyyMMdd.D1A. Every later export that day goes
                // to yyyyMMdd.D1B and replaces it, because WriteAllLines overwrites. Both files
                // start with the same header.
                if (!File.Exists("C:\\PompaOtomasyon\\Sales\\Vrd\\" + dosyaAdi))
                {
                    rporSatirlar.Add("TARİH      SAAT     FİLO ADI                       KODU   PLAKA     YAKIT      LİTRE  FYT  TUTAR    TBNCPU FİŞ NO");
                }
                else
                {
                    dosyaAdi = DateTime.Now.ToString("yyyyMMdd") + ".D1B";
                    rporSatirlar.Add("TARİH      SAAT     FİLO ADI                       KODU   PLAKA     YAKIT      LİTRE  FYT  TUTAR    TBNCPU FİŞ NO");
                }
                
                string dosyaTarih = string.Empty;
                string fisTarih = string.Empty;
                string fisSaat = string.Empty;
                string istasyon = string.Empty;
                string istasyonKod = string.Empty;
                string plaka = string.Empty;
                string yakitAdi = string.Empty;
                string yakitLitre = string.Empty;
                string birimFiyat = string.Empty;
                string tutar = string.Empty;
                string tabancaNo = string.Empty;
                string beyinNo = string.Empty;
                string fisNo = string.Empty;
                // A row whose conversion throws is logged as VardiyaYazdirma_1 and left out, and
                // the remaining rows are still written. With no rows the file holds only the
                // header.
                for (int b = 0; b < dt.Rows.Count; b++)
                {
                    try
                    {
                        // Tarih
                        fisTarih = Convert.ToDateTime(dt.Rows[b]["Tarih"].ToString().Split(' ')[0]).ToString("dd.MM.yyyy");

                        // Saat
                        fisSaat = Convert.ToDateTime(dt.Rows[b]["Tarih"].ToString().Split(' ')[1]).ToString("HH:mm:ss");

                        // İstasyon
                        istasyon = "                      İSTASYON";

                        // İstasyon Kodu
                        istasyonKod = " C0000";

                        // Plaka
                        plaka = string.IsNullOrEmpty(dt.Rows[b]["Plaka"].ToString()) ? "" : dt.Rows[b]["Plaka"].ToString();
                        // Trimmed, then cut to 9 characters or right-aligned with spaces to 9.
                        plaka = plaka.Trim().Length > 9 ? plaka.Trim().Substring(0, 9) : plaka.Trim().PadLeft(9, ' ');

                        // Yakıt Adı
                        yakitAdi = string.IsNullOrEmpty(dt.Rows[b]["YakitAdi"].ToString()) ? "" : dt.Rows[b]["YakitAdi"].ToString();
                        yakitAdi = yakitAdi.Trim().Replace(",", "").Replace(".", "");
                        // Right-aligned to 10 characters, so "MOT-EU" becomes four spaces then
                        // "MOT-EU".
                        yakitAdi = yakitAdi.Length > 10 ? yakitAdi.Substring(0, 10) : yakitAdi.PadLeft(10, ' ');

                        // Yakıt Litre
                        yakitLitre = string.IsNullOrEmpty(dt.Rows[b]["YakitMiktari"].ToString()) ? "" : dt.Rows[b]["YakitMiktari"].ToString();
                        // Separators are removed, so the decimal scale comes only from how many
                        // digits the value's string form has.
                        yakitLitre = yakitLitre.Trim().Replace(",", "").Replace(".", "");
                        // "12.50" becomes "1250" and then "001250". "1234.567" becomes "1234567"
                        // and keeps only its first six digits, "123456".
                        yakitLitre = yakitLitre.Length > 6 ? yakitLitre.Substring(0, 6) : yakitLitre.PadLeft(6, '0');

                        // Birim Fiyat
                        birimFiyat = string.IsNullOrEmpty(dt.Rows[b]["YakitBirimFiyati"].ToString()) ? "" : dt.Rows[b]["YakitBirimFiyati"].ToString();
                        birimFiyat = birimFiyat.Trim().Replace(",", "").Replace(".", "");
                        // Same rule as the litre column, with a width of 4.
                        birimFiyat = birimFiyat.Length > 4 ? birimFiyat.Substring(0, 4) : birimFiyat.PadLeft(4, '0');

                        // Tutar
                        tutar = string.IsNullOrEmpty(dt.Rows[b]["YakitTutar"].ToString()) ? "" : dt.Rows[b]["YakitTutar"].ToString();
                        tutar = tutar.Trim().Replace(",", "").Replace(".", "");
                        // Same rule again, with a width of 8.
                        tutar = tutar.Length > 8 ? tutar.Substring(0, 8) : tutar.PadLeft(8, '0');

                        // Tabanca No
                        tabancaNo = string.IsNullOrEmpty(dt.Rows[b]["TabancaNo"].ToString()) ? "" : dt.Rows[b]["TabancaNo"].ToString();
                        // A nozzle number of 3 gives " 3"; an empty one gives " 0".
                        tabancaNo = tabancaNo.Trim().Length == 0 ? " 0" : " " + tabancaNo.Trim();

                        // Beyin No
                        beyinNo = string.IsNullOrEmpty(dt.Rows[b]["BeyinNo"].ToString()) ? "" : dt.Rows[b]["BeyinNo"].ToString();
                        // Written straight after the nozzle column with no space between, so
                        // nozzle 3 on unit 2 gives " 3 02", and unit 12 gives " 012".
                        beyinNo = beyinNo.Trim().Length == 0 ? " 00" : " 0" + beyinNo.Trim();

                        // Fiş NO
                        fisNo = "000000";


                        rporSatirlar.Add(fisTarih + " " + fisSaat + " " + istasyon + " " + istasyonKod + " " + plaka + " " + yakitAdi + " " + yakitLitre + " " + birimFiyat + " " + tutar + " " + tabancaNo + beyinNo + " " + fisNo);
                    }
                    catch (Exception Ex1)
                    {
                        string yaz = "Hata No: VardiyaYazdirma_1 - " + DateTime.Now + "\n";
                        yaz += "Hata Mesajı  :" + Ex1.Message + "\n";
                        yaz += "--------------------------------------------------------------------\n";
                        File.AppendAllText("ErrorLog.txt", yaz);
                    }
                }
                // The file is written only after all rows are built, so an exception before this
                // point leaves no new file.
                File.WriteAllLines(dosyaDizini + dosyaAdi, rporSatirlar.ToArray());
            }
            catch (Exception ex)
            {
                string yaz = "Hata No: VardiyaYazdirma_2 - " + DateTime.Now + "\n";
                yaz += "Hata Mesajı  :" + ex.Message + "\n";
                yaz += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", yaz);
            }
            
        }
        /// <summary>
        /// Satsıların dosyalanmasını sağlar.
        /// </summary>
        public TextSatisKaydet(int YakitKodu, decimal YakitTutar, decimal YakitMiktar, decimal BirimFiyat, string MusteriKartNo, string Plaka, string PompaciKartNo, int OdemeTuru, Guid TabancaID, int IslemNo)
        {
            try
            {
                // Quotes in the card number are doubled before it is placed in the SQL text.
                string pompaci = DBLocal.MyScalar("select isnull(CariAdi,'') as CariAdi from Cariler where CariID =(SELECT isnull(CariID,'') as CariID from Kartlar where KartSeriNo='" + (PompaciKartNo ?? "").Replace("'", "''") + "')").ToString();
                string cari = DBLocal.MyScalar("select isnull(CariAdi,'') as CariAdi from Cariler where CariID =(select isnull(CariID,'') as CariID from Kartlar where KartSeriNo='" + (MusteriKartNo ?? "").Replace("'", "''") + "')").ToString();
                // Sale lines go to a per-day file here, separate from the shift exports in the Vrd
                // subfolder.
                string dosyaDizini = "C:\\PompaOtomasyon\\Sales\\";
                if (!Directory.Exists(dosyaDizini)) Directory.CreateDirectory(dosyaDizini);
                // The file name follows the culture's short date pattern, with any '/' replaced
                // by '-' so that the path stays valid.
                string dosyaAdi = DateTime.Now.ToShortDateString().Replace('/', '-') + ".txt";
                // PadLeft only pads; it never truncates, so an over-long value shifts every later
                // column. A null Plaka throws, and that sale is lost; the error is logged.
                string satirYeni =
                                 DateTime.Now.ToString().PadLeft(20, ' ')
                                 + YakitKodu.ToString().PadLeft(3, ' ')
                                 + BirimFiyat.ToString().PadLeft(7, ' ')
                                 + YakitMiktar.ToString().PadLeft(10, ' ')
                                 + YakitTutar.ToString().PadLeft(10, ' ')
                                 + cari.PadLeft(30, ' ')
                                 + Plaka.PadLeft(15, ' ')
                                 + pompaci.PadLeft(30, ' ')
                                 + OdemeTuru.ToString().PadLeft(3, ' ')
                                 + TabancaID.ToString().PadLeft(36, ' ')
                                 + IslemNo.ToString().PadLeft(4, ' ')
                                 + "\n";
                // When no value overflows its width, each line is 20+3+7+10+10+30+15+30+3+36+4 =
                // 168 characters plus the newline.
                File.AppendAllText(dosyaDizini + dosyaAdi, satirYeni);
            }
            catch (Exception ex)
            {
                // A failed sale is logged as SatisKaydet_1 and nothing is appended.
                string yaz = "Hata No: SatisKaydet_1 - " + DateTime.Now + "\n";
                yaz += "Hata Mesajı  :" + ex.Message + "\n";
                yaz += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", yaz);
            }
        }

    }
}
