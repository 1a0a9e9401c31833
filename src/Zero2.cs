/*
 * Embedded page for viewing and editing the zero and tare values of each channel, shown both in
 * mV/V and in a user unit. UpdateContent loads the channel list once through CommunicationManager,
 * fills the channel combo box and keeps the starting values as a snapshot string. Each edit in
 * either unit is sent over the controller's TCP client as a WWB? query, which returns the values
 * in the other unit, and the mV/V pair is written into the shared ZeroInfos list.
 * RecognizingChangesActivated stops the TextChanged handlers from firing on text the code itself
 * sets. The F keys navigate to Measvals, open a text input form, save after a range and
 * admin-rights check, or leave, and they ask before discarding values that differ from the
 * snapshot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Principal;
using DevComponents;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using QUADELIA.Properties;

namespace QUADELIA
{
    public class Zero2 : Form, IEmbeddedForm
    {
        #region Interface of embedded form

        /// <summary>
        /// F1 goes to the Measvals form, but only if it is already on the controller's stack. When
        /// the values differ from the snapshot, the discard dialog comes first, and only a Yes
        /// answer continues.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            if (ZeroInfosChanged())
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(QUADELIA.Properties.Resources.Zero_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
            else
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }
        }

        /// <summary>
        /// F2 opens a TextInputForm for the last control the marker highlighted. It does this only
        /// when that control's exact runtime type is MaskedTextBox, so the combo box and the
        /// buttons are ignored. UpdateContent enables the F2 button only with admin rights.
        /// </summary>
        void IEmbeddedForm.F2()
        {
            if (marker1.LastSelectedControl != null)
            {
                if (marker1.LastSelectedControl.GetType() == typeof(MaskedTextBox))
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController, marker1.LastSelectedControl as MaskedTextBox));
                }
            }
        }

        void IEmbeddedForm.F3()
        {
          // The enabled state is checked here because F3 can be triggered without clicking the
          // button. The button is enabled only while the edited values differ from the snapshot.
          if (mEmbeddedFormController.GetButtonF3().Enabled == false)
            return;

          // Rights are asked for again at save time, not taken from the value cached in
          // UpdateContent. A reply of exactly "1" counts as having admin rights.
          HasAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1";
          if (!HasAdminRights)
          {
            mEmbeddedFormController.ShowGetBackAdminRightsDialog(QUADELIA.Properties.Resources.Zero_48px, _formTitle);
            DialogResult result = mEmbeddedFormController.GetLastDialogResult();
            // Yes opens the password form and keeps the edits in memory. No closes the page
            // without sending anything. Any other result leaves the page open.
            if (result == DialogResult.Yes)
            {
              mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
            }
            else if (result == DialogResult.No)
              mEmbeddedFormController.HideEmbeddedForm();
          }
          else
          {
            // The page is hidden only when SaveSettings passes its range check and has sent the
            // values. On failure, SaveSettings has already selected the offending channel.
            if (SaveSettings())
              mEmbeddedFormController.HideEmbeddedForm();
          }
        }


        void IEmbeddedForm.F4()
        {
            if (ZeroInfosChanged())
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(QUADELIA.Properties.Resources.Zero_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                    mEmbeddedFormController.HideEmbeddedForm();
            }
            else
                mEmbeddedFormController.HideEmbeddedForm();

        }

        /// <summary>
        /// Runs on every activation of the page. The F-button captions, images and enabled states
        /// are refreshed each time. Loading the channels, enabling controls for admins and taking
        /// the snapshot happen only on the first call, guarded by contentHasAlreadyBeenUpdated.
        /// </summary>
        void IEmbeddedForm.UpdateContent()
        {

            HasAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1";
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("ZeroF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("ZeroF2", "Keys");
            mEmbeddedFormController.GetButtonF2().Image = Resources.keyboard;
            mEmbeddedFormController.GetButtonF2().Enabled = HasAdminRights;

            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("ZeroF3", "Save");
            mEmbeddedFormController.GetButtonF3().Image = Resources.SaveChannelSettings_32px;
            // On later activations this reflects the last edit. On the first call it is
            // overwritten below by a fresh comparison with the snapshot.
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("ZeroF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            // Update content
            if (!contentHasAlreadyBeenUpdated)
            {
                contentHasAlreadyBeenUpdated = true;
                AnySettingHasBeenChanged = false;

                // Change recognition is switched off while the list is loaded and the snapshot is
                // taken, so no TextChanged handler writes into ZeroInfos halfway through.
                RecognizingChangesActivated = false;

                ZeroInfos = CommunicationManager.GetAllZeroInfo2();
                // The placeholder items from InitializeComponent are cleared here. Each channel is
                // listed as its 1-based number and its name, for example "1: " followed by the
                // first channel's name.
                Zero2ChannelComboBox.Items.Clear();
                for (int i = 0; i < ZeroInfos.Count; i++)
                {
                    Zero2ChannelComboBox.Items.Add((i + 1).ToString() + ": " + ZeroInfos[i].ChannelName);
                }

                // Every value box and every measure and delete button starts disabled in
                // InitializeComponent. Only this branch enables them, so users without admin
                // rights see the values read-only.
                if (HasAdminRights == true)
                {

                  Zero2ZeroValueNUM_ONLYTextBox.Enabled = true;
                  Zero2TaravalueNUM_ONLYTextBox.Enabled = true;
                  Zero2ZeroValueUserUnitNUM_ONLYTextBox.Enabled = true;
                  Zero2TaravalueUserUnitNUM_ONLYTextBox.Enabled = true;

                  Zero2MeasureZeroValueButton.Enabled = true;
                  Zero2DeleteZeroValueButton.Enabled = true;
                  Zero2MeasureTaraValueButton.Enabled = true;
                  Zero2DeleteTaraValueButton.Enabled = true;

                  Zero2MeasureZeroValueUserUnitButton.Enabled = true;
                  Zero2DeleteZeroValueUserUnitButton.Enabled = true;
                  Zero2MeasureTaraValueUserUnitButton.Enabled = true;
                  Zero2DeleteTaraValueUserUnitButton.Enabled = true;

                }

                // The snapshot is taken before a channel is selected. SelectedIndexChanged only
                // fills text boxes and never writes into ZeroInfos, so the snapshot matches what
                // was loaded.
                SaveConditionWhenStarted = GetCurrentSaveCondition();

                RecognizingChangesActivated = true;

              // The controller remembers a 1-based channel number, so number - 1 gives the combo
              // index, for example channel 3 gives index 2. A number beyond the list falls back to
              // the first channel. Setting SelectedIndex fires
              // ZeroChannelComboBox_SelectedIndexChanged, which fills the boxes and queries the
              // user-unit values.
              if (mEmbeddedFormController.GetLastSelectedChannelNumber() <= Zero2ChannelComboBox.Items.Count)
                Zero2ChannelComboBox.SelectedIndex = mEmbeddedFormController.GetLastSelectedChannelNumber() - 1;

              else
                Zero2ChannelComboBox.SelectedIndex = 0;

              // Compares the current values with the snapshot just taken, so the F3 state matches
              // the freshly loaded data.
              mEmbeddedFormController.GetButtonF3().Enabled = ZeroInfosChanged();
          }
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        #endregion

        #region Elements

        // Form
        private IEmbeddedFormController mEmbeddedFormController;

        // Zero
        List<ZeroInfo> ZeroInfos;
        bool HasAdminRights;
        /// <summary>
        /// Semicolon-separated text of every channel's zero and tare in mV/V, taken when the page
        /// first loads. A change is detected by comparing it with GetCurrentSaveCondition.
        /// </summary>
        private string SaveConditionWhenStarted = "";
        /// <summary>
        /// While false, both TextChanged handlers return at once. Each handler clears it before
        /// setting text boxes itself, so the other handler does not run in response, then sets it
        /// again.
        /// </summary>
        private bool RecognizingChangesActivated;
        private bool AnySettingHasBeenChanged;
        #endregion

        /// <summary>
        /// Set on the first UpdateContent, so values already edited are not reloaded from the
        /// device when the page is shown again.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated = false;
        private BufferedGraphicsContext _backSurfaceContext;
        /// <summary>
        /// Off-screen buffer holding the drawn background. OnPaint only copies it to the screen.
        /// </summary>
        private BufferedGraphics _backSurface;
        private String _formTitle;

        private System.ComponentModel.IContainer components;
        private Marker marker1;
        private System.Windows.Forms.ComboBox Zero2ChannelComboBox;
        private System.Windows.Forms.Label Zero2ChannelLabel;
        private System.Windows.Forms.Label Zero2ZerovalueVPerVLabel;
        private System.Windows.Forms.Label Zero2ZerovalueLabel;
        private System.Windows.Forms.Label Zero2TaravalueLabel;
        private System.Windows.Forms.MaskedTextBox Zero2ZeroValueNUM_ONLYTextBox;
        private System.Windows.Forms.MaskedTextBox Zero2TaravalueNUM_ONLYTextBox;
        private System.Windows.Forms.Label Zero2TaravalueVPerVLabel;
        private System.Windows.Forms.Label Zero2DescriptionLabel;
        private System.Windows.Forms.Button Zero2MeasureZeroValueButton;
        private System.Windows.Forms.Button Zero2MeasureTaraValueButton;
        private System.Windows.Forms.Button Zero2DeleteZeroValueButton;
        private System.Windows.Forms.Button Zero2DeleteTaraValueButton;
        private System.Windows.Forms.Button Zero2DeleteTaraValueUserUnitButton;
        private System.Windows.Forms.Button Zero2DeleteZeroValueUserUnitButton;
        private System.Windows.Forms.Button Zero2MeasureTaraValueUserUnitButton;
        private System.Windows.Forms.Button Zero2MeasureZeroValueUserUnitButton;
        private System.Windows.Forms.MaskedTextBox Zero2TaravalueUserUnitNUM_ONLYTextBox;
        private System.Windows.Forms.MaskedTextBox Zero2ZeroValueUserUnitNUM_ONLYTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Zero2TaravalueUserUnitLabel;
        private System.Windows.Forms.Label Zero2ZerovalueUserUnitLabel;

        /// <summary>
        /// InitializeComponent must run first so ClientRectangle already has the designer size
        /// before the back buffer is allocated at that size.
        /// </summary>
        public Zero2(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController;
            InitializeComponent();

            // Translation
            _formTitle = Translator.GetTranslation("ZeroFormTitle", "Zero and Tare");

            TopLevel = false;

            _backSurfaceContext = BufferedGraphicsManager.Current;
            _backSurface = _backSurfaceContext.Allocate(CreateGraphics(), ClientRectangle);
            // With the Opaque style the background is not erased before painting. OnPaint then
            // draws the whole buffered image over the form.
            SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);

            Translator.TranslateControl(this);

            (this as IEmbeddedForm).UpdateContent();
        }

        /// <summary>
        /// Wired to both Enter and MouseEnter, so the marker follows focus and hover alike. F2
        /// reads the marker's LastSelectedControl.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
         marker1.MarkControl(sender as Control);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
          marker1.MarkControl(Zero2ChannelComboBox);
          Zero2ChannelComboBox.Focus();
        }

        /// <summary>
        /// Equality is tested on formatted strings, not on raw doubles.
        /// </summary>
        private bool ZeroInfosChanged()
        {
            return GetCurrentSaveCondition() != SaveConditionWhenStarted;
        }

        private string GetCurrentSaveCondition()
        {
          // Builds zero;tare; for each channel in list order. For two channels the result reads
          // z1;t1;z2;t2;.
          string _saveCondition = "";
          for (int i = 0; i < ZeroInfos.Count; i++)
          {
            _saveCondition += FormatTools.FormatNumber(ZeroInfos[i].NullValueInMVPerV, 7,7) + ";" ;
            _saveCondition += FormatTools.FormatNumber(ZeroInfos[i].TaraValueInMVPerV, 7,7) + ";";
          }
          return _saveCondition;
        }
        /// <summary>
        /// Checks every channel before anything is sent, so the values go to the device all
        /// together or not at all. Both zero and tare are compared by absolute value against
        /// DMPConstants.MaxMVPerVAllowedForTareAndNull.
        /// </summary>
        private bool SaveSettings()
        {
          //First check if value range is exceeded
          for (int i = 0; i < ZeroInfos.Count; i++)
          {
            if (Math.Abs(ZeroInfos[i].NullValueInMVPerV) > DMPConstants.MaxMVPerVAllowedForTareAndNull || Math.Abs(ZeroInfos[i].TaraValueInMVPerV) > DMPConstants.MaxMVPerVAllowedForTareAndNull)
            {
              // Only the first failing channel is reported, as its 1-based number. For example a
              // failing tare on index 2 shows "3", and the combo then jumps to index 2.
              mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error, QUADELIA.Properties.Resources.Zero_48px, _formTitle, Translator.GetTranslation("ZeroProblemWithZeroParametersOccurred", "Zero or tara value is out of range! Please adapt settings for channel number ") + (i + 1).ToString() + " !", false, false, false, true));
              Zero2ChannelComboBox.SelectedIndex = i; //set to wrong channel, that the user can adapt immediately 
              return false;
            }
          }

          CommunicationManager.SetAllZeroInfo2(ZeroInfos);
          return true;
        }


        private void ZeroChannelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Change recognition is off while the boxes are filled, so the mV/V and user-unit
            // TextChanged handlers do not rewrite ZeroInfos or send more queries.
            RecognizingChangesActivated = false;
            Zero2ZeroValueNUM_ONLYTextBox.Text = FormatTools.FormatNumber(ZeroInfos[Zero2ChannelComboBox.SelectedIndex].NullValueInMVPerV, 7,7);
            Zero2TaravalueNUM_ONLYTextBox.Text = FormatTools.FormatNumber(ZeroInfos[Zero2ChannelComboBox.SelectedIndex].TaraValueInMVPerV, 7,7);

          string ZeroValueForUserUnitCalculationAsString = FormatTools.FormatNumber(Zero2ZeroValueNUM_ONLYTextBox.Text, 6, 7);
          string TaraValueForUserUnitCalculationAsString = FormatTools.FormatNumber(Zero2TaravalueNUM_ONLYTextBox.Text, 6, 7);


          // CHS takes a one-hot bit mask of the channel: index 0 sends CHS1, index 2 sends CHS4.
          // It is sent before the WWB? query so the device converts for this channel.
          mEmbeddedFormController.GetTCPClient().WriteLine("CHS" + (1 << Zero2ChannelComboBox.SelectedIndex).ToString());
          // The leading 0 after WWB? sends mV/V values and expects user-unit values back.
          // ZeroOrTareInUserUnitChanged uses 1 for the opposite direction.
          string TextReceivedFromDMPSide = mEmbeddedFormController.GetTCPClient().WriteLine("WWB?0," + ZeroValueForUserUnitCalculationAsString + "," +
                                                                                       TaraValueForUserUnitCalculationAsString);
          string[] StringsReceivedFromDMPSide = TextReceivedFromDMPSide.Split(',');

          // The reply is split on commas. Field 0 is the zero value and field 1 is the tare value
          // in the user unit.
          Zero2ZeroValueUserUnitNUM_ONLYTextBox.Text  = FormatTools.FormatNumber(StringsReceivedFromDMPSide[0],8);
          Zero2TaravalueUserUnitNUM_ONLYTextBox.Text  = FormatTools.FormatNumber(StringsReceivedFromDMPSide[1],8);

          // Replaces the designer's mV/V caption next to the user-unit boxes with the channel's
          // own unit.
          Zero2ZerovalueUserUnitLabel.Text = ZeroInfos[Zero2ChannelComboBox.SelectedIndex].UserUnit;
          Zero2TaravalueUserUnitLabel.Text = ZeroInfos[Zero2ChannelComboBox.SelectedIndex].UserUnit;
          
          // Stored 1-based, the form UpdateContent reads back when the page is shown again.
          mEmbeddedFormController.SetLastSelectedChannelNumber(Zero2ChannelComboBox.SelectedIndex + 1);
          RecognizingChangesActivated = true;
        }

        /// <summary>
        /// Handles TextChanged of both mV/V boxes. It rereads both boxes whichever one changed,
        /// stores them in ZeroInfos, and refreshes both user-unit boxes from the device reply.
        /// </summary>
        private void ZeroOrTareInmVPerVChanged(object sender, EventArgs e)
        {
          if (RecognizingChangesActivated)
          {
            RecognizingChangesActivated = false;

            (sender as MaskedTextBox).Text = FormatTools.MakeNumberValid((sender as MaskedTextBox).Text);
            (sender as MaskedTextBox).SelectionLength = 0;
            (sender as MaskedTextBox).SelectionStart = (sender as MaskedTextBox).Text.Length;


            //In ZeroInfo we save the zero and tara value always on the basis of mV/V
            //This is done to make it easier to identify differences and take them over to the complete hardware

            double temp = 0;
            // If parsing fails, the stored value stays as it was, because the assignment is
            // skipped. IFP.Point is passed as the format provider for every parse and format in
            // this file.
            if (double.TryParse(Zero2ZeroValueNUM_ONLYTextBox.Text, System.Globalization.NumberStyles.Float, IFP.Point, out temp))
              ZeroInfos[Zero2ChannelComboBox.SelectedIndex].NullValueInMVPerV = temp;
            if (double.TryParse(Zero2TaravalueNUM_ONLYTextBox.Text, System.Globalization.NumberStyles.Float, IFP.Point, out temp))
              ZeroInfos[Zero2ChannelComboBox.SelectedIndex].TaraValueInMVPerV = temp;


            //It is possible, that the user zero and tare value entered exceeds the number of digits of the main CPU/ if so, round to number of decimalplaces, that the main CPU is able to handle
            string ZeroValueForUserUnitCalculationAsString = FormatTools.FormatNumber(Zero2ZeroValueNUM_ONLYTextBox.Text, 6, 7);
            // An empty result is replaced with "0", so the WWB? command always carries two numeric
            // fields.
            if (String.IsNullOrEmpty(ZeroValueForUserUnitCalculationAsString))
              ZeroValueForUserUnitCalculationAsString = "0";
            string TaraValueForUserUnitCalculationAsString = FormatTools.FormatNumber(Zero2TaravalueNUM_ONLYTextBox.Text, 6, 7);
            if (String.IsNullOrEmpty(TaraValueForUserUnitCalculationAsString))
              TaraValueForUserUnitCalculationAsString = "0";


            mEmbeddedFormController.GetTCPClient().WriteLine("CHS" + (1 << Zero2ChannelComboBox.SelectedIndex).ToString());
            string TextReceivedFromDMPSide = mEmbeddedFormController.GetTCPClient().WriteLine("WWB?0," + ZeroValueForUserUnitCalculationAsString + "," +
                                                                                       TaraValueForUserUnitCalculationAsString);
            string[] StringsReceivedFromDMPSide = TextReceivedFromDMPSide.Split(',');
            Zero2ZeroValueUserUnitNUM_ONLYTextBox.Text = FormatTools.FormatNumber(StringsReceivedFromDMPSide[0],8);
            Zero2TaravalueUserUnitNUM_ONLYTextBox.Text = FormatTools.FormatNumber(StringsReceivedFromDMPSide[1],8);




            // Comparing with the snapshot clears the flag again when the user types back the
            // original values.
            AnySettingHasBeenChanged = (SaveConditionWhenStarted != GetCurrentSaveCondition());
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
          
            RecognizingChangesActivated = true;
          }
        }

        /// <summary>
        /// Reverse of ZeroOrTareInmVPerVChanged. The user-unit boxes are sent with direction 1, the
        /// mV/V reply fills the mV/V boxes, and ZeroInfos is updated from those boxes. The stored
        /// values therefore stay in mV/V whichever unit was edited.
        /// </summary>
        private void ZeroOrTareInUserUnitChanged(object sender, EventArgs e)
        {
          if (RecognizingChangesActivated)
          {
            RecognizingChangesActivated = false;

            (sender as MaskedTextBox).Text = FormatTools.MakeNumberValid((sender as MaskedTextBox).Text);
            double temp = 0;

            (sender as MaskedTextBox).SelectionLength = 0;
            (sender as MaskedTextBox).SelectionStart = (sender as MaskedTextBox).Text.Length;

            //It is possible, that the user zero and tare value entered exceeds the number of digits of the main CPU/ if so, round to number of decimalplaces, that the main CPU is able to handle
            string ZeroValueForUserUnitCalculationAsString = FormatTools.FormatNumber(Zero2ZeroValueUserUnitNUM_ONLYTextBox.Text, 8);
            if (String.IsNullOrEmpty(ZeroValueForUserUnitCalculationAsString))
              ZeroValueForUserUnitCalculationAsString = "0";
            string TaraValueForUserUnitCalculationAsString = FormatTools.FormatNumber(Zero2TaravalueUserUnitNUM_ONLYTextBox.Text, 8);
            if (String.IsNullOrEmpty(TaraValueForUserUnitCalculationAsString))
              TaraValueForUserUnitCalculationAsString = "0";

            mEmbeddedFormController.GetTCPClient().WriteLine("CHS" + (1 << Zero2ChannelComboBox.SelectedIndex).ToString());
            string TextReceivedFromDMPSide = mEmbeddedFormController.GetTCPClient().WriteLine("WWB?1," + ZeroValueForUserUnitCalculationAsString + "," +
                                                                                       TaraValueForUserUnitCalculationAsString);
            string[] StringsReceivedFromDMPSide = TextReceivedFromDMPSide.Split(',');
            // The mV/V boxes are set while change recognition is off, so ZeroOrTareInmVPerVChanged
            // returns without sending another query.
            Zero2ZeroValueNUM_ONLYTextBox.Text = FormatTools.FormatNumber(StringsReceivedFromDMPSide[0],7,7);
            Zero2TaravalueNUM_ONLYTextBox.Text = FormatTools.FormatNumber(StringsReceivedFromDMPSide[1],7,7);


            //In ZeroInfo we save the zero and tara value always on the basis of mV/V
            //This is done to make it easier to identify differences and take them over to the complete hardware
            //See above the same conversion but with flipped direction of conversion
            if (double.TryParse(Zero2ZeroValueNUM_ONLYTextBox.Text, System.Globalization.NumberStyles.Float, IFP.Point, out temp))
              ZeroInfos[Zero2ChannelComboBox.SelectedIndex].NullValueInMVPerV = temp;
            if (double.TryParse(Zero2TaravalueNUM_ONLYTextBox.Text, System.Globalization.NumberStyles.Float, IFP.Point, out temp))
              ZeroInfos[Zero2ChannelComboBox.SelectedIndex].TaraValueInMVPerV = temp;


            AnySettingHasBeenChanged = (SaveConditionWhenStarted != GetCurrentSaveCondition());
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            RecognizingChangesActivated = true;
          }
        }

        /// <summary>
        /// Asks for the current absolute mV/V reading of the selected channel, using its 1-based
        /// number. On success the text box is set, and its TextChanged handler stores the value and
        /// refreshes the user-unit boxes. The user-unit measure button is wired to this handler
        /// too.
        /// </summary>
        private void ZeroMeasureZeroValueButton_Click(object sender, EventArgs e)
        {
            string value;
            if (CommunicationManager.GetHighPrecisionAbsMVPerVMeasurementValue(Zero2ChannelComboBox.SelectedIndex + 1, out value))
            {
                Zero2ZeroValueNUM_ONLYTextBox.Text = value;
            }
            else
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning, QUADELIA.Properties.Resources.Zero_48px, _formTitle, Translator.GetTranslation("ZeroGettingMeasvalError", "Measurement value is not valid at the moment. Please check status and try again!"), false, false, false, true));
        }

        private void ZeroMeasureTaraValueButton_Click(object sender, EventArgs e)
        {
            string value;
            if (CommunicationManager.GetHighPrecisionAbsMVPerVMeasurementValue(Zero2ChannelComboBox.SelectedIndex + 1, out value))
            {
                // The measured value is turned into a tare relative to the current zero. For
                // example, a reading of 1.2500000 with zero 0.2000000 gives 1.0500000, formatted
                // with seven decimals.
                double value1 = double.Parse(value, IFP.Point);

                Zero2TaravalueNUM_ONLYTextBox.Text = string.Format(IFP.Point, "{0:F7}", value1 - ZeroInfos[Zero2ChannelComboBox.SelectedIndex].NullValueInMVPerV);
            }
            else
              mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning, QUADELIA.Properties.Resources.Zero_48px, _formTitle, Translator.GetTranslation("ZeroGettingMeasvalError", "Measurement value is not valid at the moment. Please check status and try again!"), false, false, false, true));
        }

        /// <summary>
        /// Normalises typed text: commas become points. A second point or a minus sign after the
        /// first character is removed, and the scan stops there. Characters outside -.0123456789
        /// are removed. For example 1,2,3 becomes 1.2.3, and the second point is dropped, giving
        /// 1.23.
        /// </summary>
        private void CheckTextInput(object sender)
        {

            (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.Replace(',', '.');


            bool haspoint = false;
            for (int i = 0; i < (sender as MaskedTextBox).Text.Length; i++)
            {
                if ((sender as MaskedTextBox).Text.Substring(i, 1) == ".")
                {
                    if (haspoint == true)
                    {
                        (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.Remove(i, 1);
                        break;
                    }
                    haspoint = true;
                }

                if (i > 0)
                    if ((sender as MaskedTextBox).Text.Substring(i, 1) == "-")
                    {
                        (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.Remove(i, 1);
                        break;
                    }

                if ("-.0123456789".IndexOf((sender as MaskedTextBox).Text.Substring(i, 1)) == -1)
                    (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.Remove(i, 1);
            }

            (sender as MaskedTextBox).SelectionStart = (sender as MaskedTextBox).Text.Length;
        }

        /// <summary>
        /// Setting the text fires ZeroOrTareInmVPerVChanged, which stores zero in ZeroInfos and
        /// refreshes the user-unit value.
        /// </summary>
        private void ZeroDeleteZeroValueButton_Click(object sender, EventArgs e)
        {
            Zero2ZeroValueNUM_ONLYTextBox.Text = "0.0000000";
        }

        private void ZeroDeleteTaraValueButton_Click(object sender, EventArgs e)
        {
            Zero2TaravalueNUM_ONLYTextBox.Text = "0.0000000";
        }

        private void Zero2DeleteZeroValueUserUnitButton_Click(object sender, EventArgs e)
        {
          // The handler is also called directly, because TextChanged does not fire when the box
          // already holds this exact text, and the stored mV/V value must still be recalculated.
          Zero2ZeroValueUserUnitNUM_ONLYTextBox.Text = FormatTools.FormatNumber("0",8);
          ZeroOrTareInUserUnitChanged(Zero2ZeroValueUserUnitNUM_ONLYTextBox, null);
        }

        private void Zero2DeleteTaraValueUserUnitButton_Click(object sender, EventArgs e)
        {
          Zero2TaravalueUserUnitNUM_ONLYTextBox.Text = FormatTools.FormatNumber("0", 8);
          ZeroOrTareInUserUnitChanged(Zero2TaravalueUserUnitNUM_ONLYTextBox, null);
        }


        /// <summary>
        /// Draws only into the back buffer: the background scaled to the client area, the icon at
        /// (6,10) and the translated title at (55,10).
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            g.DrawImage(Resources.QUADELIA_ZeroPage2, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);

            // Draw Icon
            g.DrawImage(Resources.Zero_48px, 6, 10);

            // Draw Title
            g.DrawString(_formTitle, new Font(Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        /// <summary>
        /// This methode avoids flickering due to background graphics
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            _backSurface.Render(e.Graphics);
        }

        /// <summary>
        /// Frees resources like backbuffer
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose. The back buffer is
            // released in both paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            _backSurface.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// An emptied mV/V box is set to seven zero decimals on leave, and the method returns.
        /// Otherwise the text is reformatted with the same arguments used when the boxes are
        /// filled.
        /// </summary>
        private void ZeroZeroValueNUM_ONLYTextBox_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(Zero2ZeroValueNUM_ONLYTextBox.Text))
            {
              Zero2ZeroValueNUM_ONLYTextBox.Text = "0.0000000";
              return;
            }

            Zero2ZeroValueNUM_ONLYTextBox.Text = FormatTools.FormatNumber(Zero2ZeroValueNUM_ONLYTextBox.Text, 7, 7);
        }

        private void ZeroTaravalueNUM_ONLYTextBox_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(Zero2TaravalueNUM_ONLYTextBox.Text))
            {
              Zero2TaravalueNUM_ONLYTextBox.Text = "0.0000000";
              return;
            }

            Zero2TaravalueNUM_ONLYTextBox.Text = FormatTools.FormatNumber(Zero2TaravalueNUM_ONLYTextBox.Text, 7, 7);
        }

        /// <summary>
        /// Unlike the mV/V boxes, the zero placeholder is reformatted as well, so a user-unit box
        /// always ends up in the eight-argument format.
        /// </summary>
        private void ZeroZeroValueUserUnitNUM_ONLYTextBox_Leave(object sender, EventArgs e)
        {
          if (String.IsNullOrEmpty(Zero2ZeroValueUserUnitNUM_ONLYTextBox.Text))
            Zero2ZeroValueUserUnitNUM_ONLYTextBox.Text = "0.0000000";

          Zero2ZeroValueUserUnitNUM_ONLYTextBox.Text = FormatTools.FormatNumber(Zero2ZeroValueUserUnitNUM_ONLYTextBox.Text, 8);
        }

        private void ZeroTaravalueUserUnitNUM_ONLYTextBox_Leave(object sender, EventArgs e)
        {
          if (String.IsNullOrEmpty(Zero2TaravalueUserUnitNUM_ONLYTextBox.Text))
            Zero2TaravalueUserUnitNUM_ONLYTextBox.Text = "0.0000000";

          Zero2TaravalueUserUnitNUM_ONLYTextBox.Text = FormatTools.FormatNumber(Zero2TaravalueUserUnitNUM_ONLYTextBox.Text, 8);
        }

        /// <summary>
        /// Both mouse handlers pass the event on to the controller's shared MaskedTextBox handler.
        /// </summary>
        private void MaskedTextBoxMouseUpEventHandler(object sender, MouseEventArgs e)
        {
          mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        private void MaskedTextBoxMouseDownEventHandler(object sender, MouseEventArgs e)
        {
          mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }



        /// <summary>
        /// Returns the number of decimal places of a number given as text, after formatting it with seven decimal places and trimming trailing zeros.
        /// </summary>
        /// <param name="Number"></param>
        /// <returns></returns>
        private int NumberOfPostDecimalPlaces(string Number)
        {
          // Reformatting to seven decimals first makes inputs such as 1.25 and 1.2500 count the
          // same. Example: 1.2500 becomes 1.2500000, trimmed to 1.25. The point is at index 1, so
          // ".25" has length 3 and the result is 2. For 3, the text trims to "3." and the result
          // is 0.
          double d = double.Parse(Number, IFP.Point);
          Number = string.Format(IFP.Point, "{0:F7}", d);
          Number = Number.TrimEnd('0');
          int index = Number.IndexOf('.');
          if (index != -1)
            return Number.Substring(index).Length - 1;
          else return 0;

        }

        /// <summary>
        /// Designer layout. The channel items added here are cleared in UpdateContent. Both
        /// user-unit measure buttons call the mV/V measure handlers, and each value box sends
        /// TextChanged, Leave and mouse events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.Zero2ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.Zero2ChannelLabel = new System.Windows.Forms.Label();
            this.Zero2ZerovalueVPerVLabel = new System.Windows.Forms.Label();
            this.Zero2ZerovalueLabel = new System.Windows.Forms.Label();
            this.Zero2TaravalueLabel = new System.Windows.Forms.Label();
            this.Zero2ZeroValueNUM_ONLYTextBox = new System.Windows.Forms.MaskedTextBox();
            this.Zero2TaravalueNUM_ONLYTextBox = new System.Windows.Forms.MaskedTextBox();
            this.Zero2TaravalueVPerVLabel = new System.Windows.Forms.Label();
            this.Zero2DescriptionLabel = new System.Windows.Forms.Label();
            this.Zero2MeasureZeroValueButton = new System.Windows.Forms.Button();
            this.Zero2MeasureTaraValueButton = new System.Windows.Forms.Button();
            this.Zero2DeleteZeroValueButton = new System.Windows.Forms.Button();
            this.Zero2DeleteTaraValueButton = new System.Windows.Forms.Button();
            this.marker1 = new QUADELIA.Marker();
            this.Zero2DeleteTaraValueUserUnitButton = new System.Windows.Forms.Button();
            this.Zero2DeleteZeroValueUserUnitButton = new System.Windows.Forms.Button();
            this.Zero2MeasureTaraValueUserUnitButton = new System.Windows.Forms.Button();
            this.Zero2MeasureZeroValueUserUnitButton = new System.Windows.Forms.Button();
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox = new System.Windows.Forms.MaskedTextBox();
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Zero2TaravalueUserUnitLabel = new System.Windows.Forms.Label();
            this.Zero2ZerovalueUserUnitLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Zero2ChannelComboBox
            // 
            this.Zero2ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Zero2ChannelComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Zero2ChannelComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2ChannelComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2ChannelComboBox.FormattingEnabled = true;
            this.Zero2ChannelComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            this.Zero2ChannelComboBox.Location = new System.Drawing.Point(173, 126);
            this.Zero2ChannelComboBox.Name = "Zero2ChannelComboBox";
            this.Zero2ChannelComboBox.Size = new System.Drawing.Size(498, 41);
            this.Zero2ChannelComboBox.TabIndex = 121;
            this.Zero2ChannelComboBox.SelectedIndexChanged += new System.EventHandler(this.ZeroChannelComboBox_SelectedIndexChanged);
            this.Zero2ChannelComboBox.Enter += new System.EventHandler(this.Control_Enter);
            this.Zero2ChannelComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // Zero2ChannelLabel
            // 
            this.Zero2ChannelLabel.BackColor = System.Drawing.Color.Transparent;
            this.Zero2ChannelLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2ChannelLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2ChannelLabel.Location = new System.Drawing.Point(7, 126);
            this.Zero2ChannelLabel.Name = "Zero2ChannelLabel";
            this.Zero2ChannelLabel.Size = new System.Drawing.Size(160, 40);
            this.Zero2ChannelLabel.TabIndex = 120;
            this.Zero2ChannelLabel.Text = "Channel:";
            this.Zero2ChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Zero2ZerovalueVPerVLabel
            // 
            this.Zero2ZerovalueVPerVLabel.BackColor = System.Drawing.Color.Transparent;
            this.Zero2ZerovalueVPerVLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2ZerovalueVPerVLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2ZerovalueVPerVLabel.Location = new System.Drawing.Point(398, 199);
            this.Zero2ZerovalueVPerVLabel.Name = "Zero2ZerovalueVPerVLabel";
            this.Zero2ZerovalueVPerVLabel.Size = new System.Drawing.Size(93, 39);
            this.Zero2ZerovalueVPerVLabel.TabIndex = 123;
            this.Zero2ZerovalueVPerVLabel.Text = "mV/V";
            this.Zero2ZerovalueVPerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Zero2ZerovalueLabel
            // 
            this.Zero2ZerovalueLabel.BackColor = System.Drawing.Color.Transparent;
            this.Zero2ZerovalueLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2ZerovalueLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2ZerovalueLabel.Location = new System.Drawing.Point(15, 198);
            this.Zero2ZerovalueLabel.Name = "Zero2ZerovalueLabel";
            this.Zero2ZerovalueLabel.Size = new System.Drawing.Size(176, 39);
            this.Zero2ZerovalueLabel.TabIndex = 124;
            this.Zero2ZerovalueLabel.Text = "Zero value:";
            this.Zero2ZerovalueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Zero2TaravalueLabel
            // 
            this.Zero2TaravalueLabel.BackColor = System.Drawing.Color.Transparent;
            this.Zero2TaravalueLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2TaravalueLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2TaravalueLabel.Location = new System.Drawing.Point(16, 244);
            this.Zero2TaravalueLabel.Name = "Zero2TaravalueLabel";
            this.Zero2TaravalueLabel.Size = new System.Drawing.Size(175, 39);
            this.Zero2TaravalueLabel.TabIndex = 125;
            this.Zero2TaravalueLabel.Text = "Tare value:";
            this.Zero2TaravalueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Zero2ZeroValueNUM_ONLYTextBox
            // 
            this.Zero2ZeroValueNUM_ONLYTextBox.Enabled = false;
            this.Zero2ZeroValueNUM_ONLYTextBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2ZeroValueNUM_ONLYTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2ZeroValueNUM_ONLYTextBox.Location = new System.Drawing.Point(199, 198);
            this.Zero2ZeroValueNUM_ONLYTextBox.Name = "Zero2ZeroValueNUM_ONLYTextBox";
            this.Zero2ZeroValueNUM_ONLYTextBox.Size = new System.Drawing.Size(189, 40);
            this.Zero2ZeroValueNUM_ONLYTextBox.TabIndex = 126;
            this.Zero2ZeroValueNUM_ONLYTextBox.Tag = "Zero value";
            this.Zero2ZeroValueNUM_ONLYTextBox.TextChanged += new System.EventHandler(this.ZeroOrTareInmVPerVChanged);
            this.Zero2ZeroValueNUM_ONLYTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.Zero2ZeroValueNUM_ONLYTextBox.Leave += new System.EventHandler(this.ZeroZeroValueNUM_ONLYTextBox_Leave);
            this.Zero2ZeroValueNUM_ONLYTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.Zero2ZeroValueNUM_ONLYTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.Zero2ZeroValueNUM_ONLYTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // Zero2TaravalueNUM_ONLYTextBox
            // 
            this.Zero2TaravalueNUM_ONLYTextBox.Enabled = false;
            this.Zero2TaravalueNUM_ONLYTextBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2TaravalueNUM_ONLYTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2TaravalueNUM_ONLYTextBox.Location = new System.Drawing.Point(199, 243);
            this.Zero2TaravalueNUM_ONLYTextBox.Name = "Zero2TaravalueNUM_ONLYTextBox";
            this.Zero2TaravalueNUM_ONLYTextBox.Size = new System.Drawing.Size(189, 40);
            this.Zero2TaravalueNUM_ONLYTextBox.TabIndex = 126;
            this.Zero2TaravalueNUM_ONLYTextBox.Tag = "Tare value";
            this.Zero2TaravalueNUM_ONLYTextBox.TextChanged += new System.EventHandler(this.ZeroOrTareInmVPerVChanged);
            this.Zero2TaravalueNUM_ONLYTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.Zero2TaravalueNUM_ONLYTextBox.Leave += new System.EventHandler(this.ZeroTaravalueNUM_ONLYTextBox_Leave);
            this.Zero2TaravalueNUM_ONLYTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.Zero2TaravalueNUM_ONLYTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.Zero2TaravalueNUM_ONLYTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // Zero2TaravalueVPerVLabel
            // 
            this.Zero2TaravalueVPerVLabel.BackColor = System.Drawing.Color.Transparent;
            this.Zero2TaravalueVPerVLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2TaravalueVPerVLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2TaravalueVPerVLabel.Location = new System.Drawing.Point(398, 244);
            this.Zero2TaravalueVPerVLabel.Name = "Zero2TaravalueVPerVLabel";
            this.Zero2TaravalueVPerVLabel.Size = new System.Drawing.Size(93, 39);
            this.Zero2TaravalueVPerVLabel.TabIndex = 123;
            this.Zero2TaravalueVPerVLabel.Text = "mV/V";
            this.Zero2TaravalueVPerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Zero2DescriptionLabel
            // 
            this.Zero2DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.Zero2DescriptionLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2DescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2DescriptionLabel.Location = new System.Drawing.Point(18, 82);
            this.Zero2DescriptionLabel.Name = "Zero2DescriptionLabel";
            this.Zero2DescriptionLabel.Size = new System.Drawing.Size(643, 31);
            this.Zero2DescriptionLabel.TabIndex = 128;
            this.Zero2DescriptionLabel.Text = "Set zero and tare value for choosen channel.";
            // 
            // Zero2MeasureZeroValueButton
            // 
          this.Zero2MeasureZeroValueButton.Enabled = false;
          this.Zero2MeasureZeroValueButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Zero2MeasureZeroValueButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
          this.Zero2MeasureZeroValueButton.Image = global::QUADELIA.Properties.Resources.zero_32px_open;
          this.Zero2MeasureZeroValueButton.Location = new System.Drawing.Point(498, 198);
          this.Zero2MeasureZeroValueButton.Name = "Zero2MeasureZeroValueButton";
          this.Zero2MeasureZeroValueButton.Size = new System.Drawing.Size(82, 40);
          this.Zero2MeasureZeroValueButton.TabIndex = 129;
          this.Zero2MeasureZeroValueButton.Tag = "0";
          this.Zero2MeasureZeroValueButton.UseCompatibleTextRendering = true;
          this.Zero2MeasureZeroValueButton.UseVisualStyleBackColor = false;
          this.Zero2MeasureZeroValueButton.Click += new System.EventHandler(this.ZeroMeasureZeroValueButton_Click);
          this.Zero2MeasureZeroValueButton.Enter += new System.EventHandler(this.Control_Enter);
          this.Zero2MeasureZeroValueButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // Zero2MeasureTaraValueButton
            // 
          this.Zero2MeasureTaraValueButton.Enabled = false;
          this.Zero2MeasureTaraValueButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Zero2MeasureTaraValueButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
          this.Zero2MeasureTaraValueButton.Image = global::QUADELIA.Properties.Resources.tara_32px_open;
          this.Zero2MeasureTaraValueButton.Location = new System.Drawing.Point(498, 243);
          this.Zero2MeasureTaraValueButton.Name = "Zero2MeasureTaraValueButton";
          this.Zero2MeasureTaraValueButton.Size = new System.Drawing.Size(82, 41);
          this.Zero2MeasureTaraValueButton.TabIndex = 130;
          this.Zero2MeasureTaraValueButton.Tag = "0";
          this.Zero2MeasureTaraValueButton.UseCompatibleTextRendering = true;
          this.Zero2MeasureTaraValueButton.UseVisualStyleBackColor = false;
          this.Zero2MeasureTaraValueButton.Click += new System.EventHandler(this.ZeroMeasureTaraValueButton_Click);
          this.Zero2MeasureTaraValueButton.Enter += new System.EventHandler(this.Control_Enter);
          this.Zero2MeasureTaraValueButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // Zero2DeleteZeroValueButton
            // 
          this.Zero2DeleteZeroValueButton.Enabled = false;
          this.Zero2DeleteZeroValueButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Zero2DeleteZeroValueButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
          this.Zero2DeleteZeroValueButton.Image = global::QUADELIA.Properties.Resources.DeleteV1_32px;
          this.Zero2DeleteZeroValueButton.Location = new System.Drawing.Point(584, 198);
          this.Zero2DeleteZeroValueButton.Name = "Zero2DeleteZeroValueButton";
          this.Zero2DeleteZeroValueButton.Size = new System.Drawing.Size(82, 40);
          this.Zero2DeleteZeroValueButton.TabIndex = 131;
          this.Zero2DeleteZeroValueButton.Tag = "0";
          this.Zero2DeleteZeroValueButton.UseCompatibleTextRendering = true;
          this.Zero2DeleteZeroValueButton.UseVisualStyleBackColor = false;
          this.Zero2DeleteZeroValueButton.Click += new System.EventHandler(this.ZeroDeleteZeroValueButton_Click);
          this.Zero2DeleteZeroValueButton.Enter += new System.EventHandler(this.Control_Enter);
          this.Zero2DeleteZeroValueButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // Zero2DeleteTaraValueButton
            // 
          this.Zero2DeleteTaraValueButton.Enabled = false;
          this.Zero2DeleteTaraValueButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Zero2DeleteTaraValueButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
          this.Zero2DeleteTaraValueButton.Image = global::QUADELIA.Properties.Resources.DeleteV1_32px;
          this.Zero2DeleteTaraValueButton.Location = new System.Drawing.Point(584, 243);
          this.Zero2DeleteTaraValueButton.Name = "Zero2DeleteTaraValueButton";
          this.Zero2DeleteTaraValueButton.Size = new System.Drawing.Size(82, 40);
          this.Zero2DeleteTaraValueButton.TabIndex = 132;
          this.Zero2DeleteTaraValueButton.Tag = "0";
          this.Zero2DeleteTaraValueButton.UseCompatibleTextRendering = true;
          this.Zero2DeleteTaraValueButton.UseVisualStyleBackColor = false;
          this.Zero2DeleteTaraValueButton.Click += new System.EventHandler(this.ZeroDeleteTaraValueButton_Click);
          this.Zero2DeleteTaraValueButton.Enter += new System.EventHandler(this.Control_Enter);
          this.Zero2DeleteTaraValueButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.Location = new System.Drawing.Point(595, 487);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(68, 69);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            //
            // Zero2DeleteTaraValueUserUnitButton
            // 
            this.Zero2DeleteTaraValueUserUnitButton.Enabled = false;
            this.Zero2DeleteTaraValueUserUnitButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2DeleteTaraValueUserUnitButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2DeleteTaraValueUserUnitButton.Image = global::QUADELIA.Properties.Resources.DeleteV1_32px;
            this.Zero2DeleteTaraValueUserUnitButton.Location = new System.Drawing.Point(584, 360);
            this.Zero2DeleteTaraValueUserUnitButton.Name = "Zero2DeleteTaraValueUserUnitButton";
            this.Zero2DeleteTaraValueUserUnitButton.Size = new System.Drawing.Size(82, 40);
            this.Zero2DeleteTaraValueUserUnitButton.TabIndex = 142;
            this.Zero2DeleteTaraValueUserUnitButton.Tag = "0";
            this.Zero2DeleteTaraValueUserUnitButton.UseCompatibleTextRendering = true;
            this.Zero2DeleteTaraValueUserUnitButton.UseVisualStyleBackColor = false;
            this.Zero2DeleteTaraValueUserUnitButton.Click += new System.EventHandler(this.Zero2DeleteTaraValueUserUnitButton_Click);
            this.Zero2DeleteTaraValueUserUnitButton.Enter += new System.EventHandler(this.Control_Enter);
            this.Zero2DeleteTaraValueUserUnitButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // Zero2DeleteZeroValueUserUnitButton
            // 
            this.Zero2DeleteZeroValueUserUnitButton.Enabled = false;
            this.Zero2DeleteZeroValueUserUnitButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2DeleteZeroValueUserUnitButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2DeleteZeroValueUserUnitButton.Image = global::QUADELIA.Properties.Resources.DeleteV1_32px;
            this.Zero2DeleteZeroValueUserUnitButton.Location = new System.Drawing.Point(584, 315);
            this.Zero2DeleteZeroValueUserUnitButton.Name = "Zero2DeleteZeroValueUserUnitButton";
            this.Zero2DeleteZeroValueUserUnitButton.Size = new System.Drawing.Size(82, 40);
            this.Zero2DeleteZeroValueUserUnitButton.TabIndex = 141;
            this.Zero2DeleteZeroValueUserUnitButton.Tag = "0";
            this.Zero2DeleteZeroValueUserUnitButton.UseCompatibleTextRendering = true;
            this.Zero2DeleteZeroValueUserUnitButton.UseVisualStyleBackColor = false;
            this.Zero2DeleteZeroValueUserUnitButton.Click += new System.EventHandler(this.Zero2DeleteZeroValueUserUnitButton_Click);
            this.Zero2DeleteZeroValueUserUnitButton.Enter += new System.EventHandler(this.Control_Enter);
            this.Zero2DeleteZeroValueUserUnitButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // Zero2MeasureTaraValueUserUnitButton
            // 
            this.Zero2MeasureTaraValueUserUnitButton.Enabled = false;
            this.Zero2MeasureTaraValueUserUnitButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2MeasureTaraValueUserUnitButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2MeasureTaraValueUserUnitButton.Image = global::QUADELIA.Properties.Resources.tara_32px_open;
            this.Zero2MeasureTaraValueUserUnitButton.Location = new System.Drawing.Point(498, 360);
            this.Zero2MeasureTaraValueUserUnitButton.Name = "Zero2MeasureTaraValueUserUnitButton";
            this.Zero2MeasureTaraValueUserUnitButton.Size = new System.Drawing.Size(82, 41);
            this.Zero2MeasureTaraValueUserUnitButton.TabIndex = 140;
            this.Zero2MeasureTaraValueUserUnitButton.Tag = "0";
            this.Zero2MeasureTaraValueUserUnitButton.UseCompatibleTextRendering = true;
            this.Zero2MeasureTaraValueUserUnitButton.UseVisualStyleBackColor = false;
            this.Zero2MeasureTaraValueUserUnitButton.Click += new System.EventHandler(this.ZeroMeasureTaraValueButton_Click);
            this.Zero2MeasureTaraValueUserUnitButton.Enter += new System.EventHandler(this.Control_Enter);
            this.Zero2MeasureTaraValueUserUnitButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // Zero2MeasureZeroValueUserUnitButton
            // 
            this.Zero2MeasureZeroValueUserUnitButton.Enabled = false;
            this.Zero2MeasureZeroValueUserUnitButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2MeasureZeroValueUserUnitButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2MeasureZeroValueUserUnitButton.Image = global::QUADELIA.Properties.Resources.zero_32px_open;
            this.Zero2MeasureZeroValueUserUnitButton.Location = new System.Drawing.Point(498, 315);
            this.Zero2MeasureZeroValueUserUnitButton.Name = "Zero2MeasureZeroValueUserUnitButton";
            this.Zero2MeasureZeroValueUserUnitButton.Size = new System.Drawing.Size(82, 40);
            this.Zero2MeasureZeroValueUserUnitButton.TabIndex = 139;
            this.Zero2MeasureZeroValueUserUnitButton.Tag = "0";
            this.Zero2MeasureZeroValueUserUnitButton.UseCompatibleTextRendering = true;
            this.Zero2MeasureZeroValueUserUnitButton.UseVisualStyleBackColor = false;
            this.Zero2MeasureZeroValueUserUnitButton.Click += new System.EventHandler(this.ZeroMeasureZeroValueButton_Click);
            this.Zero2MeasureZeroValueUserUnitButton.Enter += new System.EventHandler(this.Control_Enter);
            this.Zero2MeasureZeroValueUserUnitButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // Zero2TaravalueUserUnitNUM_ONLYTextBox
            // 
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.Enabled = false;
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.Location = new System.Drawing.Point(199, 360);
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.Name = "Zero2TaravalueUserUnitNUM_ONLYTextBox";
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.Size = new System.Drawing.Size(189, 40);
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.TabIndex = 138;
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.Tag = "Tare value";
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.TextChanged += new System.EventHandler(this.ZeroOrTareInUserUnitChanged);
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.Leave += new System.EventHandler(this.ZeroTaravalueUserUnitNUM_ONLYTextBox_Leave);
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.Zero2TaravalueUserUnitNUM_ONLYTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // Zero2ZeroValueUserUnitNUM_ONLYTextBox
            // 
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.Enabled = false;
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.Location = new System.Drawing.Point(199, 315);
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.Name = "Zero2ZeroValueUserUnitNUM_ONLYTextBox";
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.Size = new System.Drawing.Size(189, 40);
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.TabIndex = 137;
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.Tag = "Zero value";
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.TextChanged += new System.EventHandler(this.ZeroOrTareInUserUnitChanged);
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.Leave += new System.EventHandler(this.ZeroZeroValueUserUnitNUM_ONLYTextBox_Leave);
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.Zero2ZeroValueUserUnitNUM_ONLYTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.label1.Location = new System.Drawing.Point(16, 361);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 39);
            this.label1.TabIndex = 136;
            this.label1.Text = "Tare value:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.label2.Location = new System.Drawing.Point(15, 315);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(176, 39);
            this.label2.TabIndex = 135;
            this.label2.Text = "Zero value:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Zero2TaravalueUserUnitLabel
            // 
            this.Zero2TaravalueUserUnitLabel.BackColor = System.Drawing.Color.Transparent;
            this.Zero2TaravalueUserUnitLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2TaravalueUserUnitLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2TaravalueUserUnitLabel.Location = new System.Drawing.Point(398, 361);
            this.Zero2TaravalueUserUnitLabel.Name = "Zero2TaravalueUserUnitLabel";
            this.Zero2TaravalueUserUnitLabel.Size = new System.Drawing.Size(93, 39);
            this.Zero2TaravalueUserUnitLabel.TabIndex = 133;
            this.Zero2TaravalueUserUnitLabel.Text = "mV/V";
            this.Zero2TaravalueUserUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Zero2ZerovalueUserUnitLabel
            // 
            this.Zero2ZerovalueUserUnitLabel.BackColor = System.Drawing.Color.Transparent;
            this.Zero2ZerovalueUserUnitLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zero2ZerovalueUserUnitLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.Zero2ZerovalueUserUnitLabel.Location = new System.Drawing.Point(398, 316);
            this.Zero2ZerovalueUserUnitLabel.Name = "Zero2ZerovalueUserUnitLabel";
            this.Zero2ZerovalueUserUnitLabel.Size = new System.Drawing.Size(93, 39);
            this.Zero2ZerovalueUserUnitLabel.TabIndex = 134;
            this.Zero2ZerovalueUserUnitLabel.Text = "mV/V";
            this.Zero2ZerovalueUserUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Zero2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.Zero2DeleteTaraValueUserUnitButton);
            this.Controls.Add(this.Zero2DeleteZeroValueUserUnitButton);
            this.Controls.Add(this.Zero2MeasureTaraValueUserUnitButton);
            this.Controls.Add(this.Zero2MeasureZeroValueUserUnitButton);
            this.Controls.Add(this.Zero2TaravalueUserUnitNUM_ONLYTextBox);
            this.Controls.Add(this.Zero2ZeroValueUserUnitNUM_ONLYTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Zero2TaravalueUserUnitLabel);
            this.Controls.Add(this.Zero2ZerovalueUserUnitLabel);
            this.Controls.Add(this.Zero2DeleteTaraValueButton);
            this.Controls.Add(this.Zero2DeleteZeroValueButton);
            this.Controls.Add(this.Zero2MeasureTaraValueButton);
            this.Controls.Add(this.Zero2MeasureZeroValueButton);
            this.Controls.Add(this.Zero2DescriptionLabel);
            this.Controls.Add(this.Zero2TaravalueNUM_ONLYTextBox);
            this.Controls.Add(this.Zero2ZeroValueNUM_ONLYTextBox);
            this.Controls.Add(this.Zero2TaravalueLabel);
            this.Controls.Add(this.Zero2ZerovalueLabel);
            this.Controls.Add(this.Zero2TaravalueVPerVLabel);
            this.Controls.Add(this.Zero2ZerovalueVPerVLabel);
            this.Controls.Add(this.Zero2ChannelComboBox);
            this.Controls.Add(this.Zero2ChannelLabel);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Zero2";
            this.Text = "Precision";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
