using System;
using System.Data;
using System.Linq;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Servis;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// The services of the pump/interface/head/nozzle screen and of the port and card-reader
    /// dialogs, against the demo database.
    /// </summary>
    [Collection("Veritabani")]
    public class PompaServisTests
    {
        readonly PetrolArabirim pa = new PetrolArabirim();
        readonly PetrolBeyin pb = new PetrolBeyin();
        readonly PetrolTabanca pt = new PetrolTabanca();
        readonly PetrolPort pp = new PetrolPort();

        Guid YeniPompa(string kod, byte on, byte arka)
        {
            // Guid.Empty saves a new pump. It is found again by its code in column 2, so codes
            // must differ across tests.
            pa.Pompa_Kaydet(Guid.Empty, on, kod, arka);
            return (Guid)pa.PompaList().Rows.Cast<DataRow>().Single(r => (string)r[2] == kod)[0];
        }

        Guid YeniPort(string ad, byte tip, int tcpPort)
        {
            Assert.True(pp.PortEkle(new PetrolPort { PortAdi = ad, SeriParity = "None", SeriBaudRate = 9600, SeriStopBiti = "One", SeriDataBit = 8, BeklemeSuresi = 100, TcpPort = tcpPort, PortTipi = tip, Parametre = "T" }));
            return (Guid)new Servisler().FillPort(tip).Rows.Cast<DataRow>().Single(r => (string)r[1] == ad)[0];
        }

        [Fact]
        public void Pompa_KaydedilirGuncellenir_ArabirimliPompaSilinmez()
        {
            Guid id = YeniPompa("ADA-1", 1, 2);
            // Passing the existing ID updates that row instead of adding one.
            pa.Pompa_Kaydet(id, 3, "ADA-1", 4);
            DataRow r = pa.PompaList().Rows.Cast<DataRow>().Single(x => (Guid)x[0] == id);
            Assert.Equal(new object[] { id, (byte)3, "ADA-1", (byte)4 }, r.ItemArray);
            Assert.Equal(new[] { (byte)3, (byte)4 }, pb.PompaList(id).Rows.Cast<DataRow>().Select(x => (byte)x[0]));
            Assert.Equal(DBNull.Value, new Servisler().DagiticiBilgi().Rows[0]["DagiticiID"]); // the demo dealer has no distributor: the tile keeps its default logo

            // A PortID of Guid.Empty is accepted for an interface.
            Assert.True(pa.AbuEkle(new PetrolArabirim { AbuAdres = 90, AbuTipi = 1, PortID = Guid.Empty }, id));
            // A pump with an interface is refused; it goes only after the interface is removed.
            Assert.False(pa.PompaSil(id));
            Assert.True(pa.AbuSil(pa.ArabirimListesi(id)[0].AbuID));
            Assert.True(pa.PompaSil(id));
            Assert.Empty(pa.PompaList().Rows.Cast<DataRow>().Where(x => (Guid)x[0] == id));
        }

        [Fact]
        public void Arabirim_TcpPortaEklenir_AdresBirKezVerilir()
        {
            Guid pompa = YeniPompa("ADA-2", 5, 6);
            Guid port = YeniPort("127.0.0.5", 2, 4001);
            // True means the address is free. With an ID given, the address held by that same
            // interface counts as free.
            Assert.True(pa.AbuAdresKontrol(21));
            Assert.True(pa.AbuEkle(new PetrolArabirim { AbuAdres = 21, AbuTipi = 2, PortID = port }, pompa));

            PetrolArabirim abu = pa.ArabirimListesi(pompa).Single();
            Assert.Equal(new object[] { 21, (byte)2, port, (byte)2, "127.0.0.5:4001" }, new object[] { abu.AbuAdres, abu.AbuTipi, abu.PortID, abu.PortTipi, abu.PortAdi });
            Assert.Empty(abu.BeyinListesi);
            Assert.False(pa.AbuAdresKontrol(21));
            Assert.True(pa.AbuAdresKontrol(21, abu.AbuID));
            Assert.False(pa.AbuAdresKontrol(21, Guid.NewGuid()));

            abu.AbuAdres = 22;
            // Saving an interface that already has an AbuID updates it; Single shows no second row
            // was added.
            Assert.True(pa.AbuEkle(abu, pompa));
            Assert.Equal(22, pa.ArabirimListesi(pompa).Single().AbuAdres);
        }

        [Fact]
        public void BeyinVeTabanca_Tanimlanir_CocuklariVarkenSilinmez()
        {
            Guid pompa = YeniPompa("ADA-3", 7, 8);
            Assert.True(pa.AbuEkle(new PetrolArabirim { AbuAdres = 31, AbuTipi = 1, PortID = YeniPort("COM31", 1, -1) }, pompa));
            Guid abu = pa.ArabirimListesi(pompa).Single().AbuID;

            Assert.Equal(new byte[] { 111, 2, 1 }, pb.BeyinTabancaSayisi(2, 3));
            Assert.Equal(222, pb.BeyinTabancaSayisi(7, 10)[0]);
            Assert.Equal(122, pb.BeyinTabancaSayisi(2, 11)[0]);
            Assert.Equal(122, pb.BeyinTabancaSayisi(3, 2)[0]);
            // True even with no heads yet, so the head rows below are the only ones.
            Assert.True(pb.BeyinSil(abu));
            foreach (byte no in new byte[] { 1, 2 })
                pb.BeyinEkle(new PetrolBeyin { BeyinNo = no, ArabirimID = abu, TabancaSayisi = (byte)(3 - no), PompaNo = "0" });

            DataBaseConnection db = new DataBaseConnection();
            Guid tank = Guid.NewGuid(), okuyucu;
            db.SQLCalistir("INSERT INTO Tank (TankID, TankAdi, TankKodu, YakitKodu) VALUES (@ID, N'Motorin Tankı', N'T3', 6)", db.CreateParameter("@ID", SqlDbType.UniqueIdentifier, tank));
            Assert.Equal(1, new PetrolKartOkuyucu().KartOkuyucuKaydet(new PetrolKartOkuyucu { Adres = 77, Tip = 1, PortID = Guid.Empty }));
            // The reader is found by its address, since saving returns only a row count.
            okuyucu = (Guid)new PetrolKartOkuyucu().KartOkuyucuGetir().Rows.Cast<DataRow>().Single(r => (int)r["Adres"] == 77)["KartOkuyucuID"];

            PetrolBeyin b1 = pb.BeyinListesi(abu)[0];
            b1.PompaNo = "07/1"; b1.KartOkuyucuAktif = true; b1.KartOkuyucuID = okuyucu; b1.HaneKaydir = true; b1.HaneleriKaydir = 2;
            pb.UpdateBeyin(b1);
            foreach (byte no in new byte[] { 1, 2 })
                pt.TabancaEkle(new PetrolTabanca { TabancaNo = no, YakitKodu = 6, TankID = tank, BeyinID = b1.BeyinID, TasitID = "", TTS = no - 1 });

            b1 = pb.BeyinListesi(abu)[0];
            // KartOkuyucuAdres comes from the reader, and AbuAdres and PortAdi from the interface
            // and its port.
            Assert.Equal(new object[] { "07/1", true, (int?)77, true, 2, (byte)2, 31, "COM31" }, new object[] { b1.PompaNo, b1.KartOkuyucuAktif, b1.KartOkuyucuAdres, b1.HaneKaydir, b1.HaneleriKaydir, b1.TabancaSayisi, b1.AbuAdres, b1.PortAdi });
            Assert.Equal(new[] { "1 Motorin 0", "2 Motorin 1" }, b1.TabancaListesi.Select(t => t.TabancaNo + " " + t.YakitAdi + " " + t.TTS));
            Assert.Equal("Motorin Tankı", new PetrolTank().TankListesi(b1.TabancaListesi[0].TankID).Rows[0][1]);
            Assert.Contains(new PetrolTank().TankListesi(Guid.Empty).Rows.Cast<DataRow>(), r => (Guid)r[0] == tank);
            Assert.Equal("Motorin", new Servisler().YakitFillCombo().Rows.Cast<DataRow>().Single(r => (byte)r[0] == 6)[1]);
            Assert.Equal(2, pt.TabancaListForAbuID(abu).Count);
            // A head with no reader reports a null reader address.
            Assert.Null(pb.BeyinListesi(abu)[1].KartOkuyucuAdres);

            PetrolTabanca t2 = b1.TabancaListesi[1];
            t2.YakitKodu = 101; t2.TasitID = "A1";
            // Adding a nozzle that already exists updates it; Last picks nozzle 2.
            pt.TabancaEkle(t2);
            Assert.Equal("LPG A1", pt.TabancaListForBeyinID(b1.BeyinID).Select(t => t.YakitAdi + " " + t.TasitID).Last());

            Assert.False(pa.AbuSil(abu));
            Assert.False(pb.BeyinSil(abu));
            // The two-argument overload removes a single head and is refused while that head has
            // nozzles.
            Assert.False(pb.BeyinSil(b1.BeyinID, 1));
            pt.TabancaSil(b1.BeyinID, 1);
            pt.TabancaSil(b1.BeyinID, 2);
            Assert.Empty(pt.TabancaListForBeyinID(b1.BeyinID));
            Assert.True(pb.BeyinSil(b1.BeyinID, 1));
            Assert.Single(pb.BeyinListesi(abu));
            Assert.True(pb.BeyinSil(abu));
            Assert.True(pa.AbuSil(abu));
        }

        [Fact]
        public void SeriVeTcpPort_EklenirGuncellenirSilinir()
        {
            Guid seri = YeniPort("COM41", 1, -1);
            DataRow r = pp.SeriPortListesi().Rows.Cast<DataRow>().Single(x => (Guid)x[0] == seri);
            Assert.Equal(new object[] { seri, "COM41", "None", "One", 9600, (byte)8, 100, -1, (byte)1, "T", 0 }, r.ItemArray);
            Assert.True(pp.PortEkle(new PetrolPort { PortID = seri, PortAdi = "COM42", SeriParity = "Even", SeriBaudRate = 19200, SeriStopBiti = "Two", SeriDataBit = 7, BeklemeSuresi = 50, TcpPort = -1, PortTipi = 1, Parametre = "K" }));
            Assert.Equal(new object[] { "COM42", "Even", "Two", 19200, (byte)7, 50, "K" },
                pp.SeriPortListesi().Rows.Cast<DataRow>().Single(x => (Guid)x[0] == seri).ItemArray.Where((v, i) => i >= 1 && i <= 6 || i == 9));

            Guid tcp = YeniPort("127.0.0.41", 2, 5000);
            Assert.DoesNotContain(pp.SeriPortListesi().Rows.Cast<DataRow>(), x => (Guid)x[0] == tcp);
            // Column 7 holds the TCP port number. A TCP port is absent from the serial list.
            Assert.Equal(5000, pp.TcpPortListesi().Rows.Cast<DataRow>().Single(x => (Guid)x[0] == tcp)[7]);

            pp.PortSil(seri);
            pp.PortSil(tcp);
            Assert.DoesNotContain(pp.SeriPortListesi().Rows.Cast<DataRow>(), x => (Guid)x[0] == seri);
            Assert.DoesNotContain(pp.TcpPortListesi().Rows.Cast<DataRow>(), x => (Guid)x[0] == tcp);
        }

        [Fact]
        public void KartOkuyucu_EklenirGuncellenirSilinir()
        {
            PetrolKartOkuyucu ko = new PetrolKartOkuyucu { Adres = 55, Tip = 3, PortID = YeniPort("COM55", 1, -1) };
            Assert.Equal(1, ko.KartOkuyucuKaydet(ko));
            // Matching 55 or 56 lets the same lookup find the row before and after the address
            // change, and gives null once deleted.
            Func<DataRow> satir = () => ko.KartOkuyucuListesiGetir().Rows.Cast<DataRow>().SingleOrDefault(r => (int)r["Adres"] == 55 || (int)r["Adres"] == 56);
            Assert.Equal(new object[] { 55, "RFID Reader", "COM55" }, satir().ItemArray);

            ko.KartOkuyucuID = (Guid)ko.KartOkuyucuGetir().Rows.Cast<DataRow>().Single(r => (int)r[1] == 55)[0];
            // Tip 7 is shown as "Tuva Reader 13.56", as Tip 3 was shown as "RFID Reader".
            ko.Adres = 56; ko.Tip = 7;
            ko.KartOkuyucuGuncelle(ko);
            Assert.Equal(new object[] { 56, "Tuva Reader 13.56", "COM55" }, satir().ItemArray);

            ko.KartOkuyucuSil(ko.KartOkuyucuID.ToString());
            Assert.Null(satir());
        }
    }
}
