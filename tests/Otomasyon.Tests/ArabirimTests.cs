using System;
using System.Data;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// Tests in this collection share one database and xUnit never runs them in parallel, so
    /// emptying ServisHareketleri here cannot clear another test's rows.
    /// </summary>
    [Collection("Veritabani")]
    public class ArabirimTests
    {
        [Fact]
        public void HaberlesmeDurum_SifirdanBireGecince_OAdresinAcikKayitlariKapanir()
        {
            var db = new DataBaseConnection();
            db.InsertUpdateSqlCalistir("delete from ServisHareketleri");
            // The row for "71," checks that address 7 matches only the whole number, not the start
            // of 71.
            foreach (string sikayet in new[] { "ArabirimAdresi : 7 cevap vermiyor", "ArabirimAdresi : 8 cevap vermiyor", "ArabirimAdresi : 71, cevap vermiyor" })
                db.SQLCalistir("insert into ServisHareketleri (ServisTurID, ServisDurumID, TuketiciSikayeti, Kontrol) values (1, 1, @S, 1)", db.CreateParameter("@S", SqlDbType.NVarChar, sikayet));
            // This address 7 row has ServisDurumID 2, and the assertion below expects it left
            // unchanged.
            db.InsertUpdateSqlCalistir("insert into ServisHareketleri (ServisTurID, ServisDurumID, TuketiciSikayeti, Kontrol) values (1, 2, 'ArabirimAdresi : 7 bekliyor', 1)");

            var arabirim = new Pellatix { Adres = 7 };
            arabirim.HaberlesmeDurum = 1;
            DataTable dt = db.GetDataTable("select TuketiciSikayeti, ServisDurumID, Kontrol, ArizaBitisTarihi from ServisHareketleri order by TuketiciSikayeti");
            Assert.Equal(new object[] { "ArabirimAdresi : 7 bekliyor", (byte)2, 1 }, new[] { dt.Rows[0][0], dt.Rows[0][1], dt.Rows[0][2] });
            Assert.Equal(new object[] { "ArabirimAdresi : 7 cevap vermiyor", (byte)100, 0 }, new[] { dt.Rows[1][0], dt.Rows[1][1], dt.Rows[1][2] });
            // Closing a row also stamps ArizaBitisTarihi with the current time.
            Assert.True((DateTime.Now - (DateTime)dt.Rows[1][3]).TotalMinutes < 5);
            Assert.Equal((byte)1, dt.Rows[2][1]);   // board 71
            Assert.Equal((byte)1, dt.Rows[3][1]);

            // already online: a second 1 closes nothing new
            db.InsertUpdateSqlCalistir("update ServisHareketleri set ServisDurumID = 1 where TuketiciSikayeti = 'ArabirimAdresi : 7 cevap vermiyor'");
            // The value is already 1, so this is no change from 0 to 1 and the reopened row must
            // stay at 1.
            arabirim.HaberlesmeDurum = 1;
            Assert.Equal((byte)1, db.MyScalar("select ServisDurumID from ServisHareketleri where TuketiciSikayeti = 'ArabirimAdresi : 7 cevap vermiyor'"));
        }
    }
}
