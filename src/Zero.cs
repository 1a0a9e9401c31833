/*
 * Lets the user view and edit a zero and a tare value in mV/V for each channel, then write all of
 * them back in one call. The first UpdateContent call loads the ZeroInfos list from
 * CommunicationManager, fills the channel combo box, selects a channel and stores a text snapshot
 * of all values. After that, switching channel writes the stored values into the two text boxes,
 * and editing a text box cleans the text, parses it back into the selected channel's entry and
 * compares against the snapshot to enable or disable F3. F3 re-checks admin rights over TCP,
 * range-checks every channel and saves. F1 and F4 leave the form and ask for confirmation first
 * when the snapshot differs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace QUADELIA
{
    public partial class Zero : Form, IEmbeddedForm
    {
        /// <summary>
        /// Host controller that supplies the F1 to F4 buttons, dialogs, the TCP client and the last
        /// selected channel number shared between forms.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController;
        /// <summary>
        /// Baseline for change detection, taken at the end of the first data load in UpdateContent.
        /// </summary>
        private string SaveConditionWhenStarted = "";
        /// <summary>
        /// Entry i belongs to combo box index i and to channel number i + 1.
        /// </summary>
        private List<ZeroInfo> ZeroInfos;

        /// <summary>
        /// True only when the device answers "RAR?" with "1".
        /// </summary>
        private bool HasAdminRights;
        /// <summary>
        /// Gate that stops programmatic writes to the text boxes from being parsed back into
        /// ZeroInfos and counted as user edits.
        /// </summary>
        private bool RecognizingChangesActivated;
        /// <summary>
        /// Holds F3's enabled state so UpdateContent can restore it when the buttons are set up
        /// again.
        /// </summary>
        private bool AnySettingHasBeenChanged;
        /// <summary>
        /// Makes sure the data load and combo box fill happen once, so later UpdateContent calls do
        /// not throw away edits.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated;


        /// <summary>
        /// The background is drawn once into _backSurface in the constructor and copied to the
        /// screen in OnPaint.
        /// </summary>
        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private String _formTitle;

        
        #region constructor...

        /// <summary>
        /// _formTitle must be set before DrawBackground because the title is painted into the
        /// buffer. UpdateContent runs here, so the data is loaded at construction.
        /// </summary>
        public Zero(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController;
            InitializeComponent();
            _formTitle = Translator.GetTranslation("ZeroFormTitle", "Zero and Tare");

            // Necessary to make it work as an embedded form */
            this.TopLevel = false;

            // Prepare graphics object for the background of the form
            _backSurfaceContext = BufferedGraphicsManager.Current;
            // The buffer is sized to the client rectangle as it is at this point.
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);
            // With Opaque set, no background is erased before painting, and OnPaint covers the
            // whole area from the buffer.
            this.SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);

            // Translate components
            Translator.TranslateControl(this);

            // Update status and contentase where it is needed
            (this as IEmbeddedForm).UpdateContent();
        }

        #endregion

        #region event methods...

        /// <summary>
        /// Handles both Enter and MouseEnter for the interactive controls. The marker remembers the
        /// control, and F2 uses that control as its target.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl(sender as Control);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            // Important! Focus marker needs a real focus to be visible.
            // Focus should be set to that control which will get invisible by this operation.
            marker1.MarkControl(ZeroChannelComboBox);
            ZeroChannelComboBox.Focus();
        }

        /// <summary>
        /// Compares six-decimal text, so a change smaller than 0.000001 mV/V does not count as a
        /// change.
        /// </summary>
        private bool ZeroInfosChanged()
        {
            return GetCurrentSaveCondition() != SaveConditionWhenStarted;
        }

        /// <summary>
        /// Builds "zero;tare;" for each channel in list order with six decimals, for example two
        /// channels (0.0125, -1.5) and (0, 0) give "0.012500;-1.500000;0.000000;0.000000;". An
        /// empty list gives "".
        /// </summary>
        private string GetCurrentSaveCondition()
        {
            string input = "";

            for (int index = 0; index < ZeroInfos.Count; index++)
            {
                input = input +
                        string.Format(IFP.Point, "{0:F6}", ZeroInfos[index].NullValueInMVPerV) +
                        ";" +
                        string.Format(IFP.Point, "{0:F6}", ZeroInfos[index].TaraValueInMVPerV) +
                        ";";
            }

            return input;
        }

        /// <summary>
        /// Stops at the first channel whose zero or tare magnitude is above the allowed maximum, so
        /// nothing is sent unless every channel passes.
        /// </summary>
        private bool SaveSettings()
        {

            for (int index = 0; index < ZeroInfos.Count; index++)
            {
                if ((Math.Abs(ZeroInfos[index].NullValueInMVPerV) > DMPConstants.MaxMVPerVAllowedForTareAndNull) ||
                    (Math.Abs(ZeroInfos[index].TaraValueInMVPerV) > DMPConstants.MaxMVPerVAllowedForTareAndNull))
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error, Properties.Resources.Zero_48px, _formTitle, Translator.GetTranslation("ZeroProblemWithZeroParametersOccurred", "Zero or tara value is out of range! Please adapt settings for channel number ") + (index + 1).ToString() + " !", false, false, false, true));
                    // Selecting the failing channel runs SelectedIndexChanged, which shows that
                    // channel's values for correction.
                    ZeroChannelComboBox.SelectedIndex = index;
                    return false; // Abort command
                }
            }

            CommunicationManager.SetAllZeroInfo(ZeroInfos);

            return true; // Everything is fine
        }

        /// <summary>
        /// Recognition is switched off while the boxes are filled; otherwise TextChanged would
        /// parse the six-decimal text back and round the stored values. The flag is left on when
        /// the method ends, whatever it was before.
        /// </summary>
        private void ZeroChannelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            /* Display vlaues with given precision on control */

            RecognizingChangesActivated = false;

            ZeroZeroValueNUM_ONLYTextBox.Text = string.Format(IFP.Point, "{0:F6}", ZeroInfos[ZeroChannelComboBox.SelectedIndex].NullValueInMVPerV);
            ZeroTaravalueNUM_ONLYTextBox.Text = string.Format(IFP.Point, "{0:F6}", ZeroInfos[ZeroChannelComboBox.SelectedIndex].TaraValueInMVPerV);

            RecognizingChangesActivated = true;

            // The controller stores a 1-based channel number.
            mEmbeddedFormController.SetLastSelectedChannelNumber(ZeroChannelComboBox.SelectedIndex + 1);
        }

        /// <summary>
        /// Shared by both text boxes; it parses both boxes into the selected channel each time.
        /// Text that does not parse, such as "-" or "", leaves the previous stored value in place.
        /// </summary>
        private void ZeroZeroValueTextBox_TextChanged(object sender, EventArgs e)
        {
            if (RecognizingChangesActivated)
            {
                // Cleaning may rewrite Text, which raises this handler again inside this call
                // before parsing continues.
                CheckTextInput(sender);

                /* Convert tet into values */
                double value;

                if (Double.TryParse(ZeroZeroValueNUM_ONLYTextBox.Text, System.Globalization.NumberStyles.Float, IFP.Point, out value))
                {
                    ZeroInfos[ZeroChannelComboBox.SelectedIndex].NullValueInMVPerV = value;
                }

                if (Double.TryParse(ZeroTaravalueNUM_ONLYTextBox.Text, System.Globalization.NumberStyles.Float, IFP.Point, out value))
                {
                    ZeroInfos[ZeroChannelComboBox.SelectedIndex].TaraValueInMVPerV = value;
                }


                CheckForChanges();
            }
        }

        /// <summary>
        /// Going back to the original values disables F3 again, because the comparison is against
        /// the snapshot, not a dirty flag.
        /// </summary>
        void CheckForChanges()
        {
            // Activate/Deactivate save-button
            AnySettingHasBeenChanged = SaveConditionWhenStarted != GetCurrentSaveCondition();
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
        }

        /// <summary>
        /// The measured text goes straight into the box, and the TextChanged path cleans, parses
        /// and stores it as the zero value.
        /// </summary>
        private void ZeroMeasureZeroValueButton_Click(object sender, EventArgs e)
        {
            string measuredValue;

            if (CommunicationManager.GetMeasurementValue(ZeroChannelComboBox.SelectedIndex + 1, DMPConstants.MSV_ABSmVV, out measuredValue))
            {
                ZeroZeroValueNUM_ONLYTextBox.Text = measuredValue;
            }
            else
            {
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning, Properties.Resources.Zero_48px, _formTitle, Translator.GetTranslation("ZeroGettingMeasvalError", "Measurement value is not valid at the moment. Please check status and try again!"), false, false, false, true));
            }
        }

        /// <summary>
        /// Tare is stored relative to the current zero, for example a measurement of 1.250000 with
        /// zero 0.200000 gives 1.050000.
        /// </summary>
        private void ZeroMeasureTaraValueButton_Click(object sender, EventArgs e)
        {
            string measuredValue;

            if (CommunicationManager.GetMeasurementValue(ZeroChannelComboBox.SelectedIndex + 1, DMPConstants.MSV_ABSmVV, out measuredValue))  // Getting max precision for measured value
            {
                double measuredValueInMVPerV = Double.Parse(measuredValue, IFP.Point);

                ZeroTaravalueNUM_ONLYTextBox.Text = string.Format(IFP.Point, "{0:F6}", measuredValueInMVPerV - ZeroInfos[ZeroChannelComboBox.SelectedIndex].NullValueInMVPerV);
            }                     
            else
            {
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning, Properties.Resources.Zero_48px, _formTitle, Translator.GetTranslation("ZeroGettingMeasvalError", "Measurement value is not valid at the moment. Please check status and try again!"), false, false, false, true));
            }
        }

        /// <summary>
        /// Turns commas into points and removes a second point, a minus sign after the first
        /// character, or any other character outside digits, point and minus. For example "1,2.3"
        /// becomes "1.2.3", then the second point is removed to give "1.23". The loop stops after
        /// the first point or minus removal. Each write to Text raises TextChanged again.
        /// </summary>
        private void CheckTextInput(object sender)
        {
            if (!RecognizingChangesActivated)
                return;

            // Convert , to .
            (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.Replace(',', '.');

            bool point_is_input = false;

            for (int index = 0; index < (sender as MaskedTextBox).Text.Length; index++)
            {
                if ((sender as MaskedTextBox).Text.Substring(index, 1) == ".")
                {
                    if (point_is_input)
                    {
                        (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.Remove(index, 1); // Ignore multiple point inputs
                        break;
                    }
                    else
                        point_is_input = true;
                }

                if ((index > 0) && ((sender as MaskedTextBox).Text.Substring(index, 1) == "-"))
                {
                    (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.Remove(index, 1); // Wrong minus inside the number - remove last digit and exit
                    break;
                }

                if ("-.0123456789".IndexOf((sender as MaskedTextBox).Text.Substring(index, 1)) == -1)
                    (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.Remove(index, 1); // Ignore not allowed characters
            }

            // Cursor always at the end of the numbers
            (sender as MaskedTextBox).SelectionStart = (sender as MaskedTextBox).Text.Length;
        }

        /// <summary>
        /// An empty box becomes "0.000000" on leave, and TextChanged then stores 0 for that field.
        /// </summary>
        private void ZeroZeroValueNUM_ONLYTextBox_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(ZeroZeroValueNUM_ONLYTextBox.Text)) ZeroZeroValueNUM_ONLYTextBox.Text = "0.000000";
        }

        private void ZeroTaravalueNUM_ONLYTextBox_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(ZeroTaravalueNUM_ONLYTextBox.Text)) ZeroTaravalueNUM_ONLYTextBox.Text = "0.000000";
        }

        /// <summary>
        /// The zero written here reaches ZeroInfos through TextChanged, the same way typed input
        /// does.
        /// </summary>
        private void ZeroDeleteZeroValueButton_Click(object sender, EventArgs e)
        {
            ZeroZeroValueNUM_ONLYTextBox.Text = "0.000000";
        }

        private void ZeroDeleteTaraValueButton_Click(object sender, EventArgs e)
        {
            ZeroTaravalueNUM_ONLYTextBox.Text = "0.000000";
        }

        /// <summary>
        /// Draws the page image, icon and title into the buffer instead of the screen.
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            // Draw main background
            g.DrawImage(Properties.Resources.QUADELIA_ZeroPage, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);

            // Draw icon
            g.DrawImage(Properties.Resources.Zero_48px, 6, 10);

            // Draw title
            g.DrawString(_formTitle, new Font(Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        /// <summary>
        /// base.OnPaint is not called; the whole surface is replaced by the prebuilt buffer.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            _backSurface.Render(e.Graphics);
        }

        #endregion

        #region IEmbeddedForm interface...
        
        /// <summary>
        /// Returns to the Measvals form if it is already on the stack. With unsaved changes, any
        /// answer other than Yes keeps this form open.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            if (ZeroInfosChanged())
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.Zero_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(QUADELIA.Measvals));
            }
            else
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(QUADELIA.Measvals));
            }
        }

        /// <summary>
        /// Opens the text input form only when the last marked control is exactly a MaskedTextBox;
        /// other controls are ignored.
        /// </summary>
        void IEmbeddedForm.F2()
        {
            if (marker1.LastSelectedControl != null)
                if (marker1.LastSelectedControl.GetType() == typeof(MaskedTextBox))
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController, marker1.LastSelectedControl as MaskedTextBox));
                }
        }

        /// <summary>
        /// Does nothing while F3 is disabled. Without admin rights nothing is saved: Yes opens the
        /// password form, No closes this form, and any other answer stays here.
        /// </summary>
        void IEmbeddedForm.F3()
        {
            if (!mEmbeddedFormController.GetButtonF3().Enabled)
                return;

            HasAdminRights = (mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1" ? true : false);

            if (HasAdminRights == false)
            {
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(Properties.Resources.Zero_48px, _formTitle);

                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
                }
                else if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.No)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                }

                return;
            }

            // The form closes only after the save passes validation.
            if (SaveSettings())
                mEmbeddedFormController.HideEmbeddedForm();
        }

        /// <summary>
        /// Closes the form, asking before discarding unsaved changes.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            if (ZeroInfosChanged())
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.Zero_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                    mEmbeddedFormController.HideEmbeddedForm();
            }
            else
            {
                mEmbeddedFormController.HideEmbeddedForm();
            }
        }

        /// <summary>
        /// The button setup runs on every call and the data load runs only on the first call. F2
        /// follows the admin rights found at this call.
        /// </summary>
        void IEmbeddedForm.UpdateContent()
        {
            HasAdminRights = (mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1" ? true : false);

            // Update titles of buttons
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("ZeroF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("ZeroF2", "Keys");
            mEmbeddedFormController.GetButtonF2().Image = Properties.Resources.keyboard;
            mEmbeddedFormController.GetButtonF2().Enabled = HasAdminRights;
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("ZeroF3", "Save");
            mEmbeddedFormController.GetButtonF3().Image = Properties.Resources.SaveChannelSettings_32px;
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("ZeroF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            // Later calls return here, keeping the loaded values and the original snapshot.
            if (contentHasAlreadyBeenUpdated) return;
            contentHasAlreadyBeenUpdated = true; // Don't let it do more than just once, because the changing of the preset-combobox-setting will cause problems otherwise...

            /* Initial parameters */
            AnySettingHasBeenChanged = false;
            RecognizingChangesActivated = false;

            ZeroInfos = CommunicationManager.GetAllZeroInfo();

            ZeroChannelComboBox.Items.Clear();

            for (int index = 0; index < ZeroInfos.Count; index++)
            {
                ZeroChannelComboBox.Items.Add((index + 1).ToString() + ": " + ZeroInfos[index].ChannelName);
            }

            // A stored channel number larger than the channel count falls back to the first
            // channel.
            if (mEmbeddedFormController.GetLastSelectedChannelNumber() <= ZeroChannelComboBox.Items.Count)
            {
                ZeroChannelComboBox.SelectedIndex = mEmbeddedFormController.GetLastSelectedChannelNumber() - 1;
            }
            else
            {
                ZeroChannelComboBox.SelectedIndex = 0;
            }

            // The edit controls start disabled and are enabled here when admin rights are found at
            // the first load; they are never disabled again.
            if (HasAdminRights)
            {
                ZeroZeroValueNUM_ONLYTextBox.Enabled = true;
                ZeroTaravalueNUM_ONLYTextBox.Enabled = true;
                ZeroMeasureZeroValueButton.Enabled = true;
                ZeroMeasureTaraValueButton.Enabled = true;
                ZeroDeleteZeroValueButton.Enabled = true;
                ZeroDeleteTaraValueButton.Enabled = true;
            }

            // The snapshot is taken after a channel is selected, so it matches the loaded values
            // and F3 starts disabled.
            SaveConditionWhenStarted = GetCurrentSaveCondition();

            RecognizingChangesActivated = true;
        }

        /// <summary>
        /// Lets the controller reach the focus marker.
        /// </summary>
        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        #endregion
    }
}
