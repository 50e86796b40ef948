/*
 * Collects one account movement (amount, dates, movement kind and type, cash box or POS,
 * description and an optional foreign-currency amount) and posts it through the CariHareket
 * service. Three constructors prepare it for different callers, and they differ in where the
 * account, personnel and document ids come from. Each constructor fills CbKasa together with the
 * parallel KID and KAdi arrays, so that CbKasa_SelectedIndexChanged can turn a chosen index into
 * KasaID and a display name. Choosing a movement kind refills the type list, and choosing a type
 * relabels the box group. BtnKaydet_Click then reads the controls and the stored ids into the
 * service object and saves.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Pump.Otomasyon.Servis;



namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmCariHareket : UserControl
    {
        #region Değişkenler
        Pump.Otomasyon.Servis.Vardiya v = new Pump.Otomasyon.Servis.Vardiya();
        /// <summary>
        /// Scratch value shared by both combo handlers; it holds whichever combo's index was read
        /// last.
        /// </summary>
        int hareket;
        Pump.Otomasyon.Servis.Servisler serviss = new Pump.Otomasyon.Servis.Servisler();
        Pump.Otomasyon.Servis.Kasa k = new Pump.Otomasyon.Servis.Kasa();
        Pump.Otomasyon.Servis.Pos p = new Pump.Otomasyon.Servis.Pos();

        /// <summary>
        /// Static, so one value is shared by every instance; the parameterless constructor copies
        /// al into CbKasa and al2 into TxtKasaAdi.
        /// </summary>
        public static string al;
        public static string al2;
        /// <summary>
        /// Parallel to CbKasa's items: element n holds the id (KID) and the name (KAdi) of item n.
        /// Each array is sized to the row count of the list that filled CbKasa.
        /// </summary>
        string[] KID;
        string[] KAdi;
        Pump.Otomasyon.Servis.Doviz d = new Pump.Otomasyon.Servis.Doviz();
        FrmVardiya frmvardiya;
        private FrmCariKartlar frmckartlar;
        Form fbul;
        string s;
        /// <summary>
        /// Fill counter for KID/KAdi; it starts at 0 on each new instance.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Row read by BtnDoviz_Click after the currency dialog closes; only its DovizKod and
        /// DovizAlis columns are used.
        /// </summary>
        System.Data.DataRow _doviz;
        Pump.Otomasyon.Servis.Cari cr = new Pump.Otomasyon.Servis.Cari();
        /// <summary>
        /// True only through the shift constructor. It makes Load skip refilling the kinds and
        /// makes the save post the amount as credit.
        /// </summary>
        public bool VardiyaHareketGirisiMi = false;
        #endregion

        #region Yapıcı Metotlar
        /// <summary>
        /// Müşteri'den Gelindiğinde kullanılacak olan yapıcı
        /// </summary>
        public FrmCariHareket(FrmCariKartlar ck)
        {
            VardiyaHareketGirisiMi = false;
            InitializeComponent();
            frmckartlar = ck;
            KID = new string[k.KasaListesi().Rows.Count];
            KAdi = new string[k.KasaListesi().Rows.Count];
            // Column 1 is shown in the combo, column 0 becomes the id and column 2 the name,
            // keeping the same index in all three.
            foreach (DataRow dr in k.KasaListesi().Rows)
            {
                CbKasa.Properties.Items.Add(dr.ItemArray[1].ToString());
                KID[i] = dr.ItemArray[0].ToString();
                KAdi[i] = dr.ItemArray[2].ToString();
                i++;
            }
        }

        /// <summary>
        /// Cari Kartlarından Gelindiğinde Çalışacak olan yapıcı
        /// </summary>
        public FrmCariHareket()
        {
            VardiyaHareketGirisiMi = false;
            InitializeComponent();
            // The id comes from the static FrmCariKartlar.id and must be a valid Guid string, or
            // the Guid constructor throws FormatException.
            this.MusteriID = FrmCariKartlar.id;
            Pump.Otomasyon.Servis.Cari cr = new Pump.Otomasyon.Servis.Cari();
            // Columns 1 and 2 of the returned row fill the account code and name; column 0 is kept
            // in s.
            DataRow dr = cr.CariListFromKey(new Guid(MusteriID));
            s = dr[0].ToString();
            CbCari.Text = dr[1].ToString();
            TxtCariAdi.Text = dr[2].ToString();
            // Both dates are written as short date strings of the current culture; BtnKaydet_Click
            // parses them back with Convert.ToDateTime.
            CbBelgeTarihi.Text = DateTime.Today.ToShortDateString();
            CBValorTarihi.Text = DateTime.Today.ToShortDateString();
            KID = new string[k.KasaListesi().Rows.Count];
            KAdi = new string[k.KasaListesi().Rows.Count];
            foreach (DataRow dr2 in k.KasaListesi().Rows)
            {
                CbKasa.Properties.Items.Add(dr2.ItemArray[1].ToString());
                KID[i] = dr2.ItemArray[0].ToString();
                KAdi[i] = dr2.ItemArray[2].ToString();
                i++;
            }

            CbKasa.Text = FrmCariHareket.al;
            TxtKasaAdi.Text = FrmCariHareket.al2;

        }

        /// <summary>
        /// Vardiya'dan Gelindiğinde Çalışacak olan yapıcı
        /// </summary>
        public FrmCariHareket(FrmVardiya fvardiya, int HarTur)
        {
            // InitializeComponent must run first, because the steps below touch the designer
            // controls.
            InitializeComponent();
            VardiyaHareketGirisiMi = true;

            this.frmvardiya = fvardiya;
            Pump.Otomasyon.Servis.ModulHareketTurTip turtip = new Pump.Otomasyon.Servis.ModulHareketTurTip();
            // The kinds are filled here rather than in Load, because Load returns early for shift
            // entries and must not clear the selection made below.
            CbHareketTuru.Items.Clear();
            foreach (string turadi in turtip.BelgeTurList("Cari"))
            {
                CbHareketTuru.Items.Add(turadi);
            }

            // Reset explicitly, because the fill loop indexes KID and KAdi from zero.
            this.i = 0;

            DataTable dtKasa = k.KasaListesi();
            DataTable dtPos = p.PosList();
            DataTable dt;

            if (HarTur == 0)
            {
                // Setting the index fires CbHareketTuru_SelectedIndexChanged, which refills
                // CbHareketTipi for this kind and sets type index 2. The type index is set only
                // after that refill. At least six kinds are needed, or ArgumentOutOfRangeException
                // is thrown.
                CbHareketTuru.SelectedIndex = 5;
                CbHareketTuru.Enabled = false;
                // Index 2 fires CbHareketTipi_SelectedIndexChanged, which enables the box group
                // with KASA labels; the boxes then come from KasaListesi.
                CbHareketTipi.SelectedIndex = 2;
                CbHareketTipi.Enabled = false;

                KID = new string[k.KasaListesi().Rows.Count];
                KAdi = new string[k.KasaListesi().Rows.Count];
                foreach (DataRow dr in dtKasa.Rows)
                {
                    CbKasa.Properties.Items.Add(dr.ItemArray[1].ToString());
                    KID[i] = dr.ItemArray[0].ToString();
                    KAdi[i] = dr.ItemArray[2].ToString();
                    i++;
                }
            }
            else if (HarTur == 1)
            {
                CbHareketTuru.SelectedIndex = 5;
                CbHareketTuru.Enabled = false;
                // Index 1 relabels the group for POS. The POS rows use column 2 for display,
                // column 0 for the id and column 3 for the name.
                CbHareketTipi.SelectedIndex = 1;
                CbHareketTipi.Enabled = false;

                KID = new string[p.PosList().Rows.Count];
                KAdi = new string[p.PosList().Rows.Count];
                foreach (DataRow dr in dtPos.Rows)
                {
                    CbKasa.Properties.Items.Add(dr.ItemArray[2].ToString());
                    KID[i] = dr.ItemArray[0].ToString();
                    KAdi[i] = dr.ItemArray[3].ToString();
                    i++;
                }
            }


            // For any HarTur other than 0 or 1, neither branch runs and CbKasa stays empty.
            PersonelID = this.FrmVardiya.pID;
            // The saved account id comes from VardiyaCariID. The displayed code and name come from
            // the first row of PompaSatislariCarisi, which throws if that table has no rows.
            MusteriID = v.VardiyaCariID().ToString();
            dt = cr.PompaSatislariCarisi();
            CbCari.Text = dt.Rows[0]["CariKodu"].ToString();
            TxtCariAdi.Text = dt.Rows[0]["CariAdi"].ToString();

            // BelgeID is taken from the static FrmVardiya.vHID.
            BelgeID = Pump.Otomasyon.Otomasyon.FrmVardiya.vHID;
            CbBelgeTarihi.Text = DateTime.Today.ToShortDateString();
            CBValorTarihi.Text = DateTime.Today.ToShortDateString();
        }



        #endregion

        #region Properties
        public FrmVardiya FrmVardiya
        {
            get { return frmvardiya; }
            set { frmvardiya = value; }
        }

        public FrmCariKartlar FrmCKartlar
        {
            get { return frmckartlar; }
            set { frmckartlar = value; }
        }

        /// <summary>
        /// These ids are held as strings and parsed to Guid on save. MusteriID must be set; the
        /// other three fall back to Guid.Empty when null or empty.
        /// </summary>
        public string MusteriID { get; set; }
        public string PersonelID { get; set; }
        public string BelgeID { get; set; }
        public string KasaID { get; set; }

        #endregion

        #region Metotlar
        /// <summary>
        /// Index 0 disables the box group, 1 labels it POS and 2 labels it KASA. The description is
        /// cleared only for 0 and 1. CbKasa's items are not reloaded here.
        /// </summary>
        private void CbHareketTipi_SelectedIndexChanged(object sender, EventArgs e)
        {

            hareket = CbHareketTipi.SelectedIndex;
            switch (hareket)
            {
                case 0://Nakit
                    groupKasa.Enabled = false;
                    TxtAciklama.Text = "";
                    break;
                case 1://POS
                    groupKasa.Enabled = true;
                    groupKasa.Text = "POS";
                    LblKasa.Text = "Pos :";
                    LblKasaAdi.Text = "Pos Adı :";
                    TxtAciklama.Text = "";
                    break;
                case 2://Kasa'ya
                    groupKasa.Enabled = true;
                    groupKasa.Text = "KASA";
                    LblKasa.Text = "Kasa :";
                    LblKasaAdi.Text = "Kasa Adı :";
                    break;
            }

        }

        public void DataGonder(DataTable dt)
        {

            // The created form is kept in fbul and is shown only when the CbKasa button is
            // clicked; until this runs, that button does nothing.
            fbul = General.CreateForm(new FrmSecim(this), "Otomasyon", 400, 970);
            // Each top-level control is cast to FrmSecim, so any other control type throws
            // InvalidCastException.
            foreach (Control c in fbul.Controls)
            {
                ((Pump.Otomasyon.Otomasyon.FrmSecim)c).gridControl1.DataSource = dt;
            }

        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            Pump.Otomasyon.Servis.CariHareket cr = new Pump.Otomasyon.Servis.CariHareket();
            string DataTutar = TxtTutar.Text;
            // Empty text or a value of 0 or below, such as "0" or "-5", goes to the else branch.
            // Non-numeric text makes Convert.ToDecimal throw FormatException.
            if (!string.IsNullOrEmpty(DataTutar) && Convert.ToDecimal(DataTutar) > 0)
            {
                //Cari Hareketleri Servisine Gönderilecek Parametreler

                //CariID
                cr.CariID = new Guid(MusteriID);
                //Tarih
                cr.Tarih = Convert.ToDateTime(CbBelgeTarihi.Text);

                // The debit document (4) and a payment to the account (1, Cari Ödeme) post the
                // amount as debit; the credit document (5) and a collection (0, Tahsilat) as credit.
                // The other types set neither.
                if (CbHareketTuru.SelectedIndex == 4 || CbHareketTuru.SelectedIndex == 1)//Borç.Alacak Belgesi seçildi ise borç alacak işleme göre ata
                {
                    cr.Borc = Convert.ToDecimal(TxtTutar.Text);
                    cr.Alacak = 0;
                }
                else if (CbHareketTuru.SelectedIndex == 5 || CbHareketTuru.SelectedIndex == 0)
                {
                    cr.Borc = 0;
                    cr.Alacak = Convert.ToDecimal(TxtTutar.Text);
                }

                // Shift entries are forced to credit whatever kind branch ran above.
                if (this.VardiyaHareketGirisiMi)
                {
                    cr.Borc = 0;
                    cr.Alacak = Convert.ToDecimal(TxtTutar.Text);
                }
                //Aciklama
                cr.Aciklama = TxtAciklama.Text;
                //KullanıcıID
                cr.KullaniciID = new Guid();
                //OncelikSiraNo
                cr.OncelikSiraNo = 1;
                //BelgeID
                if (!string.IsNullOrEmpty(this.BelgeID))
                    cr.BelgeID = new Guid(this.BelgeID);
                else
                    cr.BelgeID = new Guid();
                //ValorTarihi
                cr.ValorTarihi = Convert.ToDateTime(CBValorTarihi.Text);
                //PersonelID
                if (!string.IsNullOrEmpty(this.PersonelID))
                    cr.PersonelID = new Guid(this.PersonelID);
                else
                    cr.PersonelID = new Guid();
                //KarşıHesapID
                if (!string.IsNullOrEmpty(this.KasaID))
                    cr.KarsiHesapID = new Guid(KasaID);
                else
                    cr.KarsiHesapID = new Guid();
                //DövizTutar
                if (!string.IsNullOrEmpty(TxtDovizTutar.Text))
                    cr.DovizTutar = Convert.ToDecimal(TxtDovizTutar.Text);
                else
                    cr.DovizTutar = 0;
                //DövizTür
                cr.DovizTur = TxtDovizBirim.Text;
                //Değiştirilme Tarihi
                cr.DegistirilmeTarihi = DateTime.Now;


                //Belge Tür Belge Tip Getir
                Pump.Otomasyon.Servis.ModulHareketTurTip TurTip = new Pump.Otomasyon.Servis.ModulHareketTurTip();
                // Kind and type ids are looked up by the displayed text, and each must fit a byte
                // (0–255).
                cr.HareketTurID = Convert.ToByte(TurTip.BelgeTurIDGetir(this.CbHareketTuru.Text));
                cr.HareketTipID = Convert.ToByte(TurTip.BelgeTipIDGetir(CbHareketTipi.Text));


                // Servis Kayıt
                int sonuc = cr.HareketKaydet(cr);
                // A positive result closes the host form. Otherwise the form stays open, so the
                // user can retry.
                if (sonuc > 0)
                {

                    MessageBox.Show("Hareket Başarıyla Eklendi");
                    this.FindForm().Close();
                }
                else
                {
                    MessageBox.Show("Hareket Kaydedilmedi");
                }
            }
            else
            {
                MessageBox.Show("Lütfen Tutar Giriniz");
            }
        }

        /// <summary>
        /// The same fbul instance is shown modally on every click.
        /// </summary>
        private void CbKasa_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (fbul != null)
            {
                fbul.ShowDialog();
            }

        }

        public DataRow Doviz
        {
            get { return _doviz; }
            set
            {
                _doviz = value;
            }
        }

        private void BtnDoviz_Click(object sender, EventArgs e)
        {
            //Döviz Kurları..
            FrmDoviz frmdoviz = new FrmDoviz(this);
            // The dialog is modal, so Doviz is read only after FrmDoviz closes.
            General.CreateForm(frmdoviz, "Döviz Kurları Tanımlama İşlemleri", 485, 370).ShowDialog();
            if (Doviz != null && Doviz.Table.Rows.Count > 0)
            {
                TxtDovizBirim.Text = Doviz["DovizKod"].ToString();
                // The amount is divided by the buying rate and rounded to two places; for example,
                // 1000 / 32.5 = 30.769… becomes 30.77. A zero rate throws DivideByZeroException,
                // and an empty TxtTutar throws FormatException.
                decimal dovizTutar = Convert.ToDecimal(TxtTutar.Text) / Convert.ToDecimal(Doviz["DovizAlis"].ToString());
                TxtDovizTutar.Text = string.Format("{0:#,##0.00}", Math.Round(dovizTutar, 2));
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            // Closes the hosting form, not just this control.
            this.FindForm().Close();
        }

        private void CbKasa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which would be out of range for KID.
            if (CbKasa.SelectedIndex < 0)
                return;
            // The index maps into KID and KAdi because the items and the arrays were filled in the
            // same loop order.
            KasaID = KID[CbKasa.SelectedIndex];
            TxtKasaAdi.Text = KAdi[CbKasa.SelectedIndex];
        }


        private void CbHareketTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            Pump.Otomasyon.Servis.ModulHareketTurTip tiptur = new Pump.Otomasyon.Servis.ModulHareketTurTip();
            // Clearing the items drops the current type selection on every kind change.
            CbHareketTipi.Properties.Items.Clear();
            foreach (string tipadi in tiptur.BelgeTipList(CbHareketTuru.Text))
            {
                CbHareketTipi.Properties.Items.Add(tipadi);
            }
            hareket = CbHareketTuru.SelectedIndex;
            switch (hareket)
            {
                case 0: groupKasa.Enabled = false; break;//Tahsilat
                case 1: groupKasa.Enabled = false; break;//Cari öde
                case 2: groupKasa.Enabled = false; break;//Devir
                case 3: groupKasa.Enabled = false; break;//Kasa Hareketleri
                // Kinds 4 and 5 use a cash box and select type index 2, which needs at least three
                // types for that kind; that selection fires the type handler too.
                case 4:
                    groupKasa.Enabled = true;
                    groupKasa.Text = "KASA";
                    LblKasa.Text = "Kasa :";
                    LblKasaAdi.Text = "Kasa Adı :";
                    CbHareketTipi.SelectedIndex = 2;

                    break;//Borç Alacak Belgesi
                case 5:
                    groupKasa.Enabled = true;
                    groupKasa.Text = "KASA";
                    LblKasa.Text = "Kasa :";
                    LblKasaAdi.Text = "Kasa Adı :";
                    CbHareketTipi.SelectedIndex = 2;
                    break;//Borç Alacak Belgesi
                case 6: groupKasa.Enabled = false; break;//Cari Ekstre 

            }
        }

        private void FrmCariHareket_Load(object sender, EventArgs e)
        {
            // Shift entries already hold a filled, locked kind list with index 5 selected;
            // refilling here would clear it.
            if (VardiyaHareketGirisiMi)
                return;
            Pump.Otomasyon.Servis.ModulHareketTurTip TurTip = new Pump.Otomasyon.Servis.ModulHareketTurTip();
            CbHareketTuru.Items.Clear();
            foreach (string tur in TurTip.BelgeTurList("Cari"))
            {
                CbHareketTuru.Items.Add(tur);
            }
        }

        private void TxtTutar_TextChanged(object sender, EventArgs e)
        {
            // Wired to Leave: the amount is formatted once it is typed, not key by key.
            decimal tutar;
            // TryParse uses the current culture. A valid value is rewritten with group separators
            // and two decimals, for example 1234.5 becomes "1,234.50" where the comma groups
            // digits.
            if (TxtTutar.Text != "" && decimal.TryParse(TxtTutar.Text, out tutar))
                TxtTutar.Text = string.Format("{0:#,##0.00}", tutar);
        }

        #endregion



    }
}
