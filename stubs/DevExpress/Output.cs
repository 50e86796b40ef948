// Stand-in for the DevExpress WinForms controls (not available here): only the members this program uses, built on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Stub
{
    // Text lines for previews and PDFs: a grid becomes a padded table.
    internal static class TextTable
    {
        public static void Grid(List<string> o, GridControl g)
        {
            if (!(g?.MainView is ColumnView v)) return;
            var heads = v.Headers(out var cols);
            var rows = new List<string[]>();
            for (int r = 0; r < v.RowCount; r++) rows.Add(cols.Select(c => v.GetRowCellDisplayText(r, c)).ToArray());
            if (!string.IsNullOrEmpty(v.ViewCaption) && v is XtraGrid.Views.Grid.GridView gv0 && gv0.OptionsView.ShowViewCaption) o.Add(v.ViewCaption);
            Table(o, heads, rows);
            if (v is XtraGrid.Views.Grid.GridView gv && gv.OptionsView.ShowFooter)
            {
                var sums = cols.Select(c => c.SummaryItem.SummaryType == global::DevExpress.Data.SummaryItemType.None ? "" : c.SummaryItem.SummaryText).ToArray();
                if (sums.Any(s => s != "")) Table(o, null, new List<string[]> { sums }, heads);
            }
        }
        public static void Table(List<string> o, string[] heads, List<string[]> rows, string[] widthsFrom = null)
        {
            int n = Math.Max(heads?.Length ?? 0, rows.Count > 0 ? rows.Max(r => r.Length) : 0);
            var w = new int[n];
            void Fit(string[] r) { for (int i = 0; i < r.Length; i++) w[i] = Math.Min(40, Math.Max(w[i], (r[i] ?? "").Length)); }
            if (heads != null) Fit(heads);
            if (widthsFrom != null) Fit(widthsFrom);
            rows.ForEach(Fit);
            string Line(string[] r) => string.Join(" | ", Enumerable.Range(0, n).Select(i => Cut(i < r.Length ? r[i] : "", w[i]))).TrimEnd();
            if (heads != null) { o.Add(Line(heads)); o.Add(string.Join("-+-", w.Select(x => new string('-', x)))); }
            rows.ForEach(r => o.Add(Line(r)));
        }
        static string Cut(string s, int w) { s = (s ?? "").Replace("\r", " ").Replace("\n", " "); return s.Length > w ? s.Substring(0, w) : s.PadRight(w); }
    }

    // A minimal PDF: Courier text lines on A4 pages.
    internal static class Pdf
    {
        static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        static string Latin(string s)
        {
            var b = new StringBuilder();
            foreach (char c in s ?? "")
            {
                switch (c)
                {
                    case 'ğ': b.Append('g'); break; case 'Ğ': b.Append('G'); break;
                    case 'ş': b.Append('s'); break; case 'Ş': b.Append('S'); break;
                    case 'ı': b.Append('i'); break; case 'İ': b.Append('I'); break;
                    case '\\': b.Append("\\\\"); break; case '(': b.Append("\\("); break; case ')': b.Append("\\)"); break;
                    default: b.Append(c < 32 ? ' ' : Ansi.GetString(Ansi.GetBytes(new[] { c }))[0]); break;
                }
            }
            return b.ToString();
        }
        public static void Write(Stream s, IEnumerable<string> lines, bool landscape)
        {
            float w = landscape ? 842 : 595, h = landscape ? 595 : 842, size = landscape ? 8 : 9, lead = size * 1.25f;
            int cols = (int)((w - 72) / (size * 0.6f)), per = (int)((h - 72) / lead);
            var all = new List<string>();
            foreach (var l in lines) { var t = l ?? ""; do { all.Add(t.Length > cols ? t.Substring(0, cols) : t); t = t.Length > cols ? t.Substring(cols) : ""; } while (t.Length > 0); }
            var pages = new List<List<string>>();
            for (int i = 0; i < all.Count || pages.Count == 0; i += per) pages.Add(all.Skip(i).Take(per).ToList());
            var objs = new List<byte[]>();
            string kids = string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R"));
            objs.Add(Ansi.GetBytes("<< /Type /Catalog /Pages 2 0 R >>"));
            objs.Add(Ansi.GetBytes($"<< /Type /Pages /Kids [{kids}] /Count {pages.Count} >>"));
            objs.Add(Ansi.GetBytes("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>"));
            var inv = CultureInfo.InvariantCulture;
            for (int i = 0; i < pages.Count; i++)
            {
                var c = new StringBuilder();
                c.Append(string.Format(inv, "BT /F1 {0} Tf {1} TL 36 {2} Td\n", size, lead, h - 36 - size));
                foreach (var l in pages[i]) c.Append('(').Append(Latin(l)).Append(") Tj T*\n");
                c.Append("ET");
                var body = Ansi.GetBytes(c.ToString());
                objs.Add(Ansi.GetBytes(string.Format(inv, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", w, h, 5 + 2 * i)));
                objs.Add(Ansi.GetBytes($"<< /Length {body.Length} >>\nstream\n").Concat(body).Concat(Ansi.GetBytes("\nendstream")).ToArray());
            }
            var ms = new MemoryStream();
            void Put(string x) { var b = Ansi.GetBytes(x); ms.Write(b, 0, b.Length); }
            Put("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
            var offs = new List<long>();
            for (int i = 0; i < objs.Count; i++) { offs.Add(ms.Position); Put($"{i + 1} 0 obj\n"); ms.Write(objs[i], 0, objs[i].Length); Put("\nendobj\n"); }
            long x0 = ms.Position;
            Put($"xref\n0 {objs.Count + 1}\n0000000000 65535 f \n");
            foreach (var o in offs) Put(o.ToString("D10") + " 00000 n \n");
            Put($"trailer\n<< /Size {objs.Count + 1} /Root 1 0 R >>\nstartxref\n{x0}\n%%EOF\n");
            ms.WriteTo(s);
        }
    }

    // Preview: the document's lines in a read-only text box, with a PDF save button.
    internal class PreviewForm : Form
    {
        public PreviewForm(string title, IList<string> lines, bool landscape)
        {
            Text = string.IsNullOrEmpty(title) ? "Önizleme" : title; Width = 900; Height = 600; StartPosition = FormStartPosition.CenterScreen;
            var box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f), Lines = lines.ToArray(), BackColor = System.Drawing.SystemColors.Window };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var pdf = new Button { Text = "PDF...", AutoSize = true };
            pdf.Click += (s, e) => { using (var d = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = "rapor.pdf" }) if (d.ShowDialog(this) == DialogResult.OK) using (var f = File.Create(d.FileName)) Pdf.Write(f, lines, landscape); };
            var close = new Button { Text = "Kapat", AutoSize = true };
            close.Click += (s, e) => Close();
            bar.Controls.Add(pdf); bar.Controls.Add(close);
            Controls.Add(box); Controls.Add(bar);
        }
    }

    // xlsx through the Open XML SDK: a header row of captions, then the rows (numbers stay numbers).
    internal static class XlsxWriter
    {
        public static void Write(ColumnView v, string path)
        {
            var heads = v.Headers(out var cols);
            using (var doc = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var wb = doc.AddWorkbookPart(); wb.Workbook = new Workbook();
                var ws = wb.AddNewPart<WorksheetPart>();
                var data = new SheetData();
                data.Append(Row(heads.Cast<object>()));
                for (int r = 0; r < v.RowCount; r++) data.Append(Row(cols.Select(c => v.GetRowCellValue(r, c))));
                ws.Worksheet = new Worksheet(data);
                wb.Workbook.AppendChild(new Sheets()).Append(new Sheet { Id = wb.GetIdOfPart(ws), SheetId = 1, Name = string.IsNullOrEmpty(v.ViewCaption) ? "Sheet1" : new string(v.ViewCaption.Where(ch => "[]:*?/\\".IndexOf(ch) < 0).Take(31).ToArray()) });
                wb.Workbook.Save();
            }
        }
        static DocumentFormat.OpenXml.Spreadsheet.Row Row(IEnumerable<object> vals)
        {
            var row = new DocumentFormat.OpenXml.Spreadsheet.Row();
            foreach (var v in vals)
            {
                bool num = v is sbyte || v is byte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is float || v is double || v is decimal;
                row.Append(num
                    ? new Cell { DataType = CellValues.Number, CellValue = new CellValue(Convert.ToString(v, CultureInfo.InvariantCulture)) }
                    : new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(Data.Text(v)) { Space = SpaceProcessingModeValues.Preserve }) });
            }
            return row;
        }
    }
}
