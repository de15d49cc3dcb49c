// Stand-in for DevExpress v16.2: the bar static item and the layout label item.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItem
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class BarStaticItem : BarItem { }
}

namespace DevExpress.XtraLayout
{
    public class SimpleLabelItem
    {
        public string Text { get; set; }
        public object Tag { get; set; }
    }
}
