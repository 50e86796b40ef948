/*
 * Builds a one-day tank reconciliation from the database for the date in deTarihBaslangic and
 * shows it in two grids. VeriDoldur fills gridTankMutabakat with one row per tank, and A1aTables
 * fills gridA1aTable with one row per fuel code, using four scalar helpers. Both views score each
 * row with Kosul1, Kosul2 and Kosul3. Every query reads the date picker, so the date must be set
 * before either loader runs; the constructor and btnListele_Click call the loaders in the same
 * order.
 */
using Pump.Otomasyon.Data;
using System.Data.SqlClient;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmTankMutabakat : UserControl
    {
        /// <summary>
        /// Shared database helper used by every query in this control.
        /// </summary>
        DataBaseConnection DbLocal = new DataBaseConnection();
        /// <summary>
        /// Per-tank table bound to gridTankMutabakat; VeriDoldur replaces it on each load.
        /// </summary>
        DataTable dt = new DataTable();
        public FrmTankMutabakat()
        {
            InitializeComponent();
            // Set before the first load because every query takes its day from this picker.
            deTarihBaslangic.DateTime = DateTime.Now;
            VeriDoldur();
            A1aTables();
        }

        public void VeriDoldur()
        {
            try
            {
                // Per tank (excluding YakitKodu 101): opening and closing are the quantities at
                // the earliest and latest HareketTipi 0 rows inside the day. When there are none,
                // the dates fall back to the day's start and end and the quantities to 0. Satis
                // sums HareketTipi 1 rows from the tank's Tabanca entries, and Dolum sums
                // HareketTipi 5 rows. K1 to K3 come back as empty strings so the loop below can
                // fill them.
                dt = DbLocal.GetDataTable("Declare @Tarih1 varchar(30) = '" + deTarihBaslangic.DateTime.ToString("dd.MM.yyyy") + "' " +
                                         "Declare @Tarih2 varchar(30) = '" + deTarihBaslangic.DateTime.ToString("dd.MM.yyyy 23:59:59.990") + "' " +
                                         "select  TankID , (TankKodu + ' - ' + TankAdi) as TankAdi ," + 
                                         "isnull((select Min(Tarih) from TankHareketleri Where HareketTipi=0 and Tarih Between Convert(Datetime,@Tarih1,103) and Convert(Datetime,@Tarih2,103) And TankID= T.TankID), Convert(Date,@Tarih1,103)) As AcilisTarihi," +
                                         "isnull((Select Top 1 YakitMiktari from TankHareketleri Where Tarih =  (select Min(Tarih) from TankHareketleri Where HareketTipi=0 and Tarih Between Convert(Datetime,@Tarih1,103) and Convert(Datetime,@Tarih2,103) And TankID=T.TankId) and TankID = T.TankID and HareketTipi = 0),0) As Acilis," +
                                         "isnull((select Max(Tarih) from TankHareketleri Where HareketTipi=0 and Tarih Between Convert(Datetime,@Tarih1,103) and Convert(Datetime,@Tarih2,103) And TankID= T.TankID), Convert(Datetime,@Tarih2,103)) As KapanisTarihi," +
                                         "isnull((Select Top 1 YakitMiktari from TankHareketleri Where Tarih =  (select Max(Tarih) from TankHareketleri Where HareketTipi=0 and Tarih Between Convert(Datetime,@Tarih1,103) and Convert(Datetime,@Tarih2,103) And TankID=T.TankId) and TankID = T.TankID and HareketTipi = 0),0) As Kapanis," +
                                         "isnull((Select SUM(YakitMiktari) from YakitHareketleri where HareketTipi=1 and TabancaID in (Select TabancaID From Tabanca where TankID = T.TankID) and Tarih Between Convert(Datetime,@Tarih1,103) and Convert(Datetime,@Tarih2,103)),0) As Satis," +
                                         "isnull((select SUM(YakitMiktari) from TankHareketleri Where HareketTipi=5 and Tarih Between Convert(Datetime,@Tarih1,103) and Convert(Datetime,@Tarih2,103) And TankID= T.TankID),0) As Dolum," +
                                         "('') as K1 , ('') as K2 , ('') as K3 " +
                                         " from Tank T where T.YakitKodu<>101");
                // Bound before the loop; the K columns are written into the same DataTable the
                // grid already shows.
                gridTankMutabakat.DataSource = dt;
                foreach (DataRow item in dt.Rows)
                {
                    item["K1"] = Kosul1(Convert.ToDouble(item["Acilis"]), Convert.ToDouble(item["Satis"]), Convert.ToDouble(item["Kapanis"]), Convert.ToDouble(item["Dolum"])).ToString();
                    item["K2"] = Kosul2(Convert.ToDouble(item["Acilis"]), Convert.ToDouble(item["Satis"]), Convert.ToDouble(item["Kapanis"]), Convert.ToDouble(item["Dolum"])).ToString();
                    item["K3"] = Kosul3(Convert.ToDouble(item["Acilis"]), Convert.ToDouble(item["Satis"]), Convert.ToDouble(item["Kapanis"]), Convert.ToDouble(item["Dolum"])).ToString();
                
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Difference between the expected level and the measured closing, rounded to two decimals
        /// via a string round trip. Example: Acilis 1000, Dolum 500, Satis 300, Kapanis 1190 gives
        /// 1200 - 1190 = 10.00.
        /// </summary>
        public double Kosul1(double Acilis, double Satis, double Kapanis, double Dolum)
        {
            double TankHareket = Acilis + (Dolum - Satis);

            double donenDeger = TankHareket - Kapanis;

            double donmez = double.Parse(donenDeger.ToString("#.00"));
            return donmez;
        }

        /// <summary>
        /// Same difference as Kosul1, expressed as a percentage of the expected level. With the
        /// numbers above: 10 / 1200 * 100 = 0.833, which becomes 0.83. When the expected level is 0
        /// it returns the raw difference instead of dividing.
        /// </summary>
        public double Kosul2(double Acilis, double Satis, double Kapanis, double Dolum)
        {
            double TankHareket = Acilis + (Dolum - Satis);

            double donenDeger = TankHareket - Kapanis;
            if (TankHareket == 0)
                return double.Parse(donenDeger.ToString("#.00"));
            else
                return double.Parse(((donenDeger / TankHareket) * 100).ToString("#.00"));
        }

        /// <summary>
        /// Compares the tank's own outflow (Acilis + Dolum - Kapanis) with pump sales; the
        /// numerator equals Kosul1's difference. Example: 1000 + 500 - 1190 = 310, and 310 - 300 =
        /// 10; 10 / 300 * 100 = 3.33. With zero sales the raw difference is returned.
        /// </summary>
        public double Kosul3(double Acilis, double Satis, double Kapanis, double Dolum)
        {
            double TankHareket = Acilis + (Dolum - Kapanis);

            double PompaHareket = Satis;

            double donenDeger = TankHareket - PompaHareket;

            if (PompaHareket == 0)
                return double.Parse(donenDeger.ToString("#.00"));
            else
                return double.Parse(((donenDeger / PompaHareket) * 100).ToString("#.00"));
        
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriDoldur();
            A1aTables();
        }

        #region Satir Bazinda Toplamlar
        /// <summary>
        /// Local dt shadows the field, so this summary never touches the per-tank table.
        /// </summary>
        public void A1aTables()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("YakitKodu");
            dt.Columns.Add("Acilis");
            dt.Columns.Add("Dolum");
            dt.Columns.Add("Satis");
            dt.Columns.Add("Kapanis");
            dt.Columns.Add("Kosul1");
            dt.Columns.Add("Kosul2");
            dt.Columns.Add("Kosul3");
            dt.Columns.Add("Aciklama");

            // One row per distinct fuel code in Tank, excluding 101, 100 and 16; the helpers fold
            // 16 and 100 into code 6's totals.
            DataTable tb = DbLocal.GetDataTable("Select T.YakitKodu,Y.YakitAdi From Tank T inner join Yakit Y on Y.YakitKodu = T.YakitKodu where T.YakitKodu not in (101, 100, 16) Group By T.YakitKodu,Y.YakitAdi");

            for (int i = 0; i < tb.Rows.Count; i++)
            {
                double Psatis = PompaSatisToplam(tb.Rows[i]["YakitKodu"].ToString());
                double TAcilis = TankAcilis(tb.Rows[i]["YakitKodu"].ToString());
                double TKapanis = TankKapanis(tb.Rows[i]["YakitKodu"].ToString());
                double DDolum = TankDolum(tb.Rows[i]["YakitKodu"].ToString());

                double K1 = Kosul1(TAcilis, Psatis, TKapanis, DDolum);
                double K2 = Kosul2(TAcilis, Psatis, TKapanis, DDolum);
                double K3 = Kosul3(TAcilis, Psatis, TKapanis, DDolum);
                string K4 = "Sağlanmadı";
                // A row passes if any one score is within its bound. For example, K1 = 10 passes
                // even when K3 = 3.33 exceeds 3.
                if (Math.Abs(K1) <= 288 || Math.Abs(K2) <= 3 || Math.Abs(K3) <= 3)
                    K4 = "Sağlandı";
                // The YakitKodu column receives the fuel name, not the code.
                dt.Rows.Add(tb.Rows[i]["YakitAdi"].ToString(), TAcilis, DDolum, Psatis, TKapanis, K1, K2, K3, K4);

            }

           

            gridA1aTable.DataSource = dt;

        }

        public double PompaSatisToplam(string yakitKodu)
        {
            double Toplam = 0;
            try
            {
                
                // Sums HareketTipi 1 sales for the fuel code over the selected day, leaving out
                // OdemeTuru 6 and 7. On error it shows the message and returns NaN, which then
                // carries through the Kosul scores.
                Toplam = Convert.ToDouble(DbLocal.MyScalar("select isnull(Sum(YakitMiktari),0) As YakitMiktari from YakitHareketleri Where HareketTipi=1 and OdemeTuru not in (6,7) and YakitKodu in (" + (yakitKodu == "6" ? yakitKodu + ",16,100" : yakitKodu) + ") and Tarih Between '" + deTarihBaslangic.DateTime.ToString("yyyyMMdd") + "' and '" + deTarihBaslangic.DateTime.ToString("yyyyMMdd 23:59:59.990") + "'"));
            }

            catch (Exception ex) { MessageBox.Show(ex.Message); Toplam = double.NaN; }
            return Toplam;
        }

        public double TankAcilis(string yakitKodu)
        {
            double Acilis = 0;
            try
            {
                
                // For each tank of the fuel, finds its earliest HareketTipi 0 time that day with a
                // positive quantity, then sums YakitMiktari of the fuel's rows stamped at that
                // time. Returns 0 if none match, and NaN after an error.
                Acilis = Convert.ToDouble(DbLocal.MyScalar("select isnull(SUM(YakitMiktari),0) as YakitMiktari from TankHareketleri T where YakitKodu in (" + (yakitKodu == "6" ? yakitKodu + ",16,100" : yakitKodu) + ") and T.Tarih = (Select MIN(Tarih) From TankHareketleri where Tarih between '" + deTarihBaslangic.DateTime.ToString("yyyyMMdd") + "' and '" + deTarihBaslangic.DateTime.ToString("yyyyMMdd 23:59:59.990") + "' and TankID=T.TankID and YakitMiktari>0 and HareketTipi=0)"));
            }

            catch (Exception ex) { MessageBox.Show(ex.Message); Acilis = double.NaN; }
            return Acilis;
        }

        public double TankKapanis(string yakitKodu)
        {
            double Kapanis = 0;
            try
            {
                // Mirror of TankAcilis using each tank's latest qualifying time of the day.
                Kapanis = Convert.ToDouble(DbLocal.MyScalar("select isnull(SUM(YakitMiktari),0) as YakitMiktari from TankHareketleri T where YakitKodu in (" + (yakitKodu == "6" ? yakitKodu + ",16,100" : yakitKodu) + ") and T.Tarih = (Select MAX(Tarih) From TankHareketleri where Tarih between '" + deTarihBaslangic.DateTime.ToString("yyyyMMdd") + "' and '" + deTarihBaslangic.DateTime.ToString("yyyyMMdd 23:59:59.990") + "' and TankID=T.TankID and YakitMiktari>0 and HareketTipi=0)"));
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); Kapanis = double.NaN; }
            return Kapanis;
        }

        public double TankDolum(string yakitKodu)
        {
            double Dolum = 0;
            try
            {
                // Sums HareketTipi 5 quantities for the fuel code over the day; returns 0 when
                // there are none and NaN after an error.
                Dolum = Convert.ToDouble(DbLocal.MyScalar("select isnull(Sum(YakitMiktari),0) As YakitMiktari from TankHareketleri Where HareketTipi=5 and YakitKodu in (" + (yakitKodu == "6" ? yakitKodu + ",16,100" : yakitKodu) + ") and Tarih Between '" + deTarihBaslangic.DateTime.ToString("yyyyMMdd") + "' and '" + deTarihBaslangic.DateTime.ToString("yyyyMMdd 23:59:59.990") + "'"));
            }

            catch (Exception ex) { MessageBox.Show(ex.Message); Dolum = double.NaN; }
            return Dolum;
        }
        #endregion Satir Bazinda Toplamlar
    }
}
