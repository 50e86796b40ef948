using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace Pump.Otomasyon.Data
{
    /// <summary>
    /// The station database. The connection comes from the lines of local.cnf: server, database,
    /// user, password. Errors reach the caller as SqlException.
    /// </summary>
    public class DataBaseConnection
    {
        public const string LocalCnf = @"C:\PompaOtomasyon\local.cnf";

        private readonly string _baglantiCumlesi;

        /// <summary>
        /// Reads local.cnf when made. A missing file makes DosyaOku return null, and building the
        /// connection text then throws.
        /// </summary>
        public DataBaseConnection()
            : this(new DosyaIslemleri(LocalCnf).DosyaOku())
        {
        }

        public DataBaseConnection(ArrayList ayarlar)
        {
            _baglantiCumlesi = BaglantiCumlesi(ayarlar);
        }

        public static string BaglantiCumlesi(ArrayList ayarlar)
        {
            // The first four lines are used in this order: server, database, user, password. Fewer
            // lines throw ArgumentOutOfRangeException. Each value goes in as written.
            return "Data Source=" + ayarlar[0] + ";Initial Catalog=" + ayarlar[1] + ";User ID=" + ayarlar[2] + ";Password=" + ayarlar[3];
        }

        /// <summary>
        /// 1 when a connection with these local.cnf lines opens, 0 when it does not.
        /// </summary>
        public static int DataBaseConnectionTestSonuclandir(ArrayList ayarlar)
        {
            // Any failure, a short local.cnf included, gives 0.
            try
            {
                using (SqlConnection baglanti = new SqlConnection(BaglantiCumlesi(ayarlar)))
                {
                    baglanti.Open();
                    return 1;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public SqlParameter CreateParameter(string ad, SqlDbType tip, object deger)
        {
            // null is sent as DBNull. A parameter whose Value is null counts as not supplied, and
            // SQL Server then reports it missing.
            return new SqlParameter(ad, tip) { Value = deger ?? DBNull.Value };
        }

        /// <summary>
        /// A new connection per call; the using blocks close it even when the command throws.
        /// </summary>
        private T Calistir<T>(string sql, CommandType tip, SqlParameter[] parametreler, Func<SqlCommand, T> is_)
        {
            using (SqlConnection baglanti = new SqlConnection(_baglantiCumlesi))
            using (SqlCommand komut = new SqlCommand(sql, baglanti) { CommandType = tip })
            {
                // null means a command with no parameters.
                if (parametreler != null)
                    komut.Parameters.AddRange(parametreler);
                baglanti.Open();
                try
                {
                    return is_(komut);
                }
                finally
                {
                    // Cleared in finally so the same SqlParameter objects can join another
                    // command. A parameter belongs to one collection at a time, and KartKaydet
                    // sends one array to an UPDATE and then an INSERT.
                    komut.Parameters.Clear();
                }
            }
        }

        private DataTable Tablo(string sql, CommandType tip, SqlParameter[] parametreler)
        {
            return Calistir(sql, tip, parametreler, komut =>
            {
                DataTable dt = new DataTable();
                new SqlDataAdapter(komut).Fill(dt);
                return dt;
            });
        }

        public DataTable GetDataTable(string sql)
        {
            return Tablo(sql, CommandType.Text, null);
        }

        public DataTable GetDataTable(string sql, params SqlParameter[] parametreler)
        {
            return Tablo(sql, CommandType.Text, parametreler);
        }

        public DataTable SelectSQLCalistir(string sql)
        {
            return Tablo(sql, CommandType.Text, null);
        }

        public DataTable MyReader(string sql)
        {
            return Tablo(sql, CommandType.Text, null);
        }

        public DataSet DBSelect(string sql)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Tablo(sql, CommandType.Text, null));
            return ds;
        }

        public object MyScalar(string sql)
        {
            // ExecuteScalar gives the first column of the first row, or null when no row comes
            // back.
            return Calistir(sql, CommandType.Text, null, komut => komut.ExecuteScalar());
        }

        public object MyScalar(string sql, params SqlParameter[] parametreler)
        {
            return Calistir(sql, CommandType.Text, parametreler, komut => komut.ExecuteScalar());
        }

        public int InsertUpdateSqlCalistir(string sql)
        {
            return Calistir(sql, CommandType.Text, null, komut => komut.ExecuteNonQuery());
        }

        public int SQLCalistir(string sql)
        {
            return InsertUpdateSqlCalistir(sql);
        }

        public int SQLCalistir(string sql, params SqlParameter[] parametreler)
        {
            return Calistir(sql, CommandType.Text, parametreler, komut => komut.ExecuteNonQuery());
        }

        public int ExecuteStoredPrecodure(string prosedur, SqlParameter[] parametreler)
        {
            return Calistir(prosedur, CommandType.StoredProcedure, parametreler, komut => komut.ExecuteNonQuery());
        }

        public DataTable GetDataTableByStoredProcedure(string prosedur, SqlParameter[] parametreler)
        {
            return Tablo(prosedur, CommandType.StoredProcedure, parametreler);
        }
    }
}
