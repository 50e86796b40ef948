/*
 * Drives the cash-desk screen, the account-card screen with its movement dialog, and the
 * general-parameters screen by invoking their event handlers by name through Ekran, then checks
 * the tree, the dialog fields and the database rows. A dialog is answered by arming a Windows
 * Forms timer before the handler that opens it. The timer polls the open forms until a control of
 * the wanted type appears, stops itself and runs the scripted actions, so the setup call comes
 * before the click. Nested dialogs repeat the same pattern from inside the outer callback. Each
 * test uses its own desk code (11 to 15), so rows left in the shared database by one test do not
 * collide with another's.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Otomasyon;
using Xunit;

namespace Otomasyon.Tests
{
    /// <summary>
    /// The cash-desk tree, account movements and general parameters through the screens' own
    /// handlers, their dialogs answered as a user would.
    /// </summary>
    [Collection("Veritabani")]
    public class KasaEkranTests
    {
        /// <summary>Runs islem on the screen of type T once a dialog showing it is open.</summary>
        static void Diyalogda<T>(Action<T> islem) where T : UserControl
        {
            // A Windows Forms timer fires on the UI thread. It is started before the opening call
            // so that its Tick can run inside the message loop the dialog keeps while the handler
            // is still running.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only the direct children of each open form are searched, so T must sit straight
                // on the dialog's form. The first match found wins.
                T ekran = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<T>()).FirstOrDefault();
                // Until the dialog exists the tick just returns and the timer keeps polling every
                // 50 ms.
                if (ekran == null) return;
                // The timer is stopped before islem runs, so a nested dialog opened by islem
                // cannot let this tick fire again and repeat the actions.
                t.Stop();
                islem(ekran);
            };
            t.Start();
        }

        /// <summary>Opens the desk dialog with the handler, fills it, saves and closes it; the save's messages.</summary>
        static List<string> KasaKaydet(FrmKasa kasa, string handler, Action<FrmKasaKayit> doldur)
        {
            // This stays null if the dialog never opened, which makes the callers' equality
            // asserts fail.
            List<string> mesajlar = null;
            Diyalogda<FrmKasaKayit>(kk =>
            {
                doldur(kk);
                Ekran.Tikla(kk, "BtnKasaKaydet_Click");
                // The messages are copied right after the save click and before cancel, so
                // anything raised while closing is left out.
                mesajlar = Ekran.Mesajlar.ToList();
                // Cancel closes the dialog, which lets the handler call below return.
                Ekran.Tikla(kk, "BtnKasaIptal_Click");
            });
            // The handler runs last. The timer armed above acts on the dialog while this call is
            // still inside it.
            Ekran.Tikla(kasa, handler);
            return mesajlar;
        }

        /// <summary>
        /// Flattens the tree depth-first into FullPath strings, each parent before its children.
        /// For example, root "11 Merkez Kasa" with child "11.01 Market" gives "11 Merkez Kasa" and
        /// then "11 Merkez Kasa\11.01 Market", because backslash is the TreeView default separator.
        /// </summary>
        static List<string> Agac(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n.FullPath }.Concat(Agac(n.Nodes))).ToList();

        static void Sec(TreeView agac, string metin) => agac.SelectedNode = Bul(agac.Nodes, metin);

        /// <summary>
        /// Depth-first search by node text that returns the first match. When no node matches it
        /// returns null, which leaves nothing selected.
        /// </summary>
        static TreeNode Bul(TreeNodeCollection nodes, string metin) =>
            nodes.Cast<TreeNode>().Select(n => n.Text == metin ? n : Bul(n.Nodes, metin)).FirstOrDefault(n => n != null);

        static void SatirSec(GridControl grid, string alan, string deger)
        {
            GridView v = (GridView)grid.MainView;
            // Single throws when no row, or more than one row, holds the value, so a missing or
            // duplicated record fails the test. A null cell would throw on ToString.
            v.FocusedRowHandle = Enumerable.Range(0, v.RowCount).Single(i => v.GetRowCellValue(i, alan).ToString() == deger);
        }

        [Fact]
        public void Kasa_KokVeAltKasaEklenir_AgactaGorunur()
        {
            FrmKasa kasa = new FrmKasa();
            using (Ekran.Goster(kasa, 570, 860))
            {
                TreeView agac = Ekran.Alan<TreeView>(kasa, "TreeListKasa");
                // The root desk is made through the add handler with only its code and name
                // filled.
                Assert.Equal(new[] { "Kasa Kaydı Eklendi" }, KasaKaydet(kasa, "BtnEkle_Click", kk => { kk.TxtKasaKodu.Text = "11"; kk.TxtKasaAdi.Text = "Merkez Kasa"; }));
                Sec(agac, "11 Merkez Kasa");
                Assert.Equal(new[] { "Kasa Kaydı Eklendi" }, KasaKaydet(kasa, "BtnAltKasaEkle_Click", kk =>
                {
                    // the next code under the chosen desk, as wide as its last segment
                    Assert.Equal(new[] { "11", "Merkez Kasa", "01" }, new[] { kk.TxtUstKasaKodu.Text, kk.TxtUstKasaAdi.Text, kk.TxtKasaKodu.Text });
                    kk.TxtKasaAdi.Text = "Market";
                    // Picks the first entry for the responsible person; the detail check below
                    // expects it to read Pompacı.
                    kk.cbKasaSorumlusu.SelectedIndex = 0;
                }));
                // The child's code is the parent code, a dot and the new segment: 11 + "." + 01
                // gives 11.01.
                Assert.Contains("11 Merkez Kasa\\11.01 Market", Agac(agac.Nodes));
                Sec(agac, "11.01 Market");
                // Reads row 0 of the detail grid on the panel for each field name. Single fails
                // unless the panel holds exactly one ECPanel.
                Assert.Equal(new[] { "11.01", "Market", "Pompacı" }, new[] { "KasaKodu", "KasaAdi", "KasaSorumlusu" }
                    .Select(a => Ekran.Alan<Panel>(kasa, "panel").Controls.OfType<ECPanel>().Single().vGridControl.GetCellValue(a, 0).ToString()));
                // Sonraki on the last desk, twice, keeps it selected
                TreeNode son = agac.Nodes[0];
                while (son.NextVisibleNode != null) son = son.NextVisibleNode;
                // son is the bottom of the tree as displayed, found by walking NextVisibleNode
                // from the first root.
                agac.SelectedNode = son;
                Ekran.Tikla(kasa, "BtnSonraki_Click");
                Ekran.Tikla(kasa, "BtnSonraki_Click");
                // Same compares node identity, not text, so a reselected node with the same text
                // would not pass.
                Assert.Same(son, agac.SelectedNode);
                // İlk on that desk, which has none under it, keeps it selected
                Ekran.Tikla(kasa, "btnIlk_Click");
                Assert.Same(son, agac.SelectedNode);
            }
        }

        [Fact]
        public void Kasa_DuzenlenirVeSilinir()
        {
            FrmKasa kasa = new FrmKasa();
            using (Ekran.Goster(kasa, 570, 860))
            {
                TreeView agac = Ekran.Alan<TreeView>(kasa, "TreeListKasa");
                // Setup: root 12 with one child 12.01, made through the same dialogs; their
                // messages are not checked.
                KasaKaydet(kasa, "BtnEkle_Click", kk => { kk.TxtKasaKodu.Text = "12"; kk.TxtKasaAdi.Text = "Yedek"; });
                Sec(agac, "12 Yedek");
                KasaKaydet(kasa, "BtnAltKasaEkle_Click", kk => kk.TxtKasaAdi.Text = "Vardiya");
                Sec(agac, "12.01 Vardiya");
                // the edit dialog comes filled with the desk; saving writes over it, adding no child
                Assert.Equal(new[] { "Kasa Kaydı Eklendi" }, KasaKaydet(kasa, "BtnDuzenle_Click", kk =>
                {
                    Assert.Equal(new[] { "12", "12.01", "Vardiya" }, new[] { kk.TxtUstKasaKodu.Text, kk.TxtKasaKodu.Text, kk.TxtKasaAdi.Text });
                    kk.TxtKasaAdi.Text = "Gece Vardiyası";
                }));
                // Only paths under root 12 are compared, since other tests leave their own desks
                // in the shared database.
                Assert.Equal(new[] { "12 Yedek", "12 Yedek\\12.01 Gece Vardiyası" }, Agac(agac.Nodes).Where(p => p.StartsWith("12 ")));

                Sec(agac, "12 Yedek");
                // Deleting the root removes its child as well, both from the tree and from the
                // service's list, as the two checks below require.
                Ekran.Tikla(kasa, "BtnSil_Click");
                Assert.DoesNotContain(Agac(agac.Nodes), p => p.StartsWith("12 "));
                // Any row whose second column starts with 12 counts as a leftover.
                Assert.DoesNotContain(new Pump.Otomasyon.Servis.Kasa().KasaListesi().Rows.Cast<DataRow>(), r => r[1].ToString().StartsWith("12"));
            }
        }

        [Fact]
        public void Kasa_AyniKokKoduReddedilir()
        {
            FrmKasa kasa = new FrmKasa();
            using (Ekran.Goster(kasa, 570, 860))
            {
                KasaKaydet(kasa, "BtnEkle_Click", kk => { kk.TxtKasaKodu.Text = "13"; kk.TxtKasaAdi.Text = "Ana"; });
                // The expected text joins the code and the message with no space between them.
                Assert.Equal(new[] { "13Kasa Kodu daha önce tanımlanmış" }, KasaKaydet(kasa, "BtnEkle_Click", kk => { kk.TxtKasaKodu.Text = "13"; kk.TxtKasaAdi.Text = "İkinci"; }));
                // After the refused save, exactly one root starting with code 13 remains.
                Assert.Single(Agac(Ekran.Alan<TreeView>(kasa, "TreeListKasa").Nodes), p => p.StartsWith("13 "));
            }
        }

        [Fact]
        public void CariHareket_BorcVeAlacakDovizle_CariKartlardanGirilir()
        {
            // The desk is written through the service rather than the screen, so the movement
            // dialog's combo can list it when it opens.
            new Pump.Otomasyon.Servis.Kasa().KasaKaydet(new Pump.Otomasyon.Servis.Kasa { KasaKodu = "14", KasaAdi = "Döviz Kasası" });
            FrmCariKartlar kartlar = new FrmCariKartlar();
            using (Ekran.Goster(kartlar, 500, 750))
            {
                // Combo indexes 4 and 5. The database check below expects these rows stored with
                // kind ids 5 and 6, both with type 3.
                foreach (int tur in new[] { 4, 5 })
                {
                    List<string> mesajlar = null;
                    Diyalogda<FrmCariHareket>(ch =>
                    {
                        ch.CbHareketTuru.SelectedIndex = tur; // Borç Belgesi / Alacak Belgesi: the kind turns to Kasa
                        // IndexOf returns -1 if code 14 is absent, which leaves no desk chosen.
                        ch.CbKasa.SelectedIndex = ch.CbKasa.Properties.Items.IndexOf("14");
                        Ekran.Alan<TextEdit>(ch, "TxtTutar").Text = "1000";
                        Ekran.Tikla(ch, "TxtTutar_TextChanged"); // the box is left
                        // Armed before the currency button, so the picker opened from inside this
                        // dialog gets USD chosen.
                        Diyalogda<FrmDoviz>(d => { SatirSec(Ekran.Alan<GridControl>(d, "gridDoviz"), "DovizKod", "USD"); Ekran.Tikla(d, "BtnSec_Click"); });
                        Ekran.Tikla(ch, "BtnDoviz_Click");
                        // The amount is shown with Turkish grouping. 40,00 comes from 1000 at the
                        // USD rate the picker supplies, which is 25 per dollar here.
                        Assert.Equal(new[] { "1.000,00", "40,00", "USD" }, new[] { "TxtTutar", "TxtDovizTutar", "TxtDovizBirim" }.Select(a => Ekran.Alan<TextEdit>(ch, a).Text));
                        Ekran.Tikla(ch, "BtnKaydet_Click");
                        // Captured inside the callback just after the save; it is read once the
                        // card selection below returns.
                        mesajlar = Ekran.Mesajlar.ToList();
                    });
                    // Choosing account PS on the cards screen is what brings up the movement
                    // dialog armed above, so this comes after the Diyalogda call.
                    SatirSec(Ekran.Alan<GridControl>(kartlar, "gridCari"), "CariKodu", "PS");
                    Ekran.Tikla(kartlar, "BtnSec_Click");
                    Assert.Equal(new[] { "Hareket Başarıyla Eklendi" }, mesajlar);
                }
                // a collection (Tahsilat) in cash is the account's credit
                Diyalogda<FrmCariHareket>(ch =>
                {
                    // Index 0 in both combos. The database check expects kind 1, type 1, debit 0
                    // and credit 250.
                    ch.CbHareketTuru.SelectedIndex = 0;
                    ch.CbHareketTipi.SelectedIndex = 0;
                    Ekran.Alan<TextEdit>(ch, "TxtTutar").Text = "250";
                    Ekran.Alan<MemoEdit>(ch, "TxtAciklama").Text = "Tahsilat 14";
                    Ekran.Tikla(ch, "BtnKaydet_Click");
                });
                SatirSec(Ekran.Alan<GridControl>(kartlar, "gridCari"), "CariKodu", "PS");
                Ekran.Tikla(kartlar, "BtnSec_Click");
            }
            DataBaseConnection db = new DataBaseConnection();
            // With the screens closed, the collection row is read straight from the database,
            // found by its description.
            Assert.Equal(new object[] { 0m, 250m, (byte)1, (byte)1 }, db.GetDataTable("SELECT Borc, Alacak, HareketTurID, HareketTipID FROM CariHareketleri WHERE Aciklama = 'Tahsilat 14'").Rows[0].ItemArray);
            // Movements are joined to desks through KarsiHesapID and ordered by kind, so the debit
            // row (kind 5) comes before the credit row (kind 6).
            DataTable dt = db.GetDataTable("SELECT C.CariKodu, H.Borc, H.Alacak, H.DovizTutar, H.DovizTur, H.HareketTurID, H.HareketTipID, H.Tarih, H.ValorTarihi " +
                "FROM CariHareketleri H INNER JOIN Cariler C ON C.CariID = H.CariID INNER JOIN Kasalar K ON K.KasaID = H.KarsiHesapID WHERE K.KasaKodu = @Kod ORDER BY H.HareketTurID",
                db.CreateParameter("@Kod", SqlDbType.NVarChar, "14"));
            // the value date is the day of entry, like the document date
            Assert.Equal(new object[] { "PS", 1000m, 0m, 40m, "USD", (byte)5, (byte)3, DateTime.Today, DateTime.Today }, dt.Rows[0].ItemArray);
            // The credit document mirrors the debit: the same foreign amount and currency, with
            // 1000 moved into the Alacak column.
            Assert.Equal(new object[] { "PS", 0m, 1000m, 40m, "USD", (byte)6, (byte)3, DateTime.Today, DateTime.Today }, dt.Rows[1].ItemArray);
        }

        [Fact]
        public void CariHareket_KasaDugmesi_SecimListesindenKasayiDoldurur()
        {
            new Pump.Otomasyon.Servis.Kasa().KasaKaydet(new Pump.Otomasyon.Servis.Kasa { KasaKodu = "15", KasaAdi = "Seçim Kasası" });
            FrmCariKartlar kartlar = new FrmCariKartlar();
            using (Ekran.Goster(kartlar, 500, 750))
            {
                string[] kasa = null;
                Diyalogda<FrmCariHareket>(ch =>
                {
                    // The nested picker selects desk 15 and raises the grid's double-click, which
                    // the picker takes as the choice.
                    Diyalogda<FrmSecim>(s => { SatirSec(s.gridControl1, "KasaKodu", "15"); Ekran.Cagir(s.gridControl1, "OnDoubleClick", EventArgs.Empty); });
                    // The button handler is called directly with a new button, since no real click
                    // takes place.
                    Ekran.Cagir(ch, "CbKasa_Properties_ButtonClick", null, new ButtonPressedEventArgs(new EditorButton()));
                    // The desk code, name and id are captured before the dialog is closed by its
                    // exit handler.
                    kasa = new[] { ch.CbKasa.Text, ch.TxtKasaAdi.Text, ch.KasaID };
                    Ekran.Tikla(ch, "btnCikis_Click");
                });
                SatirSec(Ekran.Alan<GridControl>(kartlar, "gridCari"), "CariKodu", "PS");
                Ekran.Tikla(kartlar, "BtnSec_Click");
                // The id is read back from the database as text, so it compares with the string
                // the dialog holds.
                Assert.Equal(new[] { "15", "Seçim Kasası", new DataBaseConnection().MyScalar("SELECT KasaID FROM Kasalar WHERE KasaKodu = '15'").ToString() }, kasa);
            }
        }

        [Fact]
        public void GenelParametreler_DisSatisCarisiSecilirKaydedilir()
        {
            // try/finally removes the saved parameter even when an assert fails.
            try
            {
                FrmGenelParametreler gp = new FrmGenelParametreler();
                using (Ekran.Goster(gp, 330, 560))
                {
                    // The account-card screen opens as the picker for the outside-sales account,
                    // and P001 is chosen there.
                    Diyalogda<FrmCariKartlar>(ck => { SatirSec(Ekran.Alan<GridControl>(ck, "gridCari"), "CariKodu", "P001"); Ekran.Tikla(ck, "BtnSec_Click"); });
                    Ekran.Cagir(gp, "txtDisSatisCariKodu_ButtonClick", null, new ButtonPressedEventArgs(new EditorButton()));
                    Assert.Equal(new[] { "P001", "Pompacı" }, new[] { "txtDisSatisCariKodu", "txtDisSatisCariAdi" }.Select(a => Ekran.Alan<TextEdit>(gp, a).Text));
                    Ekran.Tikla(gp, "btnEkleGuncelle_Click");
                }
                // A fresh instance loads its values from the database, showing they were stored
                // and not only kept on the first form.
                FrmGenelParametreler yeniden = new FrmGenelParametreler();
                using (Ekran.Goster(yeniden, 330, 560))
                    Assert.Equal(new[] { "P001", "Pompacı" }, new[] { "txtDisSatisCariKodu", "txtDisSatisCariAdi" }.Select(a => Ekran.Alan<TextEdit>(yeniden, a).Text));
            }
            finally
            {
                // KasaCariTests starts from no outside-sales account
                new DataBaseConnection().SQLCalistir("DELETE FROM GenelParametreler WHERE ModulID = 8 AND ParametreID = 21");
            }
        }
    }
}
