using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    public class Marker : Control
    {
        public Color FocusColor { get; set; }
        public int MarkerSize { get; set; }
        public int Steps { get; set; }
        public Control LastSelectedControl { get; private set; }

        public void MarkControl(Control c)
        {
            LastSelectedControl = c;
        }
    }
}
