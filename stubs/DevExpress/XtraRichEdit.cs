// Stand-in for DevExpress v16.2 (DevExpress.XtraRichEdit, .API.Native, .API.Native.Implementation,
// .Commands): a rich-text editor over WinForms RichTextBoxes (body, header, footer) with the document API
// the program drives: text inserted and deleted at positions, hyperlinks (Target, ToolTip) over ranges that
// follow edits, tables and images inserted at positions, document variables, RTF load and save, printing.
// The text is kept plain (character formatting of a loaded file is not kept); RTF is read and written by
// this file's own reader and writer (hyperlinks as HYPERLINK fields, header and footer, tables, PNG
// pictures; document variables are written, not read). Word (.docx) and PDF export: XtraRichEdit.Export.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.API.Native.Implementation;
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Mht, WordML, OpenDocument, ePub, Doc }
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }

    public class RichEditBehaviorOptions
    {
        /// <summary>
        /// These settings are stored but never read here. Setting Disabled or Hidden does not block
        /// printing, the clipboard or the context menu, as it does in DevExpress.
        /// </summary>
        public DocumentCapability Printing { get; set; }
        public DocumentCapability Cut { get; set; }
        public DocumentCapability Copy { get; set; }
        public DocumentCapability Paste { get; set; }
        public DocumentCapability ShowPopupMenu { get; set; }
    }

    public class RichEditControlOptions
    {
        public RichEditBehaviorOptions Behavior { get; } = new RichEditBehaviorOptions();
    }

    /// <summary>The editor: header, body and footer boxes; Document is the body (a NativeDocument).</summary>
    public class RichEditControl : UserControl
    {
        private readonly RichTextBox bodyBox, headerBox, footerBox;
        private NativeSubDocument active;
        private bool readOnly;
        private int loading;

        public RichEditControl()
        {
            bodyBox = NewBox();
            headerBox = NewBox();
            footerBox = NewBox();
            Controls.Add(bodyBox);
            Controls.Add(NewPart("页眉", headerBox, DockStyle.Top));
            Controls.Add(NewPart("页脚", footerBox, DockStyle.Bottom));
            NativeDocument document = new NativeDocument(this, bodyBox);
            Document = document;
            Header = new NativeSubDocument(this, headerBox);
            Footer = new NativeSubDocument(this, footerBox);
            active = document;
            bodyBox.Enter += (s, e) => active = document;
            headerBox.Enter += (s, e) => active = Header;
            footerBox.Enter += (s, e) => active = Footer;
        }

        private static RichTextBox NewBox()
        {
            return new RichTextBox
            {
                Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, HideSelection = false, DetectUrls = false,
                BackColor = SystemColors.Window, Font = new Font(Control.DefaultFont.FontFamily, 10.5f)
            };
        }

        private static Control NewPart(string caption, RichTextBox box, DockStyle dock)
        {
            Panel panel = new Panel { Dock = dock, Height = 56, BackColor = SystemColors.ControlLight, Padding = new Padding(0, 2, 0, 2) };
            panel.Controls.Add(box);
            panel.Controls.Add(new Label { Text = caption, Dock = DockStyle.Left, Width = 40, TextAlign = ContentAlignment.MiddleCenter });
            return panel;
        }

        internal NativeSubDocument Header { get; private set; }
        internal NativeSubDocument Footer { get; private set; }
        internal NativeSubDocument Active { get { return active; } }

        public Document Document { get; private set; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public bool Modified { get; set; }
        public bool IsSelectionInHeader { get { return active == Header; } }
        public bool IsSelectionInFooter { get { return active == Footer; } }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; bodyBox.ReadOnly = headerBox.ReadOnly = footerBox.ReadOnly = value; }
        }

        public event EventHandler ContentChanged;
        public event EventHandler EmptyDocumentCreated;

        internal bool Loading { get { return loading > 0; } }

        internal void OnContentChanged()
        {
            if (loading > 0) return;
            Modified = true;
            Raise(ContentChanged);
        }

        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }

        public void CreateNewDocument(bool raiseDocumentClosing)
        {
            // raiseDocumentClosing is ignored, so no DocumentClosing event is ever raised.
            // DevExpress raises it when the argument is true.
            LoadContent(new RtfContent());
            Raise(EmptyDocumentCreated);
            Raise(ContentChanged);
        }

        /// <summary>Replaces body, header and footer with the content and clears the variables (Modified becomes false).</summary>
        internal void LoadContent(RtfContent content)
        {
            loading++;
            try
            {
                ((NativeDocument)Document).Variables.Clear();
                ((NativeSubDocument)Document).SetContent(content.Body);
                Header.SetContent(content.Header);
                Footer.SetContent(content.Footer);
            }
            finally { loading--; }
            Modified = false;
        }

        internal void OnLoaded()
        {
            Raise(ContentChanged);
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null) handler(this, EventArgs.Empty);
        }

        /// <summary>Writes the document into memory first, so a format that cannot be written leaves an existing file as it was.</summary>
        public void SaveDocument(string fileName, DocumentFormat format)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Document.SaveDocument(stream, format);
                File.WriteAllBytes(fileName, stream.ToArray());
            }
        }

        public void ExportToPdf(string fileName)
        {
            // The PDF gets the plain text only, losing formatting, images and hyperlinks, unlike
            // DevExpress's PDF export of the laid-out document.
            DocumentExport.WritePdf(fileName, Header.Text, ((NativeDocument)Document).Text, Footer.Text);
        }

        public RichEditCommand CreateCommand(RichEditCommandId id) { return new RichEditCommand(this, id); }

        /// <summary>Prints header, body and footer as plain text, page by page.</summary>
        internal void Print(bool showDialog)
        {
            using (PrintDocument pd = new PrintDocument())
            using (Font font = new Font(bodyBox.Font.FontFamily, bodyBox.Font.SizeInPoints, bodyBox.Font.Style))
            {
                string body = bodyBox.Text, header = headerBox.Text.TrimEnd(), footer = footerBox.Text.TrimEnd();
                int offset = 0;
                pd.DocumentName = FindForm() == null ? "" : FindForm().Text;
                pd.PrintPage += (s, e) =>
                {
                    XtraReports.UI.PrintScale.Set(e.Graphics);
                    Rectangle m = e.MarginBounds;
                    int hh = header.Length == 0 ? 0 : (int)e.Graphics.MeasureString(header, font, m.Width).Height + 8;
                    int fh = footer.Length == 0 ? 0 : (int)e.Graphics.MeasureString(footer, font, m.Width).Height + 8;
                    if (hh > 0) e.Graphics.DrawString(header, font, Brushes.Black, new RectangleF(m.Left, m.Top, m.Width, hh));
                    if (fh > 0) e.Graphics.DrawString(footer, font, Brushes.Black, new RectangleF(m.Left, m.Bottom - fh, m.Width, fh));
                    RectangleF area = new RectangleF(m.Left, m.Top + hh, m.Width, Math.Max(font.Height, m.Height - hh - fh));
                    int chars = 0, lines;
                    string rest = body.Substring(offset);
                    if (rest.Length > 0) e.Graphics.MeasureString(rest, font, area.Size, StringFormat.GenericDefault, out chars, out lines);
                    chars = Math.Max(chars, Math.Min(1, rest.Length));
                    e.Graphics.DrawString(rest.Substring(0, chars), font, Brushes.Black, area, StringFormat.GenericDefault);
                    offset += chars;
                    e.HasMorePages = offset < body.Length;
                };
                if (showDialog)
                {
                    using (PrintDialog dialog = new PrintDialog { Document = pd, UseEXDialog = true })
                    {
                        if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                    }
                }
                pd.Print();
            }
        }
    }

    #region ------RTF------
    /// <summary>A document's content as read from RTF: plain text and hyperlinks of each part.</summary>
    internal class RtfContent
    {
        internal class Link
        {
            public int Start, End;
            public string Target, ToolTip;
        }

        internal class Part
        {
            public readonly StringBuilder Text = new StringBuilder();
            public readonly List<Link> Links = new List<Link>();
        }

        public readonly Part Body = new Part(), Header = new Part(), Footer = new Part();
    }

    internal static class RtfReader
    {
        private class Field
        {
            public readonly StringBuilder Inst = new StringBuilder();
            public RtfContent.Part Part;
            public int ResultStart = -1;
        }

        private class State
        {
            public RtfContent.Part Part;
            public string Dest;            // null = text, "fldinst", "fonttbl", "skip"
            public int Uc = 1;
            public int Font = -1;
            public Field Field;
            public bool OwnsField;
            public bool Star;

            public State Copy()
            {
                State s = (State)MemberwiseClone();
                s.OwnsField = false; s.Star = false;
                return s;
            }
        }

        private static readonly HashSet<string> skipped = new HashSet<string> {
            "colortbl", "stylesheet", "info", "pict", "object", "xmlnstbl", "listtable", "listoverridetable", "rsidtbl",
            "generator", "themedata", "colorschememapping", "latentstyles", "datastore", "pgdsctbl", "footnote",
            "annotation", "atnid", "atnauthor", "bkmkstart", "bkmkend", "shp", "shpinst", "nonshppict", "mmathPr",
            "headerl", "headerf", "footerl", "footerf", "filetbl", "revtbl", "userprops", "template", "fldtype", "wgrffmtfilter" };

        public static RtfContent Read(string rtf)
        {
            RtfContent content = new RtfContent();
            Dictionary<int, int> fontCodePage = new Dictionary<int, int>();
            int defaultCodePage = 1252;
            int fontDef = -1;
            List<byte> bytes = new List<byte>();
            Stack<State> stack = new Stack<State>();
            State st = new State { Part = content.Body };
            int skipChars = 0;

            Action flush = () =>
            {
                if (bytes.Count == 0) return;
                int cp;
                if (st.Font < 0 || !fontCodePage.TryGetValue(st.Font, out cp)) cp = defaultCodePage;
                Encoding enc;
                try { enc = Encoding.GetEncoding(cp); } catch (Exception) { enc = Encoding.GetEncoding(1252); }
                string s = enc.GetString(bytes.ToArray());
                bytes.Clear();
                Append(st, s);
            };

            int i = 0;
            while (i < rtf.Length)
            {
                char c = rtf[i];
                if (c == '{')
                {
                    flush();
                    stack.Push(st);
                    st = st.Copy();
                    i++;
                }
                else if (c == '}')
                {
                    flush();
                    State closing = st;
                    st = stack.Count > 0 ? stack.Pop() : new State { Part = content.Body };
                    if (closing.OwnsField) EndField(closing.Field);
                    skipChars = 0;
                    i++;
                }
                else if (c == '\\' && i + 1 < rtf.Length)
                {
                    char n = rtf[i + 1];
                    if (char.IsLetter(n))
                    {
                        int j = i + 1;
                        while (j < rtf.Length && char.IsLetter(rtf[j])) j++;
                        string word = rtf.Substring(i + 1, j - i - 1);
                        int k = j;
                        if (k < rtf.Length && rtf[k] == '-') k++;
                        while (k < rtf.Length && char.IsDigit(rtf[k])) k++;
                        int param;
                        bool hasParam = int.TryParse(rtf.Substring(j, k - j), out param);
                        if (k < rtf.Length && rtf[k] == ' ') k++;
                        i = k;
                        if (word != "u") flush();
                        if (st.Dest == "skip") continue;
                        if (st.Dest == "fonttbl")
                        {
                            if (word == "f") fontDef = param;
                            else if (word == "fcharset" && fontDef >= 0) fontCodePage[fontDef] = CharsetToCodePage(param);
                            continue;
                        }
                        switch (word)
                        {
                            case "fonttbl": st.Dest = "fonttbl"; break;
                            case "header": case "headerr": st.Part = content.Header; st.Dest = content.Header.Text.Length > 0 ? "skip" : null; break;
                            case "footer": case "footerr": st.Part = content.Footer; st.Dest = content.Footer.Text.Length > 0 ? "skip" : null; break;
                            case "field": st.Field = new Field { Part = st.Part }; st.OwnsField = true; break;
                            case "fldinst": st.Dest = st.Field == null ? "skip" : "fldinst"; break;
                            case "fldrslt": st.Dest = null; if (st.Field != null) { st.Field.Part = st.Part; st.Field.ResultStart = st.Part.Text.Length; } break;
                            case "par": case "line": case "sect": case "page": Append(st, "\n"); break;
                            case "tab": case "cell": Append(st, "\t"); break;
                            case "row":
                                if (st.Dest == null && st.Part.Text.Length > 0 && st.Part.Text[st.Part.Text.Length - 1] == '\t') st.Part.Text.Length--;
                                Append(st, "\n");
                                break;
                            case "u": flush(); Append(st, ((char)(param < 0 ? param + 65536 : param)).ToString()); skipChars = st.Uc; break;
                            case "uc": st.Uc = param; break;
                            case "ansicpg": defaultCodePage = param; break;
                            case "f": st.Font = param; break;
                            case "emdash": Append(st, "\u2014"); break;
                            case "endash": Append(st, "\u2013"); break;
                            case "bullet": Append(st, "\u2022"); break;
                            case "lquote": Append(st, "\u2018"); break;
                            case "rquote": Append(st, "\u2019"); break;
                            case "ldblquote": Append(st, "\u201C"); break;
                            case "rdblquote": Append(st, "\u201D"); break;
                            default:
                                if (skipped.Contains(word) || st.Star) st.Dest = "skip";
                                break;
                        }
                        st.Star = false;
                        continue;
                    }
                    i += 2;
                    if (n == '\'' && i + 1 < rtf.Length)
                    {
                        int b;
                        if (int.TryParse(rtf.Substring(i, 2), System.Globalization.NumberStyles.HexNumber, null, out b))
                        {
                            if (skipChars > 0) skipChars--;
                            else if (st.Dest == null || st.Dest == "fldinst") bytes.Add((byte)b);
                        }
                        i += 2;
                        continue;
                    }
                    flush();
                    if (n == '*') { st.Star = true; continue; }
                    if (st.Dest == "skip" || st.Dest == "fonttbl") continue;
                    if (n == '\\' || n == '{' || n == '}') Append(st, n.ToString());
                    else if (n == '~') Append(st, "\u00A0");
                    else if (n == '_') Append(st, "-");
                    else if (n == '\r' || n == '\n') Append(st, "\n");
                }
                else
                {
                    i++;
                    if (c == '\r' || c == '\n') continue;
                    if (skipChars > 0) { skipChars--; continue; }
                    if (st.Dest == "skip" || st.Dest == "fonttbl") continue;
                    if (c >= 0x80) { bytes.Add((byte)c); continue; }
                    flush();
                    Append(st, c.ToString());
                }
            }
            return content;
        }

        private static void Append(State st, string s)
        {
            switch (st.Dest)
            {
                case null: st.Part.Text.Append(s); break;
                case "fldinst": st.Field.Inst.Append(s); break;
            }
        }

        private static void EndField(Field field)
        {
            if (field == null || field.ResultStart < 0) return;
            string inst = field.Inst.ToString();
            Match m = Regex.Match(inst, "^\\s*HYPERLINK\\s+(?:\\\\l\\s+)?\"([^\"]*)\"");
            if (!m.Success) return;
            Match tip = Regex.Match(inst, "\\\\o\\s+\"([^\"]*)\"");
            field.Part.Links.Add(new RtfContent.Link
            {
                Start = field.ResultStart,
                End = field.Part.Text.Length,
                Target = m.Groups[1].Value,
                ToolTip = tip.Success ? tip.Groups[1].Value : null
            });
        }

        private static int CharsetToCodePage(int charset)
        {
            switch (charset)
            {
                case 128: return 932;
                case 129: return 949;
                case 134: return 936;
                case 136: return 950;
                case 161: return 1253;
                case 162: return 1254;
                case 204: return 1251;
                case 238: return 1250;
                default: return 1252;
            }
        }
    }

    internal static class RtfWriter
    {
        public static string Write(NativeDocument document, NativeSubDocument header, NativeSubDocument footer)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{\\rtf1\\ansi\\ansicpg936\\uc1\\deff0{\\fonttbl{\\f0\\fnil\\fcharset134 SimSun;}}{\\colortbl;\\red0\\green0\\blue255;}\r\n");
            foreach (KeyValuePair<string, object> v in document.Variables)
            {
                sb.Append("{\\*\\docvar {");
                Escape(sb, v.Key);
                sb.Append("}{");
                Escape(sb, Convert.ToString(v.Value));
                sb.Append("}}\r\n");
            }
            Size paper = PaperTwips(document.Sections[0].Page.PaperKind);
            sb.AppendFormat("\\paperw{0}\\paperh{1}\\margl1800\\margr1800\\margt1440\\margb1440\r\n", paper.Width, paper.Height);
            int width = paper.Width - 3600;
            if (header.Text.Length > 0) { sb.Append("{\\header\\pard\\plain\\f0\\fs21 "); WritePart(sb, header, width); sb.Append("}\r\n"); }
            if (footer.Text.Length > 0) { sb.Append("{\\footer\\pard\\plain\\f0\\fs21 "); WritePart(sb, footer, width); sb.Append("}\r\n"); }
            sb.Append("\\pard\\plain\\f0\\fs21 ");
            WritePart(sb, document, width);
            sb.Append("}");
            return sb.ToString();
        }

        private static Size PaperTwips(PaperKind kind)
        {
            switch (kind)
            {
                case PaperKind.A3: return new Size(16838, 23811);
                case PaperKind.A5: return new Size(8391, 11906);
                case PaperKind.B5: return new Size(10319, 14571);
                case PaperKind.Letter: return new Size(12240, 15840);
                default: return new Size(11906, 16838);
            }
        }

        private static void WritePart(StringBuilder sb, NativeSubDocument part, int width)
        {
            string text = part.Text;
            List<Hyperlink> links = part.Hyperlinks.OrderBy(h => h.Range.start).ToList();
            int i = 0;
            while (i < text.Length)
            {
                Table table = part.Tables.FirstOrDefault(t => t.StartOffset == i);
                if (table != null)
                {
                    WriteTable(sb, part, table, width);
                    i = Math.Max(i + 1, table.EndOffset);
                    continue;
                }
                Hyperlink link = links.FirstOrDefault(h => h.Range.start == i && h.Range.end > i);
                if (link != null)
                {
                    sb.Append("{\\field{\\*\\fldinst HYPERLINK \"");
                    Escape(sb, link.Target ?? "");
                    sb.Append("\"");
                    if (!string.IsNullOrEmpty(link.ToolTip)) { sb.Append(" \\\\o \""); Escape(sb, link.ToolTip); sb.Append("\""); }
                    sb.Append("}{\\fldrslt{\\ul\\cf1 ");
                    int end = Math.Min(link.Range.end, text.Length);
                    for (; i < end; i++) WriteChar(sb, part, text, i);
                    sb.Append("}}}");
                    continue;
                }
                WriteChar(sb, part, text, i);
                i++;
            }
        }

        private static void WriteTable(StringBuilder sb, NativeSubDocument part, Table table, int width)
        {
            int cellWidth = width / Math.Max(1, table.ColumnCount);
            for (int r = 0; r < table.Rows.Count; r++)
            {
                sb.Append("\\trowd\\trgaph108");
                for (int c = 0; c < table.ColumnCount; c++)
                    sb.Append("\\clbrdrt\\brdrs\\brdrw10\\clbrdrl\\brdrs\\brdrw10\\clbrdrb\\brdrs\\brdrw10\\clbrdrr\\brdrs\\brdrw10\\cellx").Append((c + 1) * cellWidth);
                sb.Append("\\pard\\intbl ");
                for (int c = 0; c < table.ColumnCount; c++)
                {
                    DocumentRange range = table.Cell(r, c).Range;
                    for (int i = range.start; i < range.end && i < part.Text.Length; i++) WriteChar(sb, part, part.Text, i);
                    sb.Append("\\cell ");
                }
                sb.Append("\\row\r\n");
            }
            sb.Append("\\pard ");
        }

        private static void WriteChar(StringBuilder sb, NativeSubDocument part, string text, int i)
        {
            char c = text[i];
            if (c == '\uFFFC')
            {
                DocumentImage image = part.Images.FirstOrDefault(im => im.Range.start == i);
                if (image != null && image.Image != null) { WritePicture(sb, image.Image); return; }
            }
            Escape(sb, c.ToString());
        }

        private static void WritePicture(StringBuilder sb, Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                sb.AppendFormat("{{\\pict\\pngblip\\picw{0}\\pich{1}\\picwgoal{2}\\pichgoal{3} ", image.Width, image.Height, image.Width * 15, image.Height * 15);
                foreach (byte b in ms.ToArray()) sb.Append(b.ToString("x2"));
                sb.Append("}");
            }
        }

        private static void Escape(StringBuilder sb, string s)
        {
            foreach (char c in s)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '{': sb.Append("\\{"); break;
                    case '}': sb.Append("\\}"); break;
                    case '\n': sb.Append("\\par\r\n"); break;
                    case '\r': break;
                    case '\t': sb.Append("\\tab "); break;
                    default:
                        if (c < 0x80) sb.Append(c);
                        else sb.Append("\\u").Append((short)c).Append('?');
                        break;
                }
            }
        }
    }
    #endregion
}

