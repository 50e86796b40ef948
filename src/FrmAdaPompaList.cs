using System;
using System.Collections.Generic;
using System.Threading;
using Pump.Otomasyon.Servis;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmAdaPompaList : UserControl
    {
        #region Nesneler
      
        PetrolBeyin pb = new PetrolBeyin();
        PetrolTabanca pt = new PetrolTabanca();
        PetrolArabirim pt_a = new PetrolArabirim();
        PetrolTank ptank = new PetrolTank();
        PetrolKartOkuyucu pko = new PetrolKartOkuyucu();
        public int tSayisi = 0;

        List<UCPompa> pompalist;

        public static string AbuID;

        List<PetrolBeyin> bList;
        List<PetrolTabanca> tList;
        
        DevExpress.XtraGrid.Views.Grid.GridView GVTabanca;
        DevExpress.XtraGrid.Views.Grid.GridView GVBeyin;

        public System.Data.DataTable dtyTuru;
        public System.Data.DataTable dtank;

        #region Arrayler
        public LabelControl[] LblTDizi = new LabelControl[5];
        public LabelControl[] LblYDizi = new LabelControl[5];
        public ComboBoxEdit[] CbYTuruDizi = new ComboBoxEdit[5];
        
        public ComboBoxEdit[] CbTankDizi = new ComboBoxEdit[5];
        public SimpleButton[] BtnTSilDizi = new SimpleButton[5];
        public TextEdit[] TeTasitDizi = new TextEdit[5];
        public CheckEdit[] CeTTSDizi = new CheckEdit[5];
        #endregion

        byte[] btabsay;
        int tabsay;
        int beyinsay;
        #endregion

        public DevExpress.XtraBars.Docking.DockPanel AltPompaPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        public DevExpress.XtraGrid.GridControl gridAda_Abu;
        public DevExpress.XtraEditors.GroupControl grpAbu;
        private System.Windows.Forms.GroupBox groupBoxBeyin;
        public DevExpress.XtraEditors.SimpleButton BtnBeyinSil;
        public DevExpress.XtraEditors.LabelControl LblBeyinSayisi;
        public DevExpress.XtraEditors.SimpleButton BtnBeyinKaydet;
        public DevExpress.XtraEditors.TextEdit TxtBeyinSayisi;
        public DevExpress.XtraEditors.LabelControl LblTabancaSayisi;
        public DevExpress.XtraEditors.TextEdit TxtTabancaSay;
        private DevExpress.XtraEditors.SimpleButton BtnSil;
        public DevExpress.XtraEditors.ComboBoxEdit CbAbuTip;
        public DevExpress.XtraEditors.LabelControl LblAbuTipi;
        public DevExpress.XtraEditors.TextEdit TxtAbuAdres;
        public DevExpress.XtraEditors.LabelControl LblAbuAdres;
        public DevExpress.XtraEditors.LabelControl LblAbuPort;
        public DevExpress.XtraEditors.LabelControl LblAbuPortTipi;
        public DevExpress.XtraEditors.ComboBoxEdit CbPortTipi;
        public DevExpress.XtraEditors.ComboBoxEdit CbAbuPort;
        public DevExpress.XtraEditors.SimpleButton BtnAbuKaydet;
        public DevExpress.XtraEditors.LabelControl LblPompaID;
        public DevExpress.XtraEditors.SimpleButton BtnAbuEkle;
        public DevExpress.XtraEditors.SimpleButton BtnAdaKaydet;
        public DevExpress.XtraEditors.LabelControl LblPompaKod;
        public DevExpress.XtraEditors.TextEdit TxtPompaAdi;
        public DevExpress.XtraEditors.LabelControl LblPompaNoOn;
        public DevExpress.XtraEditors.TextEdit TxtPompaNoOn;
        public DevExpress.XtraGrid.GridControl gridBeyinTabanca;
        public DevExpress.XtraGrid.Views.Grid.GridView ViewBeyinTabanca;
        private DevExpress.XtraEditors.GroupControl grpBeyin;
        public DevExpress.XtraEditors.SimpleButton BtnTKaydet;
        private DevExpress.XtraEditors.LabelControl LblTabanca5;
        private DevExpress.XtraEditors.ComboBoxEdit CbYakitTuru5;
        private DevExpress.XtraEditors.LabelControl LblYakıtTuru5;
        private DevExpress.XtraEditors.LabelControl LblTabanca4;
        private DevExpress.XtraEditors.ComboBoxEdit CbYakitTuru4;
        private DevExpress.XtraEditors.LabelControl LblYakıtTuru4;
        private DevExpress.XtraEditors.LabelControl LblTabanca3;
        private DevExpress.XtraEditors.ComboBoxEdit CbYakitTuru3;
        private DevExpress.XtraEditors.LabelControl LblYakıtTuru3;
        private DevExpress.XtraEditors.LabelControl LblTabanca2;
        private DevExpress.XtraEditors.ComboBoxEdit CbYakitTuru2;
        private DevExpress.XtraEditors.LabelControl LblYakıtTuru2;
        private DevExpress.XtraEditors.LabelControl LblTabanca1;
        private DevExpress.XtraEditors.ComboBoxEdit CbYakitTuru1;
        private DevExpress.XtraEditors.LabelControl LblYakıtTuru;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraGrid.Views.Grid.GridView ViewAbu;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraEditors.SimpleButton BtnYeniPompa;
        private DevExpress.XtraEditors.SimpleButton BtnPompaSil;
        private System.Windows.Forms.GroupBox groupBoxAbu;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox groupBoxPompa;
        public DevExpress.XtraEditors.SimpleButton BtnTSil5;
        public DevExpress.XtraEditors.SimpleButton BtnTSil4;
        public DevExpress.XtraEditors.SimpleButton BtnTSil3;
        public DevExpress.XtraEditors.SimpleButton BtnTSil2;
        public DevExpress.XtraEditors.SimpleButton BtnTSil1;
        private DevExpress.XtraEditors.SimpleButton BtnPortTanim;
        public DevExpress.XtraEditors.TextEdit TxtPompaNoArka;
        public DevExpress.XtraEditors.LabelControl LblPompaNoArka;
        public DevExpress.XtraEditors.LabelControl LblBeyinNo;
        public DevExpress.XtraEditors.TextEdit TxtBeyinNo;
        private System.Windows.Forms.GroupBox groupBeyinPompa;
        public DevExpress.XtraEditors.LabelControl LblPompaNo;
        public DevExpress.XtraEditors.ComboBoxEdit CbPompaNo;
        public DevExpress.XtraEditors.LabelControl LblAbuID;
        public DevExpress.XtraTab.XtraTabControl TabControlAda_Pompa;
        public DevExpress.XtraTab.XtraTabPage TabPageTabanca;
        public DevExpress.XtraTab.XtraTabPage TabPagePompa;
        public DevExpress.XtraEditors.SimpleButton BtnBSil;
        public DevExpress.XtraEditors.LabelControl LblBeyinID;
        private DevExpress.XtraEditors.LabelControl LblTankAdi;
        private DevExpress.XtraEditors.ComboBoxEdit CbTankAdi5;
        private DevExpress.XtraEditors.ComboBoxEdit CbTankAdi4;
        private DevExpress.XtraEditors.ComboBoxEdit CbTankAdi3;
        private DevExpress.XtraEditors.ComboBoxEdit CbTankAdi2;
        private DevExpress.XtraEditors.ComboBoxEdit CbTankAdi1;
        public DevExpress.XtraEditors.ComboBoxEdit cmbKartOkuyuculumu;
        private DevExpress.XtraEditors.CheckEdit chkKartOkuyucu;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        public DevExpress.XtraEditors.SimpleButton BtnKartOkuyucu;
        public DevExpress.XtraEditors.ComboBoxEdit cbHaneleriKaydirma;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit Te_Tasit5;
        private DevExpress.XtraEditors.TextEdit Te_Tasit4;
        private DevExpress.XtraEditors.TextEdit Te_Tasit3;
        private DevExpress.XtraEditors.TextEdit Te_Tasit2;
        private DevExpress.XtraEditors.TextEdit Te_Tasit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit Ce_TTS5;
        private DevExpress.XtraEditors.CheckEdit Ce_TTS4;
        private DevExpress.XtraEditors.CheckEdit Ce_TTS3;
        private DevExpress.XtraEditors.CheckEdit Ce_TTS2;
        private DevExpress.XtraEditors.CheckEdit Ce_TTS1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;

        Servisler s = new Servisler();

        private System.ComponentModel.IContainer components = null;

        public FrmAdaPompaList()
        {
            InitializeComponent();

            BtnBeyinKaydet.Click += new EventHandler(this.LblPompaID_TextChanged);
            BtnBeyinSil.Click += new EventHandler(this.LblPompaID_TextChanged);

            BtnAbuKaydet.Click += new EventHandler(this.LblPompaID_TextChanged);
            BtnSil.Click += new EventHandler(this.LblPompaID_TextChanged);
            BtnPompaSil.Click += new EventHandler(this.LblPompaID_TextChanged);

            BtnBSil.Click += new EventHandler(this.LblPompaID_TextChanged);

            ViewAbu.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ViewBeyinTabanca_FocusedRowChanged);
        }



        private void BtnAdaKaydet_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();

            byte noArka, noOn;
            if (!string.IsNullOrEmpty(TxtPompaNoArka.Text) &&
                !string.IsNullOrEmpty(TxtPompaNoOn.Text) &&
                !string.IsNullOrEmpty(TxtPompaAdi.Text) &&
                byte.TryParse(TxtPompaNoArka.Text, out noArka) && noArka <= 250
                && byte.TryParse(TxtPompaNoOn.Text, out noOn) && noOn <= 250)
            {
                if (string.IsNullOrEmpty(this.LblPompaID.Text))
                {
                    pt_a.Pompa_Kaydet(new Guid(), Convert.ToByte(TxtPompaNoOn.Text), TxtPompaAdi.Text, Convert.ToByte(TxtPompaNoArka.Text));
                    PompaSil();
                    LoadPompa();
                    General.TemizleDev(groupBoxPompa);
                }
                else
                {
                    pt_a.Pompa_Kaydet(new Guid(LblPompaID.Text), Convert.ToByte(TxtPompaNoOn.Text), TxtPompaAdi.Text, Convert.ToByte(TxtPompaNoArka.Text));
                    PompaSil();
                    LoadPompa();
                }
            }
            else
            {
                errorProvider1.SetError(BtnAdaKaydet, "Pompa alanlarını boş geçmeyin.(Pompa No en fazla 250 olabilir!)");
            }
        }

        private void BtnAbuEkle_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (!string.IsNullOrEmpty(LblPompaID.Text))
            {
                groupBoxBeyin.Enabled = false;
                if (!grpAbu.Visible)
                {
                    grpAbu.Visible = true;
                }
                grpAbu.Enabled = true;
                AbuID = "";
                General.TemizleDev(grpAbu);
            }
            else
            {
                grpAbu.Enabled = false;
                MessageBox.Show("Eklenecek Arabirim için pompa seçin");
            }
        }

        private void CbPortTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            CbAbuPort.Properties.Items.Clear();
            CbAbuPort.Text = "";

            foreach (System.Data.DataRow dr in s.FillPort(Convert.ToByte(CbPortTipi.SelectedIndex + 1)).Rows)
            {
                if (CbPortTipi.SelectedIndex == 1)
                {
                    CbAbuPort.Properties.Items.Add(dr.ItemArray[1].ToString() + ":" + dr.ItemArray[2].ToString());
                }
                else if (CbPortTipi.SelectedIndex == 0)
                {
                    CbAbuPort.Properties.Items.Add(dr.ItemArray[1].ToString());
                }
            }
        }

        private void ViewAbu_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if ((PetrolArabirim)ViewAbu.GetFocusedRow() != null)
            {
                TxtAbuAdres.Text = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuAdres.ToString();
                CbAbuTip.SelectedIndex = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuTipi - 1;
                CbPortTipi.SelectedIndex = ((PetrolArabirim)ViewAbu.GetFocusedRow()).PortTipi - 1;
                CbAbuPort.SelectedItem = ((PetrolArabirim)ViewAbu.GetFocusedRow()).PortAdi;
                AbuID = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuID.ToString();
                bList = pb.BeyinListesi(new Guid(AbuID));
                LblAbuID.Text = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuID.ToString();
                if (bList.Count > 0)
                {
                    gridBeyinTabanca.DataSource = bList;
                    TxtBeyinSayisi.Text = bList.Count.ToString();

                    tList = pt.TabancaListForAbuID(new Guid(AbuID));//Arabirimin Bütün tabancaları


                    foreach (PetrolBeyin pbeyin in bList)
                    {
                        tSayisi += pbeyin.TabancaSayisi;
                    }
                    TxtTabancaSay.Text = tSayisi.ToString();
                }
                else
                {
                    TxtBeyinSayisi.Text = Convert.ToString(0);
                    TxtTabancaSay.Text = Convert.ToString(0);
                    TabPageTabanca.PageEnabled = false;
                }
                tSayisi = 0;
            }


        }

        private void LblPompaID_TextChanged(object sender, EventArgs e)
        {
            tabsay = 0;
            beyinsay = 0;
            CbPompaNo.Properties.Items.Clear();
            if (!string.IsNullOrEmpty(this.LblPompaID.Text))
            {
                BtnAbuEkle.Enabled = true;
                foreach (UCPompa up in pompalist)
                {
                    if (up.PompaID == new Guid(LblPompaID.Text))
                    {
                        //Pompa bilgileri dolduruluyor...
                        TxtPompaNoOn.Text = up.PompaNo.ToString();
                        TxtPompaAdi.Text = up.PompaKodu;
                        TxtPompaNoArka.Text = up.PompaNo1.ToString();

                        //Beyin secme Kisminin combobox agaci doldurma
                        if (TxtPompaNoOn.Text.Trim().Length == 1)
                        {
                            CbPompaNo.Properties.Items.Add("0" + TxtPompaNoOn.Text);
                        }
                        else
                        {
                            CbPompaNo.Properties.Items.Add(TxtPompaNoOn.Text);
                        }
                        if (TxtPompaNoArka.Text.Trim().Length == 1)
                        {
                            CbPompaNo.Properties.Items.Add("0" + TxtPompaNoArka.Text);
                        }
                        else
                        {
                            CbPompaNo.Properties.Items.Add(TxtPompaNoArka.Text);
                        }

                        foreach (PetrolArabirim pa in up.AbuListesi)
                        {
                            TxtAbuAdres.Text = pa.AbuAdres.ToString();
                            CbAbuTip.SelectedIndex = pa.AbuTipi - 1;
                            CbPortTipi.SelectedIndex = pa.PortTipi - 1;
                            beyinsay += Convert.ToInt32(pa.BeyinListesi.Count);

                            foreach (PetrolBeyin pbeyin in pa.BeyinListesi)
                            {
                                tabsay += Convert.ToInt32(pbeyin.TabancaSayisi);
                            }
                        }

                        if (Thread.CurrentThread.CurrentUICulture.Name == "en")
                        {
                            AltPompaPanel.Text = up.PompaKodu + "  Interface Count : " + up.AbuListesi.Count.ToString() +
                                                 "  ECU Count : " + beyinsay.ToString() + "  Nozzle Count: " + tabsay.ToString();
                        }
                        else
                        {
                            AltPompaPanel.Text = up.PompaKodu + "  Arabirim Sayısı : " + up.AbuListesi.Count.ToString() +
                                                "  Beyin Sayısı : " + beyinsay.ToString() + "  Tabanca Sayısı: " + tabsay.ToString();
                        }
                    }
                }
            }
        }

        private void BtnTKaydet_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();

            if (!string.IsNullOrEmpty(AbuID) && ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()) != null || CbPompaNo.SelectedIndex > -1)
            {

                pb.BeyinID = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID;
                pb.PompaNo = CbPompaNo.Text + "/" + TxtBeyinNo.Text;
                pb.KartOkuyucuAktif = chkKartOkuyucu.Checked;
                if (chkKartOkuyucu.Checked)
                {
                    pb.KartOkuyucuID = cbmSelected(cmbKartOkuyuculumu.Text);
                }
                else
                {
                    pb.KartOkuyucuID = new Guid();
                }
                pb.HaneKaydir = checkEdit1.Checked;

                if (cbHaneleriKaydirma.Text.Trim() == "Hane Kaydırma" || cbHaneleriKaydirma.Text.Trim() =="Sliding Place Of A Digit")
                    pb.HaneleriKaydir = 0;
                else
                    pb.HaneleriKaydir = int.Parse(cbHaneleriKaydirma.Text.Substring(0,cbHaneleriKaydirma.Text.IndexOf("-")).Trim());
                
                pb.UpdateBeyin(pb);
            }

            //Beyinin Altındaki Tabancaları Listeye Alma
            if (ViewBeyinTabanca.RowCount > 0 && (PetrolBeyin)ViewBeyinTabanca.GetFocusedRow() != null)
            {
                tList = pt.TabancaListForBeyinID(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID);
                for (int i = 0; i < ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaSayisi; i++)
                {
                    if (General.Kontrol(CbYTuruDizi[i]))
                    {
                        if (i < ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaListesi.Count)
                        {
                            pt.TabancaID = new Guid(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaListesi[i].TabancaID.ToString());
                        }
                        else
                        {
                            pt.TabancaID = new Guid();
                        }
                        pt.TabancaNo = Convert.ToByte(i + 1);

                        foreach (System.Data.DataRow gdr in dtyTuru.Rows)
                        {
                            if (gdr.ItemArray[1] ==CbYTuruDizi[i].SelectedItem)
                            {
                                pt.YakitKodu = (byte)gdr.ItemArray[0];
                                break;
                            }
                        }

                        foreach (System.Data.DataRow gdr in dtank.Rows)
                        {
                            if (gdr.ItemArray[1] == CbTankDizi[i].SelectedItem)
                            {
                                pt.TankID = (Guid)gdr.ItemArray[0];
                                break;
                            }
                        }

                        pt.BeyinID = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID;
                        pt.IlkEndeks = 0;
                        pt.SonEndeks = 0;
                        pt.TasitID = TeTasitDizi[i].Text;

                        if (CeTTSDizi[i].Checked) pt.TTS = 1;
                        else pt.TTS = 0;                       

                        pt.TabancaEkle(pt);
                    }
                    else
                        errorProvider1.SetError(CbYTuruDizi[i], "Boş bırakmayın ");
                }
            }

            gridBeyinTabanca.DataSource = pb.BeyinListesi(new Guid(AbuID));
            gridAda_Abu.DataSource = pt_a.ArabirimListesi(new Guid(LblPompaID.Text));
        }

        private void gridBeyinTabanca_ViewRegistered(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
            try
            {
                int i = ViewBeyinTabanca.GetVisibleRowHandle(e.View.SourceRowHandle);
                if (ViewBeyinTabanca.IsMasterRow(i) & !ViewBeyinTabanca.IsMasterRowEmpty(i))
                {   
                    GVTabanca = (DevExpress.XtraGrid.Views.Grid.GridView)ViewBeyinTabanca.GetDetailView(i, 0);
                    GVTabanca.Columns[0].Visible = false;
                    GVTabanca.Columns[3].Visible = false;
                    GVTabanca.Columns[5].Visible = false;
                    GVTabanca.Columns[2].Visible = false;
                }

            }
            catch (Exception )
            {
                
            }
        }
    }
}
