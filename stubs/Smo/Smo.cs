// Stand-in for SQL Server Management Objects (SMO): the package can't be restored here and takes
// another SqlClient than this program's, so this holds the two classes the program uses. A script
// is cut into batches at its GO lines and each batch runs on the given connection.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        private readonly SqlConnection _baglanti;

        public ServerConnection(SqlConnection baglanti)
        {
            _baglanti = baglanti;
        }

        public int ExecuteNonQuery(string sqlCommand)
        {
            int toplam = 0;
            if (_baglanti.State != ConnectionState.Open)
                _baglanti.Open();
            foreach (string parca in Regex.Split(sqlCommand, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                if (parca.Trim().Length == 0)
                    continue;
                using (SqlCommand komut = new SqlCommand(parca, _baglanti))
                    toplam += Math.Max(0, komut.ExecuteNonQuery());
            }
            return toplam;
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        public Server(Common.ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
        }

        public Common.ServerConnection ConnectionContext { get; private set; }
    }
}
