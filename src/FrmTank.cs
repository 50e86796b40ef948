using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Tank definition: code, name, capacity, fuel, probe protocol, port and address. Opened from
    /// Tanımlar → Tank Tanımları or from a tank combo of FrmAdaPompaList; opened from there, a saved
    /// tank goes into that screen's tank list (dtank).
    /// The port dialogs hand the chosen port back into CbTankPort and LblPortID.
    /// </summary>
    public class FrmTank : UserControl
    {
        FrmAdaPompaList frmpompa;
        int comboIndex;
        PetrolTank ptank = new PetrolTank();
        Servisler servis = new Servisler();
        DataTable dtYakit, dtPort;
        Guid tankID = Guid.Empty;

        TextEdit TxtTankKodu = new TextEdit(), TxtTankAdi = new TextEdit(), TxtKapasite = new TextEdit(), TxtAdres = new TextEdit(), TxtOfset = new TextEdit();
        ComboBoxEdit CbYakit = new ComboBoxEdit(), CbPortTipi = new ComboBoxEdit();
        public ComboBoxEdit cbPortProtokol = new ComboBoxEdit();
        public ComboBoxEdit CbTankPort = new ComboBoxEdit();
        public LabelControl LblPortID = new LabelControl();
        GridControl gridTank = new GridControl();

        /// <summary>
        /// p is null when the screen is opened from the menu; then saved tanks are not handed back.
        /// </summary>
        public FrmTank(FrmAdaPompaList p, int comboIndex)
        {
            frmpompa = p;
            this.comboIndex = comboIndex;
            cbPortProtokol.Properties.Items.AddRange(new object[] { "Start", "HSM", "GPV3", "VRoot", "MLB", "520S", "OPW", "AsisV2", "Fafnir" });
            CbPortTipi.Properties.Items.AddRange(new object[] { "Seri Port", "Tcp IP Portu" });
            string[] basliklar = { "Tank Kodu", "Tank Adı", "Kapasite (Lt)", "Yakıt", "Prob Protokolü", "Port Tipi", "Port", "Prob Adresi", "Ofset" };
            Control[] kutular = { TxtTankKodu, TxtTankAdi, TxtKapasite, CbYakit, cbPortProtokol, CbPortTipi, CbTankPort, TxtAdres, TxtOfset };
            // basliklar and kutular are paired by index, so both must keep the same order and
            // length. Each row sits 28 px below the one before.
            for (int i = 0; i < kutular.Length; i++)
            {
                Controls.Add(new LabelControl { Text = basliklar[i], Location = new Point(10, 13 + i * 28), Size = new Size(100, 20) });
                kutular[i].Location = new Point(115, 10 + i * 28);
                kutular[i].Size = new Size(190, 22);
                Controls.Add(kutular[i]);
            }
            // Holds the chosen port's ID as Guid text. It is saved as PortID, and the port dialogs
            // also set it.
            LblPortID.Visible = false;
            SimpleButton btnPort = new SimpleButton { Text = "Port Tanımla", Location = new Point(310, 178), Size = new Size(100, 24) };
            SimpleButton btnKaydet = new SimpleButton { Text = "Kaydet", Location = new Point(115, 265), Size = new Size(90, 28) };
            SimpleButton btnYeni = new SimpleButton { Text = "Yeni", Location = new Point(215, 265), Size = new Size(90, 28) };
            gridTank.Location = new Point(420, 10);
            gridTank.Size = new Size(520, 330);
            Controls.AddRange(new Control[] { LblPortID, btnPort, btnKaydet, btnYeni, gridTank });
            btnPort.Click += BtnPortTanim_Click;
            btnKaydet.Click += BtnKaydet_Click;
            // A fresh PetrolTank is made so that Yukseklik, SpeedOfWire and ProbeBoyu kept from a
            // double-clicked row do not carry into the next save.
            btnYeni.Click += (s, e) => { tankID = Guid.Empty; ptank = new PetrolTank(); General.TemizleDev(this); LblPortID.Text = ""; };
            CbPortTipi.SelectedIndexChanged += (s, e) => PortDoldur();
            CbTankPort.SelectedIndexChanged += CbTankPort_SelectedIndexChanged;
            gridTank.DoubleClick += GridTank_DoubleClick;
            Load += FrmTank_Load;
        }

        private void FrmTank_Load(object sender, EventArgs e)
        {
            dtYakit = servis.YakitFillCombo();
            foreach (DataRow dr in dtYakit.Rows)
                CbYakit.Properties.Items.Add(dr[1].ToString());
            // Moving the index from -1 to 0 raises SelectedIndexChanged, which fills the port list
            // for serial ports.
            CbPortTipi.SelectedIndex = 0;
            gridTank.DataSource = ptank.TankListesi(Guid.Empty);
        }

        private void PortDoldur()
        {
            // The port type code is index + 1: "Seri Port" is 1, "Tcp IP Portu" is 2.
            dtPort = servis.FillPort((byte)(CbPortTipi.SelectedIndex + 1));
            CbTankPort.Properties.Items.Clear();
            foreach (DataRow dr in dtPort.Rows)
                CbTankPort.Properties.Items.Add(CbPortTipi.SelectedIndex == 0 ? dr[1].ToString() : dr[1] + ":" + dr[2]);
        }

        private void CbTankPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The bound check covers index -1 after the items are cleared, and a dtPort replaced
            // with fewer rows.
            if (CbTankPort.SelectedIndex >= 0 && CbTankPort.SelectedIndex < dtPort.Rows.Count)
                LblPortID.Text = dtPort.Rows[CbTankPort.SelectedIndex][0].ToString();
        }

        private void BtnPortTanim_Click(object sender, EventArgs e)
        {
            // A probe protocol must be chosen before a port can be defined.
            if (string.IsNullOrEmpty(cbPortProtokol.Text))
            {
                MessageBox.Show("Lütfen prob protokolünü seçiniz");
                return;
            }
            // The port list is refilled first, so the dialog works against the current port type.
            PortDoldur();
            if (CbPortTipi.SelectedIndex == 0)
                General.CreateForm(new FrmSeriPortTanim(this), "Seri Port Tanımlamaları", 270, 765).ShowDialog();
            else
                General.CreateForm(new FrmTcpPortTanim(this), "Tcp Port Tanımlamaları", 270, 765).ShowDialog();
        }

        private void GridTank_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = gridTank.MainView is DevExpress.XtraGrid.Views.Grid.GridView v ? v.GetFocusedDataRow() : null;
            if (dr == null) return;
            // The TankID column must hold a Guid; the cast throws on DBNull.
            tankID = (Guid)dr["TankID"];
            TxtTankKodu.Text = dr["TankKodu"].ToString();
            TxtTankAdi.Text = dr["TankAdi"].ToString();
            TxtKapasite.Text = dr["TankKapasitesi"].ToString();
            // The selection is cleared first so that the name set next is what the save looks up,
            // even when it is not in the list.
            CbYakit.SelectedItem = null;
            CbYakit.Text = dr["YakitAdi"].ToString();
            cbPortProtokol.Text = dr["Protokol"].ToString();
            TxtAdres.Text = dr["Adres"].ToString();
            TxtOfset.Text = dr["Ofset"].ToString();
            LblPortID.Text = dr["PortID"].ToString();
            // kept as they are: this screen does not show them
            ptank.Yukseklik = dr["Yukseklik"] as decimal?;
            ptank.SpeedOfWire = dr["SpeedOfWire"] as decimal?;
            ptank.ProbeBoyu = dr["ProbeBoyu"] as decimal?;
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            decimal kapasite, ofset = 0;
            // && binds tighter than ||, so the fuel check fails only when nothing is selected and
            // the text is empty. Kapasite must parse. Ofset may be empty (then 0), but if given it
            // must parse. Both are parsed in the current culture.
            if (string.IsNullOrEmpty(TxtTankKodu.Text) || string.IsNullOrEmpty(TxtTankAdi.Text) || CbYakit.SelectedIndex < 0 && string.IsNullOrEmpty(CbYakit.Text)
                || !decimal.TryParse(TxtKapasite.Text, out kapasite) || (TxtOfset.Text != "" && !decimal.TryParse(TxtOfset.Text, out ofset)))
            {
                MessageBox.Show("Lütfen tüm alanları doğru doldurunuz");
                return;
            }
            // The fuel is matched by name against dtYakit column 1, and its code is taken from
            // column 0. A name matching no row, or an empty dtYakit, stops the save.
            DataRow yakit = dtYakit.Select().Length > 0 ? Array.Find(dtYakit.Select(), r => r[1].ToString() == CbYakit.Text) : null;
            if (yakit == null)
            {
                MessageBox.Show("Lütfen yakıt seçiniz");
                return;
            }
            ptank.TankID = tankID;
            ptank.TankKodu = TxtTankKodu.Text;
            ptank.TankAdi = TxtTankAdi.Text;
            ptank.TankKapasitesi = kapasite;
            ptank.YakitKodu = Convert.ToByte(yakit[0]);
            ptank.Protokol = cbPortProtokol.Text;
            ptank.Adres = TxtAdres.Text;
            // An empty label saves Guid.Empty. Any other text must be a Guid, or the constructor
            // throws.
            ptank.PortID = string.IsNullOrEmpty(LblPortID.Text) ? Guid.Empty : new Guid(LblPortID.Text);
            ptank.Ofset = ofset;
            if (ptank.TankEkle(ptank))
            {
                MessageBox.Show("Kaydedildi");
                gridTank.DataSource = ptank.TankListesi(Guid.Empty);
                if (frmpompa != null)
                    frmpompa.dtank = ptank.TankListesi(Guid.Empty);
            }
            else
                MessageBox.Show("Kayıt Yapılamadı");
        }
    }
}
