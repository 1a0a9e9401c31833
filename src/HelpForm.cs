/*
 * Shows a help page in an embedded browser and maps the controller's four function buttons to
 * back, page up, page down and close. The constructor builds the page path from the startup
 * folder, the current language and the entry point, navigates to it, then calls UpdateContent to
 * label the buttons. Key presses inside the browser go through PreviewKeyDown, so the F keys work
 * there as well.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    public partial class HelpForm : Form, IEmbeddedForm
    {
        #region Implementation of IEmbeddedForm

        /// <summary>
        /// Steps back one entry in the browser's navigation history.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            this.HelpFormWebBrowser.GoBack();
        }

        void IEmbeddedForm.F2()
        {
            // Focus moves to the browser first because SendKeys sends the keystroke to whichever
            // control has focus.
            HelpFormWebBrowser.Focus();
            SendKeys.Send("{PGUP}");
        }

        void IEmbeddedForm.F3()
        {
            HelpFormWebBrowser.Focus();
            SendKeys.Send("{PGDN}");
        }

        void IEmbeddedForm.F4()
        {
            this.mEmbeddedFormController.HideEmbeddedForm();
        }




        /// <summary>
        /// Sets the text, image and enabled state of all four controller buttons. The constructor
        /// calls it once, so the buttons match this form as soon as it is built.
        /// </summary>
        void IEmbeddedForm.UpdateContent()
        {
            this.mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("HelpFormF1", "Previous");
            this.mEmbeddedFormController.GetButtonF1().Image = global::QUADELIA.Properties.Resources.Previous;
            this.mEmbeddedFormController.GetButtonF1().Enabled = true;
            this.mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("HelpFormF2", "Scroll up");
            this.mEmbeddedFormController.GetButtonF2().Image = global::QUADELIA.Properties.Resources.ScrollUp;
            this.mEmbeddedFormController.GetButtonF2().Enabled = true;
            this.mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("HelpFormF3", "Scroll down");
            this.mEmbeddedFormController.GetButtonF3().Image = global::QUADELIA.Properties.Resources.ScrollDown;
            this.mEmbeddedFormController.GetButtonF3().Enabled = true;
            this.mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("HelpFormF4", "Back");
            this.mEmbeddedFormController.GetButtonF4().Image = global::QUADELIA.Properties.Resources.back;
            this.mEmbeddedFormController.GetButtonF4().Enabled = true;
        }


        Control IEmbeddedForm.GetMarkerControl()
        {
            return this.marker1;
        }

        #endregion

        /// <summary>
        /// Assigned in the constructor. UpdateContent, F4 and the F4/F5 key handling all call
        /// through it.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController = null;

        public HelpForm(IEmbeddedFormController formController, string HelpEntryPoint)
        {
            InitializeComponent();

            this.mEmbeddedFormController = formController;

            // The hidden label keeps the page path, for example
            // StartupPath\Help\<language>\<entry>.htm. The catch only handles exceptions thrown
            // while building the Uri or calling Navigate, and it adds "not found!" to the label
            // text.
            this.HelpFormDummyLabel.Text = Application.StartupPath + "\\Help\\" + Translator.CurrentLanguage + "\\" + HelpEntryPoint + ".htm";
            try
            {
                this.HelpFormWebBrowser.Navigate(new Uri(Application.StartupPath + "\\Help\\" + Translator.CurrentLanguage + "\\" + HelpEntryPoint + ".htm"));
            }
            catch (Exception)
            {
                this.HelpFormDummyLabel.Text = Application.StartupPath + "\\Help\\" + Translator.CurrentLanguage + "\\" + HelpEntryPoint + ".htm not found!";
            }
                
            
            (this as IEmbeddedForm).UpdateContent();
        }

        private void Control_Enter(object sender, EventArgs e)
        {
            this.marker1.MarkControl((Control)sender);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            // Marks the hidden label, then gives focus to the browser so later key presses reach
            // PreviewKeyDown.
            this.marker1.MarkControl(this.HelpFormDummyLabel);
            this.HelpFormDummyLabel.Focus();
            this.HelpFormWebBrowser.Focus();
        }

        /// <summary>
        /// Each key code matches at most one branch. F4 and F5 both close the form. Down and Up
        /// send Tab and Shift+Tab to move to the next or previous element. Focus is set before and
        /// after so the sent keys go to the browser.
        /// </summary>
        private void HelpFormWebBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            this.HelpFormWebBrowser.Focus();
            if (e.KeyCode == Keys.F5 || e.KeyCode == Keys.F4)
            {
                this.mEmbeddedFormController.HideEmbeddedForm();
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("\t");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{TAB}");
            }
            if (e.KeyCode == Keys.F1)
            {
                this.HelpFormWebBrowser.GoBack();
            }
            if (e.KeyCode == Keys.F3)
            {
                System.Windows.Forms.SendKeys.Send("{PGDN}");
            }
            if (e.KeyCode == Keys.F2)
            {
                System.Windows.Forms.SendKeys.Send("{PGUP}");
            }
            this.HelpFormWebBrowser.Focus();
        }
    }
}
