using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Microsoft.SqlServer.Management.Common;
using Pump.Otomasyon.Data;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// (Re)creates the database DRAVIDOR_TEST (or $OTOMASYON_TEST_DB) from src/PompaOtomasyon/script.sql through the SQL
    /// Server stand-in on 127.0.0.1 and writes C:\PompaOtomasyon\local.cnf (one plain file name
    /// under Mono on Linux) in the test output folder, made the working folder, pointing at it.
    /// Tests that use the database join the collection "Veritabani".
    /// </summary>
    public class VeritabaniFixture
    {
        public static readonly string Veritabani = Environment.GetEnvironmentVariable("OTOMASYON_TEST_DB") ?? "DRAVIDOR_TEST";

        public VeritabaniFixture()
        {
            Olustur(Veritabani);
        }

        /// <summary>(Re)creates the named database from script.sql and points local.cnf at it (Sec).</summary>
        public static void Olustur(string veritabani)
        {
            string klasor = AppDomain.CurrentDomain.BaseDirectory;
            Directory.SetCurrentDirectory(klasor);
            string script = File.ReadAllText(Path.Combine(klasor, "../../../../../src/PompaOtomasyon/script.sql"));
            SqlConnection.ClearAllPools();
            using (SqlConnection baglanti = new SqlConnection("Data Source=127.0.0.1;Initial Catalog=master;User ID=dbuser;Password=<db-password>"))
            {
                baglanti.Open();
                using (SqlCommand komut = new SqlCommand("SELECT name FROM sysdatabases WHERE name = '" + veritabani + "'", baglanti))
                    if (komut.ExecuteScalar() != null)
                        new SqlCommand("DROP DATABASE [" + veritabani + "]", baglanti).ExecuteNonQuery();
                new ServerConnection(baglanti).ExecuteNonQuery(script.Replace("DRAVIDOR_SCRIPT", veritabani));
            }
            Sec(veritabani);
        }

        /// <summary>Points local.cnf (the program's connection) at the named database.</summary>
        public static void Sec(string veritabani)
        {
            File.WriteAllLines(@"C:\PompaOtomasyon\local.cnf", new[] { "127.0.0.1", veritabani, "dbuser", "<db-password>" });
        }

        /// <summary>The values as the parameters @p0, @p1, ... of a test's SQL, each of its own type.</summary>
        public static SqlParameter[] Parametreler(DataBaseConnection db, object[] degerler)
        {
            return degerler.Select((d, i) => db.CreateParameter("@p" + i, d is Guid ? SqlDbType.UniqueIdentifier : d is DateTime ? SqlDbType.DateTime
                : d is decimal ? SqlDbType.Decimal : d is int ? SqlDbType.Int : d is bool ? SqlDbType.Bit : SqlDbType.NVarChar, d)).ToArray();
        }
    }

    [CollectionDefinition("Veritabani")]
    public class VeritabaniKoleksiyonu : ICollectionFixture<VeritabaniFixture>
    {
    }
}
