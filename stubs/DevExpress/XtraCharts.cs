// Stand-in for DevExpress v16.2 (DevExpress.XtraCharts): a chart control that paints each visible series
// as a plain bar chart of its DataSource (a DataTable: the first column names the bar, the first numeric
// column after it is its value).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class Series
    {
        private bool visible = true;
        private object dataSource;

        internal ChartControl Owner { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Invalidate(); } }
        public object DataSource { get { return dataSource; } set { dataSource = value; Invalidate(); } }

        private void Invalidate() { if (Owner != null) Owner.Invalidate(); }

        /// <summary>The (argument, value) pairs of the data source.</summary>
        internal List<KeyValuePair<string, double>> Points()
        {
            List<KeyValuePair<string, double>> points = new List<KeyValuePair<string, double>>();
            DataTable table = dataSource as DataTable;
            if (table == null && dataSource is DataView) table = ((DataView)dataSource).ToTable();
            if (table == null || table.Columns.Count == 0) return points;
            DataColumn argument = table.Columns[0];
            // Bars always take the first column as the argument and the first numeric column as
            // the value, and every series is drawn as bars; DevExpress reads ArgumentDataMember
            // and ValueDataMembers and draws the series' own view.
            DataColumn value = table.Columns.Cast<DataColumn>().FirstOrDefault(c => c != argument && IsNumeric(c.DataType)) ?? table.Columns[table.Columns.Count - 1];
            foreach (DataRow row in table.Rows)
            {
                double v;
                if (!double.TryParse(Convert.ToString(row[value], CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out v)) v = 0;
                points.Add(new KeyValuePair<string, double>(Convert.ToString(row[argument]), v));
            }
            return points;
        }

        private static bool IsNumeric(Type t)
        {
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short);
        }
    }

    /// <summary>The chart's series; asking for a series past the end adds empty ones up to it.</summary>
    public class SeriesCollection : IEnumerable<Series>
    {
        private readonly List<Series> list = new List<Series>();
        private readonly ChartControl owner;

        internal SeriesCollection(ChartControl owner) { this.owner = owner; }

        public Series this[int index]
        {
            get
            {
                while (list.Count <= index) Add(new Series());
                return list[index];
            }
        }

        public int Add(Series series) { series.Owner = owner; list.Add(series); owner.Invalidate(); return list.Count - 1; }

        public IEnumerator<Series> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class ChartControl : Control, System.ComponentModel.ISupportInitialize
    {
        private static readonly Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Chocolate, Color.CadetBlue, Color.OliveDrab };

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            List<KeyValuePair<string, double>> points = new List<KeyValuePair<string, double>>();
            foreach (Series s in Series.Where(s => s.Visible)) points.AddRange(s.Points());
            Rectangle area = Rectangle.Inflate(ClientRectangle, -12, -12);
            if (points.Count == 0 || area.Width <= 0 || area.Height <= 0) return;
            double max = Math.Max(points.Max(p => Math.Abs(p.Value)), 1e-9);
            int labelWidth = Math.Min(area.Width / 3, (int)points.Max(p => g.MeasureString(p.Key, Font).Width) + 8);
            int valueWidth = (int)points.Max(p => g.MeasureString(p.Value.ToString("N2"), Font).Width) + 8;
            int rowHeight = Math.Max(Font.Height + 4, Math.Min(28, area.Height / points.Count));
            int barSpace = Math.Max(1, area.Width - labelWidth - valueWidth);
            for (int i = 0; i < points.Count; i++)
            {
                int y = area.Top + i * rowHeight;
                if (y + rowHeight > area.Bottom + rowHeight / 2) break;
                Rectangle label = new Rectangle(area.Left, y, labelWidth - 4, rowHeight);
                TextRenderer.DrawText(g, points[i].Key, Font, label, ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                int w = (int)(barSpace * Math.Abs(points[i].Value) / max);
                using (Brush b = new SolidBrush(palette[i % palette.Length])) g.FillRectangle(b, area.Left + labelWidth, y + 3, w, rowHeight - 6);
                TextRenderer.DrawText(g, points[i].Value.ToString("N2"), Font, new Point(area.Left + labelWidth + w + 4, y + (rowHeight - Font.Height) / 2), ForeColor);
            }
        }
    }
}
