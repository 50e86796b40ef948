using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace Pump.Otomasyon.Data
{
    /// <summary>
    /// Lists the SQL Servers the login screen offers: the server named in local.cnf and this
    /// machine, each only when it answers on the SQL Server port.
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
            List<string> adaylar = new List<string>();
            var ayarlar = new DosyaIslemleri(DataBaseConnection.LocalCnf).DosyaOku();
            if (ayarlar != null && ayarlar.Count > 0)
                adaylar.Add(ayarlar[0].ToString());
            adaylar.Add("127.0.0.1");
            foreach (string sunucu in adaylar)
            {
                if (!sunucular.Contains(sunucu) && Aciyor(sunucu))
                    sunucular.Add(sunucu);
            }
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
