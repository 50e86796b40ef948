// Stand-in for SQL Server, used to run the program on this machine (not a real SQL Server).
// A small TDS 7.4 server on 127.0.0.1:1433 (port: first argument or SQLSTANDIN_PORT) for
// System.Data.SqlClient and LINQ to SQL. Each login opens a PostgreSQL connection (PGHOST,
// PGPORT; default 127.0.0.1:5432) with the same user and password to the database named in
// lower case (master = postgres); T-SQL is translated statement by statement (Translator.cs),
// stored procedures live in the table __procedures of each database. SQLSTANDIN_LOG=1 prints
// each statement as sent to PostgreSQL.
using System.Net;
using System.Net.Sockets;
using System.Text;
using SqlServerStandIn;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
int port = int.Parse(args.FirstOrDefault() ?? Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "1433");
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
}
