using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Shift screen: the shift records newest first, the attendant (pID) and the focused shift
    /// (vHID) whose takings are handed to a cash desk or POS, and the shift close (FrmVardiyaSec,
    /// whose report describes the focused shift of treeListVardiya1).
    /// </summary>
    public class FrmVardiya : UserControl
    {
        /// <summary>
        /// The list shown, set when the screen loads (a FrmVardiya made and not shown leaves it).
        /// Node values by column: 0 Durum, 1 SatisSayisi, 2 VardiyaAdi, 3 Kapanis, 4 Litre,
        /// 5 VardiyaHKodu, 6 VardiyaHTarih (opening), 7 Tutar, 8 Kasa, 9 Pos, 10 Kalan, 11 VardiyaHID.
        /// </summary>
        public static TreeList treeListVardiya1;
        public static string vHID;
        public string pID;
        public List<Islem> Islist { get; set; } = new List<Islem>();

        private readonly TreeList liste = new TreeList { Dock = DockStyle.Fill };
        private readonly ComboBoxEdit CbPersonel = new ComboBoxEdit { Location = new Point(75, 10), Width = 180 };
        private readonly Vardiya v = new Vardiya();
        private DataTable dtPersonel;

        public FrmVardiya()
        {
            string[] alanlar = { "Durum", "SatisSayisi", "VardiyaAdi", "Kapanis", "Litre", "VardiyaHKodu", "VardiyaHTarih", "Tutar", "Kasa", "Pos", "Kalan", "VardiyaHID" };
            string[] sutunlar = { "Durum", "Satış Sayısı", "Vardiya Adı", "Kapanış", "Litre", "Kod", "Açılış", "Tutar", "Kasaya Teslim", "POS'a Teslim", "Kalan", "" };
            for (int i = 0; i < alanlar.Length; i++)
                liste.Columns.Add(new TreeListColumn { FieldName = alanlar[i], Caption = sutunlar[i] });
            int[] gorunen = { 5, 2, 6, 3, 0, 1, 4, 7, 8, 9, 10 };
            for (int i = 0; i < gorunen.Length; i++)
                liste.Columns[gorunen[i]].VisibleIndex = i;
            liste.FocusedNodeChanged += (s, e) => vHID = e.Node == null ? null : e.Node.GetValue(11).ToString();
            CbPersonel.SelectedIndexChanged += CbPersonel_SelectedIndexChanged;

            PanelControl ust = new PanelControl { Dock = DockStyle.Top, Height = 45 };
            ust.Controls.Add(new LabelControl { Text = "Pompacı :", Location = new Point(10, 13) });
            ust.Controls.Add(CbPersonel);
            SimpleButton BtnVardiyaKapat = new SimpleButton { Text = "Vardiya Kapat", Location = new Point(275, 8), Size = new Size(110, 28) };
            BtnVardiyaKapat.Click += BtnVardiyaKapat_Click;
            SimpleButton BtnCikis = new SimpleButton { Text = "Çıkış", Location = new Point(395, 8), Size = new Size(110, 28) };
            BtnCikis.Click += (s, e) => FindForm().Close();
            SimpleButton BtnKasa = new SimpleButton { Text = "Kasaya Devret", Location = new Point(515, 8), Size = new Size(110, 28) };
            BtnKasa.Click += (s, e) => Devret(0, "Kasaya Devret");
            SimpleButton BtnPos = new SimpleButton { Text = "POS'a Devret", Location = new Point(635, 8), Size = new Size(110, 28) };
            BtnPos.Click += (s, e) => Devret(1, "POS'a Devret");
            ust.Controls.AddRange(new Control[] { BtnVardiyaKapat, BtnCikis, BtnKasa, BtnPos });
            // The list shows no column headers of its own: they are written above it.
            Label basliklar = new Label { Dock = DockStyle.Top, Height = 20, Padding = new Padding(18, 4, 0, 0) };
            basliklar.Text = string.Join("  |  ", Array.ConvertAll(gorunen, i => liste.Columns[i].Caption));
            Controls.Add(liste);
            Controls.Add(basliklar);
            Controls.Add(ust);
            Load += FrmVardiya_Load;
        }

        private void FrmVardiya_Load(object sender, EventArgs e)
        {
            treeListVardiya1 = liste;
            dtPersonel = new Cari().PersonelData();
            foreach (DataRow satir in dtPersonel.Rows)
                CbPersonel.Properties.Items.Add(satir["CariAdi"].ToString());
            Listele();
        }

        /// <summary>Lists the shifts again and focuses the newest (the open one).</summary>
        private void Listele()
        {
            liste.DataSource = v.VardiyaHareketListesi();
        }

        private void CbPersonel_SelectedIndexChanged(object sender, EventArgs e)
        {
            pID = CbPersonel.SelectedIndex < 0 ? null : dtPersonel.Rows[CbPersonel.SelectedIndex]["CariID"].ToString();
        }

        /// <summary>Hands the shift's takings to a cash desk (0) or a POS (1) as an account movement.</summary>
        private void Devret(int harTur, string baslik)
        {
            FrmCariHareket hareket = new FrmCariHareket(this, harTur);
            // the "..." beside Kasa picks from the cash desks (FrmSecim shows code and name)
            if (harTur == 0)
                hareket.DataGonder(new Kasa().KasaListesi());
            General.CreateForm(hareket, baslik, 430, 560).ShowDialog();
            Listele();
        }

        private void BtnVardiyaKapat_Click(object sender, EventArgs e)
        {
            General.CreateForm(new FrmVardiyaSec(Islist), "Vardiya Kapat", 200, 380).ShowDialog();
            Listele();
        }
    }
}
