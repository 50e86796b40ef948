using System.Data;
using System.Data.SqlClient;
using Pump.Otomasyon.Data;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>DataBaseConnection on the stand-in: a stored procedure and a batch from the code.</summary>
    [Collection("Veritabani")]
    public class VeriKatmaniTests
    {
        [Fact]
        public void ProsedurVeSorguSatirlariDoner_HataArayanaUlasir()
        {
            var db = new DataBaseConnection();
            // Relies on the user admin that the script creates.
            DataTable dt = db.GetDataTableByStoredProcedure("KullaniciGiris", new[] { db.CreateParameter("@KullaniciGirisAdi", SqlDbType.NVarChar, "admin") });
            Assert.Equal("1234", dt.Rows[0].ItemArray[0]);
            // An unknown user gives an empty table, not an exception.
            Assert.Empty(db.GetDataTableByStoredProcedure("KullaniciGiris", new[] { db.CreateParameter("@KullaniciGirisAdi", SqlDbType.NVarChar, "yok") }).Rows);
            Assert.Equal("admin", db.DBSelect("Select KullaniciGirisAdi From Kullanicilar").Tables[0].Rows[0][0]);
            // The update matches no rows, so the 1 comes from the insert alone.
            Assert.Equal(1, db.InsertUpdateSqlCalistir("update ServisHareketleri Set ArizaBitisTarihi=Getdate() where 1=0; insert into ServisHareketleri (ServisTurID, ServisDurumID, TuketiciSikayeti) values (1, 1, 'deneme')"));
            // Database errors reach the caller rather than being swallowed.
            Assert.Throws<SqlException>(() => db.MyScalar("select count(*) from OlmayanTablo"));
            var ayarlar = new DosyaIslemleri(DataBaseConnection.LocalCnf).DosyaOku();
            Assert.Equal(1, DataBaseConnection.DataBaseConnectionTestSonuclandir(ayarlar));
            // The fourth value written by Sec, after server, database and user. Changing it must
            // make the test fail with 0.
            ayarlar[3] = "yanlis";
            Assert.Equal(0, DataBaseConnection.DataBaseConnectionTestSonuclandir(ayarlar));
        }
    }
}
