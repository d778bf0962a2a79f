// Stand-in for the component library's brush description (Syncfusion.Drawing.BrushInfo): a solid
// colour that the chart fills its series with.
using System.Drawing;

namespace Syncfusion.Drawing
{
    public class BrushInfo
    {
        public BrushInfo(Color color) { BackColor = color; }

        internal Color BackColor { get; }
    }
}
