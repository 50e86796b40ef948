/*
 * Drives the port, card-reader, tank and vehicle-ID dialogs through their own event handlers
 * against the shared database, then checks both the rows written and what the pump list form shows
 * afterwards. Pompa builds that pump list form with two combos preset, and each dialog is opened
 * on it. Yaz fills fields, Sec focuses grid rows and Ekran.Tikla presses buttons, while Port reads
 * a column of a Port row back by name. Most tests follow one order: a refused save, a save, an
 * update, closing the dialog, then reopening it to delete.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Pump.Otomasyon.Servis;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// The port, card-reader, tank and vehicle-ID dialogs, opened as their callers open them: on
    /// a FrmAdaPompaList on its form, handing back to it when the dialog's form closes.
    /// </summary>
    [Collection("Veritabani")]
    public class PortEkranTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own
        /// connection object.
        /// </summary>
        readonly DataBaseConnection db = new DataBaseConnection();

        /// <summary>
        /// Shows a new pump list form through Ekran.Goster and sets the SelectedIndex of its two
        /// combos, for example 2 and 1 in the TCP test. The dialogs take this form in their
        /// constructors.
        /// </summary>
        static FrmAdaPompaList Pompa(int abuTip, int portTipi)
        {
            FrmAdaPompaList p = new FrmAdaPompaList();
            Ekran.Goster(p, 700, 1100);
            p.CbAbuTip.SelectedIndex = abuTip;
            p.CbPortTipi.SelectedIndex = portTipi;
            return p;
        }

        static void Sec(UserControl ekran, string view, string alan, object deger)
        {
            GridView v = Ekran.Alan<GridView>(ekran, view);
            // Single throws when no row, or more than one row, holds the value, so a leftover
            // duplicate fails the test. Equals compares boxed values, so deger must have the same
            // type as the cell.
            v.FocusedRowHandle = Enumerable.Range(0, v.RowCount).Single(i => Equals(v.GetRowCellValue(i, alan), deger));
        }

        static void Yaz(UserControl ekran, string alan, object deger)
        {
            BaseEdit e = Ekran.Alan<BaseEdit>(ekran, alan);
            // A ComboBoxEdit takes the object as its selected item. Any other editor takes it as
            // text, so the cast throws unless deger is a string.
            if (e is ComboBoxEdit c) c.SelectedItem = deger; else e.Text = (string)deger;
        }

        object Port(string ad, string kolon)
        {
            // Only ad is bound as a parameter and kolon is pasted into the SQL, so callers pass
            // column names only. SingleOrDefault gives null when no row matches, which the delete
            // checks rely on.
            return db.GetDataTable("SELECT " + kolon + " FROM Port WHERE PortAdi = @Ad", db.CreateParameter("@Ad", SqlDbType.NVarChar, ad)).Rows.Cast<DataRow>().Select(r => r[0]).SingleOrDefault();
        }

        [Fact]
        public void SeriPort_EklenirDegistirilirSilinir_PompaEkraninaDoner()
        {
            FrmAdaPompaList pompa = Pompa(0, 0);
            FrmSeriPortTanim d = new FrmSeriPortTanim(pompa);
            Form f = Ekran.Goster(d, 270, 765);
            // The item is added to the combo so that Yaz can select COM61 as one of its items.
            Ekran.Alan<ComboBoxEdit>(d, "CbPortAdi").Properties.Items.Add("COM61");   // the machine's port
            Yaz(d, "CbPortAdi", "COM61"); Yaz(d, "TxtDataBiti", "");   // the first port's values are shown
            Ekran.Tikla(d, "BtnPortKaydet_Click");
            Assert.Equal(new[] { "Portla ilgili alanları boş bırakmayın" }, Ekran.Mesajlar);
            Assert.Null(Port("COM61", "PortID"));
            // a letter in the empty data bits and a comma in the wait time do not reach their boxes
            KeyPressEventArgs harf = new KeyPressEventArgs('x'), virgul = new KeyPressEventArgs(',');
            Ekran.Cagir(d, "TxtDataBiti_KeyPress", null, harf);
            Ekran.Cagir(d, "TxtBeklemeSuresi_KeyPress", null, virgul);
            // Both handlers set KeyChar to '\0', which stops the character reaching the box.
            // Joining the two characters checks both handlers in one assertion.
            Assert.Equal("\0\0", "" + harf.KeyChar + virgul.KeyChar);

            Yaz(d, "CbParity", "None"); Yaz(d, "CbStopBit", "One"); Yaz(d, "CbBaudRate", "9600");
            Yaz(d, "TxtDataBiti", "8"); Yaz(d, "TxtBeklemeSuresi", "100");
            Ekran.Tikla(d, "BtnPortKaydet_Click");
            Assert.Equal(new[] { "Kaydedildi" }, Ekran.Mesajlar);
            // A port saved from the serial dialog is stored with Parametre "T".
            Assert.Equal("T", Port("COM61", "Parametre"));
            // The save also adds the port name to the pump form's port combo.
            Assert.Contains("COM61", pompa.CbAbuPort.Properties.Items.Cast<object>());

            Sec(d, "ViewPort", "PortAdi", "COM61");
            Yaz(d, "CbBaudRate", "19200");
            Ekran.Tikla(d, "BtnPortGuncelle_Click");
            Assert.Equal(new[] { "Guncellendi" }, Ekran.Mesajlar);
            Assert.Equal(19200, Port("COM61", "BaudRate"));
            Sec(d, "ViewPort", "PortAdi", "COM61");   // the reloaded list shows its first row
            f.Close();
            Assert.Equal("COM61", pompa.CbAbuPort.SelectedItem);

            // A fresh dialog has a fresh combo, so COM61 is added to its items again before the
            // row is picked for deletion.
            d = new FrmSeriPortTanim(pompa);
            Ekran.Goster(d, 270, 765);
            Ekran.Alan<ComboBoxEdit>(d, "CbPortAdi").Properties.Items.Add("COM61");
            Sec(d, "ViewPort", "PortAdi", "COM61");
            Ekran.Tikla(d, "BtnPortSil_Click");
            Assert.Null(Port("COM61", "PortID"));
            Assert.DoesNotContain("COM61", pompa.CbAbuPort.Properties.Items.Cast<object>());
        }

        [Fact]
        public void TcpPort_GilbarcoIcin_EklenirDegistirilirSilinir_PompaEkraninaDoner()
        {
            // Inserts a TCP port row through PetrolPort.PortEkle before the dialog opens, with -1
            // in the serial-only baud rate and PortTipi 2.
            new PetrolPort().PortEkle(new PetrolPort { PortAdi = "127.0.0.1", SeriBaudRate = -1, BeklemeSuresi = 100, TcpPort = 4000, PortTipi = 2, Parametre = "T" });
            FrmAdaPompaList pompa = Pompa(2, 1);
            FrmTcpPortTanim d = new FrmTcpPortTanim(pompa);
            Form f = Ekran.Goster(d, 270, 765);
            Yaz(d, "TxtPortAdi", ""); Yaz(d, "TxtTcpPort", "4001"); Yaz(d, "TxtBeklemeSuresi", "200");
            Ekran.Tikla(d, "BtnPortKaydet_Click");
            Assert.Equal(new[] { "Portla ilgili alanları boş bırakmayın" }, Ekran.Mesajlar);
            // a comma reaches neither number box
            KeyPressEventArgs virgul1 = new KeyPressEventArgs(','), virgul2 = new KeyPressEventArgs(',');
            Ekran.Cagir(d, "TxtTcpPort_KeyPress", null, virgul1);
            Ekran.Cagir(d, "TxtBeklemeSuresi_KeyPress", null, virgul2);
            Assert.Equal("\0\0", "" + virgul1.KeyChar + virgul2.KeyChar);

            Yaz(d, "TxtPortAdi", "127.0.0.61");
            // an update with no row to take, as on an empty port list
            Ekran.Alan<LabelControl>(d, "LblPortID").Text = "";
            Ekran.Tikla(d, "BtnPortGuncelle_Click");
            // With LblPortID cleared, the update is refused with this message and nothing is
            // changed. The save that follows still succeeds.
            Assert.Equal(new[] { "Güncellemek için tablodan Port seçin" }, Ekran.Mesajlar);
            Ekran.Tikla(d, "BtnPortKaydet_Click");
            Assert.Equal(new[] { "Kaydedildi" }, Ekran.Mesajlar);
            Assert.Equal(4001, Port("127.0.0.61", "TcpPort"));
            Assert.Contains("127.0.0.61:4001", pompa.CbAbuPort.Properties.Items.Cast<object>());

            Sec(d, "ViewPort", "PortAdi", "127.0.0.61");
            Yaz(d, "TxtBeklemeSuresi", "300");
            Ekran.Tikla(d, "BtnPortGuncelle_Click");
            // The wait time box is stored in the SorguBekleme column: 300 after this update.
            Assert.Equal(300, Port("127.0.0.61", "SorguBekleme"));
            Sec(d, "ViewPort", "PortAdi", "127.0.0.61");
            f.Close();
            Assert.Equal("127.0.0.61:4001", pompa.CbAbuPort.SelectedItem);

            d = new FrmTcpPortTanim(pompa);
            Ekran.Goster(d, 270, 765);
            Sec(d, "ViewPort", "PortAdi", "127.0.0.61");
            Ekran.Tikla(d, "BtnPortSil_Click");
            Assert.Null(Port("127.0.0.61", "PortID"));
            Assert.DoesNotContain("127.0.0.61:4001", pompa.CbAbuPort.Properties.Items.Cast<object>());
        }

        [Fact]
        public void KartOkuyucu_EklenirDegistirilirSilinir_PompaEkraninaDoner()
        {
            // Seeds a serial port with Parametre "K", which the reader dialog's port combo offers
            // as COM62.
            new PetrolPort().PortEkle(new PetrolPort { PortAdi = "COM62", SeriParity = "None", SeriBaudRate = 9600, SeriStopBiti = "One", SeriDataBit = 8, BeklemeSuresi = 100, TcpPort = -1, PortTipi = 1, Parametre = "K" });
            // Re-run after each save, this returns every reader at address 62 with its Tip and the
            // name of its port.
            Func<DataRow[]> okuyucular = () => db.GetDataTable("SELECT K.Tip, P.PortAdi FROM KartOkuyucu K JOIN Port P ON P.PortID = K.PortID WHERE K.Adres = 62").Select();
            FrmAdaPompaList pompa = Pompa(0, 0);
            FrmKartOkuyucuTanim d = new FrmKartOkuyucuTanim(pompa);
            Form f = Ekran.Goster(d, 250, 530);
            Yaz(d, "CbKartOkuyucuTip", "Tuva Reader 13.56"); Yaz(d, "CbPort", "COM62");
            Ekran.Tikla(d, "BtnKaydet_Click");
            // Type and port are set but the address is empty, so the save is refused.
            Assert.Equal(new[] { "Eksik bilgi girişi yaptınız." }, Ekran.Mesajlar);

            Ekran.Alan<ComboBoxEdit>(d, "CmbKartOkuyucular").Text = "6x";   // an address that is no number
            Ekran.Tikla(d, "BtnKaydet_Click");
            Assert.Equal(new[] { "Okuyucu adresi sayı olmalı." }, Ekran.Mesajlar);
            Ekran.Alan<ComboBoxEdit>(d, "CmbKartOkuyucular").Text = "62";   // a new address is typed
            Ekran.Tikla(d, "BtnKaydet_Click");
            // The first save with address 62 writes one reader of Tip 7 on COM62.
            Assert.Equal("7 COM62", string.Join(" ", okuyucular().Select(r => r[0] + " " + r[1])));
            Yaz(d, "CbKartOkuyucuTip", "RFID Reader 2");
            Ekran.Tikla(d, "BtnKaydet_Click");
            // Saving again at the same address changes the existing reader instead of adding a
            // second: one row, now Tip 4.
            Assert.Equal("4", string.Join(" ", okuyucular().Select(r => r[0])));
            f.Close();
            // After the dialog closes, the pump form's reader combo contains the new address.
            Assert.Contains("62", pompa.cmbKartOkuyuculumu.Properties.Items.Cast<object>());

            d = new FrmKartOkuyucuTanim(pompa);
            Ekran.Goster(d, 250, 530);
            Yaz(d, "CmbKartOkuyucular", "62");
            Ekran.Tikla(d, "BtnYeni_Click");
            Assert.Null(Ekran.Alan<ComboBoxEdit>(d, "CmbKartOkuyucular").SelectedItem);
            Yaz(d, "CmbKartOkuyucular", "62");
            Ekran.Tikla(d, "BtnSil_Click");
            Assert.Empty(okuyucular());
            Assert.DoesNotContain("62", Ekran.Alan<ComboBoxEdit>(d, "CmbKartOkuyucular").Properties.Items.Cast<object>());
        }

        [Fact]
        public void Tank_BosTankListesindeTanimlanir_TabancaTankListesineGelir()
        {
            db.SQLCalistir("DELETE FROM Tank");   // the nozzle tank combos open FrmTank only while no tank exists
            FrmAdaPompaList pompa = Pompa(0, 0);
            var mesajlar = new System.Collections.Generic.List<string>();
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Finds the open form whose first control is a FrmTank. Until one exists, each
                // tick simply returns.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Controls.Count > 0 && x.Controls[0] is FrmTank);
                if (f == null) return;
                // The timer is stopped first so that the later ticks do not act on the same form a
                // second time.
                t.Stop();
                try
                {
                    FrmTank tank = (FrmTank)f.Controls[0];
                    Yaz(tank, "TxtTankKodu", "T62"); Yaz(tank, "TxtTankAdi", "Motorin Tankı"); Yaz(tank, "CbYakit", "Motorin");
                    Ekran.Tikla(tank, "BtnKaydet_Click");
                    mesajlar.AddRange(Ekran.Mesajlar);
                    // Capacity, protocol and address complete the fields, and the second save
                    // succeeds.
                    Yaz(tank, "TxtKapasite", "20000"); Yaz(tank, "cbPortProtokol", "HSM"); Yaz(tank, "TxtAdres", "3");
                    Ekran.Tikla(tank, "BtnKaydet_Click");
                    mesajlar.AddRange(Ekran.Mesajlar);
                }
                finally { f.Close(); }
            };
            t.Start();
            Ekran.Cagir(pompa, "CbTankAdi1_Enter", null, EventArgs.Empty);
            Assert.Equal(new[] { "Lütfen tüm alanları doğru doldurunuz", "Kaydedildi" }, mesajlar);
            // Takes columns 1 to 7 of the first dtank row and drops positions 2 and 4 of those
            // seven. The five that remain are name, code, 6, HSM and 3.
            Assert.Equal("Motorin Tankı T62 6 HSM 3", string.Join(" ", pompa.dtank.Rows[0].ItemArray.Skip(1).Take(7).Where((x, i) => i != 2 && i != 4)));
            // Both the first and the fifth nozzle's tank combos list only the new tank.
            foreach (string combo in new[] { "CbTankAdi1", "CbTankAdi5" })
                Assert.Equal(new object[] { "Motorin Tankı" }, Ekran.Alan<ComboBoxEdit>(pompa, combo).Properties.Items.Cast<object>());
        }

        [Fact]
        public void TasitTanima_KaydedilirGuncellenir_PompaPlakayiBulur()
        {
            // Seeds a serial port with Parametre "A" for the vehicle-ID screen's port combo.
            new PetrolPort().PortEkle(new PetrolPort { PortAdi = "COM63", SeriParity = "None", SeriBaudRate = 9600, SeriStopBiti = "One", SeriDataBit = 8, BeklemeSuresi = 100, TcpPort = -1, PortTipi = 1, Parametre = "A" });
            frmTasitTanima d = new frmTasitTanima();
            Ekran.Goster(d, 420, 640);
            Yaz(d, "TxtAracID", "A6200001");
            Ekran.Tikla(d, "BtnKaydet_Click");
            // Only the vehicle ID is filled, so the save is refused.
            Assert.Equal(new[] { "Lütfen tüm alanları doldurunuz" }, Ekran.Mesajlar);

            Yaz(d, "TxtPlaka", "34 AB 62"); Yaz(d, "Cb_ComPort", "COM63");
            Ekran.Tikla(d, "BtnKaydet_Click");
            Yaz(d, "TxtPlaka", "34 AB 620");
            // A second save with the same vehicle ID and a new plate.
            Ekran.Tikla(d, "BtnKaydet_Click");
            Assert.Equal(new[] { "Kaydedildi" }, Ekran.Mesajlar);
            // Gilbarco's lookup of a tag it read
            Assert.Equal(new object[] { "34 AB 620" }, db.GetDataTable("select Plaka from TasitTanima where AracID='A6200001' and Aktif=1").Select().Select(r => r[0]));
            // The selected port's name is stored on the row.
            Assert.Equal("COM63", db.GetDataTable("select PortAdi from TasitTanima where AracID='A6200001'").Rows[0][0]);
        }
    }
}
