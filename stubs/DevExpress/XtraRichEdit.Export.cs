// Stand-in for DevExpress v16.2 (DevExpress.XtraRichEdit), part of the rich-text editor: Word (.docx) export
// through the DocumentFormat.OpenXml package and PDF export through the PDFsharp package, both of the plain
// text of header, body and footer (tables as tab-separated lines). PDF takes the system's CJK font
// (fontconfig's match for the Chinese language; the first font of a .ttc collection). A format that cannot
// be written here (.doc, or PDF without such a font) is refused with a message.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraRichEdit
{
    internal static class DocumentExport
    {
        /// <summary>Shows why a format cannot be written, then throws.</summary>
        public static Exception Refuse(string message)
        {
            // DevExpress shows no message box when a save or export fails; here the message
            // appears before the exception reaches the caller.
            MessageBox.Show(message, "导出", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return new NotSupportedException(message);
        }

        /// <summary>
        /// Only the plain text of each line is written as a paragraph. DevExpress's OpenXml export
        /// keeps character formatting, tables, images and hyperlinks.
        /// </summary>
        public static void WriteDocx(Stream stream, string header, string body, string footer)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (WordprocessingDocument doc = WordprocessingDocument.Create(ms, global::DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                {
                    MainDocumentPart main = doc.AddMainDocumentPart();
                    SectionProperties section = new SectionProperties();
                    if (header.Length > 0)
                    {
                        HeaderPart part = main.AddNewPart<HeaderPart>();
                        part.Header = new Header(Paragraphs(header));
                        section.Append(new HeaderReference { Type = HeaderFooterValues.Default, Id = main.GetIdOfPart(part) });
                    }
                    if (footer.Length > 0)
                    {
                        FooterPart part = main.AddNewPart<FooterPart>();
                        part.Footer = new Footer(Paragraphs(footer));
                        section.Append(new FooterReference { Type = HeaderFooterValues.Default, Id = main.GetIdOfPart(part) });
                    }
                    main.Document = new Document(new Body(Paragraphs(body).Concat(new global::DocumentFormat.OpenXml.OpenXmlElement[] { section })));
                }
                ms.WriteTo(stream);
            }
        }

        private static IEnumerable<global::DocumentFormat.OpenXml.OpenXmlElement> Paragraphs(string text)
        {
            return text.Split('\n').Select(line => new Paragraph(new Run(new Text(line) { Space = global::DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve })));
        }

        /// <summary>A4 pages of 11pt text with margins of 2.5cm; header and footer on each page.</summary>
        public static void WritePdf(string fileName, string header, string body, string footer)
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new CjkFontResolver();
            XFont font = new XFont("CJK", 11);
            using (PdfDocument pdf = new PdfDocument())
            {
                double margin = 72, lineHeight = 16;
                List<string> lines = null, head = null, foot = null;
                int next = 0;
                do
                {
                    PdfPage page = pdf.AddPage();
                    page.Size = PdfSharp.PageSize.A4;
                    using (XGraphics g = XGraphics.FromPdfPage(page))
                    {
                        double width = page.Width.Point - 2 * margin;
                        if (lines == null)
                        {
                            lines = Wrap(g, font, body, width);
                            head = Wrap(g, font, header, width);
                            foot = Wrap(g, font, footer, width);
                        }
                        for (int i = 0; i < head.Count; i++)
                            g.DrawString(head[i], font, XBrushes.Black, new XPoint(margin, margin / 2 + lineHeight * i));
                        for (int i = 0; i < foot.Count; i++)
                            g.DrawString(foot[i], font, XBrushes.Black, new XPoint(margin, page.Height.Point - margin / 2 - lineHeight * (foot.Count - 1 - i)));
                        for (double y = margin + lineHeight; next < lines.Count && y < page.Height.Point - margin; y += lineHeight)
                            g.DrawString(lines[next++], font, XBrushes.Black, new XPoint(margin, y));
                    }
                }
                while (next < lines.Count);
                pdf.Save(fileName);
            }
        }

        private static List<string> Wrap(XGraphics g, XFont font, string text, double width)
        {
            List<string> lines = new List<string>();
            if (text.Length == 0) return lines;
            foreach (string paragraph in text.Split('\n'))
            {
                string line = "";
                foreach (char c in paragraph.Replace('\t', ' '))
                {
                    if (line.Length > 0 && g.MeasureString(line + c, font).Width > width) { lines.Add(line); line = ""; }
                    line += c;
                }
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>Every family is the system's CJK font (fontconfig's sans-serif match for zh-cn); a .ttc gives its first font.</summary>
        private class CjkFontResolver : IFontResolver
        {
            private byte[] data;

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) { return new FontResolverInfo("CJK"); }

            public byte[] GetFont(string faceName)
            {
                if (data != null) return data;
                string file = "";
                try
                {
                    using (Process fc = Process.Start(new ProcessStartInfo("fc-match", "-f %{file} sans-serif:lang=zh-cn") { UseShellExecute = false, RedirectStandardOutput = true }))
                    {
                        file = fc.StandardOutput.ReadToEnd().Trim();
                        fc.WaitForExit();
                    }
                }
                catch (System.ComponentModel.Win32Exception) { }
                if (!File.Exists(file)) throw Refuse("没有可用于PDF的中文字体，无法导出PDF。");
                byte[] bytes = File.ReadAllBytes(file);
                return data = bytes.Length > 12 && bytes[0] == 't' && bytes[1] == 't' && bytes[2] == 'c' && bytes[3] == 'f' ? FirstFont(bytes) : bytes;
            }

            /// <summary>The first font of a TrueType collection as a font file of its own.</summary>
            private static byte[] FirstFont(byte[] ttc)
            {
                int start = BigEndian(ttc, 12), count = (ttc[start + 4] << 8) | ttc[start + 5];
                int headerLength = 12 + 16 * count;
                using (MemoryStream ms = new MemoryStream())
                {
                    byte[] header = new byte[headerLength];
                    Array.Copy(ttc, start, header, 0, headerLength);
                    int offset = headerLength;
                    for (int i = 0; i < count; i++)
                    {
                        int record = 12 + 16 * i, length = BigEndian(header, record + 12);
                        WriteBigEndian(header, record + 8, offset);
                        offset += (length + 3) & ~3;
                    }
                    ms.Write(header, 0, headerLength);
                    for (int i = 0; i < count; i++)
                    {
                        int record = start + 12 + 16 * i, from = BigEndian(ttc, record + 8), length = BigEndian(ttc, record + 12);
                        ms.Write(ttc, from, length);
                        ms.Write(new byte[3], 0, ((length + 3) & ~3) - length);
                    }
                    return ms.ToArray();
                }
            }

            private static int BigEndian(byte[] b, int i) { return (b[i] << 24) | (b[i + 1] << 16) | (b[i + 2] << 8) | b[i + 3]; }

            private static void WriteBigEndian(byte[] b, int i, int v) { b[i] = (byte)(v >> 24); b[i + 1] = (byte)(v >> 16); b[i + 2] = (byte)(v >> 8); b[i + 3] = (byte)v; }
        }
    }
}
