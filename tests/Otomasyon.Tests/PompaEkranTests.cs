/*
 * Drives the pump definition screen through its own handlers: pumps are saved and shown as tiles,
 * interfaces are added on a port, heads and nozzles are written, and deletes are refused while
 * dependent rows exist. The static constructor runs once before any test here. It empties the
 * nozzle, head, interface and pump tables, children first, then adds one serial port, one TCP port
 * and a tank whose id the nozzle checks compare against. Helpers set text boxes and combos by name
 * and click handlers in a user's order: a pump is saved and its tile clicked before an interface
 * is added, and an interface before heads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pump.Otomasyon.Otomasyon;
using Pump.Otomasyon.Servis;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// The pump/interface/head/nozzle screen FrmAdaPompaList, through its own handlers, on its
    /// form as the main window opens it.
    /// </summary>
    [Collection("Veritabani")]
    public class PompaEkranTests
    {
        /// <summary>
        /// Id of the tank made once in the static constructor; saved nozzle rows are expected to
        /// carry it.
        /// </summary>
        static readonly Guid Tank;

        static PompaEkranTests()
        {
            // the pump driver tests' pumps would stand before this screen's tiles
            foreach (string tablo in new[] { "Tabanca", "Beyin", "Arabirim", "Pompa" })
                new Pump.Otomasyon.Data.DataBaseConnection().InsertUpdateSqlCalistir("DELETE FROM " + tablo);
            // One PetrolPort serves both inserts, and the serial fields are set alike on the
            // serial and the TCP port.
            PetrolPort pp = new PetrolPort();
            foreach (PetrolPort p in new[] { new PetrolPort { PortAdi = "COM71", TcpPort = -1, PortTipi = 1 }, new PetrolPort { PortAdi = "127.0.0.71", TcpPort = 4071, PortTipi = 2 } })
            {
                p.SeriParity = "None"; p.SeriStopBiti = "One"; p.SeriBaudRate = 9600; p.SeriDataBit = 8; p.BeklemeSuresi = 100; p.Parametre = "T";
                pp.PortEkle(p);
            }
            PetrolTank t = new PetrolTank { TankAdi = "Ekran Tankı", TankKodu = "E1", TankKapasitesi = 10000, YakitKodu = 6, Protokol = "", Adres = "" };
            t.TankEkle(t);
            // The tank is found by name in the list; column 1 holds the name and column 0 the id.
            Tank = (Guid)t.TankListesi().Rows.Cast<DataRow>().Single(r => (string)r[1] == "Ekran Tankı")[0];
        }

        static T A<T>(FrmAdaPompaList e, string ad) => Ekran.Alan<T>(e, ad);
        static void Yaz(FrmAdaPompaList e, string ad, string metin) => A<TextEdit>(e, ad).Text = metin;
        static void Sec(FrmAdaPompaList e, string ad, string oge) { ComboBoxEdit c = A<ComboBoxEdit>(e, ad); c.SelectedIndex = c.Properties.Items.IndexOf(oge); }
        /// <summary>
        /// Finds the tile whose front-number label matches; returns null when there is none, as the
        /// delete checks expect.
        /// </summary>
        static UCPompa Kutu(FrmAdaPompaList e, byte no) => e.Controls.OfType<UCPompa>().SingleOrDefault(k => k.LblPompaNo.Text == no.ToString());
        /// <summary>
        /// The interface grid's data source is the list the screen keeps, and its entries are read
        /// directly.
        /// </summary>
        static List<PetrolArabirim> Arabirimler(FrmAdaPompaList e) => (List<PetrolArabirim>)e.gridAda_Abu.DataSource;

        static FrmAdaPompaList Ac()
        {
            FrmAdaPompaList ekran = new FrmAdaPompaList();
            Ekran.Goster(ekran, 700, 1100);
            return ekran;
        }

        /// <summary>Saves a pump on the screen and selects its tile.</summary>
        static UCPompa Pompa(FrmAdaPompaList e, string ad, byte on, byte arka)
        {
            // The form's click handler runs first, as a user's click on the screen before filling
            // in a new pump.
            Ekran.Tikla(e, "FrmAdaPompaList_Click");
            Yaz(e, "TxtPompaAdi", ad); Yaz(e, "TxtPompaNoOn", on.ToString()); Yaz(e, "TxtPompaNoArka", arka.ToString());
            Ekran.Tikla(e, "BtnAdaKaydet_Click");
            // The tile is found by its front number; clicking it fills the fields and the selected
            // pump id label.
            UCPompa kutu = Kutu(e, on);
            Ekran.Tikla(kutu, "picAda_Click");
            return kutu;
        }

        static void Arabirim(FrmAdaPompaList e, string tip, string portTipi, string port, string adres)
        {
            Ekran.Tikla(e, "BtnAbuEkle_Click");
            // Combos are set by item text; an item missing from the list leaves index -1.
            Sec(e, "CbAbuTip", tip); Sec(e, "CbPortTipi", portTipi); Sec(e, "CbAbuPort", port); Yaz(e, "TxtAbuAdres", adres);
            Ekran.Tikla(e, "BtnAbuKaydet_Click");
        }

        static void Beyinler(FrmAdaPompaList e, string beyin, string tabanca)
        {
            Yaz(e, "TxtBeyinSayisi", beyin); Yaz(e, "TxtTabancaSay", tabanca);
            // One save takes both the head count and the nozzle count. Out-of-range values are
            // refused with an error on the head-count box.
            Ekran.Tikla(e, "BtnBeyinKaydet_Click");
        }

        [Fact]
        public void Pompa_Kaydedilir_KutusuPanelinUstundeCikar_SecilinceAlanlarDolar()
        {
            FrmAdaPompaList ekran = Ac();
            UCPompa kutu = Pompa(ekran, "EKRAN-1", 61, 62);

            Assert.Equal("62", kutu.LblPompaNo2.Text);
            // The tile must be visible, below panelControl1, and end no lower than the top of the
            // bottom panel.
            Assert.True(kutu.Visible && kutu.Top > A<PanelControl>(ekran, "panelControl1").Bottom && kutu.Bottom <= ekran.AltPompaPanel.Top);
            Assert.Equal(kutu.PompaID.ToString(), ekran.LblPompaID.Text);
            Assert.Equal(new[] { "EKRAN-1", "61", "62" }, new[] { "TxtPompaAdi", "TxtPompaNoOn", "TxtPompaNoArka" }.Select(a => A<TextEdit>(ekran, a).Text));
            Assert.Equal("EKRAN-1  Arabirim Sayısı : 0  Beyin Sayısı : 0  Tabanca Sayısı: 0", ekran.AltPompaPanel.Text);
        }

        [Fact]
        public void Pompa_No250UstuVeyaBosAlanlaReddedilir()
        {
            FrmAdaPompaList ekran = Ac();
            // Two refused cases: front number 251, above the 250 limit, and an empty name.
            foreach (string[] alanlar in new[] { new[] { "EKRAN-2", "251", "1" }, new[] { "", "63", "64" } })
            {
                Yaz(ekran, "TxtPompaAdi", alanlar[0]); Yaz(ekran, "TxtPompaNoOn", alanlar[1]); Yaz(ekran, "TxtPompaNoArka", alanlar[2]);
                Ekran.Tikla(ekran, "BtnAdaKaydet_Click");
                Assert.Equal("Pompa alanlarını boş geçmeyin.(Pompa No en fazla 250 olabilir!)", A<ErrorProvider>(ekran, "errorProvider1").GetError(ekran.BtnAdaKaydet));
            }
            // Neither pump reached the list, checked by name EKRAN-2 in column 2 and by front
            // number 63 in column 1.
            Assert.DoesNotContain(new PetrolArabirim().PompaList().Rows.Cast<DataRow>(), r => (string)r[2] == "EKRAN-2" || (byte)r[1] == 63);
            Assert.Null(Kutu(ekran, 63));

            // With 25 in the box, another digit would make 251, so the key handler marks the key
            // handled and it is not typed.
            Yaz(ekran, "TxtPompaNoArka", "25");
            KeyPressEventArgs tus = new KeyPressEventArgs('1');
            Ekran.Cagir(ekran, "TxtPompaNoArka_KeyPress", ekran.TxtPompaNoArka, tus);
            Assert.True(tus.Handled);
        }

        [Fact]
        public void Arabirim_PortaEklenir_IkincisininBeyinleriKendisineYazilir()
        {
            FrmAdaPompaList ekran = Ac();
            Pompa(ekran, "EKRAN-3", 65, 66);
            Arabirim(ekran, "Beko", "Seri Port", "COM71", "101");

            // The saved interface carries address 101, type 2, port type 1 and the port's name.
            PetrolArabirim abu = Arabirimler(ekran).Single();
            Assert.Equal(new object[] { 101, (byte)2, (byte)1, "COM71" }, new object[] { abu.AbuAdres, abu.AbuTipi, abu.PortTipi, abu.PortAdi });
            // The screen's static AbuID points at the interface just saved.
            Assert.Equal(abu.AbuID.ToString(), FrmAdaPompaList.AbuID);
            // COM71 appears only once in the port combo.
            Assert.Single(ekran.CbAbuPort.Properties.Items.Cast<object>(), o => "COM71".Equals(o));

            // Address 101 is refused for a second interface even with another type and port.
            Arabirim(ekran, "Gilbarco", "Tcp IP Portu", "127.0.0.71:4071", "101");
            Assert.Equal("Bu arabirim adresi daha önce tanımlanmış", A<ErrorProvider>(ekran, "errorProvider1").GetError(ekran.TxtAbuAdres));
            // a comma does not reach the address box
            KeyPressEventArgs virgul = new KeyPressEventArgs(',');
            Ekran.Cagir(ekran, "TxtAbuAdres_KeyPress", ekran.TxtAbuAdres, virgul);
            // A zeroed KeyChar means the comma is dropped before it reaches the box.
            Assert.Equal('\0', virgul.KeyChar);
            Yaz(ekran, "TxtAbuAdres", "102");
            Ekran.Tikla(ekran, "BtnAbuKaydet_Click");

            PetrolArabirim ikinci = Arabirimler(ekran).Single(a => a.AbuAdres == 102);
            Assert.Equal("127.0.0.71:4071", ikinci.PortAdi);
            // After the second save the static AbuID follows the new interface, so heads save to
            // it and not to the first.
            Assert.Equal(ikinci.AbuID.ToString(), FrmAdaPompaList.AbuID);
            Beyinler(ekran, "1", "1");
            Assert.Single(new PetrolBeyin().BeyinListesi(ikinci.AbuID));
            Assert.Empty(new PetrolBeyin().BeyinListesi(abu.AbuID));
        }

        [Fact]
        public void BeyinVeTabanca_YakitVeTankla_Tanimlanir()
        {
            FrmAdaPompaList ekran = Ac();
            Pompa(ekran, "EKRAN-4", 9, 68);
            Arabirim(ekran, "Pellatix", "Seri Port", "COM71", "103");
            // 7 and 3 are refused. The following save with 2 and 4 goes through, and the focused
            // head then shows TabancaSayisi 2.
            Beyinler(ekran, "7", "3");
            Assert.Equal("Kayıt Yapılamadı.Girdiğiniz değerler sınır değerlerinin dışında", A<ErrorProvider>(ekran, "errorProvider1").GetError(ekran.TxtBeyinSayisi));
            Beyinler(ekran, "2", "4");

            ekran.TabControlAda_Pompa.SelectedTabPage = ekran.TabPageTabanca;
            PetrolBeyin beyin = (PetrolBeyin)ekran.ViewBeyinTabanca.GetFocusedRow();
            Assert.Equal(new object[] { (byte)1, (byte)2 }, new object[] { beyin.BeyinNo, beyin.TabancaSayisi });
            // Only as many nozzle slots are visible as the head's nozzle count, here slots 0 and
            // 1.
            Assert.True(ekran.CbYTuruDizi[1].Visible && !ekran.CbYTuruDizi[2].Visible);
            // The pump number is picked as "09", which becomes the head's PompaNo "09/1".
            Sec(ekran, "CbPompaNo", "09");
            Sec(ekran, "CbYakitTuru1", "Motorin"); Sec(ekran, "CbTankAdi1", "Ekran Tankı");
            Sec(ekran, "CbYakitTuru2", "LPG"); Sec(ekran, "CbTankAdi2", "Ekran Tankı");
            Yaz(ekran, "Te_Tasit2", "T9"); A<CheckEdit>(ekran, "Ce_TTS2").Checked = true;
            Ekran.Tikla(ekran, "BtnTKaydet_Click");

            // Each nozzle is read as number, fuel code, tank, vehicle and TTS; the LPG nozzle is
            // stored with fuel code 101.
            Assert.Equal(new[] { "1 6 " + Tank + "  0", "2 101 " + Tank + " T9 1" },
                new PetrolTabanca().TabancaListForBeyinID(beyin.BeyinID).Select(t => t.TabancaNo + " " + t.YakitKodu + " " + t.TankID + " " + t.TasitID + " " + t.TTS));
            Assert.Equal("09/1", new PetrolBeyin().BeyinListesi(beyin.ArabirimID)[0].PompaNo);

            // Moving focus away and back reloads the slots, so they show what was saved for head
            // 1.
            ekran.ViewBeyinTabanca.FocusedRowHandle = 1;
            ekran.ViewBeyinTabanca.FocusedRowHandle = 0;
            Assert.Equal(new object[] { "LPG", "Ekran Tankı", "T9" }, new object[] { ekran.CbYTuruDizi[1].SelectedItem, ekran.CbTankDizi[1].SelectedItem, ekran.TeTasitDizi[1].Text });
            // the second head with its first nozzle saved: its second slot shows nothing of the first head's
            ekran.ViewBeyinTabanca.FocusedRowHandle = 1;
            Sec(ekran, "CbYakitTuru1", "Motorin"); Sec(ekran, "CbTankAdi1", "Ekran Tankı");
            Ekran.Tikla(ekran, "BtnTKaydet_Click");
            ekran.ViewBeyinTabanca.FocusedRowHandle = 0;
            ekran.ViewBeyinTabanca.FocusedRowHandle = 1;
            Assert.Single(new PetrolTabanca().TabancaListForBeyinID(((PetrolBeyin)ekran.ViewBeyinTabanca.GetFocusedRow()).BeyinID));
            // Slot 1 of head 2 is empty, with no value carried over from head 1's LPG nozzle.
            Assert.Equal(new object[] { null, null, "", false }, new object[] { ekran.CbYTuruDizi[1].SelectedItem, ekran.CbTankDizi[1].SelectedItem, ekran.TeTasitDizi[1].Text, ekran.CeTTSDizi[1].Checked });

            Beyinler(ekran, "3", "3");
            // Changing the head counts is refused while nozzles exist, and both heads remain.
            Assert.Equal("Arabirimdeki beyinler silinemez; tanımlı tabancalar var", Ekran.Mesajlar.Single());
            Assert.Equal(2, new PetrolBeyin().BeyinListesi(beyin.ArabirimID).Count);
        }

        [Fact]
        public void TabancaBeyinArabirimPompa_SiraylaSilinir_BagliKayitVarkenSilinmez()
        {
            FrmAdaPompaList ekran = Ac();
            Pompa(ekran, "EKRAN-5", 69, 70);
            Arabirim(ekran, "Beko", "Seri Port", "COM71", "104");
            // The interface id is taken from the static field right after its save.
            Guid abu = new Guid(FrmAdaPompaList.AbuID);
            Beyinler(ekran, "1", "1");
            ekran.TabControlAda_Pompa.SelectedTabPage = ekran.TabPageTabanca;
            Sec(ekran, "CbYakitTuru1", "Motorin"); Sec(ekran, "CbTankAdi1", "Ekran Tankı");
            Ekran.Tikla(ekran, "BtnTKaydet_Click");
            Guid beyin = ((PetrolBeyin)ekran.ViewBeyinTabanca.GetFocusedRow()).BeyinID;
            Assert.Single(new PetrolTabanca().TabancaListForBeyinID(beyin));

            // Deletes go nozzle, head, interface, pump. Each parent delete is first tried while a
            // child still exists and must be refused.
            Ekran.Tikla(ekran, "BtnBSil_Click");
            Assert.Equal("Pompa beyinleri silinemez; bağlı tabancalar var", Ekran.Mesajlar.Single());
            Ekran.Tikla(ekran, "BtnTSil1_Click");
            Assert.Empty(new PetrolTabanca().TabancaListForBeyinID(beyin));
            Ekran.Tikla(ekran, "BtnSil_Click");
            Assert.Equal("Arabirim silinemez; arabirime bağlı beyinler var", Ekran.Mesajlar.Single());
            Ekran.Tikla(ekran, "BtnBSil_Click");
            Assert.Empty(new PetrolBeyin().BeyinListesi(abu));
            Ekran.Tikla(ekran, "BtnSil_Click");
            Assert.Empty(Arabirimler(ekran));
            // The interface group is hidden once no interface is left.
            Assert.False(ekran.grpAbu.Visible);
            // the nozzle save with a pump number picked but no interface or brain left
            Sec(ekran, "CbPompaNo", "69");
            // No message is checked for this save; the test goes on to delete the pump, and its
            // tile must then be gone.
            Ekran.Tikla(ekran, "BtnTKaydet_Click");
            Ekran.Tikla(ekran, "BtnPompaSil_Click");
            Assert.DoesNotContain(new PetrolArabirim().PompaList().Rows.Cast<DataRow>(), r => (string)r[2] == "EKRAN-5");
            Assert.Null(Kutu(ekran, 69));
        }
    }
}