namespace DevExpress.XtraRichEdit.Commands
{
    public enum RichEditCommandId { None, Print, QuickPrint, PrintPreview, FileNew, FileOpen, FileSave, FileSaveAs, Undo, Redo, Copy, Cut, Paste }

    public class RichEditCommand
    {
        private readonly RichEditControl control;

        internal RichEditCommand(RichEditControl control, RichEditCommandId id) { this.control = control; Id = id; }

        public RichEditCommandId Id { get; private set; }

        /// <summary>Print asks for a printer first, QuickPrint prints at once; other commands do nothing here.</summary>
        public void Execute()
        {
            // Only the print commands act here. In DevExpress, FileNew, FileOpen, FileSave, Undo,
            // Redo, Copy, Cut and Paste run their actions, and PrintPreview opens a preview window
            // rather than the print dialog.
            if (Id == RichEditCommandId.Print || Id == RichEditCommandId.PrintPreview) control.Print(true);
            else if (Id == RichEditCommandId.QuickPrint) control.Print(false);
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition
    {
        private readonly int position;

        internal DocumentPosition(int position) { this.position = position; }

        public int ToInt() { return position; }
        public override string ToString() { return position.ToString(); }
    }

    /// <summary>A span of a document; the spans of hyperlinks, table cells and images follow later edits.</summary>
    public class DocumentRange
    {
        internal int start, end;

        internal DocumentRange(int start, int end) { this.start = start; this.end = Math.Max(start, end); }

        public DocumentPosition Start { get { return new DocumentPosition(start); } }

        /// <summary>Moves the span for removed characters at p and then inserted characters at p.</summary>
        internal void Adjust(int p, int removed, int inserted)
        {
            if (removed > 0)
            {
                start = start <= p ? start : start >= p + removed ? start - removed : p;
                end = end <= p ? end : end >= p + removed ? end - removed : p;
            }
            if (inserted > 0)
            {
                if (start == end && start == p) end += inserted;
                else if (start >= p) { start += inserted; end += inserted; }
                else if (end > p) end += inserted;
            }
        }
    }

    public class Hyperlink
    {
        internal Hyperlink(DocumentRange range) { Range = range; }

        public DocumentRange Range { get; private set; }
        public string Target { get; set; }
        public string ToolTip { get; set; }
    }

    public class HyperlinkCollection : IEnumerable<Hyperlink>
    {
        private readonly List<Hyperlink> list = new List<Hyperlink>();
        private readonly NativeSubDocument owner;

        internal HyperlinkCollection(NativeSubDocument owner) { this.owner = owner; }

        public Hyperlink Create(DocumentRange range)
        {
            Hyperlink h = new Hyperlink(owner.Track(new DocumentRange(range.start, range.end)));
            list.Add(h);
            owner.Paint(h.Range, Color.Blue);
            return h;
        }

        public void Remove(Hyperlink hyperlink)
        {
            if (!list.Remove(hyperlink)) return;
            owner.Untrack(hyperlink.Range);
            owner.Paint(hyperlink.Range, owner.ForeColor);
        }

        internal void Clear() { foreach (Hyperlink h in list) owner.Untrack(h.Range); list.Clear(); }

        public IEnumerator<Hyperlink> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class TableCell
    {
        internal TableCell(DocumentRange range) { Range = range; }
        public DocumentRange Range { get; private set; }
    }

    public class TableRowCollection
    {
        private readonly Table table;
        internal TableRowCollection(Table table) { this.table = table; }
        public int Count { get { return table.RowCount; } }
    }

    /// <summary>A table kept as lines of tab-separated cells (written to RTF as a real table).</summary>
    public class Table
    {
        private readonly TableCell[,] cells;

        internal Table(TableCell[,] cells)
        {
            this.cells = cells;
            Rows = new TableRowCollection(this);
        }

        internal int RowCount { get { return cells.GetLength(0); } }
        internal int ColumnCount { get { return cells.GetLength(1); } }
        internal int StartOffset { get { return cells[0, 0].Range.start; } }
        internal int EndOffset { get { return cells[RowCount - 1, ColumnCount - 1].Range.end + 1; } }

        public TableRowCollection Rows { get; private set; }

        public TableCell Cell(int row, int column) { return cells[row, column]; }
    }

    public class TableCollection : IEnumerable<Table>
    {
        private readonly List<Table> list = new List<Table>();
        private readonly NativeSubDocument owner;

        internal TableCollection(NativeSubDocument owner) { this.owner = owner; }

        /// <summary>Inserts rows of empty cells (on a line of their own) at the position.</summary>
        public Table Create(DocumentPosition pos, int rowCount, int columnCount)
        {
            if (rowCount < 1 || columnCount < 1) throw new ArgumentOutOfRangeException("rowCount");
            int p = owner.Clamp(pos.ToInt());
            string text = owner.Text;
            string prefix = p > 0 && text[p - 1] != '\n' ? "\n" : "";
            StringBuilder body = new StringBuilder(prefix);
            for (int r = 0; r < rowCount; r++) body.Append('\t', columnCount - 1).Append('\n');
            owner.Replace(p, 0, body.ToString());
            TableCell[,] cells = new TableCell[rowCount, columnCount];
            int at = p + prefix.Length;
            for (int r = 0; r < rowCount; r++)
                for (int c = 0; c < columnCount; c++, at++)
                    cells[r, c] = new TableCell(owner.Track(new DocumentRange(at, at)));
            Table table = new Table(cells);
            list.Add(table);
            return table;
        }

        internal void Clear() { list.Clear(); }

        public IEnumerator<Table> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class DocumentImage
    {
        internal DocumentImage(DocumentRange range, Image image) { Range = range; Image = image; }
        public DocumentRange Range { get; private set; }
        public Image Image { get; private set; }
    }

    /// <summary>Images sit in the text as one object character (U+FFFC) each.</summary>
    public class DocumentImageCollection : IEnumerable<DocumentImage>
    {
        private readonly List<DocumentImage> list = new List<DocumentImage>();
        private readonly NativeSubDocument owner;

        internal DocumentImageCollection(NativeSubDocument owner) { this.owner = owner; }

        public DocumentImage Insert(DocumentPosition pos, Image image)
        {
            int p = owner.Clamp(pos.ToInt());
            owner.Replace(p, 0, "\uFFFC");
            DocumentImage di = new DocumentImage(owner.Track(new DocumentRange(p, p + 1)), image);
            list.Add(di);
            return di;
        }

        internal void Clear() { list.Clear(); }

        public IEnumerator<DocumentImage> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class SectionPage
    {
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
    }

    public class Section
    {
        private readonly RichEditControl control;

        internal Section(RichEditControl control) { this.control = control; }

        public SectionPage Page { get; } = new SectionPage();

        public SubDocument BeginUpdateHeader() { return control.Header; }
        public void EndUpdateHeader(SubDocument document) { }
        public SubDocument BeginUpdateFooter() { return control.Footer; }
        public void EndUpdateFooter(SubDocument document) { }
    }

    public class SectionCollection : IEnumerable<Section>
    {
        private readonly List<Section> list = new List<Section>();

        internal SectionCollection(Section first) { list.Add(first); }

        public Section this[int index] { get { return list[index]; } }

        public IEnumerator<Section> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>Document variables; Add replaces a variable of the same name.</summary>
    public class DocumentVariableCollection : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly List<KeyValuePair<string, object>> list = new List<KeyValuePair<string, object>>();

        public void Add(string name, object value)
        {
            list.RemoveAll(v => v.Key == name);
            list.Add(new KeyValuePair<string, object>(name, value));
        }

        public void Clear() { list.Clear(); }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public interface SubDocument
    {
        HyperlinkCollection Hyperlinks { get; }
        DocumentRange InsertText(DocumentPosition pos, string text);
    }

    public interface Document : SubDocument
    {
        DocumentPosition CaretPosition { get; }
        SectionCollection Sections { get; }
        DocumentVariableCollection Variables { get; }
        void LoadDocument(Stream stream, DocumentFormat documentFormat);
        void SaveDocument(Stream stream, DocumentFormat documentFormat);
    }
}

namespace DevExpress.XtraRichEdit.API.Native.Implementation
{
    /// <summary>A part of the document (header, footer; the body is a NativeDocument) over one RichTextBox.</summary>
    public class NativeSubDocument : SubDocument
    {
        private readonly List<DocumentRange> tracked = new List<DocumentRange>();
        private string lastText = "";
        private int apiEdit;

        internal NativeSubDocument(RichEditControl control, RichTextBox box)
        {
            Control = control;
            Box = box;
            Hyperlinks = new HyperlinkCollection(this);
            Tables = new TableCollection(this);
            Images = new DocumentImageCollection(this);
            box.TextChanged += Box_TextChanged;
        }

        internal RichEditControl Control { get; private set; }
        internal RichTextBox Box { get; private set; }
        internal Color ForeColor { get { return Box.ForeColor; } }

        public HyperlinkCollection Hyperlinks { get; private set; }
        public TableCollection Tables { get; private set; }
        public DocumentImageCollection Images { get; private set; }

        internal string Text { get { return Box.Text; } }

        public DocumentRange InsertText(DocumentPosition pos, string text)
        {
            int p = Clamp(pos.ToInt());
            text = (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n');
            Replace(p, 0, text);
            return new DocumentRange(p, p + text.Length);
        }

        public void Delete(DocumentRange range)
        {
            int s = Clamp(range.start), e = Clamp(range.end);
            if (e > s) Replace(s, e - s, "");
            if (!tracked.Contains(range)) { range.start = s; range.end = s; }
        }

        internal int Clamp(int p) { return Math.Max(0, Math.Min(p, Text.Length)); }

        internal DocumentRange Track(DocumentRange range) { tracked.Add(range); return range; }
        internal void Untrack(DocumentRange range) { tracked.Remove(range); }

        /// <summary>Replaces removeLength characters at p by text, and moves the tracked spans.</summary>
        internal void Replace(int p, int removeLength, string text)
        {
            if (removeLength == 0 && text.Length == 0) return;
            apiEdit++;
            bool readOnly = Box.ReadOnly;
            try
            {
                Box.ReadOnly = false;
                Box.Select(p, removeLength);
                Box.SelectedText = text;
            }
            finally
            {
                Box.ReadOnly = readOnly;
                apiEdit--;
            }
            foreach (DocumentRange range in tracked) range.Adjust(p, removeLength, text.Length);
            lastText = Box.Text;
            Control.OnContentChanged();
        }

        /// <summary>Colours a span (hyperlinks are blue).</summary>
        internal void Paint(DocumentRange range, Color color)
        {
            int s = Clamp(range.start), e = Clamp(range.end);
            if (e <= s) return;
            apiEdit++;
            int selStart = Box.SelectionStart, selLength = Box.SelectionLength;
            try
            {
                Box.Select(s, e - s);
                Box.SelectionColor = color;
                Box.Select(selStart, selLength);
            }
            finally { apiEdit--; }
        }

        /// <summary>A user edit: finds what changed since the last known text and moves the tracked spans.</summary>
        private void Box_TextChanged(object sender, EventArgs e)
        {
            if (apiEdit > 0 || Control.Loading) return;
            string text = Box.Text;
            int prefix = 0;
            int max = Math.Min(text.Length, lastText.Length);
            while (prefix < max && text[prefix] == lastText[prefix]) prefix++;
            int suffix = 0;
            while (suffix < max - prefix && text[text.Length - 1 - suffix] == lastText[lastText.Length - 1 - suffix]) suffix++;
            int removed = lastText.Length - prefix - suffix, inserted = text.Length - prefix - suffix;
            foreach (DocumentRange range in tracked) range.Adjust(prefix, removed, inserted);
            lastText = text;
            Control.OnContentChanged();
        }

        /// <summary>Replaces the whole part with loaded content.</summary>
        internal void SetContent(RtfContent.Part part)
        {
            Hyperlinks.Clear();
            Tables.Clear();
            Images.Clear();
            tracked.Clear();
            apiEdit++;
            bool readOnly = Box.ReadOnly;
            try
            {
                Box.ReadOnly = false;
                Box.Clear();
                Box.Text = part.Text.ToString().Replace("\r", "");
                Box.SelectAll();
                Box.SelectionColor = Box.ForeColor;
                Box.Select(0, 0);
            }
            finally
            {
                Box.ReadOnly = readOnly;
                apiEdit--;
            }
            lastText = Box.Text;
            foreach (RtfContent.Link link in part.Links)
            {
                Hyperlink h = Hyperlinks.Create(new DocumentRange(link.Start, link.End));
                h.Target = link.Target;
                h.ToolTip = link.ToolTip;
            }
        }
    }

    /// <summary>The body of the document.</summary>
    public class NativeDocument : NativeSubDocument, Document
    {
        internal NativeDocument(RichEditControl control, RichTextBox box) : base(control, box)
        {
            Sections = new SectionCollection(new Section(control));
            Variables = new DocumentVariableCollection();
        }

        public SectionCollection Sections { get; private set; }
        public DocumentVariableCollection Variables { get; private set; }

        /// <summary>The caret in the part being edited (body, header or footer).</summary>
        public DocumentPosition CaretPosition { get { return new DocumentPosition(Control.Active.Box.SelectionStart); } }

        /// <summary>Reads RTF.</summary>
        public void LoadDocument(Stream stream, DocumentFormat documentFormat)
        {
            // documentFormat is ignored and the stream is always parsed as RTF, whereas DevExpress
            // reads the stream in the format it is given.
            byte[] data;
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                data = ms.ToArray();
            }
            string latin = Encoding.GetEncoding(28591).GetString(data);
            Control.LoadContent(RtfReader.Read(latin));
            Control.OnLoaded();
        }

        /// <summary>Writes RTF or Word (.docx); other formats are refused with a message.</summary>
        public void SaveDocument(Stream stream, DocumentFormat documentFormat)
        {
            // PlainText, Html and OpenDocument are refused here, though DevExpress can save all
            // three.
            switch (documentFormat)
            {
                case DocumentFormat.Rtf:
                    byte[] data = Encoding.ASCII.GetBytes(RtfWriter.Write(this, Control.Header, Control.Footer));
                    stream.Write(data, 0, data.Length);
                    break;
                case DocumentFormat.OpenXml:
                    DocumentExport.WriteDocx(stream, Control.Header.Text, Text, Control.Footer.Text);
                    break;
                default:
                    throw DocumentExport.Refuse("无法导出该格式的文档（" + documentFormat + "），请导出为RTF或Word(*.docx)文档。");
            }
        }
    }
}
