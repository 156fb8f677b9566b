// Stand-in for DevExpress's AppearanceObject: the colours and font that a control uses.
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public Color BackColor { get; set; }

        public Font Font { get; set; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}
