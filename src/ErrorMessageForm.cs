using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    public class ErrorMessageForm : Form, IEmbeddedForm
    {
        public ErrorMessageForm(IEmbeddedFormController controller, ErrorMessageType type, Image icon, string title, string message)
            : this(controller, type, icon, title, message, false, false, false, true)
        {
        }

        public ErrorMessageForm(IEmbeddedFormController controller, ErrorMessageType type, Image icon, string title, string message, bool autoOff, bool askQuestion, bool yesNoButtons, bool okButton)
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
