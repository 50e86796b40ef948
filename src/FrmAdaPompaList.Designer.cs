namespace Pump.Otomasyon.Otomasyon
{
    partial class FrmAdaPompaList
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdaPompaList));
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.TabControlAda_Pompa = new DevExpress.XtraTab.XtraTabControl();
            this.TabPagePompa = new DevExpress.XtraTab.XtraTabPage();
            this.groupBoxPompa = new System.Windows.Forms.GroupBox();
            this.TxtPompaNoArka = new DevExpress.XtraEditors.TextEdit();
            this.LblAbuID = new DevExpress.XtraEditors.LabelControl();
            this.LblPompaNoArka = new DevExpress.XtraEditors.LabelControl();
            this.TxtPompaAdi = new DevExpress.XtraEditors.TextEdit();
            this.TxtPompaNoOn = new DevExpress.XtraEditors.TextEdit();
            this.BtnPompaSil = new DevExpress.XtraEditors.SimpleButton();
            this.LblPompaNoOn = new DevExpress.XtraEditors.LabelControl();
            this.LblPompaID = new DevExpress.XtraEditors.LabelControl();
            this.LblPompaKod = new DevExpress.XtraEditors.LabelControl();
            this.BtnAdaKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAbuEkle = new DevExpress.XtraEditors.SimpleButton();
            this.gridAda_Abu = new DevExpress.XtraGrid.GridControl();
            this.ViewAbu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpAbu = new DevExpress.XtraEditors.GroupControl();
            this.groupBoxAbu = new System.Windows.Forms.GroupBox();
            this.BtnPortTanim = new DevExpress.XtraEditors.SimpleButton();
            this.LblAbuTipi = new DevExpress.XtraEditors.LabelControl();
            this.BtnAbuKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSil = new DevExpress.XtraEditors.SimpleButton();
            this.CbAbuPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbPortTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbAbuTip = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblAbuPortTipi = new DevExpress.XtraEditors.LabelControl();
            this.LblAbuPort = new DevExpress.XtraEditors.LabelControl();
            this.TxtAbuAdres = new DevExpress.XtraEditors.TextEdit();
            this.LblAbuAdres = new DevExpress.XtraEditors.LabelControl();
            this.groupBoxBeyin = new System.Windows.Forms.GroupBox();
            this.BtnBeyinSil = new DevExpress.XtraEditors.SimpleButton();
            this.LblBeyinSayisi = new DevExpress.XtraEditors.LabelControl();
            this.BtnBeyinKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.TxtBeyinSayisi = new DevExpress.XtraEditors.TextEdit();
            this.LblTabancaSayisi = new DevExpress.XtraEditors.LabelControl();
            this.TxtTabancaSay = new DevExpress.XtraEditors.TextEdit();
            this.TabPageTabanca = new DevExpress.XtraTab.XtraTabPage();
            this.gridBeyinTabanca = new DevExpress.XtraGrid.GridControl();
            this.ViewBeyinTabanca = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpBeyin = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Ce_TTS5 = new DevExpress.XtraEditors.CheckEdit();
            this.Ce_TTS4 = new DevExpress.XtraEditors.CheckEdit();
            this.Ce_TTS3 = new DevExpress.XtraEditors.CheckEdit();
            this.Ce_TTS2 = new DevExpress.XtraEditors.CheckEdit();
            this.Ce_TTS1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Te_Tasit5 = new DevExpress.XtraEditors.TextEdit();
            this.Te_Tasit4 = new DevExpress.XtraEditors.TextEdit();
            this.Te_Tasit3 = new DevExpress.XtraEditors.TextEdit();
            this.Te_Tasit2 = new DevExpress.XtraEditors.TextEdit();
            this.Te_Tasit1 = new DevExpress.XtraEditors.TextEdit();
            this.LblTankAdi = new DevExpress.XtraEditors.LabelControl();
            this.CbTankAdi5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbTankAdi4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbTankAdi3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbTankAdi2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbTankAdi1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBeyinPompa = new System.Windows.Forms.GroupBox();
            this.cbHaneleriKaydirma = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnKartOkuyucu = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkKartOkuyucu = new DevExpress.XtraEditors.CheckEdit();
            this.cmbKartOkuyuculumu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblBeyinID = new DevExpress.XtraEditors.LabelControl();
            this.BtnBSil = new DevExpress.XtraEditors.SimpleButton();
            this.LblPompaNo = new DevExpress.XtraEditors.LabelControl();
            this.CbPompaNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TxtBeyinNo = new DevExpress.XtraEditors.TextEdit();
            this.LblBeyinNo = new DevExpress.XtraEditors.LabelControl();
            this.BtnTSil5 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTSil4 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTSil3 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTSil2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTSil1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.LblTabanca5 = new DevExpress.XtraEditors.LabelControl();
            this.CbYakitTuru5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblYakıtTuru5 = new DevExpress.XtraEditors.LabelControl();
            this.LblTabanca4 = new DevExpress.XtraEditors.LabelControl();
            this.CbYakitTuru4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblYakıtTuru4 = new DevExpress.XtraEditors.LabelControl();
            this.LblTabanca3 = new DevExpress.XtraEditors.LabelControl();
            this.CbYakitTuru3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblYakıtTuru3 = new DevExpress.XtraEditors.LabelControl();
            this.LblTabanca2 = new DevExpress.XtraEditors.LabelControl();
            this.CbYakitTuru2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblYakıtTuru2 = new DevExpress.XtraEditors.LabelControl();
            this.LblTabanca1 = new DevExpress.XtraEditors.LabelControl();
            this.CbYakitTuru1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblYakıtTuru = new DevExpress.XtraEditors.LabelControl();
            this.AltPompaPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtnYeniPompa = new DevExpress.XtraEditors.SimpleButton();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlAda_Pompa)).BeginInit();
            this.TabControlAda_Pompa.SuspendLayout();
            this.TabPagePompa.SuspendLayout();
            this.groupBoxPompa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPompaNoArka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPompaAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPompaNoOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAda_Abu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewAbu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAbu)).BeginInit();
            this.grpAbu.SuspendLayout();
            this.groupBoxAbu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbAbuPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPortTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAbuTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAbuAdres.Properties)).BeginInit();
            this.groupBoxBeyin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeyinSayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTabancaSay.Properties)).BeginInit();
            this.TabPageTabanca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBeyinTabanca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewBeyinTabanca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBeyin)).BeginInit();
            this.grpBeyin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ce_TTS5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ce_TTS4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ce_TTS3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ce_TTS2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ce_TTS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Te_Tasit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Te_Tasit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Te_Tasit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Te_Tasit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Te_Tasit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTankAdi5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTankAdi4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTankAdi3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTankAdi2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTankAdi1.Properties)).BeginInit();
            this.groupBeyinPompa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbHaneleriKaydirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKartOkuyucu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKartOkuyuculumu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPompaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeyinNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYakitTuru5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYakitTuru4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYakitTuru3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYakitTuru2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYakitTuru1.Properties)).BeginInit();
            this.AltPompaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // dockPanel1_Container
            // 
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Controls.Add(this.TabControlAda_Pompa);
            this.errorProvider1.SetError(this.dockPanel1_Container, resources.GetString("dockPanel1_Container.Error"));
            this.errorProvider1.SetIconAlignment(this.dockPanel1_Container, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dockPanel1_Container.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dockPanel1_Container, ((int)(resources.GetObject("dockPanel1_Container.IconPadding"))));
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // TabControlAda_Pompa
            // 
            resources.ApplyResources(this.TabControlAda_Pompa, "TabControlAda_Pompa");
            this.errorProvider1.SetError(this.TabControlAda_Pompa, resources.GetString("TabControlAda_Pompa.Error"));
            this.errorProvider1.SetIconAlignment(this.TabControlAda_Pompa, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TabControlAda_Pompa.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TabControlAda_Pompa, ((int)(resources.GetObject("TabControlAda_Pompa.IconPadding"))));
            this.TabControlAda_Pompa.LookAndFeel.SkinName = "Caramel";
            this.TabControlAda_Pompa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TabControlAda_Pompa.Name = "TabControlAda_Pompa";
            this.TabControlAda_Pompa.SelectedTabPage = this.TabPagePompa;
            this.TabControlAda_Pompa.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPagePompa,
            this.TabPageTabanca});
            this.TabControlAda_Pompa.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControlAda_Pompa_SelectedPageChanged);
            // 
            // TabPagePompa
            // 
            resources.ApplyResources(this.TabPagePompa, "TabPagePompa");
            this.TabPagePompa.Controls.Add(this.groupBoxPompa);
            this.TabPagePompa.Controls.Add(this.gridAda_Abu);
            this.TabPagePompa.Controls.Add(this.grpAbu);
            this.errorProvider1.SetError(this.TabPagePompa, resources.GetString("TabPagePompa.Error"));
            this.errorProvider1.SetIconAlignment(this.TabPagePompa, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TabPagePompa.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TabPagePompa, ((int)(resources.GetObject("TabPagePompa.IconPadding"))));
            this.TabPagePompa.Name = "TabPagePompa";
            // 
            // groupBoxPompa
            // 
            resources.ApplyResources(this.groupBoxPompa, "groupBoxPompa");
            this.groupBoxPompa.Controls.Add(this.TxtPompaNoArka);
            this.groupBoxPompa.Controls.Add(this.LblAbuID);
            this.groupBoxPompa.Controls.Add(this.LblPompaNoArka);
            this.groupBoxPompa.Controls.Add(this.TxtPompaAdi);
            this.groupBoxPompa.Controls.Add(this.TxtPompaNoOn);
            this.groupBoxPompa.Controls.Add(this.BtnPompaSil);
            this.groupBoxPompa.Controls.Add(this.LblPompaNoOn);
            this.groupBoxPompa.Controls.Add(this.LblPompaID);
            this.groupBoxPompa.Controls.Add(this.LblPompaKod);
            this.groupBoxPompa.Controls.Add(this.BtnAdaKaydet);
            this.groupBoxPompa.Controls.Add(this.BtnAbuEkle);
            this.errorProvider1.SetError(this.groupBoxPompa, resources.GetString("groupBoxPompa.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxPompa, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxPompa.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxPompa, ((int)(resources.GetObject("groupBoxPompa.IconPadding"))));
            this.groupBoxPompa.Name = "groupBoxPompa";
            this.groupBoxPompa.TabStop = false;
            // 
            // TxtPompaNoArka
            // 
            resources.ApplyResources(this.TxtPompaNoArka, "TxtPompaNoArka");
            this.errorProvider1.SetError(this.TxtPompaNoArka, resources.GetString("TxtPompaNoArka.Error"));
            this.errorProvider1.SetIconAlignment(this.TxtPompaNoArka, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TxtPompaNoArka.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TxtPompaNoArka, ((int)(resources.GetObject("TxtPompaNoArka.IconPadding"))));
            this.TxtPompaNoArka.Name = "TxtPompaNoArka";
            this.TxtPompaNoArka.Properties.AccessibleDescription = resources.GetString("TxtPompaNoArka.Properties.AccessibleDescription");
            this.TxtPompaNoArka.Properties.AccessibleName = resources.GetString("TxtPompaNoArka.Properties.AccessibleName");
            this.TxtPompaNoArka.Properties.AutoHeight = ((bool)(resources.GetObject("TxtPompaNoArka.Properties.AutoHeight")));
            this.TxtPompaNoArka.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtPompaNoArka.Properties.Mask.AutoComplete")));
            this.TxtPompaNoArka.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtPompaNoArka.Properties.Mask.BeepOnError")));
            this.TxtPompaNoArka.Properties.Mask.EditMask = resources.GetString("TxtPompaNoArka.Properties.Mask.EditMask");
            this.TxtPompaNoArka.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtPompaNoArka.Properties.Mask.IgnoreMaskBlank")));
            this.TxtPompaNoArka.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtPompaNoArka.Properties.Mask.MaskType")));
            this.TxtPompaNoArka.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtPompaNoArka.Properties.Mask.PlaceHolder")));
            this.TxtPompaNoArka.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtPompaNoArka.Properties.Mask.SaveLiteral")));
            this.TxtPompaNoArka.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtPompaNoArka.Properties.Mask.ShowPlaceHolders")));
            this.TxtPompaNoArka.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtPompaNoArka.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtPompaNoArka.Properties.NullValuePrompt = resources.GetString("TxtPompaNoArka.Properties.NullValuePrompt");
            this.TxtPompaNoArka.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtPompaNoArka.Properties.NullValuePromptShowForEmptyValue")));
            this.TxtPompaNoArka.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPompaNoArka_KeyPress);
            // 
            // LblAbuID
            // 
            resources.ApplyResources(this.LblAbuID, "LblAbuID");
            this.errorProvider1.SetError(this.LblAbuID, resources.GetString("LblAbuID.Error"));
            this.errorProvider1.SetIconAlignment(this.LblAbuID, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblAbuID.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblAbuID, ((int)(resources.GetObject("LblAbuID.IconPadding"))));
            this.LblAbuID.Name = "LblAbuID";
            this.LblAbuID.TextChanged += new System.EventHandler(this.LblAbuID_TextChanged);
            // 
            // LblPompaNoArka
            // 
            resources.ApplyResources(this.LblPompaNoArka, "LblPompaNoArka");
            this.errorProvider1.SetError(this.LblPompaNoArka, resources.GetString("LblPompaNoArka.Error"));
            this.errorProvider1.SetIconAlignment(this.LblPompaNoArka, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblPompaNoArka.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblPompaNoArka, ((int)(resources.GetObject("LblPompaNoArka.IconPadding"))));
            this.LblPompaNoArka.Name = "LblPompaNoArka";
            // 
            // TxtPompaAdi
            // 
            resources.ApplyResources(this.TxtPompaAdi, "TxtPompaAdi");
            this.errorProvider1.SetError(this.TxtPompaAdi, resources.GetString("TxtPompaAdi.Error"));
            this.errorProvider1.SetIconAlignment(this.TxtPompaAdi, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TxtPompaAdi.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TxtPompaAdi, ((int)(resources.GetObject("TxtPompaAdi.IconPadding"))));
            this.TxtPompaAdi.Name = "TxtPompaAdi";
            this.TxtPompaAdi.Properties.AccessibleDescription = resources.GetString("TxtPompaAdi.Properties.AccessibleDescription");
            this.TxtPompaAdi.Properties.AccessibleName = resources.GetString("TxtPompaAdi.Properties.AccessibleName");
            this.TxtPompaAdi.Properties.AutoHeight = ((bool)(resources.GetObject("TxtPompaAdi.Properties.AutoHeight")));
            this.TxtPompaAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtPompaAdi.Properties.Mask.AutoComplete")));
            this.TxtPompaAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtPompaAdi.Properties.Mask.BeepOnError")));
            this.TxtPompaAdi.Properties.Mask.EditMask = resources.GetString("TxtPompaAdi.Properties.Mask.EditMask");
            this.TxtPompaAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtPompaAdi.Properties.Mask.IgnoreMaskBlank")));
            this.TxtPompaAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtPompaAdi.Properties.Mask.MaskType")));
            this.TxtPompaAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtPompaAdi.Properties.Mask.PlaceHolder")));
            this.TxtPompaAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtPompaAdi.Properties.Mask.SaveLiteral")));
            this.TxtPompaAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtPompaAdi.Properties.Mask.ShowPlaceHolders")));
            this.TxtPompaAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtPompaAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtPompaAdi.Properties.NullValuePrompt = resources.GetString("TxtPompaAdi.Properties.NullValuePrompt");
            this.TxtPompaAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtPompaAdi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // TxtPompaNoOn
            // 
            resources.ApplyResources(this.TxtPompaNoOn, "TxtPompaNoOn");
            this.errorProvider1.SetError(this.TxtPompaNoOn, resources.GetString("TxtPompaNoOn.Error"));
            this.errorProvider1.SetIconAlignment(this.TxtPompaNoOn, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TxtPompaNoOn.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TxtPompaNoOn, ((int)(resources.GetObject("TxtPompaNoOn.IconPadding"))));
            this.TxtPompaNoOn.Name = "TxtPompaNoOn";
            this.TxtPompaNoOn.Properties.AccessibleDescription = resources.GetString("TxtPompaNoOn.Properties.AccessibleDescription");
            this.TxtPompaNoOn.Properties.AccessibleName = resources.GetString("TxtPompaNoOn.Properties.AccessibleName");
            this.TxtPompaNoOn.Properties.AutoHeight = ((bool)(resources.GetObject("TxtPompaNoOn.Properties.AutoHeight")));
            this.TxtPompaNoOn.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtPompaNoOn.Properties.Mask.AutoComplete")));
            this.TxtPompaNoOn.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtPompaNoOn.Properties.Mask.BeepOnError")));
            this.TxtPompaNoOn.Properties.Mask.EditMask = resources.GetString("TxtPompaNoOn.Properties.Mask.EditMask");
            this.TxtPompaNoOn.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtPompaNoOn.Properties.Mask.IgnoreMaskBlank")));
            this.TxtPompaNoOn.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtPompaNoOn.Properties.Mask.MaskType")));
            this.TxtPompaNoOn.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtPompaNoOn.Properties.Mask.PlaceHolder")));
            this.TxtPompaNoOn.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtPompaNoOn.Properties.Mask.SaveLiteral")));
            this.TxtPompaNoOn.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtPompaNoOn.Properties.Mask.ShowPlaceHolders")));
            this.TxtPompaNoOn.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtPompaNoOn.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtPompaNoOn.Properties.NullValuePrompt = resources.GetString("TxtPompaNoOn.Properties.NullValuePrompt");
            this.TxtPompaNoOn.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtPompaNoOn.Properties.NullValuePromptShowForEmptyValue")));
            this.TxtPompaNoOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPompaNoOn_KeyPress);
            // 
            // BtnPompaSil
            // 
            resources.ApplyResources(this.BtnPompaSil, "BtnPompaSil");
            this.errorProvider1.SetError(this.BtnPompaSil, resources.GetString("BtnPompaSil.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnPompaSil, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnPompaSil.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnPompaSil, ((int)(resources.GetObject("BtnPompaSil.IconPadding"))));
            this.BtnPompaSil.LookAndFeel.SkinName = "Caramel";
            this.BtnPompaSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnPompaSil.Name = "BtnPompaSil";
            this.BtnPompaSil.Click += new System.EventHandler(this.BtnPompaSil_Click);
            // 
            // LblPompaNoOn
            // 
            resources.ApplyResources(this.LblPompaNoOn, "LblPompaNoOn");
            this.errorProvider1.SetError(this.LblPompaNoOn, resources.GetString("LblPompaNoOn.Error"));
            this.errorProvider1.SetIconAlignment(this.LblPompaNoOn, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblPompaNoOn.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblPompaNoOn, ((int)(resources.GetObject("LblPompaNoOn.IconPadding"))));
            this.LblPompaNoOn.Name = "LblPompaNoOn";
            // 
            // LblPompaID
            // 
            resources.ApplyResources(this.LblPompaID, "LblPompaID");
            this.errorProvider1.SetError(this.LblPompaID, resources.GetString("LblPompaID.Error"));
            this.errorProvider1.SetIconAlignment(this.LblPompaID, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblPompaID.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblPompaID, ((int)(resources.GetObject("LblPompaID.IconPadding"))));
            this.LblPompaID.Name = "LblPompaID";
            this.LblPompaID.TextChanged += new System.EventHandler(this.LblPompaID_TextChanged);
            // 
            // LblPompaKod
            // 
            resources.ApplyResources(this.LblPompaKod, "LblPompaKod");
            this.errorProvider1.SetError(this.LblPompaKod, resources.GetString("LblPompaKod.Error"));
            this.errorProvider1.SetIconAlignment(this.LblPompaKod, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblPompaKod.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblPompaKod, ((int)(resources.GetObject("LblPompaKod.IconPadding"))));
            this.LblPompaKod.Name = "LblPompaKod";
            // 
            // BtnAdaKaydet
            // 
            resources.ApplyResources(this.BtnAdaKaydet, "BtnAdaKaydet");
            this.errorProvider1.SetError(this.BtnAdaKaydet, resources.GetString("BtnAdaKaydet.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnAdaKaydet, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnAdaKaydet.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnAdaKaydet, ((int)(resources.GetObject("BtnAdaKaydet.IconPadding"))));
            this.BtnAdaKaydet.LookAndFeel.SkinName = "Caramel";
            this.BtnAdaKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAdaKaydet.Name = "BtnAdaKaydet";
            this.BtnAdaKaydet.Click += new System.EventHandler(this.BtnAdaKaydet_Click);
            // 
            // BtnAbuEkle
            // 
            resources.ApplyResources(this.BtnAbuEkle, "BtnAbuEkle");
            this.errorProvider1.SetError(this.BtnAbuEkle, resources.GetString("BtnAbuEkle.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnAbuEkle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnAbuEkle.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnAbuEkle, ((int)(resources.GetObject("BtnAbuEkle.IconPadding"))));
            this.BtnAbuEkle.LookAndFeel.SkinName = "Caramel";
            this.BtnAbuEkle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAbuEkle.Name = "BtnAbuEkle";
            this.BtnAbuEkle.Click += new System.EventHandler(this.BtnAbuEkle_Click);
            // 
            // gridAda_Abu
            // 
            resources.ApplyResources(this.gridAda_Abu, "gridAda_Abu");
            // 
            // 
            // 
            this.gridAda_Abu.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridAda_Abu.EmbeddedNavigator.AccessibleDescription");
            this.gridAda_Abu.EmbeddedNavigator.AccessibleName = resources.GetString("gridAda_Abu.EmbeddedNavigator.AccessibleName");
            this.gridAda_Abu.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridAda_Abu.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridAda_Abu.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridAda_Abu.EmbeddedNavigator.Anchor")));
            this.gridAda_Abu.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridAda_Abu.EmbeddedNavigator.BackgroundImage")));
            this.gridAda_Abu.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridAda_Abu.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridAda_Abu.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridAda_Abu.EmbeddedNavigator.ImeMode")));
            this.gridAda_Abu.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridAda_Abu.EmbeddedNavigator.MaximumSize")));
            this.gridAda_Abu.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridAda_Abu.EmbeddedNavigator.TextLocation")));
            this.gridAda_Abu.EmbeddedNavigator.ToolTip = resources.GetString("gridAda_Abu.EmbeddedNavigator.ToolTip");
            this.gridAda_Abu.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridAda_Abu.EmbeddedNavigator.ToolTipIconType")));
            this.gridAda_Abu.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridAda_Abu.EmbeddedNavigator.ToolTipTitle");
            this.errorProvider1.SetError(this.gridAda_Abu, resources.GetString("gridAda_Abu.Error"));
            this.errorProvider1.SetIconAlignment(this.gridAda_Abu, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gridAda_Abu.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.gridAda_Abu, ((int)(resources.GetObject("gridAda_Abu.IconPadding"))));
            this.gridAda_Abu.LookAndFeel.SkinName = "Caramel";
            this.gridAda_Abu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridAda_Abu.MainView = this.ViewAbu;
            this.gridAda_Abu.Name = "gridAda_Abu";
            this.gridAda_Abu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewAbu});
            this.gridAda_Abu.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.gridAda_Abu_ViewRegistered);
            // 
            // ViewAbu
            // 
            resources.ApplyResources(this.ViewAbu, "ViewAbu");
            this.ViewAbu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.ViewAbu.GridControl = this.gridAda_Abu;
            this.ViewAbu.Name = "ViewAbu";
            this.ViewAbu.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ViewAbu.OptionsBehavior.AutoExpandAllGroups = true;
            this.ViewAbu.OptionsBehavior.Editable = false;
            this.ViewAbu.OptionsBehavior.ReadOnly = true;
            this.ViewAbu.OptionsDetail.EnableDetailToolTip = true;
            this.ViewAbu.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.ViewAbu.OptionsDetail.SmartDetailHeight = true;
            this.ViewAbu.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ViewAbu_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "AbuID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "AbuAdres";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "AbuTipi";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "PortID";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "PortTipi";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "PortAdi";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // grpAbu
            // 
            resources.ApplyResources(this.grpAbu, "grpAbu");
            this.grpAbu.Controls.Add(this.groupBoxAbu);
            this.grpAbu.Controls.Add(this.groupBoxBeyin);
            this.errorProvider1.SetError(this.grpAbu, resources.GetString("grpAbu.Error"));
            this.errorProvider1.SetIconAlignment(this.grpAbu, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("grpAbu.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.grpAbu, ((int)(resources.GetObject("grpAbu.IconPadding"))));
            this.grpAbu.LookAndFeel.SkinName = "Caramel";
            this.grpAbu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpAbu.Name = "grpAbu";
            // 
            // groupBoxAbu
            // 
            resources.ApplyResources(this.groupBoxAbu, "groupBoxAbu");
            this.groupBoxAbu.Controls.Add(this.BtnPortTanim);
            this.groupBoxAbu.Controls.Add(this.LblAbuTipi);
            this.groupBoxAbu.Controls.Add(this.BtnAbuKaydet);
            this.groupBoxAbu.Controls.Add(this.BtnSil);
            this.groupBoxAbu.Controls.Add(this.CbAbuPort);
            this.groupBoxAbu.Controls.Add(this.CbPortTipi);
            this.groupBoxAbu.Controls.Add(this.CbAbuTip);
            this.groupBoxAbu.Controls.Add(this.LblAbuPortTipi);
            this.groupBoxAbu.Controls.Add(this.LblAbuPort);
            this.groupBoxAbu.Controls.Add(this.TxtAbuAdres);
            this.groupBoxAbu.Controls.Add(this.LblAbuAdres);
            this.errorProvider1.SetError(this.groupBoxAbu, resources.GetString("groupBoxAbu.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxAbu, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxAbu.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxAbu, ((int)(resources.GetObject("groupBoxAbu.IconPadding"))));
            this.groupBoxAbu.Name = "groupBoxAbu";
            this.groupBoxAbu.TabStop = false;
            // 
            // BtnPortTanim
            // 
            resources.ApplyResources(this.BtnPortTanim, "BtnPortTanim");
            this.errorProvider1.SetError(this.BtnPortTanim, resources.GetString("BtnPortTanim.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnPortTanim, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnPortTanim.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnPortTanim, ((int)(resources.GetObject("BtnPortTanim.IconPadding"))));
            this.BtnPortTanim.Name = "BtnPortTanim";
            this.BtnPortTanim.Click += new System.EventHandler(this.BtnPortTanim_Click);
            // 
            // LblAbuTipi
            // 
            resources.ApplyResources(this.LblAbuTipi, "LblAbuTipi");
            this.errorProvider1.SetError(this.LblAbuTipi, resources.GetString("LblAbuTipi.Error"));
            this.errorProvider1.SetIconAlignment(this.LblAbuTipi, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblAbuTipi.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblAbuTipi, ((int)(resources.GetObject("LblAbuTipi.IconPadding"))));
            this.LblAbuTipi.Name = "LblAbuTipi";
            // 
            // BtnAbuKaydet
            // 
            resources.ApplyResources(this.BtnAbuKaydet, "BtnAbuKaydet");
            this.errorProvider1.SetError(this.BtnAbuKaydet, resources.GetString("BtnAbuKaydet.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnAbuKaydet, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnAbuKaydet.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnAbuKaydet, ((int)(resources.GetObject("BtnAbuKaydet.IconPadding"))));
            this.BtnAbuKaydet.LookAndFeel.SkinName = "Caramel";
            this.BtnAbuKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAbuKaydet.Name = "BtnAbuKaydet";
            this.BtnAbuKaydet.Click += new System.EventHandler(this.BtnAbuKaydet_Click);
            // 
            // BtnSil
            // 
            resources.ApplyResources(this.BtnSil, "BtnSil");
            this.errorProvider1.SetError(this.BtnSil, resources.GetString("BtnSil.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnSil, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnSil.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnSil, ((int)(resources.GetObject("BtnSil.IconPadding"))));
            this.BtnSil.LookAndFeel.SkinName = "Caramel";
            this.BtnSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnSil.Name = "BtnSil";
            this.BtnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // CbAbuPort
            // 
            resources.ApplyResources(this.CbAbuPort, "CbAbuPort");
            this.errorProvider1.SetError(this.CbAbuPort, resources.GetString("CbAbuPort.Error"));
            this.errorProvider1.SetIconAlignment(this.CbAbuPort, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbAbuPort.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbAbuPort, ((int)(resources.GetObject("CbAbuPort.IconPadding"))));
            this.CbAbuPort.Name = "CbAbuPort";
            this.CbAbuPort.Properties.AccessibleDescription = resources.GetString("CbAbuPort.Properties.AccessibleDescription");
            this.CbAbuPort.Properties.AccessibleName = resources.GetString("CbAbuPort.Properties.AccessibleName");
            this.CbAbuPort.Properties.AutoHeight = ((bool)(resources.GetObject("CbAbuPort.Properties.AutoHeight")));
            this.CbAbuPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbAbuPort.Properties.Buttons"))))});
            this.CbAbuPort.Properties.NullValuePrompt = resources.GetString("CbAbuPort.Properties.NullValuePrompt");
            this.CbAbuPort.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbAbuPort.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // CbPortTipi
            // 
            resources.ApplyResources(this.CbPortTipi, "CbPortTipi");
            this.errorProvider1.SetError(this.CbPortTipi, resources.GetString("CbPortTipi.Error"));
            this.errorProvider1.SetIconAlignment(this.CbPortTipi, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbPortTipi.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbPortTipi, ((int)(resources.GetObject("CbPortTipi.IconPadding"))));
            this.CbPortTipi.Name = "CbPortTipi";
            this.CbPortTipi.Properties.AccessibleDescription = resources.GetString("CbPortTipi.Properties.AccessibleDescription");
            this.CbPortTipi.Properties.AccessibleName = resources.GetString("CbPortTipi.Properties.AccessibleName");
            this.CbPortTipi.Properties.AutoHeight = ((bool)(resources.GetObject("CbPortTipi.Properties.AutoHeight")));
            this.CbPortTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbPortTipi.Properties.Buttons"))))});
            this.CbPortTipi.Properties.Items.AddRange(new object[] {
            resources.GetString("CbPortTipi.Properties.Items"),
            resources.GetString("CbPortTipi.Properties.Items1")});
            this.CbPortTipi.Properties.NullValuePrompt = resources.GetString("CbPortTipi.Properties.NullValuePrompt");
            this.CbPortTipi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbPortTipi.Properties.NullValuePromptShowForEmptyValue")));
            this.CbPortTipi.SelectedIndexChanged += new System.EventHandler(this.CbPortTipi_SelectedIndexChanged);
            // 
            // CbAbuTip
            // 
            resources.ApplyResources(this.CbAbuTip, "CbAbuTip");
            this.errorProvider1.SetError(this.CbAbuTip, resources.GetString("CbAbuTip.Error"));
            this.errorProvider1.SetIconAlignment(this.CbAbuTip, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbAbuTip.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbAbuTip, ((int)(resources.GetObject("CbAbuTip.IconPadding"))));
            this.CbAbuTip.Name = "CbAbuTip";
            this.CbAbuTip.Properties.AccessibleDescription = resources.GetString("CbAbuTip.Properties.AccessibleDescription");
            this.CbAbuTip.Properties.AccessibleName = resources.GetString("CbAbuTip.Properties.AccessibleName");
            this.CbAbuTip.Properties.AutoHeight = ((bool)(resources.GetObject("CbAbuTip.Properties.AutoHeight")));
            this.CbAbuTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbAbuTip.Properties.Buttons"))))});
            this.CbAbuTip.Properties.Items.AddRange(new object[] {
            resources.GetString("CbAbuTip.Properties.Items"),
            resources.GetString("CbAbuTip.Properties.Items1"),
            resources.GetString("CbAbuTip.Properties.Items2")});
            this.CbAbuTip.Properties.NullValuePrompt = resources.GetString("CbAbuTip.Properties.NullValuePrompt");
            this.CbAbuTip.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbAbuTip.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LblAbuPortTipi
            // 
            resources.ApplyResources(this.LblAbuPortTipi, "LblAbuPortTipi");
            this.errorProvider1.SetError(this.LblAbuPortTipi, resources.GetString("LblAbuPortTipi.Error"));
            this.errorProvider1.SetIconAlignment(this.LblAbuPortTipi, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblAbuPortTipi.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblAbuPortTipi, ((int)(resources.GetObject("LblAbuPortTipi.IconPadding"))));
            this.LblAbuPortTipi.Name = "LblAbuPortTipi";
            // 
            // LblAbuPort
            // 
            resources.ApplyResources(this.LblAbuPort, "LblAbuPort");
            this.errorProvider1.SetError(this.LblAbuPort, resources.GetString("LblAbuPort.Error"));
            this.errorProvider1.SetIconAlignment(this.LblAbuPort, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblAbuPort.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblAbuPort, ((int)(resources.GetObject("LblAbuPort.IconPadding"))));
            this.LblAbuPort.Name = "LblAbuPort";
            // 
            // TxtAbuAdres
            // 
            resources.ApplyResources(this.TxtAbuAdres, "TxtAbuAdres");
            this.errorProvider1.SetError(this.TxtAbuAdres, resources.GetString("TxtAbuAdres.Error"));
            this.errorProvider1.SetIconAlignment(this.TxtAbuAdres, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TxtAbuAdres.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TxtAbuAdres, ((int)(resources.GetObject("TxtAbuAdres.IconPadding"))));
            this.TxtAbuAdres.Name = "TxtAbuAdres";
            this.TxtAbuAdres.Properties.AccessibleDescription = resources.GetString("TxtAbuAdres.Properties.AccessibleDescription");
            this.TxtAbuAdres.Properties.AccessibleName = resources.GetString("TxtAbuAdres.Properties.AccessibleName");
            this.TxtAbuAdres.Properties.AutoHeight = ((bool)(resources.GetObject("TxtAbuAdres.Properties.AutoHeight")));
            this.TxtAbuAdres.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtAbuAdres.Properties.Mask.AutoComplete")));
            this.TxtAbuAdres.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtAbuAdres.Properties.Mask.BeepOnError")));
            this.TxtAbuAdres.Properties.Mask.EditMask = resources.GetString("TxtAbuAdres.Properties.Mask.EditMask");
            this.TxtAbuAdres.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtAbuAdres.Properties.Mask.IgnoreMaskBlank")));
            this.TxtAbuAdres.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtAbuAdres.Properties.Mask.MaskType")));
            this.TxtAbuAdres.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtAbuAdres.Properties.Mask.PlaceHolder")));
            this.TxtAbuAdres.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtAbuAdres.Properties.Mask.SaveLiteral")));
            this.TxtAbuAdres.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtAbuAdres.Properties.Mask.ShowPlaceHolders")));
            this.TxtAbuAdres.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtAbuAdres.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtAbuAdres.Properties.NullValuePrompt = resources.GetString("TxtAbuAdres.Properties.NullValuePrompt");
            this.TxtAbuAdres.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtAbuAdres.Properties.NullValuePromptShowForEmptyValue")));
            this.TxtAbuAdres.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtAbuAdres_KeyPress);
            // 
            // LblAbuAdres
            // 
            resources.ApplyResources(this.LblAbuAdres, "LblAbuAdres");
            this.errorProvider1.SetError(this.LblAbuAdres, resources.GetString("LblAbuAdres.Error"));
            this.errorProvider1.SetIconAlignment(this.LblAbuAdres, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblAbuAdres.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblAbuAdres, ((int)(resources.GetObject("LblAbuAdres.IconPadding"))));
            this.LblAbuAdres.Name = "LblAbuAdres";
            // 
            // groupBoxBeyin
            // 
            resources.ApplyResources(this.groupBoxBeyin, "groupBoxBeyin");
            this.groupBoxBeyin.Controls.Add(this.BtnBeyinSil);
            this.groupBoxBeyin.Controls.Add(this.LblBeyinSayisi);
            this.groupBoxBeyin.Controls.Add(this.BtnBeyinKaydet);
            this.groupBoxBeyin.Controls.Add(this.TxtBeyinSayisi);
            this.groupBoxBeyin.Controls.Add(this.LblTabancaSayisi);
            this.groupBoxBeyin.Controls.Add(this.TxtTabancaSay);
            this.errorProvider1.SetError(this.groupBoxBeyin, resources.GetString("groupBoxBeyin.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxBeyin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxBeyin.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxBeyin, ((int)(resources.GetObject("groupBoxBeyin.IconPadding"))));
            this.groupBoxBeyin.Name = "groupBoxBeyin";
            this.groupBoxBeyin.TabStop = false;
            // 
            // BtnBeyinSil
            // 
            resources.ApplyResources(this.BtnBeyinSil, "BtnBeyinSil");
            this.errorProvider1.SetError(this.BtnBeyinSil, resources.GetString("BtnBeyinSil.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnBeyinSil, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnBeyinSil.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnBeyinSil, ((int)(resources.GetObject("BtnBeyinSil.IconPadding"))));
            this.BtnBeyinSil.LookAndFeel.SkinName = "Caramel";
            this.BtnBeyinSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBeyinSil.Name = "BtnBeyinSil";
            this.BtnBeyinSil.Click += new System.EventHandler(this.BtnBeyinSil_Click);
            // 
            // LblBeyinSayisi
            // 
            resources.ApplyResources(this.LblBeyinSayisi, "LblBeyinSayisi");
            this.errorProvider1.SetError(this.LblBeyinSayisi, resources.GetString("LblBeyinSayisi.Error"));
            this.errorProvider1.SetIconAlignment(this.LblBeyinSayisi, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblBeyinSayisi.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblBeyinSayisi, ((int)(resources.GetObject("LblBeyinSayisi.IconPadding"))));
            this.LblBeyinSayisi.Name = "LblBeyinSayisi";
            // 
            // BtnBeyinKaydet
            // 
            resources.ApplyResources(this.BtnBeyinKaydet, "BtnBeyinKaydet");
            this.errorProvider1.SetError(this.BtnBeyinKaydet, resources.GetString("BtnBeyinKaydet.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnBeyinKaydet, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnBeyinKaydet.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnBeyinKaydet, ((int)(resources.GetObject("BtnBeyinKaydet.IconPadding"))));
            this.BtnBeyinKaydet.LookAndFeel.SkinName = "Caramel";
            this.BtnBeyinKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBeyinKaydet.Name = "BtnBeyinKaydet";
            this.BtnBeyinKaydet.Click += new System.EventHandler(this.BtnBeyinKaydet_Click);
            // 
            // TxtBeyinSayisi
            // 
            resources.ApplyResources(this.TxtBeyinSayisi, "TxtBeyinSayisi");
            this.errorProvider1.SetError(this.TxtBeyinSayisi, resources.GetString("TxtBeyinSayisi.Error"));
            this.errorProvider1.SetIconAlignment(this.TxtBeyinSayisi, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TxtBeyinSayisi.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TxtBeyinSayisi, ((int)(resources.GetObject("TxtBeyinSayisi.IconPadding"))));
            this.TxtBeyinSayisi.Name = "TxtBeyinSayisi";
            this.TxtBeyinSayisi.Properties.AccessibleDescription = resources.GetString("TxtBeyinSayisi.Properties.AccessibleDescription");
            this.TxtBeyinSayisi.Properties.AccessibleName = resources.GetString("TxtBeyinSayisi.Properties.AccessibleName");
            this.TxtBeyinSayisi.Properties.AutoHeight = ((bool)(resources.GetObject("TxtBeyinSayisi.Properties.AutoHeight")));
            this.TxtBeyinSayisi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtBeyinSayisi.Properties.Mask.AutoComplete")));
            this.TxtBeyinSayisi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtBeyinSayisi.Properties.Mask.BeepOnError")));
            this.TxtBeyinSayisi.Properties.Mask.EditMask = resources.GetString("TxtBeyinSayisi.Properties.Mask.EditMask");
            this.TxtBeyinSayisi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtBeyinSayisi.Properties.Mask.IgnoreMaskBlank")));
            this.TxtBeyinSayisi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtBeyinSayisi.Properties.Mask.MaskType")));
            this.TxtBeyinSayisi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtBeyinSayisi.Properties.Mask.PlaceHolder")));
            this.TxtBeyinSayisi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtBeyinSayisi.Properties.Mask.SaveLiteral")));
            this.TxtBeyinSayisi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtBeyinSayisi.Properties.Mask.ShowPlaceHolders")));
            this.TxtBeyinSayisi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtBeyinSayisi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtBeyinSayisi.Properties.NullValuePrompt = resources.GetString("TxtBeyinSayisi.Properties.NullValuePrompt");
            this.TxtBeyinSayisi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtBeyinSayisi.Properties.NullValuePromptShowForEmptyValue")));
            this.TxtBeyinSayisi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBeyinSayisi_KeyPress);
            // 
            // LblTabancaSayisi
            // 
            resources.ApplyResources(this.LblTabancaSayisi, "LblTabancaSayisi");
            this.errorProvider1.SetError(this.LblTabancaSayisi, resources.GetString("LblTabancaSayisi.Error"));
            this.errorProvider1.SetIconAlignment(this.LblTabancaSayisi, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblTabancaSayisi.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblTabancaSayisi, ((int)(resources.GetObject("LblTabancaSayisi.IconPadding"))));
            this.LblTabancaSayisi.Name = "LblTabancaSayisi";
            // 
            // TxtTabancaSay
            // 
            resources.ApplyResources(this.TxtTabancaSay, "TxtTabancaSay");
            this.errorProvider1.SetError(this.TxtTabancaSay, resources.GetString("TxtTabancaSay.Error"));
            this.errorProvider1.SetIconAlignment(this.TxtTabancaSay, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TxtTabancaSay.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TxtTabancaSay, ((int)(resources.GetObject("TxtTabancaSay.IconPadding"))));
            this.TxtTabancaSay.Name = "TxtTabancaSay";
            this.TxtTabancaSay.Properties.AccessibleDescription = resources.GetString("TxtTabancaSay.Properties.AccessibleDescription");
            this.TxtTabancaSay.Properties.AccessibleName = resources.GetString("TxtTabancaSay.Properties.AccessibleName");
            this.TxtTabancaSay.Properties.AutoHeight = ((bool)(resources.GetObject("TxtTabancaSay.Properties.AutoHeight")));
            this.TxtTabancaSay.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtTabancaSay.Properties.Mask.AutoComplete")));
            this.TxtTabancaSay.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtTabancaSay.Properties.Mask.BeepOnError")));
            this.TxtTabancaSay.Properties.Mask.EditMask = resources.GetString("TxtTabancaSay.Properties.Mask.EditMask");
            this.TxtTabancaSay.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtTabancaSay.Properties.Mask.IgnoreMaskBlank")));
            this.TxtTabancaSay.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtTabancaSay.Properties.Mask.MaskType")));
            this.TxtTabancaSay.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtTabancaSay.Properties.Mask.PlaceHolder")));
            this.TxtTabancaSay.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtTabancaSay.Properties.Mask.SaveLiteral")));
            this.TxtTabancaSay.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtTabancaSay.Properties.Mask.ShowPlaceHolders")));
            this.TxtTabancaSay.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtTabancaSay.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtTabancaSay.Properties.NullValuePrompt = resources.GetString("TxtTabancaSay.Properties.NullValuePrompt");
            this.TxtTabancaSay.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtTabancaSay.Properties.NullValuePromptShowForEmptyValue")));
            this.TxtTabancaSay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTabancaSay_KeyPress);
            // 
            // TabPageTabanca
            // 
            resources.ApplyResources(this.TabPageTabanca, "TabPageTabanca");
            this.TabPageTabanca.Controls.Add(this.gridBeyinTabanca);
            this.TabPageTabanca.Controls.Add(this.grpBeyin);
            this.errorProvider1.SetError(this.TabPageTabanca, resources.GetString("TabPageTabanca.Error"));
            this.errorProvider1.SetIconAlignment(this.TabPageTabanca, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TabPageTabanca.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TabPageTabanca, ((int)(resources.GetObject("TabPageTabanca.IconPadding"))));
            this.TabPageTabanca.Name = "TabPageTabanca";
            this.TabPageTabanca.PageEnabled = false;
            // 
            // gridBeyinTabanca
            // 
            resources.ApplyResources(this.gridBeyinTabanca, "gridBeyinTabanca");
            // 
            // 
            // 
            this.gridBeyinTabanca.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridBeyinTabanca.EmbeddedNavigator.AccessibleDescription");
            this.gridBeyinTabanca.EmbeddedNavigator.AccessibleName = resources.GetString("gridBeyinTabanca.EmbeddedNavigator.AccessibleName");
            this.gridBeyinTabanca.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridBeyinTabanca.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridBeyinTabanca.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridBeyinTabanca.EmbeddedNavigator.Anchor")));
            this.gridBeyinTabanca.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridBeyinTabanca.EmbeddedNavigator.BackgroundImage")));
            this.gridBeyinTabanca.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridBeyinTabanca.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridBeyinTabanca.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridBeyinTabanca.EmbeddedNavigator.ImeMode")));
            this.gridBeyinTabanca.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridBeyinTabanca.EmbeddedNavigator.MaximumSize")));
            this.gridBeyinTabanca.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridBeyinTabanca.EmbeddedNavigator.TextLocation")));
            this.gridBeyinTabanca.EmbeddedNavigator.ToolTip = resources.GetString("gridBeyinTabanca.EmbeddedNavigator.ToolTip");
            this.gridBeyinTabanca.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridBeyinTabanca.EmbeddedNavigator.ToolTipIconType")));
            this.gridBeyinTabanca.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridBeyinTabanca.EmbeddedNavigator.ToolTipTitle");
            this.errorProvider1.SetError(this.gridBeyinTabanca, resources.GetString("gridBeyinTabanca.Error"));
            this.errorProvider1.SetIconAlignment(this.gridBeyinTabanca, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gridBeyinTabanca.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.gridBeyinTabanca, ((int)(resources.GetObject("gridBeyinTabanca.IconPadding"))));
            this.gridBeyinTabanca.LookAndFeel.SkinName = "Caramel";
            this.gridBeyinTabanca.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridBeyinTabanca.MainView = this.ViewBeyinTabanca;
            this.gridBeyinTabanca.Name = "gridBeyinTabanca";
            this.gridBeyinTabanca.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewBeyinTabanca,
            this.gridView1});
            this.gridBeyinTabanca.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.gridBeyinTabanca_ViewRegistered);
            // 
            // ViewBeyinTabanca
            // 
            resources.ApplyResources(this.ViewBeyinTabanca, "ViewBeyinTabanca");
            this.ViewBeyinTabanca.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.ViewBeyinTabanca.GridControl = this.gridBeyinTabanca;
            this.ViewBeyinTabanca.Name = "ViewBeyinTabanca";
            this.ViewBeyinTabanca.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ViewBeyinTabanca.OptionsBehavior.AutoExpandAllGroups = true;
            this.ViewBeyinTabanca.OptionsBehavior.Editable = false;
            this.ViewBeyinTabanca.OptionsBehavior.ReadOnly = true;
            this.ViewBeyinTabanca.OptionsNavigation.AutoFocusNewRow = true;
            this.ViewBeyinTabanca.OptionsNavigation.AutoMoveRowFocus = false;
            this.ViewBeyinTabanca.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.ViewBeyinTabanca.PaintStyleName = "Skin";
            this.ViewBeyinTabanca.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ViewBeyinTabanca_FocusedRowChanged);
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "BeyinID";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "BeyinNo";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "ArabirimID";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "AbuAdres";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "PortAdi";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "TabancaSayisi";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "PompaNo";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "KartOkuyucuID";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.FieldName = "KartOkuyucuAktif";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.FieldName = "KartOkuyucuAdres";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.FieldName = "HaneKaydir";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.FieldName = "HaneleriKaydir";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.GridControl = this.gridBeyinTabanca;
            this.gridView1.Name = "gridView1";
            // 
            // grpBeyin
            // 
            resources.ApplyResources(this.grpBeyin, "grpBeyin");
            this.grpBeyin.Controls.Add(this.labelControl2);
            this.grpBeyin.Controls.Add(this.Ce_TTS5);
            this.grpBeyin.Controls.Add(this.Ce_TTS4);
            this.grpBeyin.Controls.Add(this.Ce_TTS3);
            this.grpBeyin.Controls.Add(this.Ce_TTS2);
            this.grpBeyin.Controls.Add(this.Ce_TTS1);
            this.grpBeyin.Controls.Add(this.labelControl1);
            this.grpBeyin.Controls.Add(this.Te_Tasit5);
            this.grpBeyin.Controls.Add(this.Te_Tasit4);
            this.grpBeyin.Controls.Add(this.Te_Tasit3);
            this.grpBeyin.Controls.Add(this.Te_Tasit2);
            this.grpBeyin.Controls.Add(this.Te_Tasit1);
            this.grpBeyin.Controls.Add(this.LblTankAdi);
            this.grpBeyin.Controls.Add(this.CbTankAdi5);
            this.grpBeyin.Controls.Add(this.CbTankAdi4);
            this.grpBeyin.Controls.Add(this.CbTankAdi3);
            this.grpBeyin.Controls.Add(this.CbTankAdi2);
            this.grpBeyin.Controls.Add(this.CbTankAdi1);
            this.grpBeyin.Controls.Add(this.groupBeyinPompa);
            this.grpBeyin.Controls.Add(this.BtnTSil5);
            this.grpBeyin.Controls.Add(this.BtnTSil4);
            this.grpBeyin.Controls.Add(this.BtnTSil3);
            this.grpBeyin.Controls.Add(this.BtnTSil2);
            this.grpBeyin.Controls.Add(this.BtnTSil1);
            this.grpBeyin.Controls.Add(this.BtnTKaydet);
            this.grpBeyin.Controls.Add(this.LblTabanca5);
            this.grpBeyin.Controls.Add(this.CbYakitTuru5);
            this.grpBeyin.Controls.Add(this.LblYakıtTuru5);
            this.grpBeyin.Controls.Add(this.LblTabanca4);
            this.grpBeyin.Controls.Add(this.CbYakitTuru4);
            this.grpBeyin.Controls.Add(this.LblYakıtTuru4);
            this.grpBeyin.Controls.Add(this.LblTabanca3);
            this.grpBeyin.Controls.Add(this.CbYakitTuru3);
            this.grpBeyin.Controls.Add(this.LblYakıtTuru3);
            this.grpBeyin.Controls.Add(this.LblTabanca2);
            this.grpBeyin.Controls.Add(this.CbYakitTuru2);
            this.grpBeyin.Controls.Add(this.LblYakıtTuru2);
            this.grpBeyin.Controls.Add(this.LblTabanca1);
            this.grpBeyin.Controls.Add(this.CbYakitTuru1);
            this.grpBeyin.Controls.Add(this.LblYakıtTuru);
            this.errorProvider1.SetError(this.grpBeyin, resources.GetString("grpBeyin.Error"));
            this.errorProvider1.SetIconAlignment(this.grpBeyin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("grpBeyin.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.grpBeyin, ((int)(resources.GetObject("grpBeyin.IconPadding"))));
            this.grpBeyin.LookAndFeel.SkinName = "Caramel";
            this.grpBeyin.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpBeyin.Name = "grpBeyin";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.errorProvider1.SetError(this.labelControl2, resources.GetString("labelControl2.Error"));
            this.errorProvider1.SetIconAlignment(this.labelControl2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelControl2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelControl2, ((int)(resources.GetObject("labelControl2.IconPadding"))));
            this.labelControl2.Name = "labelControl2";
            // 
            // Ce_TTS5
            // 
            resources.ApplyResources(this.Ce_TTS5, "Ce_TTS5");
            this.errorProvider1.SetError(this.Ce_TTS5, resources.GetString("Ce_TTS5.Error"));
            this.errorProvider1.SetIconAlignment(this.Ce_TTS5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Ce_TTS5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.Ce_TTS5, ((int)(resources.GetObject("Ce_TTS5.IconPadding"))));
            this.Ce_TTS5.Name = "Ce_TTS5";
            this.Ce_TTS5.Properties.AccessibleDescription = resources.GetString("Ce_TTS5.Properties.AccessibleDescription");
            this.Ce_TTS5.Properties.AccessibleName = resources.GetString("Ce_TTS5.Properties.AccessibleName");
            this.Ce_TTS5.Properties.AutoHeight = ((bool)(resources.GetObject("Ce_TTS5.Properties.AutoHeight")));
            this.Ce_TTS5.Properties.Caption = resources.GetString("Ce_TTS5.Properties.Caption");
            this.Ce_TTS5.Properties.DisplayValueChecked = resources.GetString("Ce_TTS5.Properties.DisplayValueChecked");
            this.Ce_TTS5.Properties.DisplayValueGrayed = resources.GetString("Ce_TTS5.Properties.DisplayValueGrayed");
            this.Ce_TTS5.Properties.DisplayValueUnchecked = resources.GetString("Ce_TTS5.Properties.DisplayValueUnchecked");
            // 
            // Ce_TTS4
            // 
            resources.ApplyResources(this.Ce_TTS4, "Ce_TTS4");
            this.errorProvider1.SetError(this.Ce_TTS4, resources.GetString("Ce_TTS4.Error"));
            this.errorProvider1.SetIconAlignment(this.Ce_TTS4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Ce_TTS4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.Ce_TTS4, ((int)(resources.GetObject("Ce_TTS4.IconPadding"))));
            this.Ce_TTS4.Name = "Ce_TTS4";
            this.Ce_TTS4.Properties.AccessibleDescription = resources.GetString("Ce_TTS4.Properties.AccessibleDescription");
            this.Ce_TTS4.Properties.AccessibleName = resources.GetString("Ce_TTS4.Properties.AccessibleName");
            this.Ce_TTS4.Properties.AutoHeight = ((bool)(resources.GetObject("Ce_TTS4.Properties.AutoHeight")));
            this.Ce_TTS4.Properties.Caption = resources.GetString("Ce_TTS4.Properties.Caption");
            this.Ce_TTS4.Properties.DisplayValueChecked = resources.GetString("Ce_TTS4.Properties.DisplayValueChecked");
            this.Ce_TTS4.Properties.DisplayValueGrayed = resources.GetString("Ce_TTS4.Properties.DisplayValueGrayed");
            this.Ce_TTS4.Properties.DisplayValueUnchecked = resources.GetString("Ce_TTS4.Properties.DisplayValueUnchecked");
            // 
            // Ce_TTS3
            // 
            resources.ApplyResources(this.Ce_TTS3, "Ce_TTS3");
            this.errorProvider1.SetError(this.Ce_TTS3, resources.GetString("Ce_TTS3.Error"));
            this.errorProvider1.SetIconAlignment(this.Ce_TTS3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Ce_TTS3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.Ce_TTS3, ((int)(resources.GetObject("Ce_TTS3.IconPadding"))));
            this.Ce_TTS3.Name = "Ce_TTS3";
            this.Ce_TTS3.Properties.AccessibleDescription = resources.GetString("Ce_TTS3.Properties.AccessibleDescription");
            this.Ce_TTS3.Properties.AccessibleName = resources.GetString("Ce_TTS3.Properties.AccessibleName");
            this.Ce_TTS3.Properties.AutoHeight = ((bool)(resources.GetObject("Ce_TTS3.Properties.AutoHeight")));
            this.Ce_TTS3.Properties.Caption = resources.GetString("Ce_TTS3.Properties.Caption");
            this.Ce_TTS3.Properties.DisplayValueChecked = resources.GetString("Ce_TTS3.Properties.DisplayValueChecked");
            this.Ce_TTS3.Properties.DisplayValueGrayed = resources.GetString("Ce_TTS3.Properties.DisplayValueGrayed");
            this.Ce_TTS3.Properties.DisplayValueUnchecked = resources.GetString("Ce_TTS3.Properties.DisplayValueUnchecked");
            // 
            // Ce_TTS2
            // 
            resources.ApplyResources(this.Ce_TTS2, "Ce_TTS2");
            this.errorProvider1.SetError(this.Ce_TTS2, resources.GetString("Ce_TTS2.Error"));
            this.errorProvider1.SetIconAlignment(this.Ce_TTS2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Ce_TTS2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.Ce_TTS2, ((int)(resources.GetObject("Ce_TTS2.IconPadding"))));
            this.Ce_TTS2.Name = "Ce_TTS2";
            this.Ce_TTS2.Properties.AccessibleDescription = resources.GetString("Ce_TTS2.Properties.AccessibleDescription");
            this.Ce_TTS2.Properties.AccessibleName = resources.GetString("Ce_TTS2.Properties.AccessibleName");
            this.Ce_TTS2.Properties.AutoHeight = ((bool)(resources.GetObject("Ce_TTS2.Properties.AutoHeight")));
            this.Ce_TTS2.Properties.Caption = resources.GetString("Ce_TTS2.Properties.Caption");
            this.Ce_TTS2.Properties.DisplayValueChecked = resources.GetString("Ce_TTS2.Properties.DisplayValueChecked");
            this.Ce_TTS2.Properties.DisplayValueGrayed = resources.GetString("Ce_TTS2.Properties.DisplayValueGrayed");
            this.Ce_TTS2.Properties.DisplayValueUnchecked = resources.GetString("Ce_TTS2.Properties.DisplayValueUnchecked");
            // 
            // Ce_TTS1
            // 
            resources.ApplyResources(this.Ce_TTS1, "Ce_TTS1");
            this.errorProvider1.SetError(this.Ce_TTS1, resources.GetString("Ce_TTS1.Error"));
            this.errorProvider1.SetIconAlignment(this.Ce_TTS1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Ce_TTS1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.Ce_TTS1, ((int)(resources.GetObject("Ce_TTS1.IconPadding"))));
            this.Ce_TTS1.Name = "Ce_TTS1";
            this.Ce_TTS1.Properties.AccessibleDescription = resources.GetString("Ce_TTS1.Properties.AccessibleDescription");
            this.Ce_TTS1.Properties.AccessibleName = resources.GetString("Ce_TTS1.Properties.AccessibleName");
            this.Ce_TTS1.Properties.AutoHeight = ((bool)(resources.GetObject("Ce_TTS1.Properties.AutoHeight")));
            this.Ce_TTS1.Properties.Caption = resources.GetString("Ce_TTS1.Properties.Caption");
            this.Ce_TTS1.Properties.DisplayValueChecked = resources.GetString("Ce_TTS1.Properties.DisplayValueChecked");
            this.Ce_TTS1.Properties.DisplayValueGrayed = resources.GetString("Ce_TTS1.Properties.DisplayValueGrayed");
            this.Ce_TTS1.Properties.DisplayValueUnchecked = resources.GetString("Ce_TTS1.Properties.DisplayValueUnchecked");
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.errorProvider1.SetError(this.labelControl1, resources.GetString("labelControl1.Error"));
            this.errorProvider1.SetIconAlignment(this.labelControl1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelControl1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelControl1, ((int)(resources.GetObject("labelControl1.IconPadding"))));
            this.labelControl1.Name = "labelControl1";
            // 
            // Te_Tasit5
            // 
            resources.ApplyResources(this.Te_Tasit5, "Te_Tasit5");
            this.errorProvider1.SetError(this.Te_Tasit5, resources.GetString("Te_Tasit5.Error"));
            this.errorProvider1.SetIconAlignment(this.Te_Tasit5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Te_Tasit5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.Te_Tasit5, ((int)(resources.GetObject("Te_Tasit5.IconPadding"))));
            this.Te_Tasit5.Name = "Te_Tasit5";
            this.Te_Tasit5.Properties.AccessibleDescription = resources.GetString("Te_Tasit5.Properties.AccessibleDescription");
            this.Te_Tasit5.Properties.AccessibleName = resources.GetString("Te_Tasit5.Properties.AccessibleName");
            this.Te_Tasit5.Properties.AutoHeight = ((bool)(resources.GetObject("Te_Tasit5.Properties.AutoHeight")));
            this.Te_Tasit5.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("Te_Tasit5.Properties.Mask.AutoComplete")));
            this.Te_Tasit5.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("Te_Tasit5.Properties.Mask.BeepOnError")));
            this.Te_Tasit5.Properties.Mask.EditMask = resources.GetString("Te_Tasit5.Properties.Mask.EditMask");
            this.Te_Tasit5.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("Te_Tasit5.Properties.Mask.IgnoreMaskBlank")));
            this.Te_Tasit5.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("Te_Tasit5.Properties.Mask.MaskType")));
            this.Te_Tasit5.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("Te_Tasit5.Properties.Mask.PlaceHolder")));
            this.Te_Tasit5.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("Te_Tasit5.Properties.Mask.SaveLiteral")));
            this.Te_Tasit5.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("Te_Tasit5.Properties.Mask.ShowPlaceHolders")));
            this.Te_Tasit5.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("Te_Tasit5.Properties.Mask.UseMaskAsDisplayFormat")));
            this.Te_Tasit5.Properties.NullValuePrompt = resources.GetString("Te_Tasit5.Properties.NullValuePrompt");
            this.Te_Tasit5.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("Te_Tasit5.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // Te_Tasit4
            // 
            resources.ApplyResources(this.Te_Tasit4, "Te_Tasit4");
            this.errorProvider1.SetError(this.Te_Tasit4, resources.GetString("Te_Tasit4.Error"));
            this.errorProvider1.SetIconAlignment(this.Te_Tasit4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Te_Tasit4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.Te_Tasit4, ((int)(resources.GetObject("Te_Tasit4.IconPadding"))));
            this.Te_Tasit4.Name = "Te_Tasit4";
            this.Te_Tasit4.Properties.AccessibleDescription = resources.GetString("Te_Tasit4.Properties.AccessibleDescription");
            this.Te_Tasit4.Properties.AccessibleName = resources.GetString("Te_Tasit4.Properties.AccessibleName");
            this.Te_Tasit4.Properties.AutoHeight = ((bool)(resources.GetObject("Te_Tasit4.Properties.AutoHeight")));
            this.Te_Tasit4.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("Te_Tasit4.Properties.Mask.AutoComplete")));
            this.Te_Tasit4.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("Te_Tasit4.Properties.Mask.BeepOnError")));
            this.Te_Tasit4.Properties.Mask.EditMask = resources.GetString("Te_Tasit4.Properties.Mask.EditMask");
            this.Te_Tasit4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("Te_Tasit4.Properties.Mask.IgnoreMaskBlank")));
            this.Te_Tasit4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("Te_Tasit4.Properties.Mask.MaskType")));
            this.Te_Tasit4.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("Te_Tasit4.Properties.Mask.PlaceHolder")));
            this.Te_Tasit4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("Te_Tasit4.Properties.Mask.SaveLiteral")));
            this.Te_Tasit4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("Te_Tasit4.Properties.Mask.ShowPlaceHolders")));
            this.Te_Tasit4.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("Te_Tasit4.Properties.Mask.UseMaskAsDisplayFormat")));
            this.Te_Tasit4.Properties.NullValuePrompt = resources.GetString("Te_Tasit4.Properties.NullValuePrompt");
            this.Te_Tasit4.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("Te_Tasit4.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // Te_Tasit3
            // 
            resources.ApplyResources(this.Te_Tasit3, "Te_Tasit3");
            this.errorProvider1.SetError(this.Te_Tasit3, resources.GetString("Te_Tasit3.Error"));
            this.errorProvider1.SetIconAlignment(this.Te_Tasit3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Te_Tasit3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.Te_Tasit3, ((int)(resources.GetObject("Te_Tasit3.IconPadding"))));
            this.Te_Tasit3.Name = "Te_Tasit3";
            this.Te_Tasit3.Properties.AccessibleDescription = resources.GetString("Te_Tasit3.Properties.AccessibleDescription");
            this.Te_Tasit3.Properties.AccessibleName = resources.GetString("Te_Tasit3.Properties.AccessibleName");
            this.Te_Tasit3.Properties.AutoHeight = ((bool)(resources.GetObject("Te_Tasit3.Properties.AutoHeight")));
            this.Te_Tasit3.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("Te_Tasit3.Properties.Mask.AutoComplete")));
            this.Te_Tasit3.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("Te_Tasit3.Properties.Mask.BeepOnError")));
            this.Te_Tasit3.Properties.Mask.EditMask = resources.GetString("Te_Tasit3.Properties.Mask.EditMask");
            this.Te_Tasit3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("Te_Tasit3.Properties.Mask.IgnoreMaskBlank")));
            this.Te_Tasit3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("Te_Tasit3.Properties.Mask.MaskType")));
            this.Te_Tasit3.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("Te_Tasit3.Properties.Mask.PlaceHolder")));
            this.Te_Tasit3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("Te_Tasit3.Properties.Mask.SaveLiteral")));
            this.Te_Tasit3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("Te_Tasit3.Properties.Mask.ShowPlaceHolders")));
            this.Te_Tasit3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("Te_Tasit3.Properties.Mask.UseMaskAsDisplayFormat")));
            this.Te_Tasit3.Properties.NullValuePrompt = resources.GetString("Te_Tasit3.Properties.NullValuePrompt");
            this.Te_Tasit3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("Te_Tasit3.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // Te_Tasit2
            // 
            resources.ApplyResources(this.Te_Tasit2, "Te_Tasit2");
            this.errorProvider1.SetError(this.Te_Tasit2, resources.GetString("Te_Tasit2.Error"));
            this.errorProvider1.SetIconAlignment(this.Te_Tasit2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Te_Tasit2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.Te_Tasit2, ((int)(resources.GetObject("Te_Tasit2.IconPadding"))));
            this.Te_Tasit2.Name = "Te_Tasit2";
            this.Te_Tasit2.Properties.AccessibleDescription = resources.GetString("Te_Tasit2.Properties.AccessibleDescription");
            this.Te_Tasit2.Properties.AccessibleName = resources.GetString("Te_Tasit2.Properties.AccessibleName");
            this.Te_Tasit2.Properties.AutoHeight = ((bool)(resources.GetObject("Te_Tasit2.Properties.AutoHeight")));
            this.Te_Tasit2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("Te_Tasit2.Properties.Mask.AutoComplete")));
            this.Te_Tasit2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("Te_Tasit2.Properties.Mask.BeepOnError")));
            this.Te_Tasit2.Properties.Mask.EditMask = resources.GetString("Te_Tasit2.Properties.Mask.EditMask");
            this.Te_Tasit2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("Te_Tasit2.Properties.Mask.IgnoreMaskBlank")));
            this.Te_Tasit2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("Te_Tasit2.Properties.Mask.MaskType")));
            this.Te_Tasit2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("Te_Tasit2.Properties.Mask.PlaceHolder")));
            this.Te_Tasit2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("Te_Tasit2.Properties.Mask.SaveLiteral")));
            this.Te_Tasit2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("Te_Tasit2.Properties.Mask.ShowPlaceHolders")));
            this.Te_Tasit2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("Te_Tasit2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.Te_Tasit2.Properties.NullValuePrompt = resources.GetString("Te_Tasit2.Properties.NullValuePrompt");
            this.Te_Tasit2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("Te_Tasit2.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // Te_Tasit1
            // 
            resources.ApplyResources(this.Te_Tasit1, "Te_Tasit1");
            this.errorProvider1.SetError(this.Te_Tasit1, resources.GetString("Te_Tasit1.Error"));
            this.errorProvider1.SetIconAlignment(this.Te_Tasit1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Te_Tasit1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.Te_Tasit1, ((int)(resources.GetObject("Te_Tasit1.IconPadding"))));
            this.Te_Tasit1.Name = "Te_Tasit1";
            this.Te_Tasit1.Properties.AccessibleDescription = resources.GetString("Te_Tasit1.Properties.AccessibleDescription");
            this.Te_Tasit1.Properties.AccessibleName = resources.GetString("Te_Tasit1.Properties.AccessibleName");
            this.Te_Tasit1.Properties.AutoHeight = ((bool)(resources.GetObject("Te_Tasit1.Properties.AutoHeight")));
            this.Te_Tasit1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("Te_Tasit1.Properties.Mask.AutoComplete")));
            this.Te_Tasit1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("Te_Tasit1.Properties.Mask.BeepOnError")));
            this.Te_Tasit1.Properties.Mask.EditMask = resources.GetString("Te_Tasit1.Properties.Mask.EditMask");
            this.Te_Tasit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("Te_Tasit1.Properties.Mask.IgnoreMaskBlank")));
            this.Te_Tasit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("Te_Tasit1.Properties.Mask.MaskType")));
            this.Te_Tasit1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("Te_Tasit1.Properties.Mask.PlaceHolder")));
            this.Te_Tasit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("Te_Tasit1.Properties.Mask.SaveLiteral")));
            this.Te_Tasit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("Te_Tasit1.Properties.Mask.ShowPlaceHolders")));
            this.Te_Tasit1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("Te_Tasit1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.Te_Tasit1.Properties.NullValuePrompt = resources.GetString("Te_Tasit1.Properties.NullValuePrompt");
            this.Te_Tasit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("Te_Tasit1.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LblTankAdi
            // 
            resources.ApplyResources(this.LblTankAdi, "LblTankAdi");
            this.errorProvider1.SetError(this.LblTankAdi, resources.GetString("LblTankAdi.Error"));
            this.errorProvider1.SetIconAlignment(this.LblTankAdi, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblTankAdi.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblTankAdi, ((int)(resources.GetObject("LblTankAdi.IconPadding"))));
            this.LblTankAdi.Name = "LblTankAdi";
            // 
            // CbTankAdi5
            // 
            resources.ApplyResources(this.CbTankAdi5, "CbTankAdi5");
            this.errorProvider1.SetError(this.CbTankAdi5, resources.GetString("CbTankAdi5.Error"));
            this.errorProvider1.SetIconAlignment(this.CbTankAdi5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbTankAdi5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbTankAdi5, ((int)(resources.GetObject("CbTankAdi5.IconPadding"))));
            this.CbTankAdi5.Name = "CbTankAdi5";
            this.CbTankAdi5.Properties.AccessibleDescription = resources.GetString("CbTankAdi5.Properties.AccessibleDescription");
            this.CbTankAdi5.Properties.AccessibleName = resources.GetString("CbTankAdi5.Properties.AccessibleName");
            this.CbTankAdi5.Properties.AutoHeight = ((bool)(resources.GetObject("CbTankAdi5.Properties.AutoHeight")));
            this.CbTankAdi5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbTankAdi5.Properties.Buttons"))))});
            this.CbTankAdi5.Properties.NullValuePrompt = resources.GetString("CbTankAdi5.Properties.NullValuePrompt");
            this.CbTankAdi5.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbTankAdi5.Properties.NullValuePromptShowForEmptyValue")));
            this.CbTankAdi5.Enter += new System.EventHandler(this.CbTankAdi1_Enter);
            // 
            // CbTankAdi4
            // 
            resources.ApplyResources(this.CbTankAdi4, "CbTankAdi4");
            this.errorProvider1.SetError(this.CbTankAdi4, resources.GetString("CbTankAdi4.Error"));
            this.errorProvider1.SetIconAlignment(this.CbTankAdi4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbTankAdi4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbTankAdi4, ((int)(resources.GetObject("CbTankAdi4.IconPadding"))));
            this.CbTankAdi4.Name = "CbTankAdi4";
            this.CbTankAdi4.Properties.AccessibleDescription = resources.GetString("CbTankAdi4.Properties.AccessibleDescription");
            this.CbTankAdi4.Properties.AccessibleName = resources.GetString("CbTankAdi4.Properties.AccessibleName");
            this.CbTankAdi4.Properties.AutoHeight = ((bool)(resources.GetObject("CbTankAdi4.Properties.AutoHeight")));
            this.CbTankAdi4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbTankAdi4.Properties.Buttons"))))});
            this.CbTankAdi4.Properties.NullValuePrompt = resources.GetString("CbTankAdi4.Properties.NullValuePrompt");
            this.CbTankAdi4.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbTankAdi4.Properties.NullValuePromptShowForEmptyValue")));
            this.CbTankAdi4.Enter += new System.EventHandler(this.CbTankAdi4_Enter);
            // 
            // CbTankAdi3
            // 
            resources.ApplyResources(this.CbTankAdi3, "CbTankAdi3");
            this.errorProvider1.SetError(this.CbTankAdi3, resources.GetString("CbTankAdi3.Error"));
            this.errorProvider1.SetIconAlignment(this.CbTankAdi3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbTankAdi3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbTankAdi3, ((int)(resources.GetObject("CbTankAdi3.IconPadding"))));
            this.CbTankAdi3.Name = "CbTankAdi3";
            this.CbTankAdi3.Properties.AccessibleDescription = resources.GetString("CbTankAdi3.Properties.AccessibleDescription");
            this.CbTankAdi3.Properties.AccessibleName = resources.GetString("CbTankAdi3.Properties.AccessibleName");
            this.CbTankAdi3.Properties.AutoHeight = ((bool)(resources.GetObject("CbTankAdi3.Properties.AutoHeight")));
            this.CbTankAdi3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbTankAdi3.Properties.Buttons"))))});
            this.CbTankAdi3.Properties.NullValuePrompt = resources.GetString("CbTankAdi3.Properties.NullValuePrompt");
            this.CbTankAdi3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbTankAdi3.Properties.NullValuePromptShowForEmptyValue")));
            this.CbTankAdi3.Enter += new System.EventHandler(this.CbTankAdi3_Enter);
            // 
            // CbTankAdi2
            // 
            resources.ApplyResources(this.CbTankAdi2, "CbTankAdi2");
            this.errorProvider1.SetError(this.CbTankAdi2, resources.GetString("CbTankAdi2.Error"));
            this.errorProvider1.SetIconAlignment(this.CbTankAdi2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbTankAdi2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbTankAdi2, ((int)(resources.GetObject("CbTankAdi2.IconPadding"))));
            this.CbTankAdi2.Name = "CbTankAdi2";
            this.CbTankAdi2.Properties.AccessibleDescription = resources.GetString("CbTankAdi2.Properties.AccessibleDescription");
            this.CbTankAdi2.Properties.AccessibleName = resources.GetString("CbTankAdi2.Properties.AccessibleName");
            this.CbTankAdi2.Properties.AutoHeight = ((bool)(resources.GetObject("CbTankAdi2.Properties.AutoHeight")));
            this.CbTankAdi2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbTankAdi2.Properties.Buttons"))))});
            this.CbTankAdi2.Properties.NullValuePrompt = resources.GetString("CbTankAdi2.Properties.NullValuePrompt");
            this.CbTankAdi2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbTankAdi2.Properties.NullValuePromptShowForEmptyValue")));
            this.CbTankAdi2.Enter += new System.EventHandler(this.CbTankAdi2_Enter);
            // 
            // CbTankAdi1
            // 
            resources.ApplyResources(this.CbTankAdi1, "CbTankAdi1");
            this.errorProvider1.SetError(this.CbTankAdi1, resources.GetString("CbTankAdi1.Error"));
            this.errorProvider1.SetIconAlignment(this.CbTankAdi1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbTankAdi1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbTankAdi1, ((int)(resources.GetObject("CbTankAdi1.IconPadding"))));
            this.CbTankAdi1.Name = "CbTankAdi1";
            this.CbTankAdi1.Properties.AccessibleDescription = resources.GetString("CbTankAdi1.Properties.AccessibleDescription");
            this.CbTankAdi1.Properties.AccessibleName = resources.GetString("CbTankAdi1.Properties.AccessibleName");
            this.CbTankAdi1.Properties.AutoHeight = ((bool)(resources.GetObject("CbTankAdi1.Properties.AutoHeight")));
            this.CbTankAdi1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbTankAdi1.Properties.Buttons"))))});
            this.CbTankAdi1.Properties.NullValuePrompt = resources.GetString("CbTankAdi1.Properties.NullValuePrompt");
            this.CbTankAdi1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbTankAdi1.Properties.NullValuePromptShowForEmptyValue")));
            this.CbTankAdi1.Enter += new System.EventHandler(this.CbTankAdi1_Enter);
            // 
            // groupBeyinPompa
            // 
            resources.ApplyResources(this.groupBeyinPompa, "groupBeyinPompa");
            this.groupBeyinPompa.Controls.Add(this.cbHaneleriKaydirma);
            this.groupBeyinPompa.Controls.Add(this.BtnKartOkuyucu);
            this.groupBeyinPompa.Controls.Add(this.checkEdit1);
            this.groupBeyinPompa.Controls.Add(this.chkKartOkuyucu);
            this.groupBeyinPompa.Controls.Add(this.cmbKartOkuyuculumu);
            this.groupBeyinPompa.Controls.Add(this.LblBeyinID);
            this.groupBeyinPompa.Controls.Add(this.BtnBSil);
            this.groupBeyinPompa.Controls.Add(this.LblPompaNo);
            this.groupBeyinPompa.Controls.Add(this.CbPompaNo);
            this.groupBeyinPompa.Controls.Add(this.TxtBeyinNo);
            this.groupBeyinPompa.Controls.Add(this.LblBeyinNo);
            this.errorProvider1.SetError(this.groupBeyinPompa, resources.GetString("groupBeyinPompa.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBeyinPompa, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBeyinPompa.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBeyinPompa, ((int)(resources.GetObject("groupBeyinPompa.IconPadding"))));
            this.groupBeyinPompa.Name = "groupBeyinPompa";
            this.groupBeyinPompa.TabStop = false;
            // 
            // cbHaneleriKaydirma
            // 
            resources.ApplyResources(this.cbHaneleriKaydirma, "cbHaneleriKaydirma");
            this.errorProvider1.SetError(this.cbHaneleriKaydirma, resources.GetString("cbHaneleriKaydirma.Error"));
            this.errorProvider1.SetIconAlignment(this.cbHaneleriKaydirma, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbHaneleriKaydirma.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbHaneleriKaydirma, ((int)(resources.GetObject("cbHaneleriKaydirma.IconPadding"))));
            this.cbHaneleriKaydirma.Name = "cbHaneleriKaydirma";
            this.cbHaneleriKaydirma.Properties.AccessibleDescription = resources.GetString("cbHaneleriKaydirma.Properties.AccessibleDescription");
            this.cbHaneleriKaydirma.Properties.AccessibleName = resources.GetString("cbHaneleriKaydirma.Properties.AccessibleName");
            this.cbHaneleriKaydirma.Properties.AutoHeight = ((bool)(resources.GetObject("cbHaneleriKaydirma.Properties.AutoHeight")));
            this.cbHaneleriKaydirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbHaneleriKaydirma.Properties.Buttons"))))});
            this.cbHaneleriKaydirma.Properties.Items.AddRange(new object[] {
            resources.GetString("cbHaneleriKaydirma.Properties.Items"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items1"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items2"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items3"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items4"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items5"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items6"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items7"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items8"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items9")});
            this.cbHaneleriKaydirma.Properties.NullValuePrompt = resources.GetString("cbHaneleriKaydirma.Properties.NullValuePrompt");
            this.cbHaneleriKaydirma.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbHaneleriKaydirma.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // BtnKartOkuyucu
            // 
            resources.ApplyResources(this.BtnKartOkuyucu, "BtnKartOkuyucu");
            this.BtnKartOkuyucu.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnKartOkuyucu.Appearance.Font")));
            this.BtnKartOkuyucu.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnKartOkuyucu.Appearance.GradientMode")));
            this.BtnKartOkuyucu.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnKartOkuyucu.Appearance.Image")));
            this.BtnKartOkuyucu.Appearance.Options.UseFont = true;
            this.errorProvider1.SetError(this.BtnKartOkuyucu, resources.GetString("BtnKartOkuyucu.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnKartOkuyucu, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnKartOkuyucu.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnKartOkuyucu, ((int)(resources.GetObject("BtnKartOkuyucu.IconPadding"))));
            this.BtnKartOkuyucu.LookAndFeel.SkinName = "Caramel";
            this.BtnKartOkuyucu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnKartOkuyucu.Name = "BtnKartOkuyucu";
            this.BtnKartOkuyucu.Click += new System.EventHandler(this.BtnKartOkuyucu_Click);
            // 
            // checkEdit1
            // 
            resources.ApplyResources(this.checkEdit1, "checkEdit1");
            this.errorProvider1.SetError(this.checkEdit1, resources.GetString("checkEdit1.Error"));
            this.errorProvider1.SetIconAlignment(this.checkEdit1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkEdit1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkEdit1, ((int)(resources.GetObject("checkEdit1.IconPadding"))));
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.AccessibleDescription = resources.GetString("checkEdit1.Properties.AccessibleDescription");
            this.checkEdit1.Properties.AccessibleName = resources.GetString("checkEdit1.Properties.AccessibleName");
            this.checkEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit1.Properties.AutoHeight")));
            this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            this.checkEdit1.Properties.DisplayValueChecked = resources.GetString("checkEdit1.Properties.DisplayValueChecked");
            this.checkEdit1.Properties.DisplayValueGrayed = resources.GetString("checkEdit1.Properties.DisplayValueGrayed");
            this.checkEdit1.Properties.DisplayValueUnchecked = resources.GetString("checkEdit1.Properties.DisplayValueUnchecked");
            // 
            // chkKartOkuyucu
            // 
            resources.ApplyResources(this.chkKartOkuyucu, "chkKartOkuyucu");
            this.errorProvider1.SetError(this.chkKartOkuyucu, resources.GetString("chkKartOkuyucu.Error"));
            this.errorProvider1.SetIconAlignment(this.chkKartOkuyucu, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkKartOkuyucu.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkKartOkuyucu, ((int)(resources.GetObject("chkKartOkuyucu.IconPadding"))));
            this.chkKartOkuyucu.Name = "chkKartOkuyucu";
            this.chkKartOkuyucu.Properties.AccessibleDescription = resources.GetString("chkKartOkuyucu.Properties.AccessibleDescription");
            this.chkKartOkuyucu.Properties.AccessibleName = resources.GetString("chkKartOkuyucu.Properties.AccessibleName");
            this.chkKartOkuyucu.Properties.AutoHeight = ((bool)(resources.GetObject("chkKartOkuyucu.Properties.AutoHeight")));
            this.chkKartOkuyucu.Properties.Caption = resources.GetString("chkKartOkuyucu.Properties.Caption");
            this.chkKartOkuyucu.Properties.DisplayValueChecked = resources.GetString("chkKartOkuyucu.Properties.DisplayValueChecked");
            this.chkKartOkuyucu.Properties.DisplayValueGrayed = resources.GetString("chkKartOkuyucu.Properties.DisplayValueGrayed");
            this.chkKartOkuyucu.Properties.DisplayValueUnchecked = resources.GetString("chkKartOkuyucu.Properties.DisplayValueUnchecked");
            this.chkKartOkuyucu.CheckedChanged += new System.EventHandler(this.chkKartOkuyucu_CheckedChanged);
            // 
            // cmbKartOkuyuculumu
            // 
            resources.ApplyResources(this.cmbKartOkuyuculumu, "cmbKartOkuyuculumu");
            this.errorProvider1.SetError(this.cmbKartOkuyuculumu, resources.GetString("cmbKartOkuyuculumu.Error"));
            this.errorProvider1.SetIconAlignment(this.cmbKartOkuyuculumu, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmbKartOkuyuculumu.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cmbKartOkuyuculumu, ((int)(resources.GetObject("cmbKartOkuyuculumu.IconPadding"))));
            this.cmbKartOkuyuculumu.Name = "cmbKartOkuyuculumu";
            this.cmbKartOkuyuculumu.Properties.AccessibleDescription = resources.GetString("cmbKartOkuyuculumu.Properties.AccessibleDescription");
            this.cmbKartOkuyuculumu.Properties.AccessibleName = resources.GetString("cmbKartOkuyuculumu.Properties.AccessibleName");
            this.cmbKartOkuyuculumu.Properties.AutoHeight = ((bool)(resources.GetObject("cmbKartOkuyuculumu.Properties.AutoHeight")));
            this.cmbKartOkuyuculumu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKartOkuyuculumu.Properties.Buttons"))))});
            this.cmbKartOkuyuculumu.Properties.NullValuePrompt = resources.GetString("cmbKartOkuyuculumu.Properties.NullValuePrompt");
            this.cmbKartOkuyuculumu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbKartOkuyuculumu.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LblBeyinID
            // 
            resources.ApplyResources(this.LblBeyinID, "LblBeyinID");
            this.errorProvider1.SetError(this.LblBeyinID, resources.GetString("LblBeyinID.Error"));
            this.errorProvider1.SetIconAlignment(this.LblBeyinID, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblBeyinID.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblBeyinID, ((int)(resources.GetObject("LblBeyinID.IconPadding"))));
            this.LblBeyinID.Name = "LblBeyinID";
            this.LblBeyinID.TextChanged += new System.EventHandler(this.LblBeyinID_TextChanged);
            // 
            // BtnBSil
            // 
            resources.ApplyResources(this.BtnBSil, "BtnBSil");
            this.BtnBSil.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnBSil.Appearance.Font")));
            this.BtnBSil.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnBSil.Appearance.GradientMode")));
            this.BtnBSil.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnBSil.Appearance.Image")));
            this.BtnBSil.Appearance.Options.UseFont = true;
            this.errorProvider1.SetError(this.BtnBSil, resources.GetString("BtnBSil.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnBSil, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnBSil.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnBSil, ((int)(resources.GetObject("BtnBSil.IconPadding"))));
            this.BtnBSil.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YSil16i;
            this.BtnBSil.LookAndFeel.SkinName = "Caramel";
            this.BtnBSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBSil.Name = "BtnBSil";
            this.BtnBSil.Click += new System.EventHandler(this.BtnBSil_Click);
            // 
            // LblPompaNo
            // 
            resources.ApplyResources(this.LblPompaNo, "LblPompaNo");
            this.errorProvider1.SetError(this.LblPompaNo, resources.GetString("LblPompaNo.Error"));
            this.errorProvider1.SetIconAlignment(this.LblPompaNo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblPompaNo.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblPompaNo, ((int)(resources.GetObject("LblPompaNo.IconPadding"))));
            this.LblPompaNo.Name = "LblPompaNo";
            // 
            // CbPompaNo
            // 
            resources.ApplyResources(this.CbPompaNo, "CbPompaNo");
            this.errorProvider1.SetError(this.CbPompaNo, resources.GetString("CbPompaNo.Error"));
            this.errorProvider1.SetIconAlignment(this.CbPompaNo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbPompaNo.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbPompaNo, ((int)(resources.GetObject("CbPompaNo.IconPadding"))));
            this.CbPompaNo.Name = "CbPompaNo";
            this.CbPompaNo.Properties.AccessibleDescription = resources.GetString("CbPompaNo.Properties.AccessibleDescription");
            this.CbPompaNo.Properties.AccessibleName = resources.GetString("CbPompaNo.Properties.AccessibleName");
            this.CbPompaNo.Properties.AutoHeight = ((bool)(resources.GetObject("CbPompaNo.Properties.AutoHeight")));
            this.CbPompaNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbPompaNo.Properties.Buttons"))))});
            this.CbPompaNo.Properties.NullValuePrompt = resources.GetString("CbPompaNo.Properties.NullValuePrompt");
            this.CbPompaNo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbPompaNo.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // TxtBeyinNo
            // 
            resources.ApplyResources(this.TxtBeyinNo, "TxtBeyinNo");
            this.errorProvider1.SetError(this.TxtBeyinNo, resources.GetString("TxtBeyinNo.Error"));
            this.errorProvider1.SetIconAlignment(this.TxtBeyinNo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TxtBeyinNo.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TxtBeyinNo, ((int)(resources.GetObject("TxtBeyinNo.IconPadding"))));
            this.TxtBeyinNo.Name = "TxtBeyinNo";
            this.TxtBeyinNo.Properties.AccessibleDescription = resources.GetString("TxtBeyinNo.Properties.AccessibleDescription");
            this.TxtBeyinNo.Properties.AccessibleName = resources.GetString("TxtBeyinNo.Properties.AccessibleName");
            this.TxtBeyinNo.Properties.AutoHeight = ((bool)(resources.GetObject("TxtBeyinNo.Properties.AutoHeight")));
            this.TxtBeyinNo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtBeyinNo.Properties.Mask.AutoComplete")));
            this.TxtBeyinNo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtBeyinNo.Properties.Mask.BeepOnError")));
            this.TxtBeyinNo.Properties.Mask.EditMask = resources.GetString("TxtBeyinNo.Properties.Mask.EditMask");
            this.TxtBeyinNo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtBeyinNo.Properties.Mask.IgnoreMaskBlank")));
            this.TxtBeyinNo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtBeyinNo.Properties.Mask.MaskType")));
            this.TxtBeyinNo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtBeyinNo.Properties.Mask.PlaceHolder")));
            this.TxtBeyinNo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtBeyinNo.Properties.Mask.SaveLiteral")));
            this.TxtBeyinNo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtBeyinNo.Properties.Mask.ShowPlaceHolders")));
            this.TxtBeyinNo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtBeyinNo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TxtBeyinNo.Properties.NullValuePrompt = resources.GetString("TxtBeyinNo.Properties.NullValuePrompt");
            this.TxtBeyinNo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtBeyinNo.Properties.NullValuePromptShowForEmptyValue")));
            this.TxtBeyinNo.Properties.ReadOnly = true;
            // 
            // LblBeyinNo
            // 
            resources.ApplyResources(this.LblBeyinNo, "LblBeyinNo");
            this.errorProvider1.SetError(this.LblBeyinNo, resources.GetString("LblBeyinNo.Error"));
            this.errorProvider1.SetIconAlignment(this.LblBeyinNo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblBeyinNo.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblBeyinNo, ((int)(resources.GetObject("LblBeyinNo.IconPadding"))));
            this.LblBeyinNo.Name = "LblBeyinNo";
            // 
            // BtnTSil5
            // 
            resources.ApplyResources(this.BtnTSil5, "BtnTSil5");
            this.errorProvider1.SetError(this.BtnTSil5, resources.GetString("BtnTSil5.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnTSil5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnTSil5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnTSil5, ((int)(resources.GetObject("BtnTSil5.IconPadding"))));
            this.BtnTSil5.LookAndFeel.SkinName = "Caramel";
            this.BtnTSil5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTSil5.Name = "BtnTSil5";
            this.BtnTSil5.Click += new System.EventHandler(this.BtnTSil5_Click);
            // 
            // BtnTSil4
            // 
            resources.ApplyResources(this.BtnTSil4, "BtnTSil4");
            this.errorProvider1.SetError(this.BtnTSil4, resources.GetString("BtnTSil4.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnTSil4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnTSil4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnTSil4, ((int)(resources.GetObject("BtnTSil4.IconPadding"))));
            this.BtnTSil4.LookAndFeel.SkinName = "Caramel";
            this.BtnTSil4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTSil4.Name = "BtnTSil4";
            this.BtnTSil4.Click += new System.EventHandler(this.BtnTSil4_Click);
            // 
            // BtnTSil3
            // 
            resources.ApplyResources(this.BtnTSil3, "BtnTSil3");
            this.errorProvider1.SetError(this.BtnTSil3, resources.GetString("BtnTSil3.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnTSil3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnTSil3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnTSil3, ((int)(resources.GetObject("BtnTSil3.IconPadding"))));
            this.BtnTSil3.LookAndFeel.SkinName = "Caramel";
            this.BtnTSil3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTSil3.Name = "BtnTSil3";
            this.BtnTSil3.Click += new System.EventHandler(this.BtnTSil3_Click);
            // 
            // BtnTSil2
            // 
            resources.ApplyResources(this.BtnTSil2, "BtnTSil2");
            this.errorProvider1.SetError(this.BtnTSil2, resources.GetString("BtnTSil2.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnTSil2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnTSil2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnTSil2, ((int)(resources.GetObject("BtnTSil2.IconPadding"))));
            this.BtnTSil2.LookAndFeel.SkinName = "Caramel";
            this.BtnTSil2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTSil2.Name = "BtnTSil2";
            this.BtnTSil2.Click += new System.EventHandler(this.BtnTSil2_Click);
            // 
            // BtnTSil1
            // 
            resources.ApplyResources(this.BtnTSil1, "BtnTSil1");
            this.errorProvider1.SetError(this.BtnTSil1, resources.GetString("BtnTSil1.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnTSil1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnTSil1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnTSil1, ((int)(resources.GetObject("BtnTSil1.IconPadding"))));
            this.BtnTSil1.LookAndFeel.SkinName = "Caramel";
            this.BtnTSil1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTSil1.Name = "BtnTSil1";
            this.BtnTSil1.Click += new System.EventHandler(this.BtnTSil1_Click);
            // 
            // BtnTKaydet
            // 
            resources.ApplyResources(this.BtnTKaydet, "BtnTKaydet");
            this.BtnTKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnTKaydet.Appearance.Font")));
            this.BtnTKaydet.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("BtnTKaydet.Appearance.ForeColor")));
            this.BtnTKaydet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnTKaydet.Appearance.GradientMode")));
            this.BtnTKaydet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnTKaydet.Appearance.Image")));
            this.BtnTKaydet.Appearance.Options.UseFont = true;
            this.BtnTKaydet.Appearance.Options.UseForeColor = true;
            this.errorProvider1.SetError(this.BtnTKaydet, resources.GetString("BtnTKaydet.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnTKaydet, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnTKaydet.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnTKaydet, ((int)(resources.GetObject("BtnTKaydet.IconPadding"))));
            this.BtnTKaydet.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.save1;
            this.BtnTKaydet.LookAndFeel.SkinName = "Caramel";
            this.BtnTKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTKaydet.Name = "BtnTKaydet";
            this.BtnTKaydet.Click += new System.EventHandler(this.BtnTKaydet_Click);
            // 
            // LblTabanca5
            // 
            resources.ApplyResources(this.LblTabanca5, "LblTabanca5");
            this.errorProvider1.SetError(this.LblTabanca5, resources.GetString("LblTabanca5.Error"));
            this.errorProvider1.SetIconAlignment(this.LblTabanca5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblTabanca5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblTabanca5, ((int)(resources.GetObject("LblTabanca5.IconPadding"))));
            this.LblTabanca5.Name = "LblTabanca5";
            // 
            // CbYakitTuru5
            // 
            resources.ApplyResources(this.CbYakitTuru5, "CbYakitTuru5");
            this.errorProvider1.SetError(this.CbYakitTuru5, resources.GetString("CbYakitTuru5.Error"));
            this.errorProvider1.SetIconAlignment(this.CbYakitTuru5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbYakitTuru5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbYakitTuru5, ((int)(resources.GetObject("CbYakitTuru5.IconPadding"))));
            this.CbYakitTuru5.Name = "CbYakitTuru5";
            this.CbYakitTuru5.Properties.AccessibleDescription = resources.GetString("CbYakitTuru5.Properties.AccessibleDescription");
            this.CbYakitTuru5.Properties.AccessibleName = resources.GetString("CbYakitTuru5.Properties.AccessibleName");
            this.CbYakitTuru5.Properties.AutoHeight = ((bool)(resources.GetObject("CbYakitTuru5.Properties.AutoHeight")));
            this.CbYakitTuru5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbYakitTuru5.Properties.Buttons"))))});
            this.CbYakitTuru5.Properties.NullValuePrompt = resources.GetString("CbYakitTuru5.Properties.NullValuePrompt");
            this.CbYakitTuru5.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbYakitTuru5.Properties.NullValuePromptShowForEmptyValue")));
            this.CbYakitTuru5.Enter += new System.EventHandler(this.CbYakitTuru1_Enter);
            // 
            // LblYakıtTuru5
            // 
            resources.ApplyResources(this.LblYakıtTuru5, "LblYakıtTuru5");
            this.errorProvider1.SetError(this.LblYakıtTuru5, resources.GetString("LblYakıtTuru5.Error"));
            this.errorProvider1.SetIconAlignment(this.LblYakıtTuru5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblYakıtTuru5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblYakıtTuru5, ((int)(resources.GetObject("LblYakıtTuru5.IconPadding"))));
            this.LblYakıtTuru5.Name = "LblYakıtTuru5";
            // 
            // LblTabanca4
            // 
            resources.ApplyResources(this.LblTabanca4, "LblTabanca4");
            this.errorProvider1.SetError(this.LblTabanca4, resources.GetString("LblTabanca4.Error"));
            this.errorProvider1.SetIconAlignment(this.LblTabanca4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblTabanca4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblTabanca4, ((int)(resources.GetObject("LblTabanca4.IconPadding"))));
            this.LblTabanca4.Name = "LblTabanca4";
            // 
            // CbYakitTuru4
            // 
            resources.ApplyResources(this.CbYakitTuru4, "CbYakitTuru4");
            this.errorProvider1.SetError(this.CbYakitTuru4, resources.GetString("CbYakitTuru4.Error"));
            this.errorProvider1.SetIconAlignment(this.CbYakitTuru4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbYakitTuru4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbYakitTuru4, ((int)(resources.GetObject("CbYakitTuru4.IconPadding"))));
            this.CbYakitTuru4.Name = "CbYakitTuru4";
            this.CbYakitTuru4.Properties.AccessibleDescription = resources.GetString("CbYakitTuru4.Properties.AccessibleDescription");
            this.CbYakitTuru4.Properties.AccessibleName = resources.GetString("CbYakitTuru4.Properties.AccessibleName");
            this.CbYakitTuru4.Properties.AutoHeight = ((bool)(resources.GetObject("CbYakitTuru4.Properties.AutoHeight")));
            this.CbYakitTuru4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbYakitTuru4.Properties.Buttons"))))});
            this.CbYakitTuru4.Properties.NullValuePrompt = resources.GetString("CbYakitTuru4.Properties.NullValuePrompt");
            this.CbYakitTuru4.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbYakitTuru4.Properties.NullValuePromptShowForEmptyValue")));
            this.CbYakitTuru4.Enter += new System.EventHandler(this.CbYakitTuru1_Enter);
            // 
            // LblYakıtTuru4
            // 
            resources.ApplyResources(this.LblYakıtTuru4, "LblYakıtTuru4");
            this.errorProvider1.SetError(this.LblYakıtTuru4, resources.GetString("LblYakıtTuru4.Error"));
            this.errorProvider1.SetIconAlignment(this.LblYakıtTuru4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblYakıtTuru4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblYakıtTuru4, ((int)(resources.GetObject("LblYakıtTuru4.IconPadding"))));
            this.LblYakıtTuru4.Name = "LblYakıtTuru4";
            // 
            // LblTabanca3
            // 
            resources.ApplyResources(this.LblTabanca3, "LblTabanca3");
            this.errorProvider1.SetError(this.LblTabanca3, resources.GetString("LblTabanca3.Error"));
            this.errorProvider1.SetIconAlignment(this.LblTabanca3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblTabanca3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblTabanca3, ((int)(resources.GetObject("LblTabanca3.IconPadding"))));
            this.LblTabanca3.Name = "LblTabanca3";
            // 
            // CbYakitTuru3
            // 
            resources.ApplyResources(this.CbYakitTuru3, "CbYakitTuru3");
            this.errorProvider1.SetError(this.CbYakitTuru3, resources.GetString("CbYakitTuru3.Error"));
            this.errorProvider1.SetIconAlignment(this.CbYakitTuru3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbYakitTuru3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbYakitTuru3, ((int)(resources.GetObject("CbYakitTuru3.IconPadding"))));
            this.CbYakitTuru3.Name = "CbYakitTuru3";
            this.CbYakitTuru3.Properties.AccessibleDescription = resources.GetString("CbYakitTuru3.Properties.AccessibleDescription");
            this.CbYakitTuru3.Properties.AccessibleName = resources.GetString("CbYakitTuru3.Properties.AccessibleName");
            this.CbYakitTuru3.Properties.AutoHeight = ((bool)(resources.GetObject("CbYakitTuru3.Properties.AutoHeight")));
            this.CbYakitTuru3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbYakitTuru3.Properties.Buttons"))))});
            this.CbYakitTuru3.Properties.NullValuePrompt = resources.GetString("CbYakitTuru3.Properties.NullValuePrompt");
            this.CbYakitTuru3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbYakitTuru3.Properties.NullValuePromptShowForEmptyValue")));
            this.CbYakitTuru3.Enter += new System.EventHandler(this.CbYakitTuru1_Enter);
            // 
            // LblYakıtTuru3
            // 
            resources.ApplyResources(this.LblYakıtTuru3, "LblYakıtTuru3");
            this.errorProvider1.SetError(this.LblYakıtTuru3, resources.GetString("LblYakıtTuru3.Error"));
            this.errorProvider1.SetIconAlignment(this.LblYakıtTuru3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblYakıtTuru3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblYakıtTuru3, ((int)(resources.GetObject("LblYakıtTuru3.IconPadding"))));
            this.LblYakıtTuru3.Name = "LblYakıtTuru3";
            // 
            // LblTabanca2
            // 
            resources.ApplyResources(this.LblTabanca2, "LblTabanca2");
            this.errorProvider1.SetError(this.LblTabanca2, resources.GetString("LblTabanca2.Error"));
            this.errorProvider1.SetIconAlignment(this.LblTabanca2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblTabanca2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblTabanca2, ((int)(resources.GetObject("LblTabanca2.IconPadding"))));
            this.LblTabanca2.Name = "LblTabanca2";
            // 
            // CbYakitTuru2
            // 
            resources.ApplyResources(this.CbYakitTuru2, "CbYakitTuru2");
            this.errorProvider1.SetError(this.CbYakitTuru2, resources.GetString("CbYakitTuru2.Error"));
            this.errorProvider1.SetIconAlignment(this.CbYakitTuru2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbYakitTuru2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbYakitTuru2, ((int)(resources.GetObject("CbYakitTuru2.IconPadding"))));
            this.CbYakitTuru2.Name = "CbYakitTuru2";
            this.CbYakitTuru2.Properties.AccessibleDescription = resources.GetString("CbYakitTuru2.Properties.AccessibleDescription");
            this.CbYakitTuru2.Properties.AccessibleName = resources.GetString("CbYakitTuru2.Properties.AccessibleName");
            this.CbYakitTuru2.Properties.AutoHeight = ((bool)(resources.GetObject("CbYakitTuru2.Properties.AutoHeight")));
            this.CbYakitTuru2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbYakitTuru2.Properties.Buttons"))))});
            this.CbYakitTuru2.Properties.NullValuePrompt = resources.GetString("CbYakitTuru2.Properties.NullValuePrompt");
            this.CbYakitTuru2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbYakitTuru2.Properties.NullValuePromptShowForEmptyValue")));
            this.CbYakitTuru2.Enter += new System.EventHandler(this.CbYakitTuru1_Enter);
            // 
            // LblYakıtTuru2
            // 
            resources.ApplyResources(this.LblYakıtTuru2, "LblYakıtTuru2");
            this.errorProvider1.SetError(this.LblYakıtTuru2, resources.GetString("LblYakıtTuru2.Error"));
            this.errorProvider1.SetIconAlignment(this.LblYakıtTuru2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblYakıtTuru2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblYakıtTuru2, ((int)(resources.GetObject("LblYakıtTuru2.IconPadding"))));
            this.LblYakıtTuru2.Name = "LblYakıtTuru2";
            // 
            // LblTabanca1
            // 
            resources.ApplyResources(this.LblTabanca1, "LblTabanca1");
            this.errorProvider1.SetError(this.LblTabanca1, resources.GetString("LblTabanca1.Error"));
            this.errorProvider1.SetIconAlignment(this.LblTabanca1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblTabanca1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblTabanca1, ((int)(resources.GetObject("LblTabanca1.IconPadding"))));
            this.LblTabanca1.Name = "LblTabanca1";
            // 
            // CbYakitTuru1
            // 
            resources.ApplyResources(this.CbYakitTuru1, "CbYakitTuru1");
            this.errorProvider1.SetError(this.CbYakitTuru1, resources.GetString("CbYakitTuru1.Error"));
            this.errorProvider1.SetIconAlignment(this.CbYakitTuru1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CbYakitTuru1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CbYakitTuru1, ((int)(resources.GetObject("CbYakitTuru1.IconPadding"))));
            this.CbYakitTuru1.Name = "CbYakitTuru1";
            this.CbYakitTuru1.Properties.AccessibleDescription = resources.GetString("CbYakitTuru1.Properties.AccessibleDescription");
            this.CbYakitTuru1.Properties.AccessibleName = resources.GetString("CbYakitTuru1.Properties.AccessibleName");
            this.CbYakitTuru1.Properties.AutoHeight = ((bool)(resources.GetObject("CbYakitTuru1.Properties.AutoHeight")));
            this.CbYakitTuru1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbYakitTuru1.Properties.Buttons"))))});
            this.CbYakitTuru1.Properties.NullValuePrompt = resources.GetString("CbYakitTuru1.Properties.NullValuePrompt");
            this.CbYakitTuru1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbYakitTuru1.Properties.NullValuePromptShowForEmptyValue")));
            this.CbYakitTuru1.Enter += new System.EventHandler(this.CbYakitTuru1_Enter);
            // 
            // LblYakıtTuru
            // 
            resources.ApplyResources(this.LblYakıtTuru, "LblYakıtTuru");
            this.errorProvider1.SetError(this.LblYakıtTuru, resources.GetString("LblYakıtTuru.Error"));
            this.errorProvider1.SetIconAlignment(this.LblYakıtTuru, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblYakıtTuru.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.LblYakıtTuru, ((int)(resources.GetObject("LblYakıtTuru.IconPadding"))));
            this.LblYakıtTuru.Name = "LblYakıtTuru";
            // 
            // AltPompaPanel
            // 
            resources.ApplyResources(this.AltPompaPanel, "AltPompaPanel");
            this.AltPompaPanel.Controls.Add(this.dockPanel1_Container);
            this.AltPompaPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.errorProvider1.SetError(this.AltPompaPanel, resources.GetString("AltPompaPanel.Error"));
            this.AltPompaPanel.FloatVertical = true;
            this.errorProvider1.SetIconAlignment(this.AltPompaPanel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("AltPompaPanel.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.AltPompaPanel, ((int)(resources.GetObject("AltPompaPanel.IconPadding"))));
            this.AltPompaPanel.ID = new System.Guid("758a7d68-38eb-4d8d-afdc-5c687c9146de");
            this.AltPompaPanel.Name = "AltPompaPanel";
            this.AltPompaPanel.Options.AllowDockFill = false;
            this.AltPompaPanel.Options.AllowDockLeft = false;
            this.AltPompaPanel.Options.AllowDockRight = false;
            this.AltPompaPanel.Options.AllowDockTop = false;
            this.AltPompaPanel.Options.ShowCloseButton = false;
            this.AltPompaPanel.OriginalSize = new System.Drawing.Size(1074, 358);
            this.AltPompaPanel.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.AltPompaPanel_VisibilityChanged);
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.BtnYeniPompa);
            this.errorProvider1.SetError(this.panelControl1, resources.GetString("panelControl1.Error"));
            this.errorProvider1.SetIconAlignment(this.panelControl1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelControl1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.panelControl1, ((int)(resources.GetObject("panelControl1.IconPadding"))));
            this.panelControl1.LookAndFeel.SkinName = "Caramel";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            // 
            // BtnYeniPompa
            // 
            resources.ApplyResources(this.BtnYeniPompa, "BtnYeniPompa");
            this.errorProvider1.SetError(this.BtnYeniPompa, resources.GetString("BtnYeniPompa.Error"));
            this.errorProvider1.SetIconAlignment(this.BtnYeniPompa, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BtnYeniPompa.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BtnYeniPompa, ((int)(resources.GetObject("BtnYeniPompa.IconPadding"))));
            this.BtnYeniPompa.Image = ((System.Drawing.Image)(resources.GetObject("BtnYeniPompa.Image")));
            this.BtnYeniPompa.LookAndFeel.SkinName = "Caramel";
            this.BtnYeniPompa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnYeniPompa.Name = "BtnYeniPompa";
            this.BtnYeniPompa.Click += new System.EventHandler(this.BtnYeniPompa_Click);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.AltPompaPanel});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // controlContainer1
            // 
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.errorProvider1.SetError(this.controlContainer1, resources.GetString("controlContainer1.Error"));
            this.errorProvider1.SetIconAlignment(this.controlContainer1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("controlContainer1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.controlContainer1, ((int)(resources.GetObject("controlContainer1.IconPadding"))));
            this.controlContainer1.Name = "controlContainer1";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // FrmAdaPompaList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.AltPompaPanel);
            this.errorProvider1.SetError(this, resources.GetString("$this.Error"));
            this.errorProvider1.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "FrmAdaPompaList";
            this.Load += new System.EventHandler(this.FrmAdaPompaList_Load);
            this.Click += new System.EventHandler(this.FrmAdaPompaList_Click);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControlAda_Pompa)).EndInit();
            this.TabControlAda_Pompa.ResumeLayout(false);
            this.TabPagePompa.ResumeLayout(false);
            this.groupBoxPompa.ResumeLayout(false);
            this.groupBoxPompa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPompaNoArka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPompaAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPompaNoOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAda_Abu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewAbu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAbu)).EndInit();
            this.grpAbu.ResumeLayout(false);
            this.groupBoxAbu.ResumeLayout(false);
            this.groupBoxAbu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbAbuPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPortTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAbuTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAbuAdres.Properties)).EndInit();
            this.groupBoxBeyin.ResumeLayout(false);
            this.groupBoxBeyin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeyinSayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTabancaSay.Properties)).EndInit();
            this.TabPageTabanca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBeyinTabanca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewBeyinTabanca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBeyin)).EndInit();
            this.grpBeyin.ResumeLayout(false);
            this.grpBeyin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ce_TTS5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ce_TTS4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ce_TTS3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ce_TTS2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ce_TTS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Te_Tasit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Te_Tasit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Te_Tasit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Te_Tasit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Te_Tasit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTankAdi5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTankAdi4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTankAdi3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTankAdi2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTankAdi1.Properties)).EndInit();
            this.groupBeyinPompa.ResumeLayout(false);
            this.groupBeyinPompa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbHaneleriKaydirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKartOkuyucu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKartOkuyuculumu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPompaNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeyinNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYakitTuru5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYakitTuru4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYakitTuru3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYakitTuru2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYakitTuru1.Properties)).EndInit();
            this.AltPompaPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
