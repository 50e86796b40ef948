using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Pump.Otomasyon.DataAccess.Common;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// The card types (KartTurleri): the list, and a new type saved under the name typed. Opened
    /// by FrmKartTanim's "Kart Türü" button and from the menu.
    /// </summary>
    public class FrmKartTuruTanim : UserControl
    {
        /// <summary>
        /// One KartTuru serves both reading the list and saving, for the life of the screen.
        /// </summary>
        KartTuru kartTuru = new KartTuru();
        TextEdit TxtKartAdi = new TextEdit { Location = new Point(110, 12), Size = new Size(250, 22) };
        GridControl gridKartTuru = new GridControl { Location = new Point(10, 50), Size = new Size(520, 300) };

        public FrmKartTuruTanim()
        {
            GridView view = new GridView();
            gridKartTuru.MainView = view;
            view.Columns.AddVisible("KartTurID", "No");
            view.Columns.AddVisible("KartAdi", "Kart Türü");
            LabelControl lbl = new LabelControl { Text = "Kart Türü Adı", Location = new Point(10, 15), Size = new Size(95, 20) };
            SimpleButton btnKaydet = new SimpleButton { Text = "Kaydet", Location = new Point(370, 10), Size = new Size(100, 26) };
            Controls.AddRange(new Control[] { lbl, TxtKartAdi, btnKaydet, gridKartTuru });
            btnKaydet.Click += BtnKaydet_Click;
            // The list is first read when the screen loads, not when it is constructed.
            Load += (s, e) => gridKartTuru.DataSource = kartTuru.KartlariGetir();
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only names are not saved. The trimmed text is what is stored, so
            // " LPG " saves as "LPG".
            if (TxtKartAdi.Text.Trim() == "") return;
            kartTuru.KartTuruKaydet(TxtKartAdi.Text.Trim());
            TxtKartAdi.Text = "";
            // The list is read again after each save so the new type shows with its KartTurID.
            gridKartTuru.DataSource = kartTuru.KartlariGetir();
        }
    }
}
