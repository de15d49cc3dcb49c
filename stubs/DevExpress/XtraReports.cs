// Stand-in for DevExpress v16.2 (DevExpress.XtraReports.UI): a report that loads a layout, binds the
// tables of a DataSet and lays out A4 pages (company name and logo, title, the project's fields, each band's
// table of rows, grouped and summed, one page after another), which a preview window draws and
// System.Drawing.Printing prints. The layout is XML of this stand-in's own form:
//   <XtraReportsLayoutSerializer Title="报价单">
//     <Parameters>
//       <Item1 Name="version" ValueInfo="2022.1" Type="System.String" />
//       <Item2 Name="incchengben" ValueInfo="True" Type="System.Boolean" />
//     </Parameters>
//     <Fields>Project.projectname=工程名称,Project.kehumingcheng=客户名称</Fields>
//     <Band DataMember="Detail" Filter="nodekind=施工项目,自定义施工项目" Group="areaname" Sum="rowtotal"
//           GroupSum="areatotal" Columns="pricename=项目名称,unit=单位,rowtotal=金额" Subtotal="小计" Total="合计" />
//   </XtraReportsLayoutSerializer>
// A group's subtotal is the Sum of its rows, or with GroupSum the value of that column in its first row;
// the band's total is the sum of its groups' subtotals. Sum may list several columns, each with its label
// ("chengbentotal=成本,liruntotal=利润"); Subtotal and Total are the words before them (小计, 合计 without).
// The company's name and logo are the columns company and reportlogo of the table CompanyInfo. A Type that
// names no .NET type (such as "#Ref-N") leaves Value as the text. A layout that is not such XML has no
// parameters (Parameters[name] is null) and no bands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : IEnumerable<Parameter>
    {
        private readonly List<Parameter> list = new List<Parameter>();

        /// <summary>The parameter of that name, or null.</summary>
        public Parameter this[string name] { get { return list.FirstOrDefault(p => p.Name == name); } }

        public void Add(Parameter parameter) { list.Add(parameter); }
        public void Clear() { list.Clear(); }

        public IEnumerator<Parameter> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraReports.Parameters;

    /// <summary>A text (or the logo) placed on a page, in hundredths of an inch.</summary>
    public class ReportItem
    {
        public RectangleF Bounds;
        public string Text;
        public bool Bold;
        public float Size = 9f;
        public StringAlignment Align;
        public Image Image;
    }

    public class ReportPage
    {
        public readonly List<ReportItem> Items = new List<ReportItem>();
    }

    public class XtraReport : Component
    {
        private const float Left = 50, Top = 50, Width = 727, Bottom = 1109, Line = 20;
        private XElement layout;

        public XtraReport() { Parameters = new ParameterCollection(); Pages = new List<ReportPage>(); }

        public ParameterCollection Parameters { get; private set; }

        /// <summary>The tables the bands name (DataMember = table name).</summary>
        public DataSet DataSource { get; set; }

        /// <summary>The pages laid out by CreateDocument.</summary>
        public List<ReportPage> Pages { get; private set; }

        /// <summary>The layout's title.</summary>
        public string DisplayName { get { return layout == null ? "" : (string)layout.Attribute("Title") ?? ""; } }

        /// <summary>Replaces the parameters and bands with those of the layout.</summary>
        public void LoadLayout(Stream stream)
        {
            Parameters.Clear();
            layout = null;
            XDocument doc;
            try { doc = XDocument.Load(stream); }
            catch (System.Xml.XmlException) { return; }
            layout = doc.Root;
            foreach (XElement parameters in doc.Descendants("Parameters"))
            {
                foreach (XElement item in parameters.Elements())
                {
                    string name = (string)item.Attribute("Name");
                    if (name == null) continue;
                    string text = (string)item.Attribute("ValueInfo") ?? (string)item.Attribute("Value");
                    string typeName = (string)item.Attribute("Type");
                    Type type = (typeName == null ? null : Type.GetType(typeName)) ?? typeof(string);
                    Parameters.Add(new Parameter { Name = name, Value = Convert(text, type) });
                }
            }
        }

        private static object Convert(string text, Type type)
        {
            if (text == null) return null;
            if (type == typeof(string)) return text;
            try { return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture); }
            catch (Exception) { return text; }
        }

        #region 排版
        private ReportPage page;
        private float y;

        /// <summary>Lays out the pages from the layout and DataSource.</summary>
        public void CreateDocument()
        {
            Pages.Clear();
            NewPage();
            DataTable company = Table("CompanyInfo");
            if (company != null && company.Rows.Count > 0)
            {
                byte[] logo = company.Columns.Contains("reportlogo") ? company.Rows[0]["reportlogo"] as byte[] : null;
                if (logo != null && logo.Length > 0)
                {
                    try { page.Items.Add(new ReportItem { Bounds = new RectangleF(Left, y, 150, 45), Image = Image.FromStream(new MemoryStream(logo)) }); }
                    catch (ArgumentException) { }
                }
                Add(Left, Width, Value(company.Rows[0], "company"), true, 16f, StringAlignment.Center, 30);
                Add(Left, Width, Value(company.Rows[0], "address") + "  " + Value(company.Rows[0], "officephone"), false, 9f, StringAlignment.Center, Line);
            }
            Add(Left, Width, DisplayName, true, 14f, StringAlignment.Center, 30);
            if (layout == null) return;
            // 工程资料：两列
            string[] fields = Split((string)layout.Element("Fields"));
            for (int i = 0; i < fields.Length; i++)
            {
                string[] f = fields[i].Split('=');
                string[] member = f[0].Split('.');
                DataTable table = Table(member[0]);
                string text = f[f.Length - 1] + "：" + (table != null && table.Rows.Count > 0 ? Value(table.Rows[0], member[1]) : "");
                float x = Left + (i % 2) * Width / 2;
                page.Items.Add(new ReportItem { Bounds = new RectangleF(x, y, Width / 2, Line), Text = text });
                if (i % 2 == 1 || i == fields.Length - 1) y += Line;
            }
            foreach (XElement band in layout.Elements("Band")) Band(band);
        }

        private void Band(XElement band)
        {
            DataTable table = Table((string)band.Attribute("DataMember"));
            if (table == null) return;
            string[][] columns = Split((string)band.Attribute("Columns")).Select(c => c.Split('=')).Where(c => table.Columns.Contains(c[0])).ToArray();
            string[] filter = ((string)band.Attribute("Filter") ?? "").Split('=');
            string group = (string)band.Attribute("Group"), groupSum = (string)band.Attribute("GroupSum");
            string[][] sums = ((string)band.Attribute("Sum") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Split('=')).ToArray();
            string subtotalWord = (string)band.Attribute("Subtotal") ?? "小计", totalWord = (string)band.Attribute("Total") ?? "合计";
            var rows = table.Rows.Cast<DataRow>().Where(r => filter.Length < 2 || (table.Columns.Contains(filter[0]) && filter[1].Split(',').Contains(r[filter[0]].ToString()))).ToList();
            float[] widths = columns.Select(c => c[0] == "pricename" || c[0] == "gongyi" || c[0] == "item" || c[0] == "remark" ? 3f : 1f).ToArray();
            float unit = Width / Math.Max(1f, widths.Sum());
            Action header = () =>
            {
                float x = Left;
                for (int i = 0; i < columns.Length; i++) { Add(x, widths[i] * unit, columns[i][1], true, 9f, StringAlignment.Center, 0); x += widths[i] * unit; }
                y += Line;
            };
            y += Line / 2;
            header();
            decimal[] total = new decimal[sums.Length];
            foreach (var g in rows.GroupBy(r => group != null && table.Columns.Contains(group) ? r[group].ToString() : ""))
            {
                if (g.Key != "") Row(header, () => Add(Left, Width, g.Key, true, 9f, StringAlignment.Near, Line));
                foreach (DataRow row in g)
                {
                    Row(header, () =>
                    {
                        float x = Left;
                        for (int i = 0; i < columns.Length; i++) { Add(x, widths[i] * unit, Value(row, columns[i][0]), false, 9f, StringAlignment.Near, 0); x += widths[i] * unit; }
                        y += Line;
                    });
                }
                decimal[] subtotal = sums.Select(a => Sum(g.Key != "" && groupSum != null ? g.Take(1) : g, g.Key != "" && groupSum != null ? groupSum : a[0])).ToArray();
                for (int i = 0; i < sums.Length; i++) total[i] += subtotal[i];
                if (g.Key != "" && sums.Length > 0) Row(header, () => Add(Left, Width, g.Key + " " + subtotalWord + "：" + Money(sums, subtotal), true, 9f, StringAlignment.Far, Line));
            }
            if (sums.Length > 0) Row(header, () => Add(Left, Width, totalWord + "：" + Money(sums, total), true, 9f, StringAlignment.Far, Line));
        }

        private void Row(Action header, Action row)
        {
            if (y + Line > Bottom) { NewPage(); header(); }
            row();
        }

        /// <summary>The column's numbers in the rows (of any column type) added up; 0 without the column.</summary>
        private static decimal Sum(IEnumerable<DataRow> rows, string column)
        {
            decimal total = 0, d;
            foreach (DataRow r in rows)
                if (r.Table.Columns.Contains(column ?? "") && decimal.TryParse(System.Convert.ToString(r[column], CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) total += d;
            return total;
        }

        private static string Money(decimal value) { return value.ToString("#,0.00", CultureInfo.InvariantCulture); }

        /// <summary>The sums, each after its label where Sum gives one.</summary>
        private static string Money(string[][] sums, decimal[] values)
        {
            return string.Join("　", sums.Select((a, i) => (a.Length > 1 ? a[1] + " " : "") + Money(values[i])));
        }

        private void NewPage()
        {
            page = new ReportPage();
            Pages.Add(page);
            y = Top;
        }

        private void Add(float x, float width, string text, bool bold, float size, StringAlignment align, float height)
        {
            page.Items.Add(new ReportItem { Bounds = new RectangleF(x, y, width, Line * size / 9f), Text = text, Bold = bold, Size = size, Align = align });
            y += height;
        }

        private DataTable Table(string name)
        {
            return DataSource != null && name != null && DataSource.Tables.Contains(name) ? DataSource.Tables[name] : null;
        }

        private static string[] Split(string list)
        {
            return (list ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Where(a => a.Contains("=")).ToArray();
        }

        private static string Value(DataRow row, string column)
        {
            if (!row.Table.Columns.Contains(column)) return "";
            object value = row[column];
            if (value is decimal || value is double || value is float) return ((IFormattable)value).ToString("#,0.##", CultureInfo.InvariantCulture);
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd");
            return value.ToString();
        }
        #endregion

        #region 绘制与打印
        /// <summary>Draws a page (its items and "第 i 页 共 n 页") in hundredths of an inch.</summary>
        public void DrawPage(Graphics graphics, int index)
        {
            foreach (ReportItem item in Pages[index].Items)
            {
                if (item.Image != null) { graphics.DrawImage(item.Image, item.Bounds); continue; }
                using (Font font = new Font(FontFamily.GenericSansSerif, item.Size, item.Bold ? FontStyle.Bold : FontStyle.Regular))
                using (StringFormat format = new StringFormat { Alignment = item.Align, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                {
                    graphics.DrawString(item.Text, font, Brushes.Black, item.Bounds, format);
                }
            }
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
            {
                graphics.DrawString("第 " + (index + 1) + " 页 共 " + Pages.Count + " 页", font, Brushes.Black, new RectangleF(Left, Bottom + 10, Width, Line), format);
            }
        }

        /// <summary>A print document of the pages (CreateDocument first).</summary>
        public PrintDocument CreatePrintDocument()
        {
            PrintDocument document = new PrintDocument { DocumentName = DisplayName };
            document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            int next = 0;
            document.BeginPrint += (s, e) => next = 0;
            document.PrintPage += (s, e) =>
            {
                PrintScale.Set(e.Graphics);
                DrawPage(e.Graphics, next++);
                e.HasMorePages = next < Pages.Count;
            };
            return document;
        }
        #endregion
    }

    /// <summary>
    /// Mono's printer graphics place text in points whatever the page unit, and shapes in the page unit: a
    /// printed page is drawn in points scaled to hundredths of an inch.
    /// </summary>
    internal static class PrintScale
    {
        public static void Set(Graphics graphics)
        {
            graphics.PageUnit = GraphicsUnit.Point;
            graphics.ScaleTransform(72f / 100, 72f / 100);
        }
    }
}
