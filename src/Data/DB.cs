using System.Data;
using System.Data.SqlClient;

namespace Pump.Otomasyon.Data
{
    /// <summary>
    /// The station database as the pump drivers and tank screens call it (connection from
    /// local.cnf, through DataBaseConnection).
    /// </summary>
    public class DB
    {
        /// <summary>
        /// Each call opens and closes its own connection. local.cnf is read when this DB is made.
        /// </summary>
        private readonly DataBaseConnection _baglanti = new DataBaseConnection();

        public SqlParameter CreateParameter(string ad, SqlDbType tip, object deger)
        {
            return _baglanti.CreateParameter(ad, tip, deger);
        }

        public DataTable GetDataTable(string sql)
        {
            return _baglanti.GetDataTable(sql);
        }

        /// <summary>
        /// The same query as GetDataTable under another name.
        /// </summary>
        public DataTable SQLCalistirDT(string sql)
        {
            return _baglanti.GetDataTable(sql);
        }

        public int SQLCalistir(string sql)
        {
            return _baglanti.InsertUpdateSqlCalistir(sql);
        }

        /// <summary>
        /// The count ExecuteNonQuery gives: rows affected, or -1 when the procedure sets NOCOUNT
        /// on.
        /// </summary>
        public int StoredProcedureCalistir(string prosedur, SqlParameter[] parametreler)
        {
            return _baglanti.ExecuteStoredPrecodure(prosedur, parametreler);
        }

        public DataTable StoredProcedureCalistirDT(string prosedur, SqlParameter[] parametreler)
        {
            return _baglanti.GetDataTableByStoredProcedure(prosedur, parametreler);
        }
    }
}
