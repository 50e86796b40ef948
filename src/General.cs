/*
 * Static helpers for building and handling WinForms windows. They place a UserControl in a panel
 * or form, centre and size forms, and walk a control tree to clear, check or lock DevExpress
 * editors or to drop UCPompa controls. The tree walkers visit a control first and then recurse
 * into each child. Their type checks compare exact runtime types, so a subclass of TextEdit,
 * ComboBoxEdit or GridControl does not enter the matching branch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pump.Otomasyon.Otomasyon
{
    public class General
    {
        /// <summary>
        /// Centres the form on the primary screen's working area and locks its size. Example: a
        /// 1920-pixel-wide area and a 970-pixel form give Left = 475. Setting both MinimumSize and
        /// MaximumSize to the current size stops the user from resizing it.
        /// </summary>
        public static void FixForm(Form frm)
        {
            Screen currentscreen = Screen.PrimaryScreen;
            frm.Left = (currentscreen.WorkingArea.Width - frm.Width) / 2;
            frm.Top = (currentscreen.WorkingArea.Height - frm.Height) / 2;
            frm.MinimumSize = new System.Drawing.Size(frm.Width, frm.Height);
            frm.MaximumSize = new System.Drawing.Size(frm.Width, frm.Height);
        }

        public static Panel CreatePanel(UserControl uc, string text = "Otomasyon", int height = 400, int width = 970)
        {
            Panel pnl = new Panel();
            pnl.BackColor = System.Drawing.Color.FromArgb(244, 241, 233);
            pnl.Text = text;
            pnl.Height = height;
            pnl.Width = width;
            // Docking to Fill makes the control follow the panel's size.
            uc.Dock = DockStyle.Fill;
            pnl.Controls.Add(uc);
            return pnl;
        }

        public static Form CreateForm(UserControl uc, string text = "Otomasyon", int height = 400, int width = 970)
        {
            Form frm = new Form();
            frm.BackColor = System.Drawing.Color.FromArgb(244, 241, 233);
            frm.MaximizeBox = false;
            frm.KeyPreview = true;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGiris));
            // The icon is loaded from this fixed path, so the constructor throws if the file is
            // not there.
            System.Drawing.Icon icon = new System.Drawing.Icon(@"C:\PompaOtomasyon\logo.ico");
            frm.Text = text;
            frm.Icon = icon;
            frm.Name = uc.Name;
            frm.Height = height;
            frm.Width = width;
            // A fixed dialog border with the maximize box off keeps the form at the given height
            // and width.
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.StartPosition = FormStartPosition.CenterScreen;
            uc.Dock = DockStyle.Fill;
            frm.Controls.Add(uc);
            return frm;
        }

        public static Form CreateForm(UserControl uc, bool maximized, string text = "DRAVIDOR")
        {
            Form frm = new Form();
            frm.BackColor = System.Drawing.Color.FromArgb(244, 241, 233);
            frm.MaximizeBox = true;
            frm.KeyPreview = true;
            System.Drawing.Icon icon = new System.Drawing.Icon(@"C:\PompaOtomasyon\logo.ico");
            frm.Text = text;
            frm.Icon = icon;
            // The window opens maximized; the text default is the only other setting that differs
            // from the first overload.
            frm.WindowState = FormWindowState.Maximized;
            frm.StartPosition = FormStartPosition.CenterScreen;
            uc.Dock = DockStyle.Fill;
            frm.Controls.Add(uc);
            return frm;
        }

        /// <summary>
        /// One control per island: the first is uc itself, each further one a new control of uc's
        /// type, as a control can have only one parent.
        /// </summary>
        public static Form CreatePompaForm(UserControl uc, int adasayisi)
        {

            Form frm = new Form();
            frm.BackColor = System.Drawing.Color.FromArgb(244, 241, 233);
            frm.MaximizeBox = false;
            uc.Margin = new Padding(3, 3, 3, 3);
            frm.StartPosition = FormStartPosition.CenterScreen;
            // a is a running x offset. It starts at uc's width and doubles after each island. With
            // a width of 100 the islands sit at x = 100, 201 and 402.
            int a = uc.Width;
            for (int i = 0; i < adasayisi; i++)
            {
                UserControl ada = i == 0 ? uc : (UserControl)Activator.CreateInstance(uc.GetType());
                ada.Location = new System.Drawing.Point(i + a, 3);
                frm.Controls.Add(ada);
                a = a + a;
            }

            return frm;
        }

        public static Form CreateFormforExpand(UserControl uc)
        {
            Form frm = new Form();
            frm.BackColor = System.Drawing.Color.FromArgb(244, 241, 233);
            frm.MaximizeBox = false;
            // With AutoSize set to GrowAndShrink the form takes the size of its content, but never
            // less than 5 by 369.
            frm.MinimumSize = new System.Drawing.Size(5, 369);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.AutoSize = true;
            frm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            uc.Dock = DockStyle.Fill;
            frm.Controls.Add(uc);
            return frm;
        }

        public static void DisposeForm(Form f)
        {
            f.Dispose();
        }

        public static Form FormBul(Control c)
        {
            return c.FindForm();
        }

        public static void TemizleDev(Control c)
        {
            // The check builds a throwaway editor only to read its type. The match is exact, so
            // derived editor types skip this branch.
            if (c.GetType() == new DevExpress.XtraEditors.TextEdit().GetType())
            {
                if (!String.IsNullOrEmpty((c as DevExpress.XtraEditors.TextEdit).Text))
                {
                    // Read-only text boxes keep their value. Combo boxes below are reset even when
                    // they are read-only.
                    if (!(c as DevExpress.XtraEditors.TextEdit).Properties.ReadOnly)
                    {
                        (c as DevExpress.XtraEditors.TextEdit).Text = "";
                    }
                }
            }
            if (c.GetType() == new DevExpress.XtraEditors.ComboBoxEdit().GetType())
            {
                (c as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex = -1;
            }
            foreach (Control cc in c.Controls)
            {
                TemizleDev(cc);
            }
        }

        public static Boolean Kontrol(Control c)
        {
            // Read-only editors count too: an empty read-only text box still fails the check.
            if (c.GetType() == new DevExpress.XtraEditors.TextEdit().GetType())
            {
                if (String.IsNullOrEmpty((c as DevExpress.XtraEditors.TextEdit).Text))
                {
                    return false;
                }
            }
            if (c.GetType() == new DevExpress.XtraEditors.ComboBoxEdit().GetType())
            {
                if ((c as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex == -1)
                {
                    return false;
                }
            }

            foreach (Control cc in c.Controls)
            {
                // The walk is depth-first and stops at the first empty text box or unselected
                // combo box in the whole tree.
                if (!Kontrol(cc))
                {
                    return false;
                }
            }
            return true;
        }

        public static void ReadOnly(Control c)
        {
            // Lock every matching editor in the subtree, so the control becomes view-only.
            // Non-editor controls are left as they are.
            if (c.GetType() == new DevExpress.XtraEditors.TextEdit().GetType())
            {
                (c as DevExpress.XtraEditors.TextEdit).Properties.ReadOnly = true;
            }
            if (c.GetType() == new DevExpress.XtraEditors.ComboBoxEdit().GetType())
            {
                (c as DevExpress.XtraEditors.ComboBoxEdit).Properties.ReadOnly = true;
            }
            foreach (Control cc in c.Controls)
            {
                ReadOnly(cc);
            }
        }

        public static void TemizleDev2(Control c)
        {
            if (c.GetType() == new DevExpress.XtraEditors.TextEdit().GetType())
            {
                if (!String.IsNullOrEmpty((c as DevExpress.XtraEditors.TextEdit).Text))
                {
                    if (!(c as DevExpress.XtraEditors.TextEdit).Properties.ReadOnly)
                    {
                        (c as DevExpress.XtraEditors.TextEdit).Text = "";
                    }
                }
            }
            if (c.GetType() == new DevExpress.XtraEditors.ComboBoxEdit().GetType())
            {
                (c as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex = -1;
            }
            // Grids are given a new empty DataTable rather than a null source, so they still have
            // a bound table with no rows.
            if (c.GetType() == new DevExpress.XtraGrid.GridControl().GetType())
            {
                (c as DevExpress.XtraGrid.GridControl).DataSource = new System.Data.DataTable();
            }
            foreach (Control cc in c.Controls)
            {
                TemizleDev2(cc);
            }
        }

        public static void RemoveControl(Control f)
        {
            try
            {
                foreach (Control c in new System.Collections.ArrayList(f.Controls))
                {

                    if (c.GetType() == new UCPompa().GetType())
                    {
                        // The loop walks a copy of the collection, so removing here leaves the
                        // iteration intact.
                        f.Controls.Remove(c);
                        c.Dispose();
                    }

                }
                // This loop walks the live collection, but only the children's own collections
                // change during the recursion, never this one.
                foreach (Control cc in f.Controls)
                {
                    RemoveControl(cc);
                }
            }
            catch { }

        }
    }
}
