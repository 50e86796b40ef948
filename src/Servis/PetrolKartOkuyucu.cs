using System;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// A card reader on a serial port and the service for card readers.
    /// </summary>
    public class PetrolKartOkuyucu
    {
        private DataBaseConnection _db;
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        public Guid KartOkuyucuID { get; set; }
        public int Adres { get; set; }
        /// <summary>1 Orbus, 2 ARFID10, 3 RFID, 4 RFID 2, 5 Ely, 6 Tuva, 7 Tuva 13.56.</summary>
        public byte Tip { get; set; }
        public Guid PortID { get; set; }

        /// <summary>
        /// The readers: KartOkuyucuID, Adres, Tip, PortID.
        /// </summary>
        public DataTable KartOkuyucuGetir()
        {
            return Db.GetDataTable("SELECT KartOkuyucuID, Adres, Tip, PortID FROM KartOkuyucu ORDER BY Adres");
        }

        /// <summary>
        /// The readers as the reader dialog lists them: Adres, Tipi (type name), Port (port name).
        /// </summary>
        public DataTable KartOkuyucuListesiGetir()
        {
            return Db.GetDataTable("SELECT K.Adres, CASE K.Tip WHEN 1 THEN 'Orbus Reader' WHEN 2 THEN 'ARFID10 Reader' WHEN 3 THEN 'RFID Reader' " +
                "WHEN 4 THEN 'RFID Reader 2' WHEN 5 THEN 'Ely Reader' WHEN 6 THEN 'Tuva Reader' WHEN 7 THEN 'Tuva Reader 13.56' END AS Tipi, " +
                "P.PortAdi AS Port FROM KartOkuyucu K LEFT JOIN Port P ON P.PortID = K.PortID ORDER BY K.Adres");
        }

        /// <summary>
        /// Adds reader p under a new ID; the number of records written.
        /// </summary>
        public int KartOkuyucuKaydet(PetrolKartOkuyucu p)
        {
            return Kaydet("INSERT INTO KartOkuyucu (KartOkuyucuID, Adres, Tip, PortID) VALUES (@KartOkuyucuID, @Adres, @Tip, @PortID)", p, Guid.NewGuid());
        }

        /// <summary>
        /// Writes address, type and port of reader p.KartOkuyucuID; the number of records written.
        /// </summary>
        public int KartOkuyucuGuncelle(PetrolKartOkuyucu p)
        {
            return Kaydet("UPDATE KartOkuyucu SET Adres = @Adres, Tip = @Tip, PortID = @PortID WHERE KartOkuyucuID = @KartOkuyucuID", p, p.KartOkuyucuID);
        }

        private int Kaydet(string sql, PetrolKartOkuyucu p, Guid id)
        {
            return Db.SQLCalistir(sql,
                Db.CreateParameter("@KartOkuyucuID", SqlDbType.UniqueIdentifier, id),
                Db.CreateParameter("@Adres", SqlDbType.Int, p.Adres),
                Db.CreateParameter("@Tip", SqlDbType.TinyInt, p.Tip),
                Db.CreateParameter("@PortID", SqlDbType.UniqueIdentifier, p.PortID));
        }

        /// <summary>
        /// Deletes the reader with this ID (its Guid text).
        /// </summary>
        public int KartOkuyucuSil(string kartOkuyucuID)
        {
            return Db.SQLCalistir("DELETE FROM KartOkuyucu WHERE KartOkuyucuID = @KartOkuyucuID",
                Db.CreateParameter("@KartOkuyucuID", SqlDbType.UniqueIdentifier, new Guid(kartOkuyucuID)));
        }
    }
}
