using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    public class Selector : UserControl
    {
        public delegate void SelectorClickedHandler();
        public delegate void SelectorMouseEnteredHandler(object sender);
        public event SelectorClickedHandler SelectorClicked;
        public event SelectorMouseEnteredHandler SelectorMouseEntered;
        public string Caption { get; set; }
        public Color SelectedColor { get; set; }
    }
}
