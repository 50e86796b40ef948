/*
 * Shows cash registers as a tree built from the database and opens a record dialog for adding,
 * editing, viewing and deleting them. LoadTree reads connection settings from a local config file
 * and builds a node for each record, naming it "K" plus the record's Guid. The handlers strip the
 * "K" back off, store the Guid text in the shared static id, and query Servis.Kasa by that Guid.
 * Each dialog comes from General.CreateForm around a FrmKasaKayit; once it closes, the tree is
 * cleared and fully reloaded. FrmKasa_Load must run first, because it creates the detail panel and
 * hooks the keyboard shortcuts.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pump.Otomasyon.Servis;
using System.Drawing;
using System.Windows.Forms;
using Pump.Otomasyon.Data;
using System.Data.Linq;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmKasa : UserControl
    {
        /// <summary>
        /// Replaced with a new instance on every LoadTree call, so config changes are read on each
        /// reload.
        /// </summary>
        DosyaIslemleri fileLocal;//LOCAL KONTROL
        /// <summary>
        /// Service object used for every detail, child-list and delete query; each call takes a
        /// record Guid.
        /// </summary>
        Servis.Kasa k = new Servis.Kasa();
        /// <summary>
        /// Created in FrmKasa_Load and holding one ECPanel. It stays null until Load runs, and
        /// TreeListKasa_AfterSelect dereferences it.
        /// </summary>
        Panel panel;
        /// <summary>
        /// Public and static, so it is shared beyond this instance. It holds the selected record's
        /// Guid text without the "K", or an empty string just before a new-record dialog opens.
        /// </summary>
        public static string id;
        /// <summary>
        /// The new child's last code segment, zero-padded to the parent segment's width. It is
        /// written into the dialog's code box.
        /// </summary>
        string sonkod = "";
        public FrmKasa()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The tree is rebuilt in one pass between BeginUpdate and EndUpdate so it does not repaint
        /// per node. The finally block runs EndUpdate even if the query throws.
        /// </summary>
        private void LoadTree()
        {//KASA TREE AÇILIR
           fileLocal = new DosyaIslemleri(@"C:\PompaOtomasyon\local.cnf");
            ArrayList dosyaoku = fileLocal.DosyaOku();
            try
            {
                TreeListKasa.BeginUpdate();
                TreeListKasa.Nodes.Clear();
                
                // The first four config entries become Data Source, Initial Catalog, User ID and
                // Password, so the file needs at least four entries. AddNode walks child
                // collections, so it must run while this context is still open.
                using(KasalarDataContext newme=new KasalarDataContext (@"Data Source="+dosyaoku[0].ToString ()+";Initial Catalog="+ dosyaoku[1].ToString() +";User ID="+ dosyaoku[2].ToString() +";  Password="+ dosyaoku[3].ToString() ))
               {
                   // Each record returned by Roots() becomes a top-level node, and AddNode adds
                   // its descendants recursively.
                   newme.Kasalars.Roots().ForEach(delegate(Kasalar root)
                   {
                       AddNode(root, null);
                   });                   
               }
            }
            finally
            {
                TreeListKasa.EndUpdate();
            }
            // Gives the tree focus after a reload. The previous selection is not restored, because
            // the nodes are new.
            TreeListKasa.Select();
        }
        /// <summary>
        /// Inverse of KeyFromID. A Guid's text holds only hex digits and hyphens, so removing every
        /// "K" leaves just the Guid, e.g. "K3f2a…" becomes "3f2a…".
        /// </summary>
        private string IDFromKey(string Key)
        {
            return Key.Replace("K", "");
        }
        
        #region Bul
        

        /// <summary>
        /// Depth-first pre-order search that returns the first node in this subtree whose Name
        /// equals Key, or null.
        /// </summary>
        private TreeNode NodeAfterKey(TreeNode Parent, string Key)
        {
            if (Parent.Name == Key)
            {
                return Parent;
            }
            else
            {
                foreach (TreeNode child in Parent.Nodes)
                {
                    TreeNode Result = NodeAfterKey(child, Key);
                    if (Result != null)
                    {
                        return Result;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// The Guid is used as the node Name, so each node can be found and mapped back to its
        /// record.
        /// </summary>
        private string KeyFromID(Guid ID)
        {
            return "K" + ID.ToString();
        }
        /// <summary>
        /// The node text is code, one space, then name. The edit handlers split the parent's text
        /// on ' ', so only the first word of a name with spaces is recovered there.
        /// </summary>
        private void AddNode(Kasalar k, TreeNode Parent)
        {
            TreeNode newNode = null;
            if (Parent == null)
            {
                newNode = TreeListKasa.Nodes.Add(KeyFromID(k.KasaID), k.KasaKodu + " " + k.KasaAdi);
            }
            else
            {
                newNode = Parent.Nodes.Add(KeyFromID(k.KasaID), k.KasaKodu + " " + k.KasaAdi);
            }

            // Recursion depth follows the depth of the record hierarchy.
            k.Kasalars.ToList().ForEach(delegate(Kasalar kLoop)
            {
                AddNode(kLoop, newNode);
            });
        }
        /// <summary>
        /// Runs NodeAfterKey on each root in turn and returns the first match.
        /// </summary>
        private TreeNode FindNode(string Key)
        {
            foreach (TreeNode n in TreeListKasa.Nodes)
            {

                TreeNode Result = NodeAfterKey(n, Key);
                if (Result != null)
                {
                    return Result;
                }
            }
            return null;
        }
        #endregion
        
        /// <summary>
        /// Toggles the detail panel. Hiding it also removes it from Controls, and showing it adds
        /// it back.
        /// </summary>
        private void BtnEC_Click(object sender, EventArgs e)
        {
            this.panel.Visible = !this.panel.Visible;

            if (!this.panel.Visible)
            {
                this.Controls.Remove(this.panel);
            }
            else
            {
                this.Controls.Add(this.panel);
            }

        }

        /// <summary>
        /// Selection drives the detail view; every selection change, including the Previous and
        /// Next buttons, ends here.
        /// </summary>
        private void TreeListKasa_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //SEÇİLİ NODENIN DETAY BİLGİLERİ GETİRİLİLİYOR
            TreeNode seciliKasa = TreeListKasa.SelectedNode;
            // Also updates the shared static id.
            id = IDFromKey(seciliKasa.Name);

            // Every control inside the panel is cast to ECPanel, and its grid is bound to the
            // whole table that contains this row.
            DataRow dr = k.KasaListFromKey(new Guid(id));

            foreach (Control item in this.panel.Controls)
            {
                (item as ECPanel).vGridControl.DataSource = dr.Table;
            }

        }

        #region Toolbar Kontrol Fonksiyonları
        /// <summary>
        /// Suggests a code for a new child of the selected record. Column 1 of the detail row holds
        /// the parent code and column 2 its name.
        /// </summary>
        private void BtnAltKasaEkle_Click(object sender, EventArgs e)
        {
            Form f = General.CreateForm(new FrmKasaKayit(), "Alt Kasa", 277, 320);
            TreeNode seciliKasa = TreeListKasa.SelectedNode;
            id = IDFromKey(seciliKasa.Name);
            // sayac becomes the number of dots in the parent code, which is also the index of its
            // last segment.
            int sayac = 0;
            string sonKod = "";
            DataTable dt = k.NodesFromID(new Guid(id));
            DataRow dr = k.KasaListFromKey(new Guid(id));
            foreach (var item1 in dr.ItemArray[1].ToString())
            {
                if (item1 == '.')
                {
                    sayac++;
                }
            }
            // Pad width comes from the parent's last segment: parent "01.03" gives sayac=1,
            // segment "03", and format "d2".
            string generatekey = dr.ItemArray[1].ToString().Split('.')[sayac];
            generatekey = "d" + generatekey.Length.ToString();
            // Child codes from column 0 are split, and segment sayac+1 is parsed; a non-numeric
            // segment makes Convert.ToInt32 throw. Children "01.03.01" and "01.03.04" give 1 and
            // 4; the sorted maximum 4 plus 1 formats as "05".
            if (dt.Rows.Count > 0)
            {
                ArrayList list = new ArrayList();
                foreach (DataRow item in dt.Rows)
                {

                    list.Add(Convert.ToInt32(item.ItemArray[0].ToString().Split('.')[sayac + 1]));

                }
                list.Sort();

                sonkod = (Convert.ToInt32(list[list.Count - 1]) + 1).ToString(generatekey);
            }
            else
            {
                // With no children, the first code is 1 in the parent's width, e.g. "01".
                sonkod = (1).ToString(generatekey);
            }

            // Builds the full dotted code: parent segments each followed by '.', then the new
            // segment, e.g. "01.03." + "05" = "01.03.05".
            if (sayac > 0)
            {
                for (int i = 0; i <= sayac; i++)
                {
                    sonKod = sonKod + dr.ItemArray[1].ToString().Split('.')[i] + ".";
                }
                sonKod += sonkod;
            }
            else
            {
                sonKod = dr.ItemArray[1].ToString() + "." + sonkod;
            }

            // Each top-level control of the created form is treated as the FrmKasaKayit. The
            // dialog receives the parent code and name plus only the new last segment.
            foreach (Control item in f.Controls)
            {
                (item as FrmKasaKayit).TxtUstKasaKodu.Text = dr.ItemArray[1].ToString();
                (item as FrmKasaKayit).TxtUstKasaAdi.Text = dr.ItemArray[2].ToString();
                (item as FrmKasaKayit).TxtKasaKodu.Text = sonkod;
            }
            // The dialog is modal, so the reload runs only after it closes.
            f.ShowDialog();
            TreeListKasa.Nodes.Clear();
            LoadTree();
        }

        /// <summary>
        /// Fills the record dialog with the selected record. A non-empty column 4 means the record
        /// has a parent, and the parent's code and name are then read from the parent node's text.
        /// </summary>
        private void BtnOzellikler_Click(object sender, EventArgs e)
        {
            //KASA ÖZELLİKLERİ DÜZENLENİYOR
            Form f = General.CreateForm(new FrmKasaKayit(), "Kasa Özellikler", 300, 300);
            TreeNode seciliKasa = TreeListKasa.SelectedNode;
            id = IDFromKey(seciliKasa.Name);
            DataRow dr = k.KasaListFromKey(new Guid(id));
            DataTable dt = k.NodesFromID(new Guid(id));
            foreach (Control item in f.Controls)
            {
                // A DBNull value's ToString gives "", so a null column 4 counts as a root record
                // and the parent fields are cleared.
                if (dr.ItemArray[4].ToString() != "")
                {
                    (item as FrmKasaKayit).TxtUstKasaKodu.Text = TreeListKasa.SelectedNode.Parent.Text.ToString().Split(' ')[0];
                    (item as FrmKasaKayit).TxtUstKasaAdi.Text = TreeListKasa.SelectedNode.Parent.Text.ToString().Split(' ')[1];
                }
                else
                {
                    (item as FrmKasaKayit).TxtUstKasaKodu.Text = "";
                    (item as FrmKasaKayit).TxtUstKasaAdi.Text = "";
                }
                (item as FrmKasaKayit).TxtKasaKodu.Text = dr.ItemArray[1].ToString();
                (item as FrmKasaKayit).TxtKasaAdi.Text = dr.ItemArray[2].ToString();
                (item as FrmKasaKayit).cbKasaSorumlusu.Text = dr.ItemArray[3].ToString();


            }
            f.ShowDialog();
            TreeListKasa.Nodes.Clear();
            LoadTree();
        }

        /// <summary>
        /// Deletes the selected record through the service by Guid, then rebuilds the tree.
        /// </summary>
        private void BtnSil_Click(object sender, EventArgs e)
        {
            //KASA SİLME

            TreeNode seciliKasa = TreeListKasa.SelectedNode;
            id = IDFromKey(seciliKasa.Name);
            // This runs with no confirmation, so a misplaced F5 deletes the current record.
            k.KasaSil(new Guid(id));
            TreeListKasa.Nodes.Clear();
            LoadTree();
        }

        private void BtnYenile_Click(object sender, EventArgs e)
        {
            TreeListKasa.Nodes.Clear();
            LoadTree();
        }
        #endregion

        /// <summary>
        /// Same visibility toggle as BtnEC_Click.
        /// </summary>
        private void BtnEC_Click_1(object sender, EventArgs e)
        {
            panel.Visible = !panel.Visible;

            if (!panel.Visible)
            {
                this.Controls.Remove(panel);
            }
            else
            {
                this.Controls.Add(panel);
            }
        }

        #region SagTus
        /// <summary>
        /// Clearing id before the dialog opens marks the dialog as a new top-level record rather
        /// than one tied to the selection.
        /// </summary>
        private void kasaEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            id = "";
            Form f = General.CreateForm(new FrmKasaKayit(), "Yeni Kasa", 300, 300);
            f.ShowDialog();
            TreeListKasa.Nodes.Clear();
            LoadTree();
        }

        /// <summary>
        /// Same code generation as BtnAltKasaEkle_Click, with a 300x300 dialog.
        /// </summary>
        private void altKasaEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form f = General.CreateForm(new FrmKasaKayit(), "Alt Kasa", 300, 300);
            TreeNode seciliKasa = TreeListKasa.SelectedNode;
            id = IDFromKey(seciliKasa.Name);
            int sayac = 0;
            string sonKod = "";
            DataTable dt = k.NodesFromID(new Guid(id));
            DataRow dr = k.KasaListFromKey(new Guid(id));
            foreach (var item1 in dr.ItemArray[1].ToString())
            {
                if (item1 == '.')
                {
                    sayac++;
                }
            }
            string generatekey = dr.ItemArray[1].ToString().Split('.')[sayac];
            generatekey = "d" + generatekey.Length.ToString();
            if (dt.Rows.Count > 0)
            {
                ArrayList list = new ArrayList();
                foreach (DataRow item in dt.Rows)
                {

                    list.Add(Convert.ToInt32(item.ItemArray[0].ToString().Split('.')[sayac + 1]));

                }
                list.Sort();

                sonkod = (Convert.ToInt32(list[list.Count - 1]) + 1).ToString(generatekey);
            }
            else
            {
                sonkod = (1).ToString(generatekey);
            }

            if (sayac > 0)
            {
                for (int i = 0; i <= sayac; i++)
                {
                    sonKod = sonKod + dr.ItemArray[1].ToString().Split('.')[i] + ".";
                }
                sonKod += sonkod;
            }
            else
            {
                sonKod = dr.ItemArray[1].ToString() + "." + sonkod;
            }

            foreach (Control item in f.Controls)
            {
                (item as FrmKasaKayit).TxtUstKasaKodu.Text = dr.ItemArray[1].ToString();
                (item as FrmKasaKayit).TxtUstKasaAdi.Text = dr.ItemArray[2].ToString();
                (item as FrmKasaKayit).TxtKasaKodu.Text = sonkod;
            }
            f.ShowDialog();
            TreeListKasa.Nodes.Clear();
            LoadTree();
        }
        #endregion

        /// <summary>
        /// Creates the detail panel, loads the tree, and then hooks the keys.
        /// </summary>
        private void FrmKasa_Load(object sender, EventArgs e)
        {


            this.panel = new System.Windows.Forms.Panel();
            // 
            // panel
            // 
            panel.Location = new System.Drawing.Point(TreeListKasa.Location.X + 317, TreeListKasa.Location.Y - 3);
            panel.Name = "panel";
            panel.Size = new System.Drawing.Size(405, 383);
            panel.TabIndex = 1;
            panel.Visible = true;
            panel.Controls.Add(new ECPanel());
            base.Controls.Add(this.panel);
            LoadTree();
            // Shortcuts go on the hosting form's KeyDown, so this control must already be on a
            // form when Load fires.
            this.BtnEkle.FindForm().KeyDown += new KeyEventHandler(FrmKasa_KeyDown);
        }
        private void FrmKasa_KeyDown(object sender, KeyEventArgs e)
        {

            // An exact KeyData match means only Shift+F2 adds a record. The F2 test below excludes
            // Shift, so Shift+F2 does not also add a child.
            if (e.KeyData == (Keys.Shift | Keys.F2))//shift+F2
            {
                BtnEkle.PerformClick();
            }
            if (e.KeyCode == Keys.F2 && !e.Shift)
            {
                BtnAltKasaEkle.PerformClick();
            }
            // F5 deletes, F3 edits, and F10 refreshes.
            if (e.KeyCode == Keys.F5)
            {
                BtnSil.PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                BtnDuzenle.PerformClick();
            }
            if (e.KeyCode == Keys.F10)
            {
                BtnYenile.PerformClick();
            }
            // Handled: the tree would take the same key as one more step.
            if (e.KeyCode == Keys.Up)
            {
                BtnOnceki.PerformClick();
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Down)
            {
                BtnSonraki.PerformClick();
                e.Handled = true;
            }
        }





        /// <summary>
        /// Same visibility toggle as BtnEC_Click.
        /// </summary>
        private void BtnGizle_Click(object sender, EventArgs e)
        {
            this.panel.Visible = !this.panel.Visible;

            if (!this.panel.Visible)
            {
                this.Controls.Remove(this.panel);
            }
            else
            {
                this.Controls.Add(this.panel);
            }
        }



        /// <summary>
        /// Moves to the previous visible node, skipping children of collapsed nodes. It does
        /// nothing on the first node, and setting SelectedNode raises AfterSelect, which refreshes
        /// the details.
        /// </summary>
        private void BtnOnceki_Click(object sender, EventArgs e)
        {
            if (TreeListKasa.SelectedNode.PrevVisibleNode != null)
            {
                TreeNode s = TreeListKasa.SelectedNode.PrevVisibleNode;
                TreeListKasa.SelectedNode = s;
                TreeListKasa.Focus();
            }
        }

        /// <summary>
        /// Mirror of BtnOnceki_Click, moving to the next visible node.
        /// </summary>
        private void BtnSonraki_Click(object sender, EventArgs e)
        {
            TreeNode es = TreeListKasa.SelectedNode;
            if (es.NextVisibleNode != null)
            {
                TreeNode s = TreeListKasa.SelectedNode.NextVisibleNode;
                TreeListKasa.SelectedNode = s;
                TreeListKasa.Focus();
            }
        }

        /// <summary>
        /// Opens an empty record dialog with id cleared, then reloads the tree.
        /// </summary>
        private void BtnEkle_Click(object sender, EventArgs e)
        {
            //KASA EKLEME
            id = "";
            Form f = General.CreateForm(new FrmKasaKayit(), "Yeni Kasa", 277, 320);
            f.ShowDialog();
            TreeListKasa.Nodes.Clear();
            LoadTree();
        }

        /// <summary>
        /// Same prefill as BtnOzellikler_Click, but it first sets Duzenle on the dialog.
        /// </summary>
        private void BtnDuzenle_Click(object sender, EventArgs e)
        {
            Form f = General.CreateForm(new FrmKasaKayit(), "Kasa Özellikler", 277, 320);
            TreeNode seciliKasa = TreeListKasa.SelectedNode;
            id = IDFromKey(seciliKasa.Name);
            DataRow dr = k.KasaListFromKey(new Guid(id));
            DataTable dt = k.NodesFromID(new Guid(id));
            foreach (Control item in f.Controls)
            {
                (item as FrmKasaKayit).Duzenle = true;
                if (dr.ItemArray[4].ToString() != "")
                {
                    (item as FrmKasaKayit).TxtUstKasaKodu.Text = TreeListKasa.SelectedNode.Parent.Text.ToString().Split(' ')[0];
                    (item as FrmKasaKayit).TxtUstKasaAdi.Text = TreeListKasa.SelectedNode.Parent.Text.ToString().Split(' ')[1];
                }
                else
                {
                    (item as FrmKasaKayit).TxtUstKasaKodu.Text = "";
                    (item as FrmKasaKayit).TxtUstKasaAdi.Text = "";
                }
                (item as FrmKasaKayit).TxtKasaKodu.Text = dr.ItemArray[1].ToString();
                (item as FrmKasaKayit).TxtKasaAdi.Text = dr.ItemArray[2].ToString();
                (item as FrmKasaKayit).cbKasaSorumlusu.Text = dr.ItemArray[3].ToString();


            }
            f.ShowDialog();
            TreeListKasa.Nodes.Clear();
            LoadTree();
        }

        /// <summary>
        /// Closes the whole hosting form, not just this control.
        /// </summary>
        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        /// <summary>
        /// Wired to BtnKasaOzellikleri. It shows the record in the dialog in read-only form, with
        /// the save button and every input disabled.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

            Form f = General.CreateForm(new FrmKasaKayit(), "Kasa Özellikler", 277, 320);
            TreeNode seciliKasa = TreeListKasa.SelectedNode;
            id = IDFromKey(seciliKasa.Name);
            DataRow dr = k.KasaListFromKey(new Guid(id));
            DataTable dt = k.NodesFromID(new Guid(id));
            foreach (Control item in f.Controls)
            {
                if (dr.ItemArray[4].ToString() != "")
                {
                    (item as FrmKasaKayit).TxtUstKasaKodu.Text = TreeListKasa.SelectedNode.Parent.Text.ToString().Split(' ')[0];
                    (item as FrmKasaKayit).TxtUstKasaAdi.Text = TreeListKasa.SelectedNode.Parent.Text.ToString().Split(' ')[1];
                }
                else
                {
                    (item as FrmKasaKayit).TxtUstKasaKodu.Text = "";
                    (item as FrmKasaKayit).TxtUstKasaAdi.Text = "";
                }
                (item as FrmKasaKayit).TxtKasaKodu.Text = dr.ItemArray[1].ToString();
                (item as FrmKasaKayit).TxtKasaAdi.Text = dr.ItemArray[2].ToString();
                (item as FrmKasaKayit).cbKasaSorumlusu.Text = dr.ItemArray[3].ToString();
                (item as FrmKasaKayit).BtnKasaKaydet.Enabled = false;
                (item as FrmKasaKayit).TxtKasaAdi.Enabled = false;
                (item as FrmKasaKayit).TxtKasaKodu.Enabled = false;
                (item as FrmKasaKayit).TxtUstKasaAdi.Enabled = false;
                (item as FrmKasaKayit).TxtUstKasaKodu.Enabled = false;
                (item as FrmKasaKayit).cbKasaSorumlusu.Enabled = false;
                (item as FrmKasaKayit).chkEdit.Enabled = false;
            }
            f.ShowDialog();
            TreeListKasa.Nodes.Clear();
            LoadTree();

        }

        /// <summary>
        /// Jumps to the first child of the selection. It does nothing when the selection has no
        /// children or is TopNode, which is the first visible node at the current scroll position,
        /// not necessarily a root.
        /// </summary>
        private void btnIlk_Click(object sender, EventArgs e) {

            if (TreeListKasa.SelectedNode != TreeListKasa.TopNode && TreeListKasa.SelectedNode.FirstNode != null) {
                TreeNode s = TreeListKasa.SelectedNode.FirstNode;
                TreeListKasa.SelectedNode = s;
                TreeListKasa.Focus();
            }
        }

        /// <summary>
        /// Mirror of btnIlk_Click, jumping to the last child.
        /// </summary>
        private void btnSon_Click(object sender, EventArgs e) {
            if (TreeListKasa.SelectedNode != TreeListKasa.TopNode && TreeListKasa.SelectedNode.LastNode != null) {
                TreeNode s = TreeListKasa.SelectedNode.LastNode;
                TreeListKasa.SelectedNode = s;
                TreeListKasa.Focus();
            }
        

        }
    }
}
