using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Vehicle identification: the tags (AracID) the pump reads, each with its plate, kept in
    /// TasitTanima where the pump driver looks them up, and the serial port of the reader
    /// (Cb_ComPort, which FrmSeriPortTanim also fills).
    /// </summary>
    public class frmTasitTanima : UserControl
    {
        DataBaseConnection DBLocal = new DataBaseConnection();
        TextEdit TxtAracID = new TextEdit(), TxtPlaka = new TextEdit();
        CheckEdit ChkAktif = new CheckEdit { Text = "Aktif", Checked = true };
        public ComboBoxEdit Cb_ComPort = new ComboBoxEdit();
        GridControl gridTasit = new GridControl();

        public frmTasitTanima()
        {
            string[] basliklar = { "Araç ID", "Plaka", "Okuyucu Portu" };
            Control[] kutular = { TxtAracID, TxtPlaka, Cb_ComPort };
            // The captions and boxes are parallel arrays: row i sits at y 10 + 28·i, with its
            // caption 3 px lower to line up the text. The port box (i = 2) is at y 66, beside
            // btnPort.
            for (int i = 0; i < kutular.Length; i++)
            {
                Controls.Add(new LabelControl { Text = basliklar[i], Location = new Point(10, 13 + i * 28), Size = new Size(100, 20) });
                kutular[i].Location = new Point(115, 10 + i * 28);
                kutular[i].Size = new Size(190, 22);
                Controls.Add(kutular[i]);
            }
            // y 94 is the row after the three boxes (10 + 3·28).
            ChkAktif.Location = new Point(115, 94);
            SimpleButton btnPort = new SimpleButton { Text = "Port Tanımla", Location = new Point(310, 66), Size = new Size(100, 24) };
            SimpleButton btnKaydet = new SimpleButton { Text = "Kaydet", Location = new Point(115, 124), Size = new Size(90, 28) };
            SimpleButton btnSil = new SimpleButton { Text = "Sil", Location = new Point(215, 124), Size = new Size(90, 28) };
            gridTasit.Location = new Point(10, 162);
            gridTasit.Size = new Size(600, 200);
            Controls.AddRange(new Control[] { ChkAktif, btnPort, btnKaydet, btnSil, gridTasit });
            btnPort.Click += (s, e) => General.CreateForm(new FrmSeriPortTanim(this), "Seri Port Tanımlamaları", 270, 765).ShowDialog();
            btnKaydet.Click += BtnKaydet_Click;
            btnSil.Click += BtnSil_Click;
            gridTasit.Click += GridTasit_Click;
            // The lists are filled on Load, not when the control is built.
            Load += (s, e) => Listele();
        }

        private void Listele()
        {
            // The port list is emptied first so each reload does not add the ports twice.
            Cb_ComPort.Properties.Items.Clear();
            // Column 1 of each FillPort(1) row is the text offered in the box.
            foreach (DataRow dr in new Servisler().FillPort(1).Rows)
                Cb_ComPort.Properties.Items.Add(dr[1].ToString());
            gridTasit.DataSource = DBLocal.GetDataTable("SELECT AracID, Plaka, Aktif, PortAdi FROM TasitTanima ORDER BY Plaka");
        }

        private void GridTasit_Click(object sender, EventArgs e)
        {
            DataRow dr = ((DevExpress.XtraGrid.Views.Grid.GridView)gridTasit.MainView).GetFocusedDataRow();
            // No row is focused when the grid is empty or the click missed the rows.
            if (dr == null) return;
            TxtAracID.Text = dr["AracID"].ToString();
            TxtPlaka.Text = dr["Plaka"].ToString();
            ChkAktif.Checked = Convert.ToBoolean(dr["Aktif"]);
            Cb_ComPort.SelectedItem = dr["PortAdi"].ToString();
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // Only the tag and the plate are required. An empty port is saved as an empty string.
            if (string.IsNullOrEmpty(TxtAracID.Text) || string.IsNullOrEmpty(TxtPlaka.Text))
            {
                MessageBox.Show("Lütfen tüm alanları doldurunuz");
                return;
            }
            var prm = new[] { DBLocal.CreateParameter("@AracID", SqlDbType.NVarChar, TxtAracID.Text), DBLocal.CreateParameter("@Plaka", SqlDbType.NVarChar, TxtPlaka.Text),
                DBLocal.CreateParameter("@Aktif", SqlDbType.Bit, ChkAktif.Checked), DBLocal.CreateParameter("@PortAdi", SqlDbType.NVarChar, Cb_ComPort.Text) };
            // AracID is the key: the UPDATE changes an existing tag, and 0 rows affected means the
            // tag is new, so it is inserted. Editing the Araç ID box therefore adds a new tag
            // rather than renaming one.
            if (DBLocal.SQLCalistir("UPDATE TasitTanima SET Plaka=@Plaka, Aktif=@Aktif, PortAdi=@PortAdi WHERE AracID=@AracID", prm) == 0)
                DBLocal.SQLCalistir("INSERT INTO TasitTanima (AracID, Plaka, Aktif, PortAdi) VALUES (@AracID, @Plaka, @Aktif, @PortAdi)", prm);
            MessageBox.Show("Kaydedildi");
            Listele();
        }

        private void BtnSil_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtAracID.Text)) return;
            // The tag deleted is the one in the Araç ID box, not the grid's focused row.
            DBLocal.SQLCalistir("DELETE FROM TasitTanima WHERE AracID=@AracID", DBLocal.CreateParameter("@AracID", SqlDbType.NVarChar, TxtAracID.Text));
            General.TemizleDev(this);
            Listele();
        }
    }
}
