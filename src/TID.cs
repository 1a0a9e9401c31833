using System.Windows.Forms;

namespace QUADELIA
{
    public class TID : Form, IEmbeddedForm
    {
        public TID(IEmbeddedFormController controller)
        {
        }

        public void F1() { }
        public void F2() { }
        public void F3() { }
        public void F4() { }
        public void UpdateContent() { }
        public Control GetMarkerControl() { return null; }
    }
}
