using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace Pump.Otomasyon.Data
{
    /// <summary>
    /// Lists the SQL Servers the login screen offers: the server named in local.cnf (even when it
    /// does not answer, so the login reaches its database error and the settings window) and this
    /// machine when it answers on the SQL Server port.
    /// </summary>
    public class SQLInfoEnumerator
    {
        public object[] EnumerateSQLServersDatabases()
        {
            return EnumerateSQLServers();
        }

        public string[] EnumerateSQLServers()
        {
            List<string> sunucular = new List<string>();
            var ayarlar = new DosyaIslemleri(DataBaseConnection.LocalCnf).DosyaOku();
            if (ayarlar != null && ayarlar.Count > 0)
                sunucular.Add(ayarlar[0].ToString());
            if (!sunucular.Contains("127.0.0.1") && Aciyor("127.0.0.1"))
                sunucular.Add("127.0.0.1");
            return sunucular.ToArray();
        }

        private static bool Aciyor(string sunucu)
        {
            string[] parca = sunucu.Split(',');
            int port = parca.Length > 1 ? Convert.ToInt32(parca[1]) : 1433;
            try
            {
                using (TcpClient istemci = new TcpClient())
                    return istemci.ConnectAsync(parca[0].Split('\\')[0], port).Wait(1000) && istemci.Connected;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
