// Stand-in for DevExpress v16.2 (DevExpress.Utils): appearance settings, only stored.
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }

        public void Assign(AppearanceObject source)
        {
            BackColor = source.BackColor; BackColor2 = source.BackColor2; ForeColor = source.ForeColor;
            BorderColor = source.BorderColor; Font = source.Font;
        }
    }
}
