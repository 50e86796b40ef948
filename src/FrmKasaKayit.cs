/*
 * Loads possible desk owners into the combo when the control loads, then turns the text boxes into
 * a Kasa object and hands it to Kasa.KasaKaydet on save. The static FrmKasa.id and the Duzenle
 * flag pick one of three save paths: a new top-level desk whose code is checked for duplicates, an
 * overwrite of the selected desk, or a child of the selected desk. The parent's code must already
 * be in TxtUstKasaKodu before a child is saved.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Pump.Otomasyon.Data;
using Pump.Otomasyon.Servis;


namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmKasaKayit : System.Windows.Forms.UserControl
    {
        // Set by FrmKasa's edit (BtnDuzenle): the desk in FrmKasa.id is saved over, not given a child.
        public bool Duzenle;

        public FrmKasaKayit()
        {
            InitializeComponent(); 
        }
        /// <summary>
        /// Reads the connection string from the local.cnf file at a fixed path, selects CariAdi for
        /// rows with cariTipID 1, and adds each name to cbKasaSorumlusu; items are appended, not
        /// replaced.
        /// </summary>
        private void FrmKasaKayit_Load(object sender, EventArgs e)
        {
            DosyaIslemleri dosya = new DosyaIslemleri(@"C:\PompaOtomasyon\local.cnf");
            DataBaseConnection db = new DataBaseConnection(dosya.DosyaOku());
            DataTable dt = new DataTable();
            dt = db.DBSelect("select CariAdi from Cariler where cariTipID=1").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // Only the first column is used; a DBNull name turns into an empty item.
                cbKasaSorumlusu.Properties.Items.Add(dr.ItemArray[0].ToString());
            }
        }
    
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            Kasa kasa = new Kasa();
            Adres adres = new Adres();
            if (!string.IsNullOrEmpty(TxtKasaAdi.Text) && !string.IsNullOrEmpty(TxtKasaKodu.Text))
            {
                kasa.KasaAdi = TxtKasaAdi.Text;
                if (FrmKasa.id == "")
                {
                    kasa.KasaParentID = new Guid();

                    DataTable dt = kasa.NodesFromID(new Guid());
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr.ItemArray[0].ToString() == TxtKasaKodu.Text)
                        {
                            MessageBox.Show(dr.ItemArray[0].ToString() + "Kasa Kodu daha önce tanımlanmış");
                            return;
                        }
                    }
                    kasa.KasaKodu = TxtKasaKodu.Text;
                    
                }
                else
                {
                    
                        kasa.KasaParentID = new Guid(FrmKasa.id);
                        kasa.KasaKodu = TxtUstKasaKodu.Text + "." + TxtKasaKodu.Text;
                    
                }
                kasa.KasaSorumlusu = cbKasaSorumlusu.Text;
                int sonuc = kasa.KasaKaydet(kasa);
                if (sonuc > 0)
                {
                    MessageBox.Show("Cari Kart kaydı eklendi");
                }
                else { MessageBox.Show("Kayıt veritabanına eklenemedi"); }
            }
            else
            {
                MessageBox.Show("Lütfen  alanları boş geçmeyin");
            }
        }

        private void BtnKasaDuzelt_Click(object sender, EventArgs e)
        {

        }

        private void BtnSil_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Name and code are both required; if either is empty, nothing is saved and a warning is
        /// shown.
        /// </summary>
        private void BtnKasaKaydet_Click(object sender, EventArgs e)
        {
            Kasa kasa = new Kasa();
            Adres adres = new Adres();
            if (!string.IsNullOrEmpty(TxtKasaAdi.Text) && !string.IsNullOrEmpty(TxtKasaKodu.Text))
            {
                kasa.KasaAdi = TxtKasaAdi.Text;
                // An empty id means no desk is selected, so the new desk gets the default Guid as
                // its parent and its code is checked against that same key's nodes.
                if (FrmKasa.id == "")
                {
                    kasa.KasaParentID = new Guid();

                    DataTable dt = kasa.NodesFromID(new Guid());
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Exact, case-sensitive comparison of each node's first column with the
                        // typed code; the first match stops the save.
                        if (dr.ItemArray[0].ToString() == TxtKasaKodu.Text)
                        {
                            MessageBox.Show(dr.ItemArray[0].ToString() + "Kasa Kodu daha önce tanımlanmış");
                            return;
                        }
                    }
                    kasa.KasaKodu = TxtKasaKodu.Text;
                    
                }
                else if (Duzenle)
                {
                    // In edit mode the selected desk's ID is set, KasaParentID keeps its default,
                    // and the code is stored as typed, with no parent prefix.
                    kasa.KasaID = new Guid(FrmKasa.id);
                    kasa.KasaKodu = TxtKasaKodu.Text;
                }
                else
                {
                    
                        // new Guid throws FormatException if id is not in Guid form. Example:
                        // parent code "100" and typed "01" are stored as "100.01".
                        kasa.KasaParentID = new Guid(FrmKasa.id);
                        kasa.KasaKodu = TxtUstKasaKodu.Text + "." + TxtKasaKodu.Text;
                    
                }
                kasa.KasaSorumlusu = cbKasaSorumlusu.Text;
                // Any result above zero counts as success.
                int sonuc = kasa.KasaKaydet(kasa);
                if (sonuc > 0)
                {
                    MessageBox.Show("Kasa Kaydı Eklendi");
                }
                else { MessageBox.Show("Kasa Kaydı Eklenemedi"); }
            }
            else
            {
                MessageBox.Show("Lütfen  alanları boş geçmeyin");
            }
        }

        private void BtnKasaIptal_Click(object sender, EventArgs e)
        {
            // The control must be hosted on a form; closing it closes the whole host form.
            this.FindForm().Close();
        }

    }
   
}
