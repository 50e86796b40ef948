using System;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// A serial or TCP port record and the service for ports.
    /// </summary>
    public class PetrolPort
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        public Guid PortID { get; set; }
        public string PortAdi { get; set; }
        public string SeriParity { get; set; }
        public int SeriBaudRate { get; set; }
        public string SeriStopBiti { get; set; }
        public byte SeriDataBit { get; set; }
        public int BeklemeSuresi { get; set; }
        /// <summary>The TCP port number; -1 for a serial port.</summary>
        public int TcpPort { get; set; }
        /// <summary>1 serial, 2 TCP.</summary>
        public byte PortTipi { get; set; }
        /// <summary>What the port serves, set by the dialog's opener (pump T/B/GL, tank 0/H/G/..., card K, vehicle-ID A).</summary>
        public string Parametre { get; set; }

        /// <summary>
        /// Serial ports: PortID, PortAdi, Parity, StopBiti, BaudRate, DataBit, SorguBekleme, TcpPort,
        /// PortTipi, Parametre, Kontrol (the dialogs read 0-7 by position).
        /// </summary>
        public DataTable SeriPortListesi()
        {
            return PortListesi(1);
        }

        /// <summary>
        /// TCP ports, in the columns of SeriPortListesi.
        /// </summary>
        public DataTable TcpPortListesi()
        {
            return PortListesi(2);
        }

        private DataTable PortListesi(byte portTipi)
        {
            return Db.GetDataTable("SELECT PortID, PortAdi, Parity, StopBiti, BaudRate, DataBit, SorguBekleme, TcpPort, PortTipi, Parametre, Kontrol " +
                "FROM Port WHERE PortTipi = @PortTipi ORDER BY PortAdi", Db.CreateParameter("@PortTipi", SqlDbType.TinyInt, portTipi));
        }

        /// <summary>
        /// Saves p: a new port when p.PortID is Guid.Empty, otherwise that port is updated. True
        /// when a record was written.
        /// </summary>
        public bool PortEkle(PetrolPort p)
        {
            return Db.SQLCalistir(p.PortID == Guid.Empty
                ? "INSERT INTO Port (PortID, PortAdi, Parity, StopBiti, BaudRate, DataBit, SorguBekleme, TcpPort, PortTipi, Parametre) " +
                  "VALUES (@PortID, @PortAdi, @Parity, @StopBiti, @BaudRate, @DataBit, @SorguBekleme, @TcpPort, @PortTipi, @Parametre)"
                : "UPDATE Port SET PortAdi = @PortAdi, Parity = @Parity, StopBiti = @StopBiti, BaudRate = @BaudRate, DataBit = @DataBit, " +
                  "SorguBekleme = @SorguBekleme, TcpPort = @TcpPort, PortTipi = @PortTipi, Parametre = @Parametre WHERE PortID = @PortID",
                Db.CreateParameter("@PortID", SqlDbType.UniqueIdentifier, p.PortID == Guid.Empty ? Guid.NewGuid() : p.PortID),
                Db.CreateParameter("@PortAdi", SqlDbType.NVarChar, p.PortAdi),
                Db.CreateParameter("@Parity", SqlDbType.NVarChar, p.SeriParity),
                Db.CreateParameter("@StopBiti", SqlDbType.NVarChar, p.SeriStopBiti),
                Db.CreateParameter("@BaudRate", SqlDbType.Int, p.SeriBaudRate),
                Db.CreateParameter("@DataBit", SqlDbType.TinyInt, p.SeriDataBit),
                Db.CreateParameter("@SorguBekleme", SqlDbType.Int, p.BeklemeSuresi),
                Db.CreateParameter("@TcpPort", SqlDbType.Int, p.TcpPort),
                Db.CreateParameter("@PortTipi", SqlDbType.TinyInt, p.PortTipi),
                Db.CreateParameter("@Parametre", SqlDbType.NVarChar, p.Parametre)) > 0;
        }

        /// <summary>
        /// Deletes the port.
        /// </summary>
        public void PortSil(Guid portID)
        {
            Db.SQLCalistir("DELETE FROM Port WHERE PortID = @PortID", Db.CreateParameter("@PortID", SqlDbType.UniqueIdentifier, portID));
        }
    }
}
