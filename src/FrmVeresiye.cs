/*
 * Builds the control's fields, an editable line grid and four lookup panels, and wires their
 * events.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmVeresiye : UserControl
    {
        /// <summary>
        /// Layout is suspended until every property is set, then resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVeresiye));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();

            this.BtnVeresiyeFisKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.LblMusteri = new DevExpress.XtraEditors.LabelControl();
            this.CbMusteri = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAc = new DevExpress.XtraEditors.SimpleButton();
            this.CbBelgeTarihi = new DevExpress.XtraEditors.DateEdit();
            this.TxtBelgeNo = new System.Windows.Forms.TextBox();
            this.CbSeriNo = new System.Windows.Forms.ComboBox();
            this.LblBelgeTarihi = new System.Windows.Forms.Label();
            this.LblBelgeNo = new System.Windows.Forms.Label();
            this.LblSeriNo = new System.Windows.Forms.Label();
            this.LblToplam = new System.Windows.Forms.Label();
            this.Lbltson = new System.Windows.Forms.Label();
            this.GrdVeresiye = new System.Windows.Forms.DataGridView();
            this.YakitTuru = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Plaka = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Miktar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirimFiyat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tutar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LblVeresiyeID = new DevExpress.XtraEditors.LabelControl();
            this.panelVeresiyeFis = new DevExpress.XtraEditors.PanelControl();
            this.btnOtomasyondanAra = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.butonYeni = new DevExpress.XtraEditors.SimpleButton();
            this.butonAc = new DevExpress.XtraEditors.SimpleButton();
            this.txtVeresiyeBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtBelgeDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.grpMusteri = new DevExpress.XtraEditors.GroupControl();
            this.txtMusteriYetkili = new DevExpress.XtraEditors.TextEdit();
            this.txtMusteriAdi = new DevExpress.XtraEditors.TextEdit();
            this.lblYetkili = new DevExpress.XtraEditors.LabelControl();
            this.txtMusteriNo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblVMusteriAdi = new DevExpress.XtraEditors.LabelControl();
            this.lblVMusteri = new DevExpress.XtraEditors.LabelControl();
            this.gridVeresiyeFis = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sdsaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sadsaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.çıkıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewVeresiyeFis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clYKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEditYakitTuru = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.clYakitTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clPlaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEditPlaka = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.clBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clSil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clSilBtnSil = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.grpMusteriListesi = new DevExpress.XtraEditors.GroupControl();
            this.btnYeniMusteriEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnMusteriListeCansel = new DevExpress.XtraEditors.SimpleButton();
            this.btnMusteriListeOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridMusteriListesi = new DevExpress.XtraGrid.GridControl();
            this.viewMusteriListesi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clMusteriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clMusteriAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clMusteriYetkili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpYakitTurleri = new DevExpress.XtraEditors.GroupControl();
            this.btnYakitTurleriCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnYakitTurleriOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridYakitTurleri = new DevExpress.XtraGrid.GridControl();
            this.viewYakitTurleri = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clYakitKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clYakitAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpPlakaListesi = new DevExpress.XtraEditors.GroupControl();
            this.btnPlakaListCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlakaListOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridPlakaListesi = new DevExpress.XtraGrid.GridControl();
            this.viewPlakaListesi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clPlakaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpOtomasyondanAra = new DevExpress.XtraEditors.GroupControl();
            this.lblOtoAra = new DevExpress.XtraEditors.LabelControl();
            this.btnOtomasyonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOtomasyonOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridOtomasyon = new DevExpress.XtraGrid.GridControl();
            this.viewOtomasyon = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clOYKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clOYAd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clOPlaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clOYMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clOYBFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clOYTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.CbMusteri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbBelgeTarihi.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbBelgeTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdVeresiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelVeresiyeFis)).BeginInit();
            this.panelVeresiyeFis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVeresiyeBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMusteri)).BeginInit();
            this.grpMusteri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriYetkili.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVeresiyeFis)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewVeresiyeFis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditYakitTuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPlaka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clSilBtnSil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMusteriListesi)).BeginInit();
            this.grpMusteriListesi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMusteriListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMusteriListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpYakitTurleri)).BeginInit();
            this.grpYakitTurleri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridYakitTurleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewYakitTurleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPlakaListesi)).BeginInit();
            this.grpPlakaListesi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlakaListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPlakaListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOtomasyondanAra)).BeginInit();
            this.grpOtomasyondanAra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOtomasyon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOtomasyon)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnVeresiyeFisKaydet
            // 
            this.BtnVeresiyeFisKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnVeresiyeFisKaydet.Appearance.Font")));
            this.BtnVeresiyeFisKaydet.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("BtnVeresiyeFisKaydet.Appearance.ForeColor")));
            this.BtnVeresiyeFisKaydet.Appearance.Options.UseFont = true;
            this.BtnVeresiyeFisKaydet.Appearance.Options.UseForeColor = true;
            this.BtnVeresiyeFisKaydet.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.save2;
            resources.ApplyResources(this.BtnVeresiyeFisKaydet, "BtnVeresiyeFisKaydet");
            this.BtnVeresiyeFisKaydet.LookAndFeel.SkinName = "Caramel";
            this.BtnVeresiyeFisKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnVeresiyeFisKaydet.Name = "BtnVeresiyeFisKaydet";
            this.BtnVeresiyeFisKaydet.Click += new System.EventHandler(this.BtnVeresiyeFisKaydet_Click);
            // 
            // LblMusteri
            // 
            resources.ApplyResources(this.LblMusteri, "LblMusteri");
            this.LblMusteri.Name = "LblMusteri";
            // 
            // CbMusteri
            // 
            resources.ApplyResources(this.CbMusteri, "CbMusteri");
            this.CbMusteri.Name = "CbMusteri";
            this.CbMusteri.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.CbMusteri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CbMusteri.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.CbMusteri.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CbMusteri_Properties_ButtonClick);
            this.CbMusteri.SelectedIndexChanged += new System.EventHandler(this.CbMusteri_SelectedIndexChanged);
            // 
            // BtnYeni
            // 
            resources.ApplyResources(this.BtnYeni, "BtnYeni");
            this.BtnYeni.Name = "BtnYeni";
            // 
            // BtnAc
            // 
            resources.ApplyResources(this.BtnAc, "BtnAc");
            this.BtnAc.Name = "BtnAc";
            this.BtnAc.Click += new System.EventHandler(this.BtnAc_Click);
            // 
            // CbBelgeTarihi
            // 
            resources.ApplyResources(this.CbBelgeTarihi, "CbBelgeTarihi");
            this.CbBelgeTarihi.Name = "CbBelgeTarihi";
            this.CbBelgeTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbBelgeTarihi.Properties.Buttons"))))});
            this.CbBelgeTarihi.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // TxtBelgeNo
            // 
            resources.ApplyResources(this.TxtBelgeNo, "TxtBelgeNo");
            this.TxtBelgeNo.Name = "TxtBelgeNo";
            // 
            // CbSeriNo
            // 
            this.CbSeriNo.FormattingEnabled = true;
            this.CbSeriNo.Items.AddRange(new object[] {
            resources.GetString("CbSeriNo.Items"),
            resources.GetString("CbSeriNo.Items1"),
            resources.GetString("CbSeriNo.Items2"),
            resources.GetString("CbSeriNo.Items3"),
            resources.GetString("CbSeriNo.Items4"),
            resources.GetString("CbSeriNo.Items5")});
            resources.ApplyResources(this.CbSeriNo, "CbSeriNo");
            this.CbSeriNo.Name = "CbSeriNo";
            // 
            // LblBelgeTarihi
            // 
            resources.ApplyResources(this.LblBelgeTarihi, "LblBelgeTarihi");
            this.LblBelgeTarihi.Name = "LblBelgeTarihi";
            // 
            // LblBelgeNo
            // 
            resources.ApplyResources(this.LblBelgeNo, "LblBelgeNo");
            this.LblBelgeNo.Name = "LblBelgeNo";
            // 
            // LblSeriNo
            // 
            resources.ApplyResources(this.LblSeriNo, "LblSeriNo");
            this.LblSeriNo.Name = "LblSeriNo";
            // 
            // LblToplam
            // 
            resources.ApplyResources(this.LblToplam, "LblToplam");
            this.LblToplam.Name = "LblToplam";
            // 
            // Lbltson
            // 
            resources.ApplyResources(this.Lbltson, "Lbltson");
            this.Lbltson.Name = "Lbltson";
            // 
            // GrdVeresiye
            // 
            this.GrdVeresiye.AllowUserToResizeColumns = false;
            this.GrdVeresiye.AllowUserToResizeRows = false;
            this.GrdVeresiye.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GrdVeresiye.BackgroundColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdVeresiye.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.GrdVeresiye.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GrdVeresiye.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YakitTuru,
            this.Plaka,
            this.Miktar,
            this.BirimFiyat,
            this.Tutar});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GrdVeresiye.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.GrdVeresiye, "GrdVeresiye");
            this.GrdVeresiye.MultiSelect = false;
            this.GrdVeresiye.Name = "GrdVeresiye";
            this.GrdVeresiye.RowHeadersVisible = false;
            this.GrdVeresiye.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdVeresiye_CellEndEdit);
            // 
            // YakitTuru
            // 
            this.YakitTuru.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.YakitTuru, "YakitTuru");
            this.YakitTuru.Name = "YakitTuru";
            // 
            // Plaka
            // 
            this.Plaka.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.Plaka, "Plaka");
            this.Plaka.Name = "Plaka";
            // 
            // Miktar
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "0,00";
            dataGridViewCellStyle6.NullValue = null;
            this.Miktar.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.Miktar, "Miktar");
            this.Miktar.Name = "Miktar";
            this.Miktar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Miktar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BirimFiyat
            // 
            dataGridViewCellStyle7.Format = "#,##";
            dataGridViewCellStyle7.NullValue = null;
            this.BirimFiyat.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.BirimFiyat, "BirimFiyat");
            this.BirimFiyat.Name = "BirimFiyat";
            // 
            // Tutar
            // 
            dataGridViewCellStyle8.Format = "#,##";
            dataGridViewCellStyle8.NullValue = null;
            this.Tutar.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.Tutar, "Tutar");
            this.Tutar.Name = "Tutar";
            this.Tutar.ReadOnly = true;
            this.Tutar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Tutar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LblVeresiyeID
            // 
            resources.ApplyResources(this.LblVeresiyeID, "LblVeresiyeID");
            this.LblVeresiyeID.Name = "LblVeresiyeID";
            // 
            // panelVeresiyeFis
            // 
            this.panelVeresiyeFis.Controls.Add(this.btnOtomasyondanAra);
            this.panelVeresiyeFis.Controls.Add(this.btnCancel);
            this.panelVeresiyeFis.Controls.Add(this.btnExit);
            this.panelVeresiyeFis.Controls.Add(this.btnSave);
            this.panelVeresiyeFis.Controls.Add(this.groupControl1);
            this.panelVeresiyeFis.Controls.Add(this.grpMusteri);
            this.panelVeresiyeFis.Controls.Add(this.gridVeresiyeFis);
            resources.ApplyResources(this.panelVeresiyeFis, "panelVeresiyeFis");
            this.panelVeresiyeFis.LookAndFeel.SkinName = "Caramel";
            this.panelVeresiyeFis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelVeresiyeFis.Name = "panelVeresiyeFis";
            // 
            // btnOtomasyondanAra
            // 
            this.btnOtomasyondanAra.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnOtomasyondanAra.Appearance.Font")));
            this.btnOtomasyondanAra.Appearance.Options.UseFont = true;
            this.btnOtomasyondanAra.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.search1;
            this.btnOtomasyondanAra.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnOtomasyondanAra, "btnOtomasyondanAra");
            this.btnOtomasyondanAra.LookAndFeel.SkinName = "Caramel";
            this.btnOtomasyondanAra.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOtomasyondanAra.Name = "btnOtomasyondanAra";
            this.btnOtomasyondanAra.Click += new System.EventHandler(this.btnOtomasyondanAra_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.Appearance.Font")));
            this.btnCancel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnCancel.Appearance.ForeColor")));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.delete;
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.LookAndFeel.SkinName = "Caramel";
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnExit.Appearance.Font")));
            this.btnExit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnExit.Appearance.ForeColor")));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Appearance.Options.UseForeColor = true;
            this.btnExit.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.shut_down2;
            this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.LookAndFeel.SkinName = "Caramel";
            this.btnExit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnExit.Name = "btnExit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSave.Appearance.Font")));
            this.btnSave.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnSave.Appearance.ForeColor")));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.save2;
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.LookAndFeel.SkinName = "Caramel";
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImageLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupControl1.CaptionImagePadding = new System.Windows.Forms.Padding(-12, 0, 0, 0);
            this.groupControl1.Controls.Add(this.butonYeni);
            this.groupControl1.Controls.Add(this.butonAc);
            this.groupControl1.Controls.Add(this.txtVeresiyeBelgeNo);
            this.groupControl1.Controls.Add(this.comboBoxEdit1);
            this.groupControl1.Controls.Add(this.dtBelgeDate);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.LookAndFeel.SkinName = "Caramel";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            // 
            // butonYeni
            // 
            this.butonYeni.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.add7;
            this.butonYeni.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.butonYeni, "butonYeni");
            this.butonYeni.LookAndFeel.SkinName = "Caramel";
            this.butonYeni.LookAndFeel.UseDefaultLookAndFeel = false;
            this.butonYeni.Name = "butonYeni";
            // 
            // butonAc
            // 
            this.butonAc.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YAc;
            this.butonAc.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.butonAc, "butonAc");
            this.butonAc.LookAndFeel.SkinName = "Caramel";
            this.butonAc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.butonAc.Name = "butonAc";
            // 
            // txtVeresiyeBelgeNo
            // 
            resources.ApplyResources(this.txtVeresiyeBelgeNo, "txtVeresiyeBelgeNo");
            this.txtVeresiyeBelgeNo.Name = "txtVeresiyeBelgeNo";
            // 
            // comboBoxEdit1
            // 
            resources.ApplyResources(this.comboBoxEdit1, "comboBoxEdit1");
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit1.Properties.Buttons"))))});
            this.comboBoxEdit1.Properties.LookAndFeel.SkinName = "Caramel";
            this.comboBoxEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // dtBelgeDate
            // 
            resources.ApplyResources(this.dtBelgeDate, "dtBelgeDate");
            this.dtBelgeDate.Name = "dtBelgeDate";
            this.dtBelgeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtBelgeDate.Properties.Buttons"))))});
            this.dtBelgeDate.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.dtBelgeDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBelgeDate.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.dtBelgeDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBelgeDate.Properties.LookAndFeel.SkinName = "Caramel";
            this.dtBelgeDate.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dtBelgeDate.Properties.Mask.EditMask = ((string)(resources.GetObject("dtBelgeDate.Properties.Mask.EditMask")));
            this.dtBelgeDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dtBelgeDate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dtBelgeDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // grpMusteri
            // 
            this.grpMusteri.CaptionImagePadding = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.grpMusteri.Controls.Add(this.txtMusteriYetkili);
            this.grpMusteri.Controls.Add(this.txtMusteriAdi);
            this.grpMusteri.Controls.Add(this.lblYetkili);
            this.grpMusteri.Controls.Add(this.txtMusteriNo);
            this.grpMusteri.Controls.Add(this.lblVMusteriAdi);
            this.grpMusteri.Controls.Add(this.lblVMusteri);
            resources.ApplyResources(this.grpMusteri, "grpMusteri");
            this.grpMusteri.LookAndFeel.SkinName = "Caramel";
            this.grpMusteri.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpMusteri.Name = "grpMusteri";
            // 
            // txtMusteriYetkili
            // 
            resources.ApplyResources(this.txtMusteriYetkili, "txtMusteriYetkili");
            this.txtMusteriYetkili.Name = "txtMusteriYetkili";
            this.txtMusteriYetkili.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtMusteriYetkili.Properties.Appearance.BackColor")));
            this.txtMusteriYetkili.Properties.Appearance.Options.UseBackColor = true;
            this.txtMusteriYetkili.Properties.LookAndFeel.SkinName = "Caramel";
            this.txtMusteriYetkili.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // txtMusteriAdi
            // 
            resources.ApplyResources(this.txtMusteriAdi, "txtMusteriAdi");
            this.txtMusteriAdi.Name = "txtMusteriAdi";
            this.txtMusteriAdi.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtMusteriAdi.Properties.Appearance.BackColor")));
            this.txtMusteriAdi.Properties.Appearance.Options.UseBackColor = true;
            this.txtMusteriAdi.Properties.LookAndFeel.SkinName = "Caramel";
            this.txtMusteriAdi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // lblYetkili
            // 
            this.lblYetkili.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblYetkili.Appearance.Font")));
            resources.ApplyResources(this.lblYetkili, "lblYetkili");
            this.lblYetkili.Name = "lblYetkili";
            // 
            // txtMusteriNo
            // 
            resources.ApplyResources(this.txtMusteriNo, "txtMusteriNo");
            this.txtMusteriNo.Name = "txtMusteriNo";
            this.txtMusteriNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMusteriNo.Properties.LookAndFeel.SkinName = "Caramel";
            this.txtMusteriNo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtMusteriNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // lblVMusteriAdi
            // 
            this.lblVMusteriAdi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblVMusteriAdi.Appearance.Font")));
            resources.ApplyResources(this.lblVMusteriAdi, "lblVMusteriAdi");
            this.lblVMusteriAdi.Name = "lblVMusteriAdi";
            // 
            // lblVMusteri
            // 
            this.lblVMusteri.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblVMusteri.Appearance.Font")));
            resources.ApplyResources(this.lblVMusteri, "lblVMusteri");
            this.lblVMusteri.Name = "lblVMusteri";
            // 
            // gridVeresiyeFis
            // 
            this.gridVeresiyeFis.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.gridVeresiyeFis, "gridVeresiyeFis");
            this.gridVeresiyeFis.LookAndFeel.SkinName = "Caramel";
            this.gridVeresiyeFis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridVeresiyeFis.MainView = this.viewVeresiyeFis;
            this.gridVeresiyeFis.Name = "gridVeresiyeFis";
            this.gridVeresiyeFis.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEditYakitTuru,
            this.btnEditPlaka,
            this.clSilBtnSil});
            this.gridVeresiyeFis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewVeresiyeFis});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sdsaToolStripMenuItem,
            this.sadsaToolStripMenuItem,
            this.toolStripMenuItem1,
            this.çıkıToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // sdsaToolStripMenuItem
            // 
            resources.ApplyResources(this.sdsaToolStripMenuItem, "sdsaToolStripMenuItem");
            this.sdsaToolStripMenuItem.ForeColor = System.Drawing.Color.Blue;
            this.sdsaToolStripMenuItem.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YKaydet32;
            this.sdsaToolStripMenuItem.Name = "sdsaToolStripMenuItem";
            // 
            // sadsaToolStripMenuItem
            // 
            resources.ApplyResources(this.sadsaToolStripMenuItem, "sadsaToolStripMenuItem");
            this.sadsaToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.sadsaToolStripMenuItem.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YSil16i;
            this.sadsaToolStripMenuItem.Name = "sadsaToolStripMenuItem";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // çıkıToolStripMenuItem
            // 
            resources.ApplyResources(this.çıkıToolStripMenuItem, "çıkıToolStripMenuItem");
            this.çıkıToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.çıkıToolStripMenuItem.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YCikis32_1;
            this.çıkıToolStripMenuItem.Name = "çıkıToolStripMenuItem";
            // 
            // viewVeresiyeFis
            // 
            this.viewVeresiyeFis.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.ColumnFilterButton.BackColor")));
            this.viewVeresiyeFis.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.ColumnFilterButton.BackColor2")));
            this.viewVeresiyeFis.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.ColumnFilterButton.BorderColor")));
            this.viewVeresiyeFis.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.ColumnFilterButton.ForeColor")));
            this.viewVeresiyeFis.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewVeresiyeFis.Appearance.ColumnFilterButton.GradientMode")));
            this.viewVeresiyeFis.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.viewVeresiyeFis.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.ColumnFilterButtonActive.BackColor")));
            this.viewVeresiyeFis.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.viewVeresiyeFis.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.viewVeresiyeFis.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.viewVeresiyeFis.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewVeresiyeFis.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.viewVeresiyeFis.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.viewVeresiyeFis.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.Empty.BackColor")));
            this.viewVeresiyeFis.Appearance.Empty.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.EvenRow.BackColor")));
            this.viewVeresiyeFis.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.EvenRow.ForeColor")));
            this.viewVeresiyeFis.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.EvenRow.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FilterCloseButton.BackColor")));
            this.viewVeresiyeFis.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FilterCloseButton.BackColor2")));
            this.viewVeresiyeFis.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FilterCloseButton.BorderColor")));
            this.viewVeresiyeFis.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FilterCloseButton.ForeColor")));
            this.viewVeresiyeFis.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewVeresiyeFis.Appearance.FilterCloseButton.GradientMode")));
            this.viewVeresiyeFis.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.viewVeresiyeFis.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FilterPanel.BackColor")));
            this.viewVeresiyeFis.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FilterPanel.ForeColor")));
            this.viewVeresiyeFis.Appearance.FilterPanel.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.FilterPanel.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FixedLine.BackColor")));
            this.viewVeresiyeFis.Appearance.FixedLine.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FocusedCell.BackColor")));
            this.viewVeresiyeFis.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FocusedCell.ForeColor")));
            this.viewVeresiyeFis.Appearance.FocusedCell.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.FocusedCell.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FocusedRow.BackColor")));
            this.viewVeresiyeFis.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FocusedRow.ForeColor")));
            this.viewVeresiyeFis.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.FocusedRow.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FooterPanel.BackColor")));
            this.viewVeresiyeFis.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FooterPanel.BackColor2")));
            this.viewVeresiyeFis.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FooterPanel.BorderColor")));
            this.viewVeresiyeFis.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("viewVeresiyeFis.Appearance.FooterPanel.Font")));
            this.viewVeresiyeFis.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.FooterPanel.ForeColor")));
            this.viewVeresiyeFis.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewVeresiyeFis.Appearance.FooterPanel.GradientMode")));
            this.viewVeresiyeFis.Appearance.FooterPanel.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.viewVeresiyeFis.Appearance.FooterPanel.Options.UseFont = true;
            this.viewVeresiyeFis.Appearance.FooterPanel.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.GroupButton.BackColor")));
            this.viewVeresiyeFis.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.GroupButton.BorderColor")));
            this.viewVeresiyeFis.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.GroupButton.ForeColor")));
            this.viewVeresiyeFis.Appearance.GroupButton.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.GroupButton.Options.UseBorderColor = true;
            this.viewVeresiyeFis.Appearance.GroupButton.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.GroupFooter.BackColor")));
            this.viewVeresiyeFis.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.GroupFooter.BorderColor")));
            this.viewVeresiyeFis.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.GroupFooter.ForeColor")));
            this.viewVeresiyeFis.Appearance.GroupFooter.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.viewVeresiyeFis.Appearance.GroupFooter.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.GroupPanel.BackColor")));
            this.viewVeresiyeFis.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.GroupPanel.ForeColor")));
            this.viewVeresiyeFis.Appearance.GroupPanel.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.GroupPanel.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.GroupRow.BackColor")));
            this.viewVeresiyeFis.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.GroupRow.BorderColor")));
            this.viewVeresiyeFis.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("viewVeresiyeFis.Appearance.GroupRow.Font")));
            this.viewVeresiyeFis.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.GroupRow.ForeColor")));
            this.viewVeresiyeFis.Appearance.GroupRow.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.GroupRow.Options.UseBorderColor = true;
            this.viewVeresiyeFis.Appearance.GroupRow.Options.UseFont = true;
            this.viewVeresiyeFis.Appearance.GroupRow.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.HeaderPanel.BackColor")));
            this.viewVeresiyeFis.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.HeaderPanel.BackColor2")));
            this.viewVeresiyeFis.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.HeaderPanel.BorderColor")));
            this.viewVeresiyeFis.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("viewVeresiyeFis.Appearance.HeaderPanel.Font")));
            this.viewVeresiyeFis.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.HeaderPanel.ForeColor")));
            this.viewVeresiyeFis.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewVeresiyeFis.Appearance.HeaderPanel.GradientMode")));
            this.viewVeresiyeFis.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.viewVeresiyeFis.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewVeresiyeFis.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.HideSelectionRow.BackColor")));
            this.viewVeresiyeFis.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.HideSelectionRow.ForeColor")));
            this.viewVeresiyeFis.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.HorzLine.BackColor")));
            this.viewVeresiyeFis.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.OddRow.BackColor")));
            this.viewVeresiyeFis.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.OddRow.ForeColor")));
            this.viewVeresiyeFis.Appearance.OddRow.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.OddRow.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.Preview.BackColor")));
            this.viewVeresiyeFis.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.Preview.ForeColor")));
            this.viewVeresiyeFis.Appearance.Preview.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.Preview.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.Row.BackColor")));
            this.viewVeresiyeFis.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.Row.ForeColor")));
            this.viewVeresiyeFis.Appearance.Row.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.Row.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.RowSeparator.BackColor")));
            this.viewVeresiyeFis.Appearance.RowSeparator.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.SelectedRow.BackColor")));
            this.viewVeresiyeFis.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.SelectedRow.ForeColor")));
            this.viewVeresiyeFis.Appearance.SelectedRow.Options.UseBackColor = true;
            this.viewVeresiyeFis.Appearance.SelectedRow.Options.UseForeColor = true;
            this.viewVeresiyeFis.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewVeresiyeFis.Appearance.VertLine.BackColor")));
            this.viewVeresiyeFis.Appearance.VertLine.Options.UseBackColor = true;
            this.viewVeresiyeFis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clYKodu,
            this.clYakitTuru,
            this.clPlaka,
            this.clBirimFiyat,
            this.clMiktar,
            this.clTutar,
            this.clSil});
            this.viewVeresiyeFis.GridControl = this.gridVeresiyeFis;
            this.viewVeresiyeFis.Name = "viewVeresiyeFis";
            this.viewVeresiyeFis.OptionsView.EnableAppearanceEvenRow = true;
            this.viewVeresiyeFis.OptionsView.EnableAppearanceOddRow = true;
            this.viewVeresiyeFis.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.viewVeresiyeFis.OptionsView.RowAutoHeight = true;
            this.viewVeresiyeFis.OptionsView.ShowFooter = true;
            this.viewVeresiyeFis.OptionsView.ShowGroupPanel = false;
            this.viewVeresiyeFis.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewVeresiyeFis_CellValueChanged);
            this.viewVeresiyeFis.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewVeresiyeFis_CellValueChanging);
            // 
            // clYKodu
            // 
            this.clYKodu.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("clYKodu.AppearanceHeader.Font")));
            this.clYKodu.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("clYKodu.AppearanceHeader.ForeColor")));
            this.clYKodu.AppearanceHeader.Options.UseFont = true;
            this.clYKodu.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.clYKodu, "clYKodu");
            this.clYKodu.ColumnEdit = this.btnEditYakitTuru;
            this.clYKodu.FieldName = "YakitKodu";
            this.clYKodu.Name = "clYKodu";
            // 
            // btnEditYakitTuru
            // 
            resources.ApplyResources(this.btnEditYakitTuru, "btnEditYakitTuru");
            this.btnEditYakitTuru.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditYakitTuru.LookAndFeel.SkinName = "Caramel";
            this.btnEditYakitTuru.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnEditYakitTuru.Name = "btnEditYakitTuru";
            this.btnEditYakitTuru.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditYakitTuru_ButtonClick);
            // 
            // clYakitTuru
            // 
            this.clYakitTuru.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("clYakitTuru.AppearanceCell.Font")));
            this.clYakitTuru.AppearanceCell.Options.UseFont = true;
            this.clYakitTuru.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("clYakitTuru.AppearanceHeader.Font")));
            this.clYakitTuru.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("clYakitTuru.AppearanceHeader.ForeColor")));
            this.clYakitTuru.AppearanceHeader.Options.UseFont = true;
            this.clYakitTuru.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.clYakitTuru, "clYakitTuru");
            this.clYakitTuru.FieldName = "YakitAdi";
            this.clYakitTuru.Name = "clYakitTuru";
            this.clYakitTuru.OptionsColumn.AllowEdit = false;
            this.clYakitTuru.OptionsColumn.ReadOnly = true;
            // 
            // clPlaka
            // 
            this.clPlaka.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("clPlaka.AppearanceCell.Font")));
            this.clPlaka.AppearanceCell.Options.UseFont = true;
            this.clPlaka.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("clPlaka.AppearanceHeader.Font")));
            this.clPlaka.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("clPlaka.AppearanceHeader.ForeColor")));
            this.clPlaka.AppearanceHeader.Options.UseFont = true;
            this.clPlaka.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.clPlaka, "clPlaka");
            this.clPlaka.ColumnEdit = this.btnEditPlaka;
            this.clPlaka.FieldName = "Plaka";
            this.clPlaka.Name = "clPlaka";
            // 
            // btnEditPlaka
            // 
            this.btnEditPlaka.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditPlaka.LookAndFeel.SkinName = "Caramel";
            this.btnEditPlaka.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnEditPlaka.Name = "btnEditPlaka";
            this.btnEditPlaka.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditPlaka_ButtonClick);
            // 
            // clBirimFiyat
            // 
            this.clBirimFiyat.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("clBirimFiyat.AppearanceCell.Font")));
            this.clBirimFiyat.AppearanceCell.Options.UseFont = true;
            this.clBirimFiyat.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("clBirimFiyat.AppearanceHeader.Font")));
            this.clBirimFiyat.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("clBirimFiyat.AppearanceHeader.ForeColor")));
            this.clBirimFiyat.AppearanceHeader.Options.UseFont = true;
            this.clBirimFiyat.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.clBirimFiyat, "clBirimFiyat");
            this.clBirimFiyat.DisplayFormat.FormatString = "{0:#,##0.000 TL}";
            this.clBirimFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clBirimFiyat.FieldName = "BirimFiyat";
            this.clBirimFiyat.Name = "clBirimFiyat";
            this.clBirimFiyat.OptionsColumn.AllowEdit = false;
            this.clBirimFiyat.OptionsColumn.ReadOnly = true;
            // 
            // clMiktar
            // 
            this.clMiktar.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("clMiktar.AppearanceCell.Font")));
            this.clMiktar.AppearanceCell.Options.UseFont = true;
            this.clMiktar.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("clMiktar.AppearanceHeader.Font")));
            this.clMiktar.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("clMiktar.AppearanceHeader.ForeColor")));
            this.clMiktar.AppearanceHeader.Options.UseFont = true;
            this.clMiktar.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.clMiktar, "clMiktar");
            this.clMiktar.DisplayFormat.FormatString = "{0:#,##0.00 Lt}";
            this.clMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clMiktar.FieldName = "Miktar";
            this.clMiktar.Name = "clMiktar";
            this.clMiktar.SummaryItem.DisplayFormat = ((string)(resources.GetObject("clMiktar.SummaryItem.DisplayFormat")));
            this.clMiktar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // clTutar
            // 
            this.clTutar.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("clTutar.AppearanceCell.Font")));
            this.clTutar.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("clTutar.AppearanceCell.ForeColor")));
            this.clTutar.AppearanceCell.Options.UseFont = true;
            this.clTutar.AppearanceCell.Options.UseForeColor = true;
            this.clTutar.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("clTutar.AppearanceHeader.Font")));
            this.clTutar.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("clTutar.AppearanceHeader.ForeColor")));
            this.clTutar.AppearanceHeader.Options.UseFont = true;
            this.clTutar.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.clTutar, "clTutar");
            this.clTutar.DisplayFormat.FormatString = "{0:#,##0.00 TL}";
            this.clTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clTutar.FieldName = "Tutar";
            this.clTutar.Name = "clTutar";
            this.clTutar.SummaryItem.DisplayFormat = ((string)(resources.GetObject("clTutar.SummaryItem.DisplayFormat")));
            this.clTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // clSil
            // 
            this.clSil.AppearanceCell.Options.UseImage = true;
            this.clSil.AppearanceHeader.Options.UseImage = true;
            resources.ApplyResources(this.clSil, "clSil");
            this.clSil.ColumnEdit = this.clSilBtnSil;
            this.clSil.Name = "clSil";
            this.clSil.OptionsColumn.ReadOnly = true;
            // 
            // clSilBtnSil
            // 
            resources.ApplyResources(this.clSilBtnSil, "clSilBtnSil");
            this.clSilBtnSil.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YSil16i;
            this.clSilBtnSil.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clSilBtnSil.LookAndFeel.SkinName = "Caramel";
            this.clSilBtnSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.clSilBtnSil.Name = "clSilBtnSil";
            this.clSilBtnSil.ReadOnly = true;
            this.clSilBtnSil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clSilBtnSil_ButtonClick);
            // 
            // grpMusteriListesi
            // 
            this.grpMusteriListesi.CaptionImagePadding = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.grpMusteriListesi.Controls.Add(this.btnYeniMusteriEkle);
            this.grpMusteriListesi.Controls.Add(this.btnMusteriListeCansel);
            this.grpMusteriListesi.Controls.Add(this.btnMusteriListeOK);
            this.grpMusteriListesi.Controls.Add(this.gridMusteriListesi);
            resources.ApplyResources(this.grpMusteriListesi, "grpMusteriListesi");
            this.grpMusteriListesi.LookAndFeel.SkinName = "Caramel";
            this.grpMusteriListesi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpMusteriListesi.Name = "grpMusteriListesi";
            // 
            // btnYeniMusteriEkle
            // 
            this.btnYeniMusteriEkle.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.add5;
            this.btnYeniMusteriEkle.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnYeniMusteriEkle, "btnYeniMusteriEkle");
            this.btnYeniMusteriEkle.LookAndFeel.SkinName = "Caramel";
            this.btnYeniMusteriEkle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYeniMusteriEkle.Name = "btnYeniMusteriEkle";
            // 
            // btnMusteriListeCansel
            // 
            this.btnMusteriListeCansel.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.delete1;
            this.btnMusteriListeCansel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnMusteriListeCansel, "btnMusteriListeCansel");
            this.btnMusteriListeCansel.LookAndFeel.SkinName = "Caramel";
            this.btnMusteriListeCansel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnMusteriListeCansel.Name = "btnMusteriListeCansel";
            this.btnMusteriListeCansel.Click += new System.EventHandler(this.btnMusteriListeCansel_Click);
            // 
            // btnMusteriListeOK
            // 
            this.btnMusteriListeOK.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.accept4;
            this.btnMusteriListeOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnMusteriListeOK, "btnMusteriListeOK");
            this.btnMusteriListeOK.LookAndFeel.SkinName = "Caramel";
            this.btnMusteriListeOK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnMusteriListeOK.Name = "btnMusteriListeOK";
            this.btnMusteriListeOK.Click += new System.EventHandler(this.btnMusteriListeOK_Click);
            // 
            // gridMusteriListesi
            // 
            resources.ApplyResources(this.gridMusteriListesi, "gridMusteriListesi");
            this.gridMusteriListesi.LookAndFeel.SkinName = "Caramel";
            this.gridMusteriListesi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMusteriListesi.MainView = this.viewMusteriListesi;
            this.gridMusteriListesi.Name = "gridMusteriListesi";
            this.gridMusteriListesi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMusteriListesi});
            // 
            // viewMusteriListesi
            // 
            this.viewMusteriListesi.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.ColumnFilterButton.BackColor")));
            this.viewMusteriListesi.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.ColumnFilterButton.BackColor2")));
            this.viewMusteriListesi.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.ColumnFilterButton.BorderColor")));
            this.viewMusteriListesi.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.ColumnFilterButton.ForeColor")));
            this.viewMusteriListesi.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewMusteriListesi.Appearance.ColumnFilterButton.GradientMode")));
            this.viewMusteriListesi.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.viewMusteriListesi.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.ColumnFilterButtonActive.BackColor")));
            this.viewMusteriListesi.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.viewMusteriListesi.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.viewMusteriListesi.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.viewMusteriListesi.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewMusteriListesi.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.viewMusteriListesi.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.viewMusteriListesi.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.Empty.BackColor")));
            this.viewMusteriListesi.Appearance.Empty.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.EvenRow.BackColor")));
            this.viewMusteriListesi.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.EvenRow.ForeColor")));
            this.viewMusteriListesi.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.EvenRow.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FilterCloseButton.BackColor")));
            this.viewMusteriListesi.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FilterCloseButton.BackColor2")));
            this.viewMusteriListesi.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FilterCloseButton.BorderColor")));
            this.viewMusteriListesi.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FilterCloseButton.ForeColor")));
            this.viewMusteriListesi.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewMusteriListesi.Appearance.FilterCloseButton.GradientMode")));
            this.viewMusteriListesi.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.viewMusteriListesi.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FilterPanel.BackColor")));
            this.viewMusteriListesi.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FilterPanel.ForeColor")));
            this.viewMusteriListesi.Appearance.FilterPanel.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.FilterPanel.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FixedLine.BackColor")));
            this.viewMusteriListesi.Appearance.FixedLine.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FocusedCell.BackColor")));
            this.viewMusteriListesi.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FocusedCell.ForeColor")));
            this.viewMusteriListesi.Appearance.FocusedCell.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.FocusedCell.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FocusedRow.BackColor")));
            this.viewMusteriListesi.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FocusedRow.ForeColor")));
            this.viewMusteriListesi.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.FocusedRow.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FooterPanel.BackColor")));
            this.viewMusteriListesi.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FooterPanel.BackColor2")));
            this.viewMusteriListesi.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FooterPanel.BorderColor")));
            this.viewMusteriListesi.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.FooterPanel.ForeColor")));
            this.viewMusteriListesi.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewMusteriListesi.Appearance.FooterPanel.GradientMode")));
            this.viewMusteriListesi.Appearance.FooterPanel.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.viewMusteriListesi.Appearance.FooterPanel.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.GroupButton.BackColor")));
            this.viewMusteriListesi.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.GroupButton.BorderColor")));
            this.viewMusteriListesi.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.GroupButton.ForeColor")));
            this.viewMusteriListesi.Appearance.GroupButton.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.GroupButton.Options.UseBorderColor = true;
            this.viewMusteriListesi.Appearance.GroupButton.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.GroupFooter.BackColor")));
            this.viewMusteriListesi.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.GroupFooter.BorderColor")));
            this.viewMusteriListesi.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.GroupFooter.ForeColor")));
            this.viewMusteriListesi.Appearance.GroupFooter.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.viewMusteriListesi.Appearance.GroupFooter.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.GroupPanel.BackColor")));
            this.viewMusteriListesi.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.GroupPanel.ForeColor")));
            this.viewMusteriListesi.Appearance.GroupPanel.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.GroupPanel.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.GroupRow.BackColor")));
            this.viewMusteriListesi.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.GroupRow.BorderColor")));
            this.viewMusteriListesi.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("viewMusteriListesi.Appearance.GroupRow.Font")));
            this.viewMusteriListesi.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.GroupRow.ForeColor")));
            this.viewMusteriListesi.Appearance.GroupRow.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.GroupRow.Options.UseBorderColor = true;
            this.viewMusteriListesi.Appearance.GroupRow.Options.UseFont = true;
            this.viewMusteriListesi.Appearance.GroupRow.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.HeaderPanel.BackColor")));
            this.viewMusteriListesi.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.HeaderPanel.BackColor2")));
            this.viewMusteriListesi.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.HeaderPanel.BorderColor")));
            this.viewMusteriListesi.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("viewMusteriListesi.Appearance.HeaderPanel.Font")));
            this.viewMusteriListesi.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.HeaderPanel.ForeColor")));
            this.viewMusteriListesi.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewMusteriListesi.Appearance.HeaderPanel.GradientMode")));
            this.viewMusteriListesi.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.viewMusteriListesi.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewMusteriListesi.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.HideSelectionRow.BackColor")));
            this.viewMusteriListesi.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.HideSelectionRow.ForeColor")));
            this.viewMusteriListesi.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.HorzLine.BackColor")));
            this.viewMusteriListesi.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.OddRow.BackColor")));
            this.viewMusteriListesi.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.OddRow.ForeColor")));
            this.viewMusteriListesi.Appearance.OddRow.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.OddRow.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.Preview.BackColor")));
            this.viewMusteriListesi.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.Preview.ForeColor")));
            this.viewMusteriListesi.Appearance.Preview.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.Preview.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.Row.BackColor")));
            this.viewMusteriListesi.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.Row.ForeColor")));
            this.viewMusteriListesi.Appearance.Row.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.Row.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.RowSeparator.BackColor")));
            this.viewMusteriListesi.Appearance.RowSeparator.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.SelectedRow.BackColor")));
            this.viewMusteriListesi.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.SelectedRow.ForeColor")));
            this.viewMusteriListesi.Appearance.SelectedRow.Options.UseBackColor = true;
            this.viewMusteriListesi.Appearance.SelectedRow.Options.UseForeColor = true;
            this.viewMusteriListesi.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewMusteriListesi.Appearance.VertLine.BackColor")));
            this.viewMusteriListesi.Appearance.VertLine.Options.UseBackColor = true;
            this.viewMusteriListesi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clMusteriKodu,
            this.clMusteriAdi,
            this.clMusteriYetkili});
            this.viewMusteriListesi.GridControl = this.gridMusteriListesi;
            this.viewMusteriListesi.Name = "viewMusteriListesi";
            this.viewMusteriListesi.OptionsBehavior.Editable = false;
            this.viewMusteriListesi.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewMusteriListesi.OptionsSelection.MultiSelect = true;
            this.viewMusteriListesi.OptionsView.EnableAppearanceEvenRow = true;
            this.viewMusteriListesi.OptionsView.EnableAppearanceOddRow = true;
            this.viewMusteriListesi.OptionsView.ShowAutoFilterRow = true;
            this.viewMusteriListesi.OptionsView.ShowGroupPanel = false;
            // 
            // clMusteriKodu
            // 
            this.clMusteriKodu.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("clMusteriKodu.AppearanceCell.Font")));
            this.clMusteriKodu.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.clMusteriKodu, "clMusteriKodu");
            this.clMusteriKodu.FieldName = "CariKodu";
            this.clMusteriKodu.Name = "clMusteriKodu";
            // 
            // clMusteriAdi
            // 
            this.clMusteriAdi.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("clMusteriAdi.AppearanceCell.Font")));
            this.clMusteriAdi.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.clMusteriAdi, "clMusteriAdi");
            this.clMusteriAdi.FieldName = "CariAdi";
            this.clMusteriAdi.Name = "clMusteriAdi";
            // 
            // clMusteriYetkili
            // 
            this.clMusteriYetkili.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("clMusteriYetkili.AppearanceCell.Font")));
            this.clMusteriYetkili.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.clMusteriYetkili, "clMusteriYetkili");
            this.clMusteriYetkili.FieldName = "CariYetkili";
            this.clMusteriYetkili.Name = "clMusteriYetkili";
            // 
            // grpYakitTurleri
            // 
            this.grpYakitTurleri.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.grpYakitTurleri.CaptionImagePadding = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.grpYakitTurleri.Controls.Add(this.btnYakitTurleriCancel);
            this.grpYakitTurleri.Controls.Add(this.btnYakitTurleriOK);
            this.grpYakitTurleri.Controls.Add(this.gridYakitTurleri);
            resources.ApplyResources(this.grpYakitTurleri, "grpYakitTurleri");
            this.grpYakitTurleri.LookAndFeel.SkinName = "Caramel";
            this.grpYakitTurleri.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpYakitTurleri.Name = "grpYakitTurleri";
            // 
            // btnYakitTurleriCancel
            // 
            this.btnYakitTurleriCancel.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.YVardiyeIptal;
            this.btnYakitTurleriCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnYakitTurleriCancel, "btnYakitTurleriCancel");
            this.btnYakitTurleriCancel.LookAndFeel.SkinName = "Caramel";
            this.btnYakitTurleriCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYakitTurleriCancel.Name = "btnYakitTurleriCancel";
            this.btnYakitTurleriCancel.Click += new System.EventHandler(this.btnYakitTurleriCancel_Click);
            // 
            // btnYakitTurleriOK
            // 
            this.btnYakitTurleriOK.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.accept3;
            this.btnYakitTurleriOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnYakitTurleriOK, "btnYakitTurleriOK");
            this.btnYakitTurleriOK.LookAndFeel.SkinName = "Caramel";
            this.btnYakitTurleriOK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYakitTurleriOK.Name = "btnYakitTurleriOK";
            this.btnYakitTurleriOK.Click += new System.EventHandler(this.btnYakitTurleriOK_Click);
            // 
            // gridYakitTurleri
            // 
            resources.ApplyResources(this.gridYakitTurleri, "gridYakitTurleri");
            this.gridYakitTurleri.LookAndFeel.SkinName = "Caramel";
            this.gridYakitTurleri.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridYakitTurleri.MainView = this.viewYakitTurleri;
            this.gridYakitTurleri.Name = "gridYakitTurleri";
            this.gridYakitTurleri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewYakitTurleri});
            // 
            // viewYakitTurleri
            // 
            this.viewYakitTurleri.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.ColumnFilterButton.BackColor")));
            this.viewYakitTurleri.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.ColumnFilterButton.BackColor2")));
            this.viewYakitTurleri.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.ColumnFilterButton.BorderColor")));
            this.viewYakitTurleri.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.ColumnFilterButton.ForeColor")));
            this.viewYakitTurleri.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewYakitTurleri.Appearance.ColumnFilterButton.GradientMode")));
            this.viewYakitTurleri.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.viewYakitTurleri.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.ColumnFilterButtonActive.BackColor")));
            this.viewYakitTurleri.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.viewYakitTurleri.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.viewYakitTurleri.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.viewYakitTurleri.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewYakitTurleri.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.viewYakitTurleri.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.viewYakitTurleri.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.Empty.BackColor")));
            this.viewYakitTurleri.Appearance.Empty.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.EvenRow.BackColor")));
            this.viewYakitTurleri.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.EvenRow.ForeColor")));
            this.viewYakitTurleri.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.EvenRow.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FilterCloseButton.BackColor")));
            this.viewYakitTurleri.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FilterCloseButton.BackColor2")));
            this.viewYakitTurleri.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FilterCloseButton.BorderColor")));
            this.viewYakitTurleri.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FilterCloseButton.ForeColor")));
            this.viewYakitTurleri.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewYakitTurleri.Appearance.FilterCloseButton.GradientMode")));
            this.viewYakitTurleri.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.viewYakitTurleri.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FilterPanel.BackColor")));
            this.viewYakitTurleri.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FilterPanel.ForeColor")));
            this.viewYakitTurleri.Appearance.FilterPanel.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.FilterPanel.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FixedLine.BackColor")));
            this.viewYakitTurleri.Appearance.FixedLine.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FocusedCell.BackColor")));
            this.viewYakitTurleri.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FocusedCell.ForeColor")));
            this.viewYakitTurleri.Appearance.FocusedCell.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.FocusedCell.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FocusedRow.BackColor")));
            this.viewYakitTurleri.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FocusedRow.ForeColor")));
            this.viewYakitTurleri.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.FocusedRow.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FooterPanel.BackColor")));
            this.viewYakitTurleri.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FooterPanel.BackColor2")));
            this.viewYakitTurleri.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FooterPanel.BorderColor")));
            this.viewYakitTurleri.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.FooterPanel.ForeColor")));
            this.viewYakitTurleri.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewYakitTurleri.Appearance.FooterPanel.GradientMode")));
            this.viewYakitTurleri.Appearance.FooterPanel.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.viewYakitTurleri.Appearance.FooterPanel.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.GroupButton.BackColor")));
            this.viewYakitTurleri.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.GroupButton.BorderColor")));
            this.viewYakitTurleri.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.GroupButton.ForeColor")));
            this.viewYakitTurleri.Appearance.GroupButton.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.GroupButton.Options.UseBorderColor = true;
            this.viewYakitTurleri.Appearance.GroupButton.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.GroupFooter.BackColor")));
            this.viewYakitTurleri.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.GroupFooter.BorderColor")));
            this.viewYakitTurleri.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.GroupFooter.ForeColor")));
            this.viewYakitTurleri.Appearance.GroupFooter.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.viewYakitTurleri.Appearance.GroupFooter.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.GroupPanel.BackColor")));
            this.viewYakitTurleri.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.GroupPanel.ForeColor")));
            this.viewYakitTurleri.Appearance.GroupPanel.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.GroupPanel.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.GroupRow.BackColor")));
            this.viewYakitTurleri.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.GroupRow.BorderColor")));
            this.viewYakitTurleri.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("viewYakitTurleri.Appearance.GroupRow.Font")));
            this.viewYakitTurleri.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.GroupRow.ForeColor")));
            this.viewYakitTurleri.Appearance.GroupRow.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.GroupRow.Options.UseBorderColor = true;
            this.viewYakitTurleri.Appearance.GroupRow.Options.UseFont = true;
            this.viewYakitTurleri.Appearance.GroupRow.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.HeaderPanel.BackColor")));
            this.viewYakitTurleri.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.HeaderPanel.BackColor2")));
            this.viewYakitTurleri.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.HeaderPanel.BorderColor")));
            this.viewYakitTurleri.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("viewYakitTurleri.Appearance.HeaderPanel.Font")));
            this.viewYakitTurleri.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.HeaderPanel.ForeColor")));
            this.viewYakitTurleri.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewYakitTurleri.Appearance.HeaderPanel.GradientMode")));
            this.viewYakitTurleri.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.viewYakitTurleri.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewYakitTurleri.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.HideSelectionRow.BackColor")));
            this.viewYakitTurleri.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.HideSelectionRow.ForeColor")));
            this.viewYakitTurleri.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.HorzLine.BackColor")));
            this.viewYakitTurleri.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.OddRow.BackColor")));
            this.viewYakitTurleri.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.OddRow.ForeColor")));
            this.viewYakitTurleri.Appearance.OddRow.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.OddRow.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.Preview.BackColor")));
            this.viewYakitTurleri.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.Preview.ForeColor")));
            this.viewYakitTurleri.Appearance.Preview.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.Preview.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.Row.BackColor")));
            this.viewYakitTurleri.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.Row.ForeColor")));
            this.viewYakitTurleri.Appearance.Row.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.Row.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.RowSeparator.BackColor")));
            this.viewYakitTurleri.Appearance.RowSeparator.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.SelectedRow.BackColor")));
            this.viewYakitTurleri.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.SelectedRow.ForeColor")));
            this.viewYakitTurleri.Appearance.SelectedRow.Options.UseBackColor = true;
            this.viewYakitTurleri.Appearance.SelectedRow.Options.UseForeColor = true;
            this.viewYakitTurleri.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewYakitTurleri.Appearance.VertLine.BackColor")));
            this.viewYakitTurleri.Appearance.VertLine.Options.UseBackColor = true;
            this.viewYakitTurleri.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clYakitKodu,
            this.clYakitAdi});
            this.viewYakitTurleri.GridControl = this.gridYakitTurleri;
            this.viewYakitTurleri.Name = "viewYakitTurleri";
            this.viewYakitTurleri.OptionsBehavior.Editable = false;
            this.viewYakitTurleri.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewYakitTurleri.OptionsSelection.MultiSelect = true;
            this.viewYakitTurleri.OptionsView.EnableAppearanceEvenRow = true;
            this.viewYakitTurleri.OptionsView.EnableAppearanceOddRow = true;
            this.viewYakitTurleri.OptionsView.ShowAutoFilterRow = true;
            this.viewYakitTurleri.OptionsView.ShowGroupPanel = false;
            // 
            // clYakitKodu
            // 
            this.clYakitKodu.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("clYakitKodu.AppearanceCell.Font")));
            this.clYakitKodu.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.clYakitKodu, "clYakitKodu");
            this.clYakitKodu.FieldName = "YakitKodu";
            this.clYakitKodu.Name = "clYakitKodu";
            // 
            // clYakitAdi
            // 
            this.clYakitAdi.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("clYakitAdi.AppearanceCell.Font")));
            this.clYakitAdi.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.clYakitAdi, "clYakitAdi");
            this.clYakitAdi.FieldName = "YakitAdi";
            this.clYakitAdi.Name = "clYakitAdi";
            // 
            // grpPlakaListesi
            // 
            this.grpPlakaListesi.CaptionImagePadding = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.grpPlakaListesi.Controls.Add(this.btnPlakaListCancel);
            this.grpPlakaListesi.Controls.Add(this.btnPlakaListOK);
            this.grpPlakaListesi.Controls.Add(this.gridPlakaListesi);
            resources.ApplyResources(this.grpPlakaListesi, "grpPlakaListesi");
            this.grpPlakaListesi.LookAndFeel.SkinName = "Caramel";
            this.grpPlakaListesi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpPlakaListesi.Name = "grpPlakaListesi";
            // 
            // btnPlakaListCancel
            // 
            this.btnPlakaListCancel.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.delete1;
            this.btnPlakaListCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnPlakaListCancel, "btnPlakaListCancel");
            this.btnPlakaListCancel.LookAndFeel.SkinName = "Caramel";
            this.btnPlakaListCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPlakaListCancel.Name = "btnPlakaListCancel";
            this.btnPlakaListCancel.Click += new System.EventHandler(this.btnPlakaListCancel_Click);
            // 
            // btnPlakaListOK
            // 
            this.btnPlakaListOK.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.accept4;
            this.btnPlakaListOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnPlakaListOK, "btnPlakaListOK");
            this.btnPlakaListOK.LookAndFeel.SkinName = "Caramel";
            this.btnPlakaListOK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPlakaListOK.Name = "btnPlakaListOK";
            this.btnPlakaListOK.Click += new System.EventHandler(this.btnPlakaListOK_Click);
            // 
            // gridPlakaListesi
            // 
            resources.ApplyResources(this.gridPlakaListesi, "gridPlakaListesi");
            this.gridPlakaListesi.LookAndFeel.SkinName = "Caramel";
            this.gridPlakaListesi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridPlakaListesi.MainView = this.viewPlakaListesi;
            this.gridPlakaListesi.Name = "gridPlakaListesi";
            this.gridPlakaListesi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPlakaListesi});
            // 
            // viewPlakaListesi
            // 
            this.viewPlakaListesi.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.ColumnFilterButton.BackColor")));
            this.viewPlakaListesi.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.ColumnFilterButton.BackColor2")));
            this.viewPlakaListesi.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.ColumnFilterButton.BorderColor")));
            this.viewPlakaListesi.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.ColumnFilterButton.ForeColor")));
            this.viewPlakaListesi.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewPlakaListesi.Appearance.ColumnFilterButton.GradientMode")));
            this.viewPlakaListesi.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.viewPlakaListesi.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.ColumnFilterButtonActive.BackColor")));
            this.viewPlakaListesi.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.viewPlakaListesi.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.viewPlakaListesi.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.viewPlakaListesi.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewPlakaListesi.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.viewPlakaListesi.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.viewPlakaListesi.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.Empty.BackColor")));
            this.viewPlakaListesi.Appearance.Empty.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.EvenRow.BackColor")));
            this.viewPlakaListesi.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.EvenRow.ForeColor")));
            this.viewPlakaListesi.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.EvenRow.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FilterCloseButton.BackColor")));
            this.viewPlakaListesi.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FilterCloseButton.BackColor2")));
            this.viewPlakaListesi.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FilterCloseButton.BorderColor")));
            this.viewPlakaListesi.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FilterCloseButton.ForeColor")));
            this.viewPlakaListesi.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewPlakaListesi.Appearance.FilterCloseButton.GradientMode")));
            this.viewPlakaListesi.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.viewPlakaListesi.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FilterPanel.BackColor")));
            this.viewPlakaListesi.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FilterPanel.ForeColor")));
            this.viewPlakaListesi.Appearance.FilterPanel.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.FilterPanel.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FixedLine.BackColor")));
            this.viewPlakaListesi.Appearance.FixedLine.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FocusedCell.BackColor")));
            this.viewPlakaListesi.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FocusedCell.ForeColor")));
            this.viewPlakaListesi.Appearance.FocusedCell.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.FocusedCell.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FocusedRow.BackColor")));
            this.viewPlakaListesi.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FocusedRow.ForeColor")));
            this.viewPlakaListesi.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.FocusedRow.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FooterPanel.BackColor")));
            this.viewPlakaListesi.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FooterPanel.BackColor2")));
            this.viewPlakaListesi.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FooterPanel.BorderColor")));
            this.viewPlakaListesi.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.FooterPanel.ForeColor")));
            this.viewPlakaListesi.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewPlakaListesi.Appearance.FooterPanel.GradientMode")));
            this.viewPlakaListesi.Appearance.FooterPanel.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.viewPlakaListesi.Appearance.FooterPanel.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.GroupButton.BackColor")));
            this.viewPlakaListesi.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.GroupButton.BorderColor")));
            this.viewPlakaListesi.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.GroupButton.ForeColor")));
            this.viewPlakaListesi.Appearance.GroupButton.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.GroupButton.Options.UseBorderColor = true;
            this.viewPlakaListesi.Appearance.GroupButton.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.GroupFooter.BackColor")));
            this.viewPlakaListesi.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.GroupFooter.BorderColor")));
            this.viewPlakaListesi.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.GroupFooter.ForeColor")));
            this.viewPlakaListesi.Appearance.GroupFooter.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.viewPlakaListesi.Appearance.GroupFooter.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.GroupPanel.BackColor")));
            this.viewPlakaListesi.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.GroupPanel.ForeColor")));
            this.viewPlakaListesi.Appearance.GroupPanel.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.GroupPanel.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.GroupRow.BackColor")));
            this.viewPlakaListesi.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.GroupRow.BorderColor")));
            this.viewPlakaListesi.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("viewPlakaListesi.Appearance.GroupRow.Font")));
            this.viewPlakaListesi.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.GroupRow.ForeColor")));
            this.viewPlakaListesi.Appearance.GroupRow.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.GroupRow.Options.UseBorderColor = true;
            this.viewPlakaListesi.Appearance.GroupRow.Options.UseFont = true;
            this.viewPlakaListesi.Appearance.GroupRow.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.HeaderPanel.BackColor")));
            this.viewPlakaListesi.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.HeaderPanel.BackColor2")));
            this.viewPlakaListesi.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.HeaderPanel.BorderColor")));
            this.viewPlakaListesi.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("viewPlakaListesi.Appearance.HeaderPanel.Font")));
            this.viewPlakaListesi.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.HeaderPanel.ForeColor")));
            this.viewPlakaListesi.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewPlakaListesi.Appearance.HeaderPanel.GradientMode")));
            this.viewPlakaListesi.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.viewPlakaListesi.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewPlakaListesi.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.HideSelectionRow.BackColor")));
            this.viewPlakaListesi.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.HideSelectionRow.ForeColor")));
            this.viewPlakaListesi.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.HorzLine.BackColor")));
            this.viewPlakaListesi.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.OddRow.BackColor")));
            this.viewPlakaListesi.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.OddRow.ForeColor")));
            this.viewPlakaListesi.Appearance.OddRow.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.OddRow.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.Preview.BackColor")));
            this.viewPlakaListesi.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.Preview.ForeColor")));
            this.viewPlakaListesi.Appearance.Preview.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.Preview.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.Row.BackColor")));
            this.viewPlakaListesi.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.Row.ForeColor")));
            this.viewPlakaListesi.Appearance.Row.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.Row.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.RowSeparator.BackColor")));
            this.viewPlakaListesi.Appearance.RowSeparator.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.SelectedRow.BackColor")));
            this.viewPlakaListesi.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.SelectedRow.ForeColor")));
            this.viewPlakaListesi.Appearance.SelectedRow.Options.UseBackColor = true;
            this.viewPlakaListesi.Appearance.SelectedRow.Options.UseForeColor = true;
            this.viewPlakaListesi.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewPlakaListesi.Appearance.VertLine.BackColor")));
            this.viewPlakaListesi.Appearance.VertLine.Options.UseBackColor = true;
            this.viewPlakaListesi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clPlakaNo});
            this.viewPlakaListesi.GridControl = this.gridPlakaListesi;
            this.viewPlakaListesi.Name = "viewPlakaListesi";
            this.viewPlakaListesi.OptionsBehavior.Editable = false;
            this.viewPlakaListesi.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewPlakaListesi.OptionsSelection.MultiSelect = true;
            this.viewPlakaListesi.OptionsView.EnableAppearanceEvenRow = true;
            this.viewPlakaListesi.OptionsView.EnableAppearanceOddRow = true;
            this.viewPlakaListesi.OptionsView.ShowAutoFilterRow = true;
            this.viewPlakaListesi.OptionsView.ShowGroupPanel = false;
            // 
            // clPlakaNo
            // 
            this.clPlakaNo.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("clPlakaNo.AppearanceCell.Font")));
            this.clPlakaNo.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.clPlakaNo, "clPlakaNo");
            this.clPlakaNo.Name = "clPlakaNo";
            // 
            // grpOtomasyondanAra
            // 
            this.grpOtomasyondanAra.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("grpOtomasyondanAra.AppearanceCaption.Font")));
            this.grpOtomasyondanAra.AppearanceCaption.Options.UseFont = true;
            this.grpOtomasyondanAra.CaptionImage = global::Pump.Otomasyon.Otomasyon.Properties.Resources.search2;
            this.grpOtomasyondanAra.CaptionImagePadding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.grpOtomasyondanAra.Controls.Add(this.lblOtoAra);
            this.grpOtomasyondanAra.Controls.Add(this.btnOtomasyonCancel);
            this.grpOtomasyondanAra.Controls.Add(this.btnOtomasyonOK);
            this.grpOtomasyondanAra.Controls.Add(this.gridOtomasyon);
            resources.ApplyResources(this.grpOtomasyondanAra, "grpOtomasyondanAra");
            this.grpOtomasyondanAra.LookAndFeel.SkinName = "Caramel";
            this.grpOtomasyondanAra.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpOtomasyondanAra.Name = "grpOtomasyondanAra";
            // 
            // lblOtoAra
            // 
            this.lblOtoAra.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOtoAra.Appearance.Font")));
            this.lblOtoAra.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblOtoAra.Appearance.ForeColor")));
            resources.ApplyResources(this.lblOtoAra, "lblOtoAra");
            this.lblOtoAra.Name = "lblOtoAra";
            // 
            // btnOtomasyonCancel
            // 
            this.btnOtomasyonCancel.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.delete3;
            this.btnOtomasyonCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnOtomasyonCancel, "btnOtomasyonCancel");
            this.btnOtomasyonCancel.LookAndFeel.SkinName = "Caramel";
            this.btnOtomasyonCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOtomasyonCancel.Name = "btnOtomasyonCancel";
            this.btnOtomasyonCancel.Click += new System.EventHandler(this.btnOtomasyonCancel_Click);
            // 
            // btnOtomasyonOK
            // 
            this.btnOtomasyonOK.Image = global::Pump.Otomasyon.Otomasyon.Properties.Resources.accept3;
            this.btnOtomasyonOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnOtomasyonOK, "btnOtomasyonOK");
            this.btnOtomasyonOK.LookAndFeel.SkinName = "Caramel";
            this.btnOtomasyonOK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOtomasyonOK.Name = "btnOtomasyonOK";
            this.btnOtomasyonOK.Click += new System.EventHandler(this.btnOtomasyonOK_Click);
            // 
            // gridOtomasyon
            // 
            resources.ApplyResources(this.gridOtomasyon, "gridOtomasyon");
            this.gridOtomasyon.LookAndFeel.SkinName = "Caramel";
            this.gridOtomasyon.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridOtomasyon.MainView = this.viewOtomasyon;
            this.gridOtomasyon.Name = "gridOtomasyon";
            this.gridOtomasyon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewOtomasyon});
            // 
            // viewOtomasyon
            // 
            this.viewOtomasyon.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.ColumnFilterButton.BackColor")));
            this.viewOtomasyon.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.ColumnFilterButton.BackColor2")));
            this.viewOtomasyon.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.ColumnFilterButton.BorderColor")));
            this.viewOtomasyon.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.ColumnFilterButton.ForeColor")));
            this.viewOtomasyon.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewOtomasyon.Appearance.ColumnFilterButton.GradientMode")));
            this.viewOtomasyon.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.viewOtomasyon.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.ColumnFilterButtonActive.BackColor")));
            this.viewOtomasyon.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.viewOtomasyon.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.viewOtomasyon.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.viewOtomasyon.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewOtomasyon.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.viewOtomasyon.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.viewOtomasyon.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.Empty.BackColor")));
            this.viewOtomasyon.Appearance.Empty.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.EvenRow.BackColor")));
            this.viewOtomasyon.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.EvenRow.ForeColor")));
            this.viewOtomasyon.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.EvenRow.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FilterCloseButton.BackColor")));
            this.viewOtomasyon.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FilterCloseButton.BackColor2")));
            this.viewOtomasyon.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FilterCloseButton.BorderColor")));
            this.viewOtomasyon.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FilterCloseButton.ForeColor")));
            this.viewOtomasyon.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewOtomasyon.Appearance.FilterCloseButton.GradientMode")));
            this.viewOtomasyon.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.viewOtomasyon.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FilterPanel.BackColor")));
            this.viewOtomasyon.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FilterPanel.ForeColor")));
            this.viewOtomasyon.Appearance.FilterPanel.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.FilterPanel.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FixedLine.BackColor")));
            this.viewOtomasyon.Appearance.FixedLine.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FocusedCell.BackColor")));
            this.viewOtomasyon.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FocusedCell.ForeColor")));
            this.viewOtomasyon.Appearance.FocusedCell.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.FocusedCell.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FocusedRow.BackColor")));
            this.viewOtomasyon.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FocusedRow.ForeColor")));
            this.viewOtomasyon.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.FocusedRow.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FooterPanel.BackColor")));
            this.viewOtomasyon.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FooterPanel.BackColor2")));
            this.viewOtomasyon.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FooterPanel.BorderColor")));
            this.viewOtomasyon.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.FooterPanel.ForeColor")));
            this.viewOtomasyon.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewOtomasyon.Appearance.FooterPanel.GradientMode")));
            this.viewOtomasyon.Appearance.FooterPanel.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.viewOtomasyon.Appearance.FooterPanel.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.GroupButton.BackColor")));
            this.viewOtomasyon.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.GroupButton.BorderColor")));
            this.viewOtomasyon.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.GroupButton.ForeColor")));
            this.viewOtomasyon.Appearance.GroupButton.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.GroupButton.Options.UseBorderColor = true;
            this.viewOtomasyon.Appearance.GroupButton.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.GroupFooter.BackColor")));
            this.viewOtomasyon.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.GroupFooter.BorderColor")));
            this.viewOtomasyon.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.GroupFooter.ForeColor")));
            this.viewOtomasyon.Appearance.GroupFooter.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.viewOtomasyon.Appearance.GroupFooter.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.GroupPanel.BackColor")));
            this.viewOtomasyon.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.GroupPanel.ForeColor")));
            this.viewOtomasyon.Appearance.GroupPanel.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.GroupPanel.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.GroupRow.BackColor")));
            this.viewOtomasyon.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.GroupRow.BorderColor")));
            this.viewOtomasyon.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("viewOtomasyon.Appearance.GroupRow.Font")));
            this.viewOtomasyon.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.GroupRow.ForeColor")));
            this.viewOtomasyon.Appearance.GroupRow.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.GroupRow.Options.UseBorderColor = true;
            this.viewOtomasyon.Appearance.GroupRow.Options.UseFont = true;
            this.viewOtomasyon.Appearance.GroupRow.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.HeaderPanel.BackColor")));
            this.viewOtomasyon.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.HeaderPanel.BackColor2")));
            this.viewOtomasyon.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.HeaderPanel.BorderColor")));
            this.viewOtomasyon.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("viewOtomasyon.Appearance.HeaderPanel.Font")));
            this.viewOtomasyon.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.HeaderPanel.ForeColor")));
            this.viewOtomasyon.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewOtomasyon.Appearance.HeaderPanel.GradientMode")));
            this.viewOtomasyon.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.viewOtomasyon.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewOtomasyon.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.HideSelectionRow.BackColor")));
            this.viewOtomasyon.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.HideSelectionRow.ForeColor")));
            this.viewOtomasyon.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.HorzLine.BackColor")));
            this.viewOtomasyon.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.OddRow.BackColor")));
            this.viewOtomasyon.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.OddRow.ForeColor")));
            this.viewOtomasyon.Appearance.OddRow.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.OddRow.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.Preview.BackColor")));
            this.viewOtomasyon.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.Preview.ForeColor")));
            this.viewOtomasyon.Appearance.Preview.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.Preview.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.Row.BackColor")));
            this.viewOtomasyon.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.Row.ForeColor")));
            this.viewOtomasyon.Appearance.Row.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.Row.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.RowSeparator.BackColor")));
            this.viewOtomasyon.Appearance.RowSeparator.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.SelectedRow.BackColor")));
            this.viewOtomasyon.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.SelectedRow.ForeColor")));
            this.viewOtomasyon.Appearance.SelectedRow.Options.UseBackColor = true;
            this.viewOtomasyon.Appearance.SelectedRow.Options.UseForeColor = true;
            this.viewOtomasyon.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewOtomasyon.Appearance.VertLine.BackColor")));
            this.viewOtomasyon.Appearance.VertLine.Options.UseBackColor = true;
            this.viewOtomasyon.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clOYKod,
            this.clOYAd,
            this.clOPlaka,
            this.clOYMiktar,
            this.clOYBFiyat,
            this.clOYTutar});
            this.viewOtomasyon.GridControl = this.gridOtomasyon;
            this.viewOtomasyon.Name = "viewOtomasyon";
            this.viewOtomasyon.OptionsBehavior.Editable = false;
            this.viewOtomasyon.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewOtomasyon.OptionsSelection.MultiSelect = true;
            this.viewOtomasyon.OptionsView.EnableAppearanceEvenRow = true;
            this.viewOtomasyon.OptionsView.EnableAppearanceOddRow = true;
            this.viewOtomasyon.OptionsView.ShowAutoFilterRow = true;
            this.viewOtomasyon.OptionsView.ShowGroupPanel = false;
            // 
            // clOYKod
            // 
            resources.ApplyResources(this.clOYKod, "clOYKod");
            this.clOYKod.FieldName = "YakitKodu";
            this.clOYKod.Name = "clOYKod";
            // 
            // clOYAd
            // 
            resources.ApplyResources(this.clOYAd, "clOYAd");
            this.clOYAd.FieldName = "YakitAdi";
            this.clOYAd.Name = "clOYAd";
            // 
            // clOPlaka
            // 
            resources.ApplyResources(this.clOPlaka, "clOPlaka");
            this.clOPlaka.FieldName = "Plaka";
            this.clOPlaka.Name = "clOPlaka";
            // 
            // clOYMiktar
            // 
            resources.ApplyResources(this.clOYMiktar, "clOYMiktar");
            this.clOYMiktar.DisplayFormat.FormatString = "{0:#,##0.00 Lt}";
            this.clOYMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clOYMiktar.FieldName = "YakitMiktari";
            this.clOYMiktar.Name = "clOYMiktar";
            // 
            // clOYBFiyat
            // 
            resources.ApplyResources(this.clOYBFiyat, "clOYBFiyat");
            this.clOYBFiyat.DisplayFormat.FormatString = "{0:#,##0.00 TL}";
            this.clOYBFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clOYBFiyat.FieldName = "YakitBirimFiyati";
            this.clOYBFiyat.Name = "clOYBFiyat";
            // 
            // clOYTutar
            // 
            resources.ApplyResources(this.clOYTutar, "clOYTutar");
            this.clOYTutar.DisplayFormat.FormatString = "{0:#,##0.00 TL}";
            this.clOYTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clOYTutar.FieldName = "YakitTutar";
            this.clOYTutar.Name = "clOYTutar";
            // 
            // FrmVeresiye
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpOtomasyondanAra);
            this.Controls.Add(this.grpPlakaListesi);
            this.Controls.Add(this.grpYakitTurleri);
            this.Controls.Add(this.grpMusteriListesi);
            this.Controls.Add(this.panelVeresiyeFis);
            this.Controls.Add(this.LblVeresiyeID);
            this.Controls.Add(this.GrdVeresiye);
            this.Controls.Add(this.Lbltson);
            this.Controls.Add(this.LblToplam);
            this.Controls.Add(this.BtnYeni);
            this.Controls.Add(this.BtnAc);
            this.Controls.Add(this.CbBelgeTarihi);
            this.Controls.Add(this.TxtBelgeNo);
            this.Controls.Add(this.CbSeriNo);
            this.Controls.Add(this.LblBelgeTarihi);
            this.Controls.Add(this.LblBelgeNo);
            this.Controls.Add(this.LblSeriNo);
            this.Controls.Add(this.BtnVeresiyeFisKaydet);
            this.Controls.Add(this.LblMusteri);
            this.Controls.Add(this.CbMusteri);
            this.Name = "FrmVeresiye";
            this.Load += new System.EventHandler(this.FrmVeresiye_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CbMusteri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbBelgeTarihi.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbBelgeTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdVeresiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelVeresiyeFis)).EndInit();
            this.panelVeresiyeFis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVeresiyeBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMusteri)).EndInit();
            this.grpMusteri.ResumeLayout(false);
            this.grpMusteri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriYetkili.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVeresiyeFis)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewVeresiyeFis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditYakitTuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPlaka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clSilBtnSil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMusteriListesi)).EndInit();
            this.grpMusteriListesi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMusteriListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMusteriListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpYakitTurleri)).EndInit();
            this.grpYakitTurleri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridYakitTurleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewYakitTurleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPlakaListesi)).EndInit();
            this.grpPlakaListesi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPlakaListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPlakaListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOtomasyondanAra)).EndInit();
            this.grpOtomasyondanAra.ResumeLayout(false);
            this.grpOtomasyondanAra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOtomasyon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOtomasyon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
