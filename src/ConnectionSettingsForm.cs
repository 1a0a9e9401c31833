/*
 * Shows a menu of connection selectors inside a host controller that owns the F1–F4 buttons, and
 * opens the chosen settings screen through that controller. A marker control moves to whichever
 * selector gains focus or has the mouse over it. When the form is first shown, the Ethernet
 * selector is marked and focused. Each handled click passes a new embedded form, built with the
 * same controller, to the host.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace QUADELIA {
    public partial class ConnectionSettingsForm : Form, IEmbeddedForm {

        /// <summary>
        /// Host controller passed in by the constructor; F4, the button labels and every selector
        /// click all go through it.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController;

        void IEmbeddedForm.F1() {
            MessageBox.Show("Not yet implemented");
        }

        void IEmbeddedForm.F2() {
            MessageBox.Show("Not yet implemented");
        }

        void IEmbeddedForm.F3() {
            MessageBox.Show("Not yet implemented");
        }

        void IEmbeddedForm.F4() {
            mEmbeddedFormController.HideEmbeddedForm();
        }

        void IEmbeddedForm.UpdateContent() {
            // The second argument is the label used for the key, so F2 and F3 get empty text.
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("ConnectionSettingsFormF1", "Help");
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("ConnectionSettingsFormF2", "");
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("ConnectionSettingsFormF3", "");
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("ConnectionSettingsFormF4", "Back");
        }

        System.Windows.Forms.Control IEmbeddedForm.GetMarkerControl() {
            return marker1;
        }
        public ConnectionSettingsForm(IEmbeddedFormController formController) {
            this.InitializeComponent();
            // This must be set before the UpdateContent call below, which reads it to reach the
            // host buttons.
            mEmbeddedFormController = formController;
            Translator.TranslateControl(this);
            ((IEmbeddedForm)this).UpdateContent();
        }

        private void Control_Enter(object sender, EventArgs e) {
            this.marker1.MarkControl((Control)sender);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e) {
            // The Logging selector is usable only when the controller reports running on DMP.
            if (!mEmbeddedFormController.IsRunningOnDMP()) {
                CSFLogging.Enabled = false;
            }
            marker1.MarkControl(CSFselectorEthernet);
            CSFselectorEthernet.Focus();
        }



        private void CSFselectorEthernet_SelectorClicked() {
            mEmbeddedFormController.ShowEmbeddedForm(new EthernetSettings(mEmbeddedFormController));
        }

        private void CSFselectorEthernet_SelectorMouseEntered(object sender) {
            // All four selectors are wired to this handler, so the marker follows the mouse across
            // them.
            marker1.MarkControl(sender as Control);
        }

        private void CSFTerminalSelector_SelectorClicked() {
            mEmbeddedFormController.ShowEmbeddedForm(new Terminal(mEmbeddedFormController));
        }

        private void CSFLogging_SelectorClicked() {
            mEmbeddedFormController.ShowEmbeddedForm(new LoggerSettings(mEmbeddedFormController));
        }

    }
}
