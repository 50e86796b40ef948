/*
 * Lists shifts in a combo box as code-plus-name strings and preselects the shift whose code
 * SiradakiVKod returns for the open shift code shown in LblKapanacakVardiya. On confirm, it first
 * stops if any communicating, non-mobile Islem has a pump that is not Idle. It then mails a PDF
 * shift report to the flagged recipients, calls VardiyaKapat and then VardiyaOlustur with the
 * chosen code, and, driven by flags in the first parameter row, queries totals, builds
 * TextSatisKaydet and exports fleet spreadsheets. The report and the closing-shift lookup read the
 * focused node of FrmVardiya's static treeListVardiya1, so that tree must have a focused node with
 * the expected column layout. Both buttons close the hosting form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Pump.Otomasyon.Servis;
using Pump.Otomasyon.Data;
using System.Net.Mail;
using System.Net;
using DevExpress.XtraEditors;
using System.Threading;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmVardiyaSec : UserControl
    {
        /// <summary>
        /// Holds the Islem objects whose Arabirim pump states are checked and whose totals are
        /// queried on confirm; only the list-taking constructor sets it.
        /// </summary>
        private List<Islem> _islist;

        public List<Islem> Islist
        {
            get { return _islist; }
            set { _islist = value; }
        }
        /// <summary>
        /// Set to the chosen combo text as the first step of confirming, so it holds that text even
        /// when closing is then refused.
        /// </summary>
        public string Secilen { get; set; }
        Pump.Otomasyon.Servis.Vardiya v = new Pump.Otomasyon.Servis.Vardiya();
        DataBaseConnection conn = new DataBaseConnection();
        /// <summary>
        /// Keeps the loaded shift rows so VardiyaBul can map a code back to the exact combo text;
        /// stays an empty table when the parameterless constructor is used, and VardiyaBul then
        /// returns "".
        /// </summary>
        DataTable dtvardiyalar=new DataTable();
        public static int totalsayac=0;
        /// <summary>
        /// Only builds the controls: no shift data is loaded, the combo stays empty and Islist
        /// stays unset.
        /// </summary>
        public FrmVardiyaSec()
        {
            InitializeComponent();
        }


        public FrmVardiyaSec(List<Islem> islemlist)
        {
            _islist = islemlist;
            // The list is stored first, but the combo and labels exist only after this call, so
            // every control access below must follow it.
            InitializeComponent();
            
            dtvardiyalar = v.VardiyaListesi();
            foreach (DataRow satir in dtvardiyalar.Rows)
            {
                // Items are the code, one space and the name, e.g. code "02" and name "Gece" give
                // "02 Gece"; confirm later takes Substring(0, 2) of this text, so codes are
                // expected to be exactly two characters long.
                CbVardiya.Properties.Items.Add(satir["VardiyaKodu"].ToString() + " " + satir["VardiyaAdi"].ToString());
            }
            LblKapanacakVardiya.Text=v.ReturnAcikVardiyaKod();
            // The code after the open one is looked up from the label text just set, so the label
            // must be filled before this call.
            string sonraki= v.SiradakiVKod(LblKapanacakVardiya.Text);
            // VardiyaBul builds the same text format as the items, so the selection matches an
            // existing item by equality; an unknown code yields "".
            CbVardiya.SelectedItem = VardiyaBul(sonraki);

        }

        private void FrmVardiyaSec_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Linear scan that returns the first row whose VardiyaKodu equals kod exactly (case- and
        /// whitespace-sensitive), formatted like the combo items.
        /// </summary>
        public string VardiyaBul(string kod)
        {
            foreach (DataRow satir in dtvardiyalar.Rows)
            {
                if (satir["VardiyaKodu"].ToString() == kod)
                {
                    return satir["VardiyaKodu"].ToString() + " " + satir["VardiyaAdi"].ToString();
                }
            }
            return "";

        }


        private void BtnTamam_Click(object sender, EventArgs e)
        {
            Secilen = CbVardiya.SelectedItem.ToString();
            Parametreler param = new Parametreler();
            DataTable dt = new DataTable();
            FrmVardiya frmv = new FrmVardiya();
            // Only the first row is read below, and its TotalVardiyaAl, VardiyaDosyasi and
            // FiloAktif columns act as flags that are on only when their text is exactly "1"; the
            // table needs at least one row.
            dt = param.ParametreleriCek();
            // This check runs before the report mail is sent and anything is closed. Returning here
            // leaves the open shift untouched.
            foreach (Islem i in Islist)
            {
                // Interfaces whose HaberlesmeDurum is not 1 are skipped, so their pumps never
                // block the change.
                if (i.Arabirim.HaberlesmeDurum == 1)
                {
                    if (i.Arabirim.ArabirimTipi == 3) //Mobil ise bakma çıkış komutunda bakılacak
                        continue;
                    foreach (Beyin b in i.Arabirim.Beyinlistesi)
                    {
                        // One non-Idle pump on any checked interface is enough; the message box
                        // blocks until dismissed, and the hosting form closes afterwards.
                        if (b.PompaDurumu != PompaDurum.Idle)
                        {

                            MessageBox.Show("Aktif tabanca var Vardiya Kapatılamaz");
                            FindForm().Close();
                            return;
                        }
                    }
                }
            }

            try
            {
                DataTable dtrapor = new DataTable();
                // The report is mailed only when at least one recipient row is flagged; any
                // exception from the query or the mail is swallowed, so the shift change still
                // proceeds.
                dtrapor = conn.GetDataTable("select * from MailBilgileri where MailGonderilsinmi=1");
                if (dtrapor.Rows.Count > 0) VardiyaMailGonder(dtrapor);
            }
            catch (Exception)
            {
            }
            // The mail step above runs first and reads the focused tree node, which can matter if
            // the close and create calls below change what that node shows.
            if (dt.Rows[0]["TotalVardiyaAl"].ToString() == "1")
            {
                try
                {
                    FrmLoading frmloading = new FrmLoading();
                    // DoEvents lets the loading form paint before the blocking close, create and
                    // total calls run on the UI thread.
                    frmloading.Show();
                    Application.DoEvents();
                    // This single try also covers VardiyaKapat and VardiyaOlustur, so an exception
                    // in either one skips the remaining steps of this branch, is appended to
                    // ErrorLog.txt in the working directory, and the click still goes on to the
                    // file and fleet steps.
                    v.VardiyaKapat();
                    // The first two characters of the selected text are the shift code, e.g. "02
                    // Gece" gives "02".
                    v.VardiyaOlustur(CbVardiya.SelectedItem.ToString().Substring(0, 2));
                    foreach (Islem i in Islist)
                    {
                        if (i.Arabirim.HaberlesmeDurum == 1)
                        {
                            // Totals are queried only for communicating interfaces, after the new
                            // shift has been created, and each call receives the loading form.
                            i.TotalSorgula(frmloading);
                        }
                    }
                }
                catch (Exception ex)
                {
                    string sHata = "\t\n" + "Hata- " + DateTime.Now ;
                    sHata += "TotalSorgulama  :\n " ;
                    sHata += "Hata Mesajı  :\n" + ex.Message + "\n";
                    System.IO.File.AppendAllText("ErrorLog.txt", sHata);
                }

            }
            else
            {
                // Same close-then-create order as the totals branch, but with no loading form, no
                // total queries and no exception handling here.
                v.VardiyaKapat();
                v.VardiyaOlustur(CbVardiya.SelectedItem.ToString().Substring(0, 2));
            }

            if (dt.Rows[0]["VardiyaDosyasi"].ToString() == "1")
            {
                try
                {
                    // No member is called, so whatever this step does happens in the
                    // TextSatisKaydet constructor; its failures are ignored.
                    TextSatisKaydet txt = new TextSatisKaydet();
                }
                catch (Exception)
                {
                }
            }
            if (dt.Rows[0]["FiloAktif"].ToString() == "1")
            {
                try
                {
                    // An off-screen grid is built only to drive the Excel export; its group
                    // summary sums YakitMiktari.
                    GridView view = new GridView();
                    GridControl gridControl = new GridControl();
                    gridControl.LookAndFeel.SkinName = "Caramel";
                    gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
                    
                    gridControl.MainView = view;
                    gridControl.Name = "gridFilo";
                    gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                view});
                    view.GridControl = gridControl;
                    view.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                    view.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "YakitMiktari", null, "")});
                    view.Name = "ViewFilo";
                    view.OptionsBehavior.ReadOnly = true;
                    view.OptionsPrint.PrintDetails = true;
                    view.OptionsPrint.PrintFilterInfo = true;
                    view.OptionsPrint.UsePrintStyles = true;
                    view.OptionsSelection.MultiSelect = true;
                    view.OptionsView.ShowAutoFilterRow = true;
                    view.OptionsView.ShowFooter = true;
                    view.OptionsView.ShowViewCaption = true;
                    view.PaintStyleName = "Skin";
                    view.ViewCaption = "Filo Hareket Raporu";
                    // CreateDirectory would also create the missing parent folder; the check just
                    // skips the call when the folder exists.
                    if (!System.IO.Directory.Exists(@"C:\PompaOtomasyon\Filo_Rapor"))
                    {
                        System.IO.Directory.CreateDirectory(@"C:\PompaOtomasyon\Filo_Rapor");
                    }
                    // The four exports reuse one view and differ only in their data: detail rows,
                    // then totals grouped by Plaka, Filo and AracSahibi. All four filter on the
                    // VardiyaHID value read here, after the close and create calls.
                    gridControl.DataSource = conn.SelectSQLCalistir("Select * FROM vwFiloYonetimi Where VardiyaHID = '" + v.VardiyaHID + "'");
                    // The file name is the culture's short date, an underscore, VardiyaHKodu and a
                    // suffix (_Genel, _Plaka, _Filo, _Arac), so a second run for the same shift
                    // code on the same day targets the same names.
                    view.ExportToXlsx(@"C:\PompaOtomasyon\Filo_Rapor\" + DateTime.Now.ToShortDateString() + "_" + v.VardiyaHKodu + "_Genel.xlsx");
                    Thread.Sleep(100);
                    gridControl.DataSource = conn.SelectSQLCalistir("Select Plaka,COUNT(YakitMiktari) AS 'Alınan Yakıt Sayısı',SUM(YakitTutar) AS 'Toplam Yakıt Tutarı',SUM(YakitMiktari) AS 'Toplam Yakıt Miktarı' ,MIN(Tarih) AS 'Başlangıç Tarihi' ,MAX(Tarih) As 'Bitiş Tarihi' FROM vwFiloYonetimi where VardiyaHID='" + v.VardiyaHID + "' group by Plaka");
                    view.ExportToXlsx(@"C:\PompaOtomasyon\Filo_Rapor\" + DateTime.Now.ToShortDateString() + "_" + v.VardiyaHKodu + "_Plaka.xlsx");
                    Thread.Sleep(100);
                    gridControl.DataSource = conn.SelectSQLCalistir("Select Filo,COUNT(YakitMiktari) AS 'Alınan Yakıt Sayısı',SUM(YakitTutar) AS 'Toplam Yakıt Tutarı',SUM(YakitMiktari) AS 'Toplam Yakıt Miktarı' ,MIN(Tarih) AS 'Başlangıç Tarihi' ,MAX(Tarih) As 'Bitiş Tarihi' FROM vwFiloYonetimi where VardiyaHID='" + v.VardiyaHID + "' group by Filo");
                    view.ExportToXlsx(@"C:\PompaOtomasyon\Filo_Rapor\" + DateTime.Now.ToShortDateString() + "_" + v.VardiyaHKodu + "_Filo.xlsx");
                    Thread.Sleep(100);
                    gridControl.DataSource = conn.SelectSQLCalistir("Select AracSahibi,COUNT(YakitMiktari) AS 'Alınan Yakıt Sayısı',SUM(YakitTutar) AS 'Toplam Yakıt Tutarı',SUM(YakitMiktari) AS 'Toplam Yakıt Miktarı' ,MIN(Tarih) AS 'Başlangıç Tarihi' ,MAX(Tarih) As 'Bitiş Tarihi' FROM vwFiloYonetimi where VardiyaHID='" + v.VardiyaHID + "' group by AracSahibi");
                    view.ExportToXlsx(@"C:\PompaOtomasyon\Filo_Rapor\" + DateTime.Now.ToShortDateString() + "_" + v.VardiyaHKodu + "_Arac.xlsx");

                }
                catch (Exception)
                {
                }
            }

            // Reached whenever the pump check passes, whatever happened in the steps whose
            // exceptions were swallowed.
            FindForm().Close();
        }

        private void BtnIptal_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }
        /// <summary>
        /// True only when the Tabanca row count equals the endeks row count for the shift with
        /// VardiyaDurumu=1; e.g. 8 nozzles and 8 rows give true, 8 and 7 give false.
        /// </summary>
        private bool TotallerAlindiMi()
        {
            DataTable dt = new DataTable();
            dt = conn.MyReader("select count(*) from Tabanca");
            int tabsayi = int.Parse(dt.Rows[0][0].ToString());
            dt = conn.MyReader("select Count(*) from vardiyatabancaendeks where VardiyaHID=(Select VardiyaHID from VardiyaHareketi where VardiyaDurumu=1)");
            int totalsayi = int.Parse(dt.Rows[0][0].ToString());
            if (tabsayi == totalsayi)
                return true;
            else
                return false;
        }
        public void Excele_Gonder(DataTable dt, string DosyaAdi)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fills RaporVardiya from the focused tree node: column 5 is the code, 2 the name, 6 the
        /// opening time, and 11 the shift id passed to every data query. Failures while sending are
        /// logged as "Mail Atma" and failures while building as "Mail Hazırlama", both in
        /// ErrorLog.txt.
        /// </summary>
        public void VardiyaMailGonder(DataTable dt)
        {
            try
            {
                YakitHareket YakitTakip = new YakitHareket();
                RaporVardiya xtr_ZRapor = new RaporVardiya();

                DataTable bayi = new DataTable();
                DevExpress.XtraPrinting.Control.PrintControl printControl = new DevExpress.XtraPrinting.Control.PrintControl();
                printControl.PrintingSystem = xtr_ZRapor.PrintingSystem;
                bayi = YakitTakip.BayiBilgisi();
                xtr_ZRapor.xLblBayiAdi.Text = bayi.Rows[0][0].ToString();
                xtr_ZRapor.xLblVardiyaKoduData.Text = FrmVardiya.treeListVardiya1.FocusedNode.GetValue(5).ToString();
                xtr_ZRapor.xLblVardiyaAdiData.Text = FrmVardiya.treeListVardiya1.FocusedNode.GetValue(2).ToString();
                xtr_ZRapor.xLblAcilis.Text = Convert.ToDateTime(FrmVardiya.treeListVardiya1.FocusedNode.GetValue(6)).ToString();
                // Guid.Empty means no closing shift was found; the closing label then shows "-",
                // and Guid.Empty is still passed to the two stock queries below.
                Guid kapanv = SonrakiVardiya();
                if (kapanv != Guid.Empty)
                    xtr_ZRapor.xLblKapanis.Text = v.VardiyaKapanisSaati(kapanv.ToString());
                else
                    xtr_ZRapor.xLblKapanis.Text = "-";
                xtr_ZRapor.gridControl1.DataSource = YakitTakip.VardiyaStokDurumu(FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11).ToString());
                xtr_ZRapor.gridControl2.DataSource = YakitTakip.VardiyaPersonelSatisLari(FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11).ToString());
                xtr_ZRapor.gridControl3.DataSource = v.IndirimliSatislar(FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11).ToString());
                xtr_ZRapor.gridControl4.DataSource = v.VardiyaStokDurum(new Guid(FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11).ToString()), kapanv);
                xtr_ZRapor.gridControl5.DataSource = YakitTakip.OrtalamaBrFiyatSatislar(FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11).ToString());
                xtr_ZRapor.gridControl6.DataSource = v.VardiyaMevcutStokDurum(new Guid(FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11).ToString()), kapanv);
                xtr_ZRapor.xLblToplamTutar.Text = YakitTakip.PompaSatisToplam(FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11).ToString()).ToString();
                xtr_ZRapor.xLblToplamLitre.Text = YakitTakip.PompaSatisToplamLitre(FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11).ToString()).ToString();
                xtr_ZRapor.xLblPersonelToplamLitre.Text = YakitTakip.PompaSatisToplamLitre(FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11).ToString()).ToString();
                xtr_ZRapor.xLblPersonelToplamTutar.Text = YakitTakip.PompaSatisToplam(FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11).ToString()).ToString();

                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                xtr_ZRapor.ExportToPdf(ms);
                // ExportToPdf leaves the stream positioned at its end; rewinding lets the
                // attachment read the whole PDF.
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                System.Net.Mail.Attachment data = new System.Net.Mail.Attachment(ms, "Vardiya.pdf", "application/pdf");

                using (MailMessage eMail = new MailMessage())
                {
                    // The server (host, port) and its login (userName, password) are those of the
                    // mail settings in Otomasyon.exe.config.
                    SmtpClient basarilimi = new SmtpClient();
                    try
                    {
                        // Every flagged row becomes a To recipient; an address MailAddress cannot
                        // parse throws here and is logged as a send failure, so nothing is sent.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            eMail.To.Add(dt.Rows[i]["MailAdresi"].ToString());
                        }
                        eMail.From = new System.Net.Mail.MailAddress("bildirim@istasyon.example", "Istasyon Bilgilendirme", System.Text.Encoding.UTF8);
                        eMail.Subject = "Istasyon Bilgilendirme";
                        eMail.SubjectEncoding = System.Text.Encoding.UTF8;
                        eMail.BodyEncoding = System.Text.Encoding.UTF8;
                        eMail.IsBodyHtml = true;
                        eMail.Attachments.Add(data);
                        eMail.Body = "Bilgilendirme";
                        basarilimi.EnableSsl = false;
                        basarilimi.Send(eMail);
                        eMail.Dispose();
                    }
                    catch (Exception ex)
                    {
                        string sHata = "Hata No: Mail Atma- " + DateTime.Now + "\n";
                        sHata = sHata + "Hata Mesajı  :" + ex.Message + "\n";
                        sHata += "--------------------------------------------------------------------" + "\n";
                        System.IO.File.AppendAllText("ErrorLog.txt", sHata);
                    }
                }


            }
            catch (Exception ex)
            {
                string sHata = "Hata No: Mail Hazırlama- " + DateTime.Now + "\n";
                sHata = sHata + "Hata Mesajı  :" + ex.Message + "\n";
                sHata += "--------------------------------------------------------------------" + "\n";
                System.IO.File.AppendAllText("ErrorLog.txt", sHata);
            }

        }
        /// <summary>
        /// Takes the focused node's opening time and scans VardiyaSira rows from index 1, comparing
        /// column 0; on a match it returns the column 1 id of the previous row. If the time equals
        /// that of row 2, the id in row 1 is returned. The last match wins, row 0 is never
        /// compared, and no match gives Guid.Empty.
        /// </summary>
        private Guid SonrakiVardiya()
        {
            DateTime secilenvardiya = Convert.ToDateTime(FrmVardiya.treeListVardiya1.FocusedNode.GetValue(6).ToString());

            DataTable dt = new DataTable();
            Guid donecguid = Guid.Empty;
            dt = v.VardiyaSira();

            for (int i = 1; i < dt.Rows.Count; i++)
            {
                if (secilenvardiya == Convert.ToDateTime(dt.Rows[i][0].ToString()))
                {
                    donecguid = new Guid(dt.Rows[i - 1][1].ToString());
                }
            }
            return donecguid;
        }

    }
}
