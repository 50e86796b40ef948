/*
 * Creates the daily and monthly report rows of tables EPDKTablo1, 2, 3, 4, 13 and 18 for a dealer
 * ID and fuel code, filling new rows with zero totals and an opening stock. tablo_4_1Olustur and
 * tablo_13_3Olustur make sure this month's row exists in table 4 or 13, link the month's daily
 * rows in table 1 or 3 to it, then create today's daily row. tablo_4_1Olustur then also runs
 * tablo_2Olustur for each tanker. Check methods decide whether a row is still missing, and the
 * Guid fields carry IDs between steps. Tablo_18Olustur turns one day's type-5 tank movements into
 * table 18 rows. Most failures are appended to ErrorLog.txt rather than thrown.
 */
using System;
using System.Linq;
using System.Data;
using Pump.Otomasyon.Data;
using System.Data.SqlClient;
using System.IO;


namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Each creation call overwrites the ID fields, so their values reflect only the most recent
    /// step taken on this instance.
    /// </summary>
    class EPDKTablolariOlusturma
    {
        #region Variable
        /// <summary>
        /// Every query in the class goes through this one helper, using its MyScalar, GetDataTable,
        /// SelectSQLCalistir, SQLCalistir and InsertUpdateSqlCalistir methods.
        /// </summary>
        DataBaseConnection DBLocal = new DataBaseConnection();
        /// <summary>
        /// tablo_1Olustur assigns a fresh Guid here on each attempt. If its guarded insert is
        /// skipped because the day's row already exists, this value is not stored in the table.
        /// </summary>
        System.Guid Tablo1ID;
        /// <summary>
        /// Holds the ID of the last tanker row inserted by tablo_2Olustur. Each tanker gets its own
        /// new Guid.
        /// </summary>
        System.Guid Tablo2ID;
        /// <summary>
        /// Holds the ID generated for the last table 3 insert attempt. Unlike table 4 and 13, it is
        /// not read back from the database.
        /// </summary>
        System.Guid Tablo3ID;
        /// <summary>
        /// After tablo_4_1Olustur this holds the ID actually stored for this month's row, or the
        /// empty Guid if the read-back failed. tablo_1Olustur's parameter of the same name hides
        /// this field inside that method.
        /// </summary>
        System.Guid Tablo4ID;
        /// <summary>
        /// After tablo_13_3Olustur this holds the ID of this month's table 13 row as read from the
        /// database, and that ID is handed to tablo_3Olustur.
        /// </summary>
        System.Guid Tablo13ID;
        #endregion

        /// <summary>
        /// Reads BayiID from BayiBilgisi with a scalar query, so with several rows the value comes
        /// from whichever row the server returns first. If the query fails, or the cast fails on a
        /// missing value, the error is logged as 01005 and the empty Guid is returned. Callers
        /// therefore have to treat Guid.Empty as "no dealer found".
        /// </summary>
        public System.Guid BayiIDAl()
        {
            System.Guid bayiid = new Guid();
            try
            {
                bayiid = (System.Guid)DBLocal.MyScalar("SELECT  BayiID FROM BayiBilgisi");
                return bayiid;
            }
            catch (Exception ex)
            {
                // File.AppendAllText creates ErrorLog.txt if it is missing. The relative name
                // resolves against the process working directory. Every handler below writes the
                // same three-line block with its own number.
                string errMesaj = "Hata No:01005 - " + DateTime.Now + "\n";
                errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                errMesaj += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", errMesaj);
                return bayiid;
            }
        }

        /// <summary>
        /// Returns true when table 1 has no row for today, this dealer and this fuel code, meaning
        /// one should be created. It returns false when a row exists and also when the query fails,
        /// so a database error suppresses creation as well.
        /// </summary>
        private bool EpdkTablo_1GunlukKontrol(string BayiID, int YakitKodu)
        {
            try
            {
                // Today's date is sent as text in the current culture's short format and parsed
                // with SQL Server style 103, which reads day before month. The culture's short
                // date must therefore also put the day first for the comparison to match.
                DataTable dt = DBLocal.SelectSQLCalistir("Select * from EPDKTablo1 where Tarih=convert(datetime,'" + DateTime.Now.ToShortDateString() + "',103) and BayiID = '" + BayiID + "' and YakitKodu = " + YakitKodu + "");
                if (dt.Rows.Count > 0) { dt.Clear(); return false; }
                else return true;
            }
            catch (Exception ex)
            {
                string errMesaj = "Hata No:01006 - " + DateTime.Now + "\n";
                errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                errMesaj += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", errMesaj);
                return false;
            }
        }

        /// <summary>
        /// Runs the same daily test as for table 1, but keyed by tanker plate instead of fuel code.
        /// Single quotes in the plate are doubled so a plate containing an apostrophe still forms a
        /// valid literal, and a null plate is compared as an empty string.
        /// </summary>
        private bool EpdkTablo_2GunlukKontrol(string BayiID, string TankerPlaka)
        {
            try
            {
                DataTable dt = DBLocal.GetDataTable("Select * from EPDKTablo2 where Tarih=convert(datetime,'" + DateTime.Now.ToShortDateString() + "',103) and BayiID = '" + BayiID + "' and Plaka = '" + (TankerPlaka ?? "").Replace("'", "''") + "'");
                if (dt.Rows.Count > 0) { dt.Clear(); return false; }
                else return true;
            }
            catch (Exception ex)
            {
                string errMesaj = "Hata No:01007 - " + DateTime.Now + "\n";
                errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                errMesaj += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", errMesaj);
                return false;
            }
        }

        /// <summary>
        /// Daily existence test for table 3, mirroring table 1's check, including returning false
        /// on error (logged as 01008).
        /// </summary>
        private bool EpdkTablo_3GunlukKontrol(string BayiID, int YakitKodu)
        {
            try
            {
                DataTable dt = DBLocal.GetDataTable("Select * from EPDKTablo3 where Tarih=convert(datetime,'" + DateTime.Now.ToShortDateString() + "',103) and BayiID = '" + BayiID + "' and YakitKodu = " + YakitKodu + "");
                if (dt.Rows.Count > 0) { dt.Clear(); return false; }
                else return true;
            }
            catch (Exception ex)
            {
                string errMesaj = "Hata No:01008 - " + DateTime.Now + "\n";
                errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                errMesaj += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", errMesaj);
                return false;
            }
        }

        /// <summary>
        /// Monthly existence test for table 4. The period is the year and month formatted as yyyyMM
        /// and read as an integer, that is year × 100 + month, so month 3 of year Y gives Y*100+3.
        /// True means this dealer and fuel have no row for the current month yet.
        /// </summary>
        private bool EpdkTablo_4AylıkKontrol(string BayiID, int YakitKodu)
        {
            try
            {
                int donem = Convert.ToInt32(DateTime.Now.ToString("yyyyMM"));
                DataTable dt = DBLocal.GetDataTable("Select * from EPDKTablo4 where Donem = " + donem + " and BayiID = '" + BayiID + "' and YakitKodu = " + YakitKodu + "");
                if (dt.Rows.Count > 0) { dt.Clear(); return false; }
                else return true;
            }
            catch (Exception ex)
            {
                string errMesaj = "Hata No:01009 - " + DateTime.Now + "\n";
                errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                errMesaj += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", errMesaj);
                return false;
            }
        }

        /// <summary>
        /// Same monthly test, run against table 7; a failure is logged as 01010 and returns false.
        /// </summary>
        private bool EpdkTablo_7AylıkKontrol(string BayiID, int YakitKodu)
        {
            try
            {
                int donem = Convert.ToInt32(DateTime.Now.ToString("yyyyMM"));
                DataTable dt = DBLocal.GetDataTable("Select * from EPDKTablo7 where Donem = " + donem + " and BayiID = '" + BayiID + "' and YakitKodu = " + YakitKodu + "");
                if (dt.Rows.Count > 0) { dt.Clear(); return false; }
                else return true;
            }
            catch (Exception ex)
            {
                string errMesaj = "Hata No:01010 - " + DateTime.Now + "\n";
                errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                errMesaj += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", errMesaj);
                return false;
            }
        }

        /// <summary>
        /// Monthly test for table 13. tablo_13_3Olustur uses it to choose between creating this
        /// month's row and reusing the existing one.
        /// </summary>
        private bool EpdkTablo_13AylıkKontrol(string BayiID, int YakitKodu)
        {
            try
            {
                int donem = Convert.ToInt32(DateTime.Now.ToString("yyyyMM"));
                DataTable dt = DBLocal.GetDataTable("Select * from EPDKTablo13 where Donem = " + donem + " and BayiID = '" + BayiID + "' and YakitKodu = " + YakitKodu + "");
                if (dt.Rows.Count > 0) { dt.Clear(); return false; }
                else return true;
            }
            catch (Exception ex)
            {
                string errMesaj = "Hata No:01011 - " + DateTime.Now + "\n";
                errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                errMesaj += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", errMesaj);
                return false;
            }
        }

        /// <summary>
        /// Inserts today's table 1 row for the dealer and fuel code, pointing at the monthly table
        /// 4 row passed in. Totals start at zero and only the opening stock is worked out. The
        /// insert is attempted only when the daily check finds no row. The SQL repeats the
        /// existence test, so a row created between the check and the insert is not duplicated.
        /// </summary>
        private void tablo_1Olustur(System.Guid BayiID, System.Guid Tablo4ID, int YakitKodu, decimal tankacilis)
        {
            if (EpdkTablo_1GunlukKontrol(BayiID.ToString(), YakitKodu))
            
                try
                {
                    Tablo1ID = System.Guid.NewGuid();
                    // The opening stock is first taken from the closing stock (TankKapanis) of the
                    // latest table 1 row dated before today for this dealer and fuel. isnull turns
                    // a null closing into 0.
                    decimal DonemAcilisi = Convert.ToDecimal(DBLocal.MyScalar("select isnull(TankKapanis,0) from EPDKTablo1 where Tablo1ID=(Select Top 1 Tablo1ID from EPDKTablo1 where Tarih<CONVERT(Date,GETDATE()) and YakitKodu=" + YakitKodu + " and BayiID='" + BayiID.ToString() + "' order by Tarih desc)"));
                    // A positive previous closing always wins. With a zero previous closing and a
                    // caller value of, say, 1500, the row opens at 1500 unchanged.
                    if (DonemAcilisi>0)
                    tankacilis = DonemAcilisi;
                    else
                    {
                        // With neither a previous closing nor a caller value, the opening is the
                        // sum of today's YakitMiktari for this fuel code over movements whose
                        // timestamp equals the first timestamp recorded for some tank today. For
                        // example, tanks whose first entries today are 800 and 1200 of this fuel
                        // give an opening of 2000.
                        if (tankacilis == 0)
                            tankacilis = Convert.ToDecimal(DBLocal.MyScalar("select isnull(SUM(YakitMiktari),0) from TankHareketleri where YakitKodu=" + YakitKodu + " and  Tarih between CONVERT(Date,GETDATE()) and CONVERT(Date,GETDATE()+1) and  Tarih in (Select MIN(Tarih) From TankHareketleri  where Tarih between CONVERT(Date,GETDATE()) and CONVERT(Date,GETDATE()+1)  group by TankID)"));
                    }
                    // Aciklama is written as 1 here, while the other creators write 0. AciklamaID
                    // and EPDKSonuc are set to empty strings directly in the SQL text.
                    SqlParameter[] prm = new SqlParameter[12]{
                    DBLocal.CreateParameter("@Tablo1ID", System.Data.SqlDbType.UniqueIdentifier, Tablo1ID),
                    DBLocal.CreateParameter("@Tarih", System.Data.SqlDbType.DateTime, DateTime.Now.ToShortDateString()),
                    DBLocal.CreateParameter("@BayiID", System.Data.SqlDbType.UniqueIdentifier, BayiID),
                    DBLocal.CreateParameter("@YakitKodu", System.Data.SqlDbType.Int, YakitKodu),
                    DBLocal.CreateParameter("@Aciklama", System.Data.SqlDbType.Int, 1),
                    DBLocal.CreateParameter("@Kontrol", System.Data.SqlDbType.Int, 0),
                    DBLocal.CreateParameter("@Tablo4ID", System.Data.SqlDbType.UniqueIdentifier, Tablo4ID),
                    DBLocal.CreateParameter("@TankaDolum", System.Data.SqlDbType.Decimal, 0),
                    DBLocal.CreateParameter("@PompaSatisToplami", System.Data.SqlDbType.Decimal, 0),
                    DBLocal.CreateParameter("@TankKapanis", System.Data.SqlDbType.Decimal, 0),
                    DBLocal.CreateParameter("@KoyPompaDolum", System.Data.SqlDbType.Decimal,0),
                    DBLocal.CreateParameter("@TankAcilis", System.Data.SqlDbType.Decimal, tankacilis),
                };

                    // The insert runs only when no row exists with the same date, fuel code and
                    // dealer.
                    string sql = "set dateformat dmy; if not exists (select * from EPDKTablo1 where Tarih=@Tarih and YakitKodu=@YakitKodu and BayiID=@BayiID) Begin insert into EPDKTablo1 (Tablo1ID, Tarih, BayiID, YakitKodu, Aciklama, Kontrol, Tablo4ID, TankaDolum, PompaSatisToplami, TankKapanis, KoyPompaDolum, TankAcilis,AciklamaID,EPDKSonuc) values (@Tablo1ID, @Tarih, @BayiID, @YakitKodu, @Aciklama, @Kontrol, @Tablo4ID, @TankaDolum, @PompaSatisToplami, @TankKapanis, @KoyPompaDolum, @TankAcilis,'','') End";
                    DBLocal.SQLCalistir(sql, prm);
                }
                catch (Exception ex)
                {
                    string errMesaj = "Hata No:01012 - " + DateTime.Now + "\n";
                    errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                    errMesaj += "--------------------------------------------------------------------\n";
                    File.AppendAllText("ErrorLog.txt", errMesaj);
                }
        }

        /// <summary>
        /// Makes sure every tanker listed in TankerTanim has a table 2 row for today, holding zero
        /// totals and the tanker's fuel code (isnull makes a missing code 0). Each tanker has its
        /// own try block, so one failing insert is logged as 01013 and the loop moves on. The
        /// initial tanker query is outside any try, so its failure reaches the caller.
        /// </summary>
        public void tablo_2Olustur(System.Guid BayiID)
        {

            DataTable dt = new DataTable();
            dt = DBLocal.SelectSQLCalistir("SELECT TankerPlaka,isnull(YakitKodu,0) As YakitKodu FROM TankerTanim");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Skips tankers that already have today's row for this dealer. The insert SQL
                    // has no second existence guard, so this check is the only protection against
                    // a duplicate for the day.
                    if (EpdkTablo_2GunlukKontrol(BayiID.ToString(), dt.Rows[i]["TankerPlaka"].ToString()))
                    {
                        try
                        {
                            Tablo2ID = System.Guid.NewGuid();
                            // The fuel code goes through Convert.ToInt16, so it must fit between
                            // −32768 and 32767; a larger value throws and that tanker is logged
                            // and skipped.
                            SqlParameter[] prm = new SqlParameter[9]{
                            DBLocal.CreateParameter("@Tablo2ID", System.Data.SqlDbType.UniqueIdentifier, Tablo2ID),
                            DBLocal.CreateParameter("@Tarih", System.Data.SqlDbType.DateTime, DateTime.Now.ToShortDateString()),
                            DBLocal.CreateParameter("@BayiID", System.Data.SqlDbType.UniqueIdentifier, BayiID),
                            DBLocal.CreateParameter("@Plaka", System.Data.SqlDbType.NVarChar,dt.Rows[i]["TankerPlaka"].ToString()),
                            DBLocal.CreateParameter("@Aciklama", System.Data.SqlDbType.Int, 0),
                            DBLocal.CreateParameter("@Kontrol", System.Data.SqlDbType.Int, 0),
                            DBLocal.CreateParameter("@YakitKodu", System.Data.SqlDbType.Int, Convert.ToInt16(dt.Rows[i]["YakitKodu"])),
                            DBLocal.CreateParameter("@PompaSatis", System.Data.SqlDbType.Decimal, 0),
                            DBLocal.CreateParameter("@IstasyondanDolum", System.Data.SqlDbType.Decimal, 0)
                        };

                            string sql = "set dateformat dmy; insert into EPDKTablo2 (Tablo2ID, Tarih, BayiID, Plaka, Aciklama, Kontrol, YakitKodu, PompaSatis, IstasyondanDolum,AciklamaID) values (@Tablo2ID, @Tarih, @BayiID, @Plaka, @Aciklama, @Kontrol, @YakitKodu, @PompaSatis, @IstasyondanDolum,'')";
                            DBLocal.SQLCalistir(sql, prm);
                        }
                        catch (Exception ex)
                        {
                            string errMesaj = "Hata No:01013 - " + DateTime.Now + "\n";
                            errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                            errMesaj += "--------------------------------------------------------------------\n";
                            File.AppendAllText("ErrorLog.txt", errMesaj);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts today's table 3 row for the dealer and fuel, linked to the monthly table 13 row
        /// passed in. StokAcilis takes the caller's opening stock as is, with no previous-day
        /// lookup as in table 1, and all other figures are zero. The insert has no SQL-side guard,
        /// so the daily check alone prevents a second row for the day.
        /// </summary>
        private void tablo_3Olustur(System.Guid BayiID, System.Guid Tablo13ID, int YakitKodu, decimal tankacilis)
        {
            if (EpdkTablo_3GunlukKontrol(BayiID.ToString(), YakitKodu))
                try
                {
                    Tablo3ID = System.Guid.NewGuid();
                    SqlParameter[] prm = new SqlParameter[12]{
                    DBLocal.CreateParameter("@Tablo3ID", System.Data.SqlDbType.UniqueIdentifier, Tablo3ID),
                    DBLocal.CreateParameter("@Tarih", System.Data.SqlDbType.DateTime, DateTime.Now.ToShortDateString()),
                    DBLocal.CreateParameter("@BayiID", System.Data.SqlDbType.UniqueIdentifier, BayiID),
                    DBLocal.CreateParameter("@YakitKodu", System.Data.SqlDbType.Int, YakitKodu),
                    DBLocal.CreateParameter("@Aciklama", System.Data.SqlDbType.Int, 0),
                    DBLocal.CreateParameter("@Kontrol", System.Data.SqlDbType.Int, 0),
                    DBLocal.CreateParameter("@Tablo13ID", System.Data.SqlDbType.UniqueIdentifier, Tablo13ID),
                    DBLocal.CreateParameter("@StokAcilis", System.Data.SqlDbType.Decimal, tankacilis),
                    DBLocal.CreateParameter("@Dolum", System.Data.SqlDbType.Decimal, 0),
                    DBLocal.CreateParameter("@PompaSatis", System.Data.SqlDbType.Decimal, 0),
                    DBLocal.CreateParameter("@StokKapanis", System.Data.SqlDbType.Decimal, 0),
                    DBLocal.CreateParameter("@IstasyondanDolum", System.Data.SqlDbType.Decimal, 0),
                };

                    string sql = "set dateformat dmy; insert into EPDKTablo3 (Tablo3ID, Tarih, BayiID, YakitKodu, Aciklama, Kontrol, Tablo13ID, StokAcilis, Dolum, PompaSatis, StokKapanis, IstasyondanDolum,AciklamaID,EPDKSonuc) values (@Tablo3ID, @Tarih, @BayiID, @YakitKodu, @Aciklama, @Kontrol, @Tablo13ID, @StokAcilis, @Dolum, @PompaSatis, @StokKapanis, @IstasyondanDolum,'','')";
                    DBLocal.SQLCalistir(sql, prm);
                }
                catch (Exception ex)
                {
                    string errMesaj = "Hata No:01014 - " + DateTime.Now + "\n";
                    errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                    errMesaj += "--------------------------------------------------------------------\n";
                    File.AppendAllText("ErrorLog.txt", errMesaj);
                }
        }

        /// <summary>
        /// Makes sure this month's table 4 row exists, links the month's table 1 rows to it,
        /// creates today's table 1 row, and finally always runs tablo_2Olustur. When the monthly
        /// check reports the row missing, a new row is inserted with DonemBasiStok set to the
        /// opening stock. When the row exists, or the check itself failed, its ID is simply read
        /// and passed on. Errors in the two branches are logged as 01015 and 01016.
        /// </summary>
        public void tablo_4_1Olustur(System.Guid BayiID, int yakitkodu, decimal tankacilis)
        {
            if (EpdkTablo_4AylıkKontrol(BayiID.ToString(), yakitkodu))
                try
                {
                    Tablo4ID = System.Guid.NewGuid();
                    SqlParameter[] prm = new SqlParameter[11]{
                    DBLocal.CreateParameter("@Tablo4ID", System.Data.SqlDbType.UniqueIdentifier, Tablo4ID),
                    DBLocal.CreateParameter("@Donem", System.Data.SqlDbType.Int, Convert.ToInt32(DateTime.Now.ToString("yyyyMM"))),
                    DBLocal.CreateParameter("@BayiID", System.Data.SqlDbType.UniqueIdentifier, BayiID),
                    DBLocal.CreateParameter("@YakitKodu", System.Data.SqlDbType.Int, yakitkodu),
                    DBLocal.CreateParameter("@DonemBasiStok", System.Data.SqlDbType.Decimal, tankacilis),
                    DBLocal.CreateParameter("@TankaDolum", System.Data.SqlDbType.Decimal, 0),
                    DBLocal.CreateParameter("@PompaSatisToplami", System.Data.SqlDbType.Decimal, 0),
                    DBLocal.CreateParameter("@DonemSonuStok", System.Data.SqlDbType.Decimal, 0),
                    DBLocal.CreateParameter("@KoyPompasiDolumMiktari", System.Data.SqlDbType.Decimal, 0),
                    DBLocal.CreateParameter("@Kontrol", System.Data.SqlDbType.Int, 0),
                    DBLocal.CreateParameter("@Aciklama", System.Data.SqlDbType.Int, 0),
                };

                    // The insert repeats the monthly existence test per period, fuel code and
                    // dealer, so a row created since the check is not duplicated.
                    string sql = "set dateformat dmy; if not exists (select * from EPDKTablo4 where Donem=@Donem and YakitKodu=@YakitKodu and BayiID=@BayiID) Begin insert into EPDKTablo4 (Tablo4ID, Donem, BayiID, YakitKodu, DonemBasiStok, TankaDolum, PompaSatisToplami, DonemSonuStok, KoyPompasiDolumMiktari, Kontrol, Aciklama, AciklamaID) values (@Tablo4ID, @Donem, @BayiID, @YakitKodu, @DonemBasiStok, @TankaDolum, @PompaSatisToplami, @DonemSonuStok, @KoyPompasiDolumMiktari, @Kontrol, @Aciklama, '') End";
                    DBLocal.SQLCalistir(sql, prm);
                    // The ID is reset and read back because the guarded insert may have been
                    // skipped, in which case the stored row carries a different ID from the one
                    // just generated. A failed read-back is swallowed and leaves the empty Guid,
                    // which skips the linking below.
                    Tablo4ID = new Guid();
                    try
                    {
                        Tablo4ID = new Guid(DBLocal.MyScalar("Select Tablo4ID from EPDKTablo4 where Donem = " + Convert.ToInt32(DateTime.Now.ToString("yyyyMM")) + " and BayiID = '" + BayiID + "' and YakitKodu = " + yakitkodu + "").ToString());
                    }
                    catch (Exception)
                    {

                    }
                    if (Tablo4ID != new Guid())
                    {
                        prm = new SqlParameter[3]{
                        DBLocal.CreateParameter("@Tablo4ID", System.Data.SqlDbType.UniqueIdentifier, Tablo4ID),
                        DBLocal.CreateParameter("@YakitKodu", System.Data.SqlDbType.Int, yakitkodu),
                        DBLocal.CreateParameter("@BayiID", System.Data.SqlDbType.UniqueIdentifier, BayiID)
                    };
                        // Points every table 1 row for this fuel and dealer from the first of the
                        // month up to today at the monthly row, with BETWEEN including both ends.
                        // The lower bound 'yyyyMM01' has no separators, a form SQL Server reads
                        // the same under any dateformat. The upper bound is culture short-date
                        // text, read day first because of dmy.
                        sql = "set dateformat dmy; update EPDKTablo1 set Tablo4ID=@Tablo4ID where Tarih between '" + DateTime.Now.ToString("yyyyMM01") + "' and '" + DateTime.Now.ToShortDateString() + "' and YakitKodu=@YakitKodu  and BayiID=@BayiID";
                        DBLocal.SQLCalistir(sql, prm);
                        // Today's row is created after the update, so it gets the monthly ID
                        // through its own parameter rather than through the update.
                        tablo_1Olustur(BayiID, Tablo4ID, yakitkodu, tankacilis);
                    }
                }
                catch (Exception ex)
                {
                    string errMesaj = "Hata No:01015 - " + DateTime.Now + "\n";
                    errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                    errMesaj += "--------------------------------------------------------------------\n";
                    File.AppendAllText("ErrorLog.txt", errMesaj);
                }
            else
            {
                DataTable dt = new DataTable();
                try
                {
                    dt = DBLocal.GetDataTable("Select * from EPDKTablo4 where Donem = " + Convert.ToInt32(DateTime.Now.ToString("yyyyMM")) + " and BayiID = '" + BayiID + "' and YakitKodu = " + yakitkodu + "");
                    // Uses the first matching row. If there is none, the indexing throws, error
                    // 01016 is logged and no table 1 row is made for today.
                    Tablo4ID = (System.Guid)dt.Rows[0]["Tablo4ID"];
                    tablo_1Olustur(BayiID, Tablo4ID, yakitkodu, tankacilis);
                }
                catch (Exception ex)
                {
                    string errMesaj = "Hata No:01016 - " + DateTime.Now + "\n";
                    errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                    errMesaj += "--------------------------------------------------------------------\n";
                    File.AppendAllText("ErrorLog.txt", errMesaj);
                }
            }
            // Runs in every path, including after the logged failures above, so tanker rows are
            // created even when the fuel's table 4 or table 1 rows are not.
            tablo_2Olustur(BayiID);
        }

        /// <summary>
        /// Counterpart of tablo_4_1Olustur for table 13 and its daily table 3 rows, without a
        /// tanker step. KPompaID is filled from BayiTipi in BayiBilgisi, and Stok1 from the
        /// caller's opening stock.
        /// </summary>
        public void tablo_13_3Olustur(System.Guid BayiID, int yakitkodu, decimal tankacilis)
        {
            if(EpdkTablo_13AylıkKontrol(BayiID.ToString(),yakitkodu))
                try
                {
                    Tablo13ID = System.Guid.NewGuid();
                    SqlParameter[] prm = new SqlParameter[10]{
                    DBLocal.CreateParameter("@Tablo13ID", System.Data.SqlDbType.UniqueIdentifier, Tablo13ID),
                    DBLocal.CreateParameter("@Donem", System.Data.SqlDbType.Int, Convert.ToInt32(DateTime.Now.ToString("yyyyMM"))),
                    DBLocal.CreateParameter("@BayiID", System.Data.SqlDbType.UniqueIdentifier, BayiID),
                    DBLocal.CreateParameter("@KPompaID", System.Data.SqlDbType.Int, DBLocal.MyScalar("select BayiTipi from BayiBilgisi")),
                    DBLocal.CreateParameter("@YakitKodu", System.Data.SqlDbType.Int, yakitkodu),
                    DBLocal.CreateParameter("@Stok1", System.Data.SqlDbType.Decimal, tankacilis),
                    DBLocal.CreateParameter("@TankaDolum", System.Data.SqlDbType.Decimal, 0),
                    DBLocal.CreateParameter("@PompaSatis", System.Data.SqlDbType.Decimal, 0),
                    DBLocal.CreateParameter("@Stok2", System.Data.SqlDbType.Decimal, 0),
                    DBLocal.CreateParameter("@IstasyondanDolum", System.Data.SqlDbType.Decimal,0)
                };

                    // This guard compares only period and fuel code, not dealer, so an existing
                    // table 13 row with the same month and fuel blocks the insert whatever its
                    // dealer.
                    string sql = @"if not exists (select * from EPDKTablo13 where Donem=@Donem and YakitKodu=@YakitKodu) Begin insert into EPDKTablo13 (Tablo13ID, Donem, BayiID, KPompaID, YakitKodu, Stok1, TankaDolum, PompaSatis, Stok2, IstasyondanDolum, Aciklama, AciklamaID, Kontrol, EPDKSonuc) values (@Tablo13ID, @Donem, @BayiID, @KPompaID, @YakitKodu, @Stok1, @TankaDolum, @PompaSatis, @Stok2, @IstasyondanDolum, 0, '', 0, '') End";
                    DBLocal.SQLCalistir(sql, prm);
                    // The ID is reset and read back for the same reason as in table 4. Here the
                    // read-back is not wrapped separately, so a missing row makes the Guid
                    // construction throw. That is logged as 01017, and both the linking and
                    // today's table 3 row are skipped.
                    Tablo13ID = new Guid();
                    Tablo13ID = new Guid(DBLocal.MyScalar("set dateformat dmy; Select Tablo13ID from EPDKTablo13 where Donem = " + Convert.ToInt32(DateTime.Now.ToString("yyyyMM")) + " and BayiID = '" + BayiID + "' and YakitKodu = " + yakitkodu + "").ToString());
                    if (Tablo13ID != new Guid())
                    {
                        prm = new SqlParameter[2]{
                        DBLocal.CreateParameter("@Tablo13ID", System.Data.SqlDbType.UniqueIdentifier, Tablo13ID),
                        DBLocal.CreateParameter("@YakitKodu", System.Data.SqlDbType.Int, yakitkodu)
                    };
                        // Links this month's table 3 rows for the fuel code to the monthly row,
                        // using the same date bounds as the table 1 update. The filter has no
                        // dealer condition, so matching rows of any dealer are relinked.
                        sql = "set dateformat dmy; update EPDKTablo3 set  Tablo13ID=@Tablo13ID where Tarih between '" + DateTime.Now.ToString("yyyyMM01") + "' and '" + DateTime.Now.ToShortDateString() + "' and YakitKodu=@YakitKodu";
                        DBLocal.SQLCalistir(sql, prm);
                        tablo_3Olustur(BayiID, Tablo13ID, yakitkodu,tankacilis);
                    }
                }
                catch (Exception ex)
                {
                    string errMesaj = "Hata No:01017 - " + DateTime.Now + "\n";
                    errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                    errMesaj += "--------------------------------------------------------------------\n";
                    File.AppendAllText("ErrorLog.txt", errMesaj);
                }
                else
                {
                    DataTable dt = new DataTable();
                    try
                    {
                        dt = DBLocal.GetDataTable("set dateformat dmy; Select * from EPDKTablo13 where Donem = " + Convert.ToInt32(DateTime.Now.ToString("yyyyMM")) + " and BayiID = '" + BayiID + "' and YakitKodu = " + yakitkodu + "");
                    }
                    catch (Exception ex)
                    {
                        // Only the read of the existing row is guarded here; the ID is then taken
                        // from the first returned row.
                        string errMesaj = "Hata No:01018 - " + DateTime.Now + "\n";
                        errMesaj += "Hata Mesajı  :" + ex.Message + "\n";
                        errMesaj += "--------------------------------------------------------------------\n";
                        File.AppendAllText("ErrorLog.txt", errMesaj);
                    }
                    Tablo13ID = (System.Guid)dt.Rows[0]["Tablo13ID"];
                    tablo_3Olustur(BayiID, Tablo13ID,yakitkodu,tankacilis);
                }
        }

        /// <summary>
        /// Builds table 18 rows from TankHareketleri movements with HareketTipi 5 on the given day
        /// that are not yet marked EPDKTabloTipi 18. It then stamps the source movements with 18
        /// and the new row's ID, so a later run does not pick them up again. Every exception is
        /// swallowed without a log entry, and any steps already done stay in place.
        /// </summary>
        public void Tablo_18Olustur(DateTime Tarih)
        {
            DataTable dt = new DataTable();
            int res=0;
            try
            {
                // The first SELECT groups movements that carry a BelgeID (neither null nor the
                // empty Guid) by dealer, day, fuel, BelgeID and source table ID, summing
                // YakitMiktari, so movements of 300 and 200 on one document give one row of 500.
                // The second keeps movements without a BelgeID one row each, storing the empty
                // Guid as their BelgeID. newid() makes every row distinct, so the UNION drops
                // none. res is the affected row count.
                res = DBLocal.InsertUpdateSqlCalistir("insert into EPDKTablo18 (Tablo18ID,BayiID,DolumTarihi,YakitKodu,DolumMiktari,BelgeID,Tablo1ID,TransferVar,IkmalDurduruldu,Aciklama,AciklamaID,Kontrol,EPDKSonuc,Tablo6ID)  select newid() As Tablo18ID ,BayiID ,CONVERT(date,Tarih,23) As DolumTarihi,YakitKodu,sum(YakitMiktari) As DolumMiktari,BelgeID,EPDKTabloID,  0 As TranferVar,0 As IkmalDurduruldu,0 As Aciklama,'' As AciklamaID,0 As Kontrol,'' As EPDKSonuc,'00000000-0000-0000-0000-000000000000' As Tablo6ID from TankHareketleri  where (BelgeID<>'00000000-0000-0000-0000-000000000000' and BelgeID is not null) and Tarih between '"+Tarih.ToString("yyyy-MM-dd")+"' and '"+Tarih.AddDays(1).ToString("yyyy-MM-dd")+"' and HareketTipi=5 and EPDKTabloTipi<>18 group by BayiID,CONVERT(date,Tarih,23),YakitKodu,BelgeID,EPDKTabloID  union  select newid() As Tablo18ID ,BayiID ,CONVERT(date,Tarih,23) As DolumTarihi,YakitKodu,YakitMiktari As DolumMiktari,ISNULL(BelgeID,'00000000-0000-0000-0000-000000000000') As  BelgeID,EPDKTabloID,0 As TranferVar,  0 As IkmalDurduruldu,0 As Aciklama,'' As AciklamaID,0 As Kontrol,'' As EPDKSonuc,'00000000-0000-0000-0000-000000000000' As Tablo6ID from TankHareketleri  where (BelgeID='00000000-0000-0000-0000-000000000000' or BelgeID is null) and Tarih between '" + Tarih.ToString("yyyy-MM-dd") + "' and '" + Tarih.AddDays(1).ToString("yyyy-MM-dd") + "' and HareketTipi=5 and EPDKTabloTipi<>18");
                if (res > 0)
                {
                    // Re-reads all of the day's table 18 rows that have a document, including rows
                    // from earlier runs. It marks the day's type-5 movements with the same fuel
                    // and document with each row's ID.
                    dt = DBLocal.GetDataTable("select Tablo18ID,YakitKodu,DolumMiktari,BelgeID from EPDKTablo18 where BelgeID<>'00000000-0000-0000-0000-000000000000' and DolumTarihi='"+Tarih.ToString("yyyy-MM-dd")+"'");
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        DBLocal.InsertUpdateSqlCalistir("Update TankHareketleri Set EPDKTabloTipi=18,EPDKTabloID='" + dt.Rows[j]["Tablo18ID"].ToString() + "',Kontrol=0 where Tarih between '"+Tarih.ToString("yyyy-MM-dd")+"' and '"+Tarih.AddDays(1).ToString("yyyy-MM-dd")+"' and HareketTipi=5 And YakitKodu='" + dt.Rows[j]["YakitKodu"].ToString() + "' and BelgeID='" + dt.Rows[j]["BelgeID"].ToString() + "'");
                    }
                    // Rows without a document are matched back by fuel code and amount. The
                    // amount's text has any comma replaced by a dot, so a culture-formatted 12,5
                    // becomes the SQL literal 12.5. Movements that share fuel and amount all end
                    // up with the ID of the last matching row updated.
                    dt = DBLocal.GetDataTable("select Tablo18ID,YakitKodu,DolumMiktari from EPDKTablo18 where BelgeID='00000000-0000-0000-0000-000000000000' and DolumTarihi='"+Tarih.ToString("yyyy-MM-dd")+"'");
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        DBLocal.InsertUpdateSqlCalistir("Update TankHareketleri Set EPDKTabloTipi=18,EPDKTabloID='" + dt.Rows[j]["Tablo18ID"].ToString() + "',Kontrol=0 where Tarih between '" + Tarih.ToString("yyyy-MM-dd") + "' and '" + Tarih.AddDays(1).ToString("yyyy-MM-dd") + "' and HareketTipi=5 And YakitKodu='" + dt.Rows[j]["YakitKodu"].ToString() + "' and YakitMiktari='" + dt.Rows[j]["DolumMiktari"].ToString().Replace(",", ".") + "' and (BelgeID='00000000-0000-0000-0000-000000000000' or BelgeID is null)");
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Returns true when TankHareketleri holds any movement of HareketTipi 4, 12, 13, 15, 20,
        /// 21 or 22 dated after today's short-date text read day first. That text stands for
        /// midnight, so a movement later today also counts. Errors are not caught here and reach
        /// the caller.
        /// </summary>
        private bool TranferVarMi()
        {
            DataTable dt = DBLocal.GetDataTable("Set DateFormat dmy; Select * from TankHareketleri where HareketTipi in ('4','12','13','15','20','21','22') and Tarih>'" + DateTime.Now.ToShortDateString() + "'");
            if (dt.Rows.Count > 0) return true;
            else return false;
        }
    }
}
