using System;
using System.Data;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// An account movement (a row of CariHareketleri) and its save.
    /// </summary>
    public class CariHareket
    {
        private DataBaseConnection _db;
        /// <summary>
        /// The connection is made on first use and kept for this instance.
        /// </summary>
        private DataBaseConnection Db { get { return _db ?? (_db = new DataBaseConnection()); } }

        public Guid CariID { get; set; }
        public DateTime Tarih { get; set; }
        public decimal Borc { get; set; }
        public decimal Alacak { get; set; }
        public string Aciklama { get; set; }
        public Guid KullaniciID { get; set; }
        public byte OncelikSiraNo { get; set; }
        public Guid BelgeID { get; set; }
        public DateTime ValorTarihi { get; set; }
        public Guid PersonelID { get; set; }
        /// <summary>The cash desk or POS on the other side of the movement.</summary>
        public Guid KarsiHesapID { get; set; }
        public decimal DovizTutar { get; set; }
        public string DovizTur { get; set; }
        public DateTime DegistirilmeTarihi { get; set; }
        public byte HareketTurID { get; set; }
        public byte HareketTipID { get; set; }

        /// <summary>
        /// Adds ch as a new movement; returns the number of rows added.
        /// </summary>
        public int HareketKaydet(CariHareket ch)
        {
            // The row's ID comes from newid() in SQL and is not handed back. Values are taken from
            // ch, not from this instance, and written as they are: an unset Guid goes in as
            // Guid.Empty. Tarih, ValorTarihi and DegistirilmeTarihi must be set, since SQL
            // datetime starts in 1753 and DateTime.MinValue is refused.
            return Db.SQLCalistir("INSERT INTO CariHareketleri (CariHareketID, CariID, Tarih, Borc, Alacak, Aciklama, KullaniciID, OncelikSiraNo, BelgeID, " +
                "ValorTarihi, PersonelID, KarsiHesapID, DovizTutar, DovizTur, DegistirilmeTarihi, HareketTurID, HareketTipID) VALUES (newid(), @CariID, @Tarih, " +
                "@Borc, @Alacak, @Aciklama, @KullaniciID, @OncelikSiraNo, @BelgeID, @ValorTarihi, @PersonelID, @KarsiHesapID, @DovizTutar, @DovizTur, " +
                "@DegistirilmeTarihi, @HareketTurID, @HareketTipID)",
                Db.CreateParameter("@CariID", SqlDbType.UniqueIdentifier, ch.CariID),
                Db.CreateParameter("@Tarih", SqlDbType.DateTime, ch.Tarih),
                Db.CreateParameter("@Borc", SqlDbType.Decimal, ch.Borc),
                Db.CreateParameter("@Alacak", SqlDbType.Decimal, ch.Alacak),
                Db.CreateParameter("@Aciklama", SqlDbType.NVarChar, ch.Aciklama),
                Db.CreateParameter("@KullaniciID", SqlDbType.UniqueIdentifier, ch.KullaniciID),
                Db.CreateParameter("@OncelikSiraNo", SqlDbType.TinyInt, ch.OncelikSiraNo),
                Db.CreateParameter("@BelgeID", SqlDbType.UniqueIdentifier, ch.BelgeID),
                Db.CreateParameter("@ValorTarihi", SqlDbType.DateTime, ch.ValorTarihi),
                Db.CreateParameter("@PersonelID", SqlDbType.UniqueIdentifier, ch.PersonelID),
                Db.CreateParameter("@KarsiHesapID", SqlDbType.UniqueIdentifier, ch.KarsiHesapID),
                Db.CreateParameter("@DovizTutar", SqlDbType.Decimal, ch.DovizTutar),
                Db.CreateParameter("@DovizTur", SqlDbType.NVarChar, ch.DovizTur),
                Db.CreateParameter("@DegistirilmeTarihi", SqlDbType.DateTime, ch.DegistirilmeTarihi),
                Db.CreateParameter("@HareketTurID", SqlDbType.TinyInt, ch.HareketTurID),
                Db.CreateParameter("@HareketTipID", SqlDbType.TinyInt, ch.HareketTipID));
        }
    }
}
