// Stand-in for DevExpress v16.2 (DevExpress.XtraLayout, DevExpress.XtraGrid): the layout label item
// (text and tag, stored) and the grid's format-condition enum.
namespace DevExpress.XtraLayout
{
    public class SimpleLabelItem
    {
        public string Text { get; set; }
        public object Tag { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
}
