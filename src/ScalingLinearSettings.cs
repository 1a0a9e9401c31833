/*
 * Edits, for each channel, a linearization table of up to DMPConstants.LTBMaxPoints pairs of mV/V
 * input (X) and scaled value (Y), plus the scaled unit, on an instrument reached through the
 * controller's TCP client. UpdateContent loads everything once with CHS, UCC?, LTB? and ENU?2
 * commands into LinearizationInfos and into a deep copy, LinearizationInfosAtStartup. All edits go
 * to LinearizationInfos, and changes are found by comparing it with the copy. A three-row window,
 * offset by FirstVisiblePoint, shows the selected channel's points: DrawPoints fills it, and the
 * TextChanged handler writes typed text back. RecognizingChangesActivated guards that handler so
 * programmatic redraws do not count as edits. The controller's F1–F4 keys return to Measvals, open
 * a text-input form, validate and save (LTB and ENU2 per channel), or go back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Globalization;



namespace QUADELIA
{
    /// <summary>
    /// public class
    /// Implements a linear characteristic curve with three points
    /// </summary>
    public partial class ScalingLinearSettings : Form, IEmbeddedForm
    {
        #region Private fields

        /// <summary>
        /// Host of this embedded form: it supplies the TCP client, the F1–F4 buttons, dialogs and
        /// their last result, and navigation on the form stack.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController;

        /// <summary>
        /// Translated title, painted into the background and passed to every dialog this form
        /// opens.
        /// </summary>
        private string _formTitle;

        /// <summary>
        /// The three visible rows; element k of each array shows point FirstVisiblePoint + k of the
        /// selected channel.
        /// </summary>
        private Label[] LabelsForPointNumbers;
        private MaskedTextBox[] MaskedTextBoxesForXValues;
        private MaskedTextBox[] MaskedTextBoxesForYValues;

        /// <summary>
        /// Working data, indexed like the channel combo box; X and Y hold each point as text, and
        /// "" marks an unused row.
        /// </summary>
        private LinearizationInfo[] LinearizationInfos;
        /// <summary>
        /// Deep copy taken right after loading; LinearizationInfosChanged compares against it, and
        /// it is never edited.
        /// </summary>
        private LinearizationInfo[] LinearizationInfosAtStartup;
        /// <summary>
        /// Per-channel indication adaptations; the range 2 list supplies the post-decimal places
        /// used for Y values, indexed by channel.
        /// </summary>
        private List<IndicationAdaptation> IndicationAdaptationsRange1;
        private List<IndicationAdaptation> IndicationAdaptationsRange2;

        /// <summary>
        /// Set when the user picks the user-defined unit entry; the next UpdateContent call
        /// consumes it to append the typed unit.
        /// </summary>
        private bool UserUnitHasBeenChanged;

        /// <summary>
        /// Zero-based index of the point shown in the top row; selecting a channel resets it to 0.
        /// </summary>
        private int FirstVisiblePoint = 1;

        /// <summary>
        /// Template for the unit combo box: one ListItem per entry of DMPConstants.UnitsClear at
        /// the same index, then the user-defined marker last.
        /// </summary>
        private List<ListItem> UnitEntries = new List<ListItem>();
        /// <summary>
        /// Text of the combo entry that asks for a user-defined unit; the unit handler detects that
        /// entry by comparing with this string.
        /// </summary>
        private string UserDefinedUnitMarker = Translator.GetTranslation("ScalingLinearSettingsUserUnitField", "-User defined:-");

        /// <summary>
        /// True when the instrument answers "RAR?" with "1"; it gates editing controls, F2 and
        /// saving.
        /// </summary>
        private bool HasAdminRights;
        /// <summary>
        /// While false, the TextChanged handler returns at once, so texts set by DrawPoints do not
        /// write back into LinearizationInfos.
        /// </summary>
        private bool RecognizingChangesActivated;
        /// <summary>
        /// Mirrors the Enabled state of the controller's F3 (save) button.
        /// </summary>
        private bool AnySettingHasBeenChanged;

        private int NumberOfChannels;

        private string SaveConditionWhenStarted = "";
        

        #endregion Private fields


        #region Public constructors

        /// <summary>
        /// public default constructor
        /// </summary>
        /// <param name="formController">this is a reference to an object that implements the pattern access interface IEmbeddedFormController</param>
        public ScalingLinearSettings(IEmbeddedFormController formController)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Must be stored before UpdateContent runs at the end of the constructor, because that
            // call talks to the instrument through it.
            mEmbeddedFormController = formController;

            // Needed before DrawBackground, which paints this title.
            _formTitle = Translator.GetTranslation("ScalingLinearSettingsTitle", "Scaling");
            // A non-top-level form can be placed inside the controller's container like a control.
            TopLevel = false;


            // The background is painted once into an off-screen buffer sized to the client area at
            // construction; OnPaint only copies that buffer, and the Opaque style stops the
            // default background erase from overwriting it.
            _backSurfaceContext = BufferedGraphicsManager.Current;
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(),
                                                        this.ClientRectangle);
            this.SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);

            // Row k of these arrays corresponds to designer row k+1, and the Measure and Delete
            // buttons carry k as their Tag.
            LabelsForPointNumbers      = new Label[3]   {ScalingLinearSettingsPoints1Label,            ScalingLinearSettingsPoints2Label,            ScalingLinearSettingsPoints3Label           };
            MaskedTextBoxesForXValues  = new MaskedTextBox[3] {ScalingLinearSettingsX1NUM_ONLYTextBox, ScalingLinearSettingsX2NUM_ONLYTextBox, ScalingLinearSettingsX3NUM_ONLYTextBox};
            MaskedTextBoxesForYValues  = new MaskedTextBox[3] {ScalingLinearSettingsY1NUM_ONLYTextBox, ScalingLinearSettingsY2NUM_ONLYTextBox, ScalingLinearSettingsY3NUM_ONLYTextBox};

            // Because UnitEntries positions match UnitsClear, an index found in UnitsClear is also
            // the right combo index after the combo is rebuilt from UnitEntries.
            UnitEntries.Clear();
            for (int i = 0; i < DMPConstants.UnitsClear.Length; i++)
            {
                UnitEntries.Add(new ListItem(DMPConstants.UnitsClear[i], i));
            }
            UnitEntries.Add(new ListItem(UserDefinedUnitMarker, UnitEntries.Count));

            // UpdateContent performs the one-time load from the instrument here, so the form is
            // populated before it is shown.
            Translator.TranslateControl(this);
            (this as IEmbeddedForm).UpdateContent();
        }

        #endregion Public constructors


        #region Private event methods

        /// <summary>
        /// Focus or mouse-over moves the marker; F2 later opens the text input for the marker's
        /// last selected control.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl((Control)sender);
        }

        /// <summary>
        /// Starts with the marker and focus on the channel combo box.
        /// </summary>
        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(ScalingLinearSettingsChannelComboBox);
            ScalingLinearSettingsChannelComboBox.Focus();
        }

        #region Methods for recognizing changes of the root data

        /// <summary>
        /// Runs for every change of the six value boxes: it cleans the text, stores it at the data
        /// row under the box, and refreshes the F3 state.
        /// </summary>
        private void ScalingLinearSettingsAnyTextBox_TextChanged(object sender, EventArgs e)
        {
            // Ignores programmatic updates (DrawPoints, channel switch, scrolling) so they are not
            // taken as user edits.
            if (!RecognizingChangesActivated) { return; }

            (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.Replace(',', '.');

            // Keeps only the first decimal point; for example "-1.5.2" loses the dot at index 4
            // and becomes "-1.52".
            bool CommaFound = false;                        // There should be only one comma
            for (int i = 0; i < (sender as MaskedTextBox).Text.Length; i++)
            {
                if ((sender as MaskedTextBox).Text.Substring(i, 1) == ".")
                {
                    if (CommaFound)
                    {
                        (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.Remove(i, 1);
                        break;
                    }
                    CommaFound = true;
                }

                // A minus sign after index 0 is removed, so "3-4" becomes "34".
                if ((i > 0) && ((sender as MaskedTextBox).Text.Substring(i, 1) == "-"))   // A minus sign should be only the first character
                {
                    (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.Remove(i, 1);
                    break;
                }

                // Any character outside minus, point and the digits is removed.
                if ("-.0123456789".IndexOf((sender as MaskedTextBox).Text.Substring(i, 1)) == -1)   // Is character allowed?
                {
                    (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.Remove(i, 1);
                }
            }
            (sender as MaskedTextBox).SelectionStart = (sender as MaskedTextBox).Text.Length;       // Move cursor to end

            // Box names pick the column (X or Y) and the visible row; the data row is
            // FirstVisiblePoint plus the row offset.
            switch ((sender as MaskedTextBox).Name)
            {
                // Point 1
                case "ScalingLinearSettingsX1NUM_ONLYTextBox":
                    // Uses the selected channel's entry; this relies on a channel being selected
                    // whenever recognition is active.
                    LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].X[FirstVisiblePoint + 0] = (sender as MaskedTextBox).Text;
                    break;
                case "ScalingLinearSettingsY1NUM_ONLYTextBox":
                    LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].Y[FirstVisiblePoint + 0] = (sender as MaskedTextBox).Text;
                    break;

                // Point 2
                case "ScalingLinearSettingsX2NUM_ONLYTextBox":
                    LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].X[FirstVisiblePoint + 1] = (sender as MaskedTextBox).Text;
                    break;
                case "ScalingLinearSettingsY2NUM_ONLYTextBox":
                    LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].Y[FirstVisiblePoint + 1] = (sender as MaskedTextBox).Text;
                    break;

                // Point 3
                case "ScalingLinearSettingsX3NUM_ONLYTextBox":
                    // Only the third row can extend the table, because scrolling down stops one
                    // row past the last point.
                    LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].X[FirstVisiblePoint + 2] = (sender as MaskedTextBox).Text;
                    // Example: with FirstVisiblePoint 2 and 4 points, typing in row 3 writes index
                    // 4; 2 + 3 = 5 > 4, so the count becomes 5.
                    if(FirstVisiblePoint + 3 > LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].NumberOfPoints)
                    {
                        LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].NumberOfPoints += 1;
                    }
                    break;
                case "ScalingLinearSettingsY3NUM_ONLYTextBox":
                    LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].Y[FirstVisiblePoint + 2] = (sender as MaskedTextBox).Text;
                    if(FirstVisiblePoint + 3 > LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].NumberOfPoints)
                    {
                        LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].NumberOfPoints += 1;
                    }
                    break;
            }

            // Recomputed from all channels, so editing a value back to its loaded value disables
            // F3 again.
            AnySettingHasBeenChanged = LinearizationInfosChanged();
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
        }

        /// <summary>
        /// Rebuilds the unit list for the newly selected channel, selects its unit, and shows its
        /// first three points.
        /// </summary>
        private void ScalingLinearSettingsChannelComboBox_SelectedIndexChanged(object sender, EventArgs e)    // Channel produces changes
        {
            // Off while the unit list and rows are refilled, so none of those text changes counts
            // as an edit.
            RecognizingChangesActivated = false;
            
            ScalingLinearSettingsUnitComboBox.SuspendLayout();                                               // Evade updating by really each insert
            ScalingLinearSettingsUnitComboBox.Items.Clear();
            // Rebuilding from UnitEntries drops a custom unit appended for a previously selected
            // channel.
            ScalingLinearSettingsUnitComboBox.Items.AddRange(UnitEntries.ToArray());

            int IndexFound = -1;
            for (int i = 0; i < DMPConstants.UnitsClear.Length; i++)
            {
                if (LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].Unit == DMPConstants.UnitsClear[i])
                {
                    IndexFound = i;
                    break;
                }
            }

            // A unit not in UnitsClear is a custom one; it is appended after the user-defined
            // marker and selected.
            if (IndexFound == -1)
            {
                ScalingLinearSettingsUnitComboBox.Items.Add(new ListItem(LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].Unit, ScalingLinearSettingsUnitComboBox.Items.Count));
                IndexFound = ScalingLinearSettingsUnitComboBox.Items.Count - 1;
            }
            // The unit handler is wired to SelectionChangeCommitted, so this programmatic
            // selection does not run it.
            ScalingLinearSettingsUnitComboBox.SelectedIndex = IndexFound;

            FirstVisiblePoint = 0;
            DrawPoints();

            RecognizingChangesActivated = true;

            // Stored 1-based; UpdateContent uses it to reselect the channel when the form is
            // loaded.
            mEmbeddedFormController.SetLastSelectedChannelNumber(ScalingLinearSettingsChannelComboBox.SelectedIndex + 1);
        }

        /// <summary>
        /// Scrolls the window down one point while the bottom row holds a point and the window
        /// stays inside the table.
        /// </summary>
        private void ScalingLinearSettingsDownButton_Click(object sender, EventArgs e)
        {
            // Example: 3 points and FirstVisiblePoint 0 gives 3 > 2, so the window moves to points
            // 2–4, leaving row 3 empty for a new point; then 3 > 3 fails.
            if (LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].NumberOfPoints > FirstVisiblePoint + 2)
            {
                // Keeps FirstVisiblePoint + 2, the bottom row's index, below LTBMaxPoints.
                if (FirstVisiblePoint + 3 < DMPConstants.LTBMaxPoints)
                {
                    RecognizingChangesActivated = false;
                    FirstVisiblePoint++;
                    DrawPoints();
                    RecognizingChangesActivated = true;  
                }
            }
        }

        /// <summary>
        /// Scrolls up one point until point 1 is in the top row.
        /// </summary>
        private void ScalingLinearSettingsUpButton_Click(object sender, EventArgs e)
        {
            if (FirstVisiblePoint > 0)
            {
                RecognizingChangesActivated = false;
                FirstVisiblePoint--;
                DrawPoints();
                RecognizingChangesActivated = true;
            }
        }

        /// <summary>
        /// Must be called with RecognizingChangesActivated false; otherwise each text set here
        /// would be written back as an edit.
        /// </summary>
        private void DrawPoints()       // Draws the linearization points to the UI widgets of the current channel and point scrolling window
        {
            for (int i = 0; i < 3; i++)
            {
                // Labels are 1-based point numbers, so FirstVisiblePoint 2 shows 3, 4 and 5.
                LabelsForPointNumbers[i].Text = (FirstVisiblePoint + i + 1).ToString();

                // Rows at or past NumberOfPoints are shown empty even if their strings still hold
                // text.
                if (LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].NumberOfPoints > FirstVisiblePoint + i)            // Number of linearization points for the current channel
                {
                    if (!string.IsNullOrEmpty(LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].X[FirstVisiblePoint + i]))
                    {
                        // X values are shown with 7 post-decimal places.
                        MaskedTextBoxesForXValues[i].Text = FormatTools.FormatNumber(LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].X[FirstVisiblePoint + i], 7, 7);
                    }
                    else
                    {
                        MaskedTextBoxesForXValues[i].Text = "";
                    }

                    if (!string.IsNullOrEmpty(LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].Y[FirstVisiblePoint + i]))
                    {
                        // Y values use the channel's range 2 post-decimal places.
                        MaskedTextBoxesForYValues[i].Text = FormatTools.FormatNumber(LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].Y[FirstVisiblePoint + i], IndicationAdaptationsRange2[ScalingLinearSettingsChannelComboBox.SelectedIndex].PostDecimalPlaces, 7);
                    }
                    else
                    {
                        MaskedTextBoxesForYValues[i].Text = "";
                    }
                }
                else
                {
                    MaskedTextBoxesForXValues[i].Text = "";
                    MaskedTextBoxesForYValues[i].Text = "";
                }
            }
        }

        /// <summary>
        /// Takes the channel's current mV/V reading as the X value of the row given by the button's
        /// Tag (0–2).
        /// </summary>
        private void Measure_Click(object sender, EventArgs e)
        {
            string sResult;

            // The channel number sent is 1-based, so it is the combo index plus 1.
            if (CommunicationManager.GetHighPrecisionAbsMVPerVMeasurementValue(ScalingLinearSettingsChannelComboBox.SelectedIndex + 1, out sResult))
            {
                int i = int.Parse((string)(sender as Button).Tag);
                // Setting Text runs the TextChanged handler, which stores the value into the data
                // row under that box.
                MaskedTextBoxesForXValues[i].Text = FormatTools.FormatNumber(sResult, 7, 7);
            }
            else
            {
                // If no valid reading is available, a warning is shown and the row is left
                // unchanged.
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm
                (
                    mEmbeddedFormController,
                    ErrorMessageType.Warning,
                    Properties.Resources.Scaling_48px,
                    _formTitle,
                    Translator.GetTranslation("ZeroGettingMeasvalError", "Measurement value is not valid at the moment. Please check status and try again!"),
                    false,
                    false,
                    false,
                    true
                ));
            }
        }

        /// <summary>
        /// Clears X and Y of the row given by the Tag; the TextChanged handler then stores "" for
        /// both, but NumberOfPoints is not reduced.
        /// </summary>
        private void Delete_Row_Click(object sender, EventArgs e)
        {
            int i = int.Parse((string)(sender as Button).Tag);
            MaskedTextBoxesForXValues[i].Text = "";
            MaskedTextBoxesForYValues[i].Text = "";
        }

        #endregion Methods for recognizing changes of the root data



        /// <summary>
        /// True as soon as any channel's unit or any X or Y of any row differs from the startup
        /// copy.
        /// </summary>
        private bool LinearizationInfosChanged()
        {
            for (int iChannel = 0; iChannel < LinearizationInfos.Length; iChannel++)
            {
                if (LinearizationInfos[iChannel].Unit != LinearizationInfosAtStartup[iChannel].Unit) { return true; }

                for (int iRow = 0; iRow < DMPConstants.LTBMaxPoints; iRow++)
                {
                    // Values are compared after formatting with 7 places, so "2" and "2.0000000"
                    // count as equal.
                    if (FormatTools.FormatNumber(LinearizationInfos[iChannel].X[iRow], 7, 7) != FormatTools.FormatNumber(LinearizationInfosAtStartup[iChannel].X[iRow], 7, 7)) { return true; }
                    if (FormatTools.FormatNumber(LinearizationInfos[iChannel].Y[iRow], 7, 7) != FormatTools.FormatNumber(LinearizationInfosAtStartup[iChannel].Y[iRow], 7, 7)) { return true; }
                }
            }
            return false;
        }

        /// <summary>
        /// Finds the first incomplete row, scanning channels in order and rows within each channel;
        /// its channel and row are returned through the ref parameters.
        /// </summary>
        private bool LinearizationProblemsOccurred(ref int FirstChannelWithProblem, ref int ValueIndexOfProblem)
        {
            for (int iChannel = 0; iChannel < LinearizationInfos.Length; iChannel++)
            {
                for (int iRow = 0; iRow < DMPConstants.LTBMaxPoints; iRow++)
                {
                    // A row is incomplete when exactly one of X and Y is empty, or when either is
                    // a lone minus sign; rows with both empty are fine.
                    if (((LinearizationInfos[iChannel].X[iRow] == "") && (LinearizationInfos[iChannel].Y[iRow] != "")) || 
                        ((LinearizationInfos[iChannel].X[iRow] != "") && (LinearizationInfos[iChannel].Y[iRow] == "")) ||
                        (LinearizationInfos[iChannel].X[iRow] == "-") || (LinearizationInfos[iChannel].Y[iRow] == "-"))
                    {
                        FirstChannelWithProblem = iChannel;
                        ValueIndexOfProblem = iRow;                     // Only first problem is mentioned
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Writes every channel's table and unit to the instrument; it returns false if the
        /// instrument rejects any table, after showing an error for each such channel.
        /// </summary>
        private bool SaveSettings()
        {
            string command = "";
            int pointsCount = 0;
            string sendcommand = "";
            string backCommand = "";
            bool fRetVal = true;

            //LTBxxx,x.xxx,y.yyy

            for (int chIndex = 0; chIndex < LinearizationInfos.Length; chIndex++)
            {
                pointsCount = 0;
                sendcommand = "";
                // Channels are selected by bit mask, so combo index 2 sends "CHS4".
                command = "CHS" + (1 << chIndex).ToString();

                mEmbeddedFormController.GetTCPClient().WriteLine(command);

                for (int rowIndex = 0; rowIndex < DMPConstants.LTBMaxPoints; rowIndex++)
                {
                    // Rows with an empty X are skipped, even in the middle; the others are packed
                    // in stored order.
                    if (LinearizationInfos[chIndex].X[rowIndex] != "")
                    {
                        pointsCount++;

                        sendcommand += "," + LinearizationInfos[chIndex].X[rowIndex] + "," + LinearizationInfos[chIndex].Y[rowIndex]; 
                    }
                }

                // Example: X = "0","2" and Y = "0","4" send "LTB2,0,0,2,4"; an empty table sends
                // "LTB0".
                backCommand = mEmbeddedFormController.GetTCPClient().WriteLine("LTB" + pointsCount.ToString() + sendcommand);

                // A "?" reply counts as rejection; the loop goes on so that the other channels are
                // still written.
                if (backCommand == "?")
                {
                    fRetVal = false;
                    mEmbeddedFormController.ShowEmbeddedForm(
                        new ErrorMessageForm
                        (
                            mEmbeddedFormController,
                            ErrorMessageType.Error,
                            Properties.Resources.Scaling_48px,
                            _formTitle,
                            Translator.GetTranslation("ScalingLinearSettingsProblemWithlinearizationParametersOccurred", "Could not set linearization parameters for channel number ") + (chIndex+1).ToString() + " !",
                            false,
                            false,
                            false,
                            true
                        )
                    );
                }
            }

            // Units are written in a second pass, for every channel, whether or not its table was
            // accepted; these replies are not checked.
            for (int chIndex = 0; chIndex < LinearizationInfos.Length; chIndex++)
            {
                command = "CHS" + (1 << chIndex).ToString();
                mEmbeddedFormController.GetTCPClient().WriteLine(command);
                string unitToSend = LinearizationInfos[chIndex].Unit;
                // A clear-text unit is replaced by the coded form at the same index; custom units
                // are sent as typed, in quotes.
                for (int i = 0; i < DMPConstants.UnitsClear.Length; i++)
                {
                    if (unitToSend == DMPConstants.UnitsClear[i])
                    {
                        unitToSend = DMPConstants.UnitsCoded[i];
                        break;
                    }
                }

                command = "ENU2,\"" + unitToSend + "\"";
                mEmbeddedFormController.GetTCPClient().WriteLine(command);
            }

            return fRetVal;
        }

        #endregion Private event methods


        #region Public methods

        #region IEmbeddedForm interface

        int EmbeddingLevel
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// F1 returns to the Measvals form if it is on the stack; with unsaved changes it first
        /// asks, and stays if the answer is not Yes.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            if (LinearizationInfosChanged())
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.Scaling_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
                return;
            }
            mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
        }

        void IEmbeddedForm.F2()
        {
            // The exact type check leaves out any subclass of MaskedTextBox and any other marked
            // control, such as the combo boxes.
            if ((marker1.LastSelectedControl != null) && (marker1.LastSelectedControl.GetType() == typeof(MaskedTextBox)))
            {
                mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController, marker1.LastSelectedControl as MaskedTextBox));
            }
        }

        /// <summary>
        /// F3 validates, checks admin rights on the instrument, saves, and closes this form only
        /// when saving succeeded.
        /// </summary>
        void IEmbeddedForm.F3()
        {
            // F3 is enabled only while a change exists, so a disabled button means nothing to
            // save.
            if (!mEmbeddedFormController.GetButtonF3().Enabled) { return; }

            int FirstChannelWithFailure = -1;
            int ValueIndexOfProblem = -1;
            if (LinearizationProblemsOccurred(ref FirstChannelWithFailure, ref ValueIndexOfProblem))
            {
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm
                (
                    mEmbeddedFormController,
                    ErrorMessageType.Error,
                    Properties.Resources.Scaling_48px,
                    _formTitle,
                    Translator.GetTranslation("ScalingLinearSettingsIncompletePairOfValuesDetected", "There has been detected an incomplete pair of values. Please correct it to be able to save the settings!"),
                    false,
                    false,
                    false,
                    true
                ));
                // Selecting the channel runs its change handler, which resets the window to point
                // 1; the lines after it then put the faulty row at the top.
                ScalingLinearSettingsChannelComboBox.SelectedIndex = FirstChannelWithFailure;
                RecognizingChangesActivated = false;
                FirstVisiblePoint = ValueIndexOfProblem;
                DrawPoints();
                RecognizingChangesActivated = true;
                return;
            }

            // Rights are queried again because they may have changed since loading.
            HasAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1" ? true : false;
            if (!HasAdminRights)
            {
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(Properties.Resources.Scaling_48px, _formTitle);
                DialogResult dr = mEmbeddedFormController.GetLastDialogResult();

                // Yes opens the password form and No closes this form; any other result leaves the
                // form open with its edits.
                if (dr == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
                    return;
                }

                if (dr == DialogResult.No) 
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                    return;
                }
            }
            else
            {
                // On a rejected table the form stays open, so the edits are not lost.
                if (!SaveSettings()) return;        // Do not leave form if there is still error
                mEmbeddedFormController.HideEmbeddedForm();
            }
        }

        /// <summary>
        /// F4 closes at once without changes; otherwise it asks, and only a Yes discards the edits
        /// and closes.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            if (!LinearizationInfosChanged())
            {
                mEmbeddedFormController.HideEmbeddedForm();
                return;
            }

            mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.Scaling_48px, _formTitle);
            if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
            {
                mEmbeddedFormController.HideEmbeddedForm();
            }
        }

        /// <summary>
        /// Makes the instrument load, channel list and startup copy happen only on the first
        /// UpdateContent call.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated = false;          // Big part of the content should only be loaded once
        /// <summary>
        /// Called from the constructor and, through the interface, whenever the controller
        /// refreshes this form; each call resets the F-key labels and states.
        /// </summary>
        void IEmbeddedForm.UpdateContent()
        {
            string AnswerOnRequestForAdminRights;

            AnswerOnRequestForAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?");
            HasAdminRights = (AnswerOnRequestForAdminRights == "1") ? true : false;

            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("ScalingLinearSettingsF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("ScalingLinearSettingsF2", "Keys");
            mEmbeddedFormController.GetButtonF2().Image = Properties.Resources.keyboard;
            // The text-input key is offered only to users with admin rights.
            mEmbeddedFormController.GetButtonF2().Enabled = HasAdminRights;

            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("ScalingLinearSettingsF3", "Save");
            mEmbeddedFormController.GetButtonF3().Image = Properties.Resources.SaveChannelSettings_32px;
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("ScalingLinearSettingsF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;



            // Runs after the text-input form for a user-defined unit: it appends the cleaned unit
            // to the list, selects it, stores it as the channel's unit, and skips the one-time
            // load.
            if (UserUnitHasBeenChanged)
            {
                UserUnitHasBeenChanged = false;
                RecognizingChangesActivated = false;

                ScalingLinearSettingsUnitComboBox.SuspendLayout();                              // Evade updating by really each insert
                ScalingLinearSettingsUnitComboBox.Items.Clear();
                ScalingLinearSettingsUnitComboBox.Items.AddRange(UnitEntries.ToArray());
            
                // normieren;                
                ScalingLinearSettingsDummyText.Text = FormatTools.MakeUserUnitValid(ScalingLinearSettingsDummyText.Text);
            
                // The new entry goes after the user-defined marker, so it is always the last item.
                ScalingLinearSettingsUnitComboBox.Items.Add(new ListItem(ScalingLinearSettingsDummyText.Text, ScalingLinearSettingsUnitComboBox.Items.Count));
                ScalingLinearSettingsUnitComboBox.ResumeLayout();

                RecognizingChangesActivated = true;
                ScalingLinearSettingsUnitComboBox.SelectedIndex = ScalingLinearSettingsUnitComboBox.Items.Count-1;
                // This replaces the marker text that the unit handler stored as the unit before
                // the input form opened.
                LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].Unit = ScalingLinearSettingsUnitComboBox.Items[ScalingLinearSettingsUnitComboBox.SelectedIndex].ToString();

                AnySettingHasBeenChanged = LinearizationInfosChanged();
                mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
                return;
            }



            if (contentHasAlreadyBeenUpdated) { return; }
            contentHasAlreadyBeenUpdated = true;
            AnySettingHasBeenChanged   = false;
            // Off during loading so that filling the controls cannot be taken as an edit.
            RecognizingChangesActivated = false;

            // Get number of channels
            string ChannelFeedback = mEmbeddedFormController.GetTCPClient().WriteLine("CHS?" + 0.ToString());  
            // The reply to "CHS?0" is sent back as the argument of a CHS command.
            ChannelFeedback = mEmbeddedFormController.GetTCPClient().WriteLine("CHS" + ChannelFeedback);     // Select nothing

            // Insert all image channel names of current configuration
            string answer = mEmbeddedFormController.GetTCPClient().WriteLine("UCC?");
            // The number of names in the "UCC?" reply sets the number of channels; for example
            // "\"Force\",\"Torque\"" gives "1:Force" and "2:Torque".
            string[] ChannelNames = answer.Split(new Char[] { ',' });
            string[] ChannelNamesClean = new string[ChannelNames.Length];
            for (int i = 0; i < ChannelNames.Length; i++)
            {
                ChannelNamesClean[i] = (i + 1).ToString() + ":" + ChannelNames[i].Replace("\"", "");
            }
            ScalingLinearSettingsChannelComboBox.Items.Clear();
            for (int i = 0; i < ChannelNamesClean.Length; i++)
            {
                ScalingLinearSettingsChannelComboBox.Items.Add(ChannelNamesClean[i]);
            }

            

            // Get all indication adaptations (post-decimal places) for the current instruments channels
            // Range 1
            IndicationAdaptationsRange1 = CommunicationManager.GetAllIndicationAdaptations(1);
            // Range 2
            IndicationAdaptationsRange2 = CommunicationManager.GetAllIndicationAdaptations(2);



            // Temporary list only; selecting a channel rebuilds it from UnitEntries.
            ScalingLinearSettingsUnitComboBox.Items.Clear();
            for (int i = 0; i < DMPConstants.UnitsClear.Length; i++)
            {
                ScalingLinearSettingsUnitComboBox.Items.Add(DMPConstants.UnitsClear[i]);
            }


            
            
            // Get all linearizations, answer format of "LTB?":
            // 5,0.000,0.000,2.000,2.000,4.000,4.000,6.000,6.000,8.000,8.000,10.000,10.000
            LinearizationInfos = new LinearizationInfo[ChannelNames.Length];
            string reply="";
            for (int i = 0; i < ChannelNames.Length; i++)
            {
                // Each channel is selected by its bit before its table and unit are queried,
                // because both queries act on the selected channel.
                ChannelFeedback = mEmbeddedFormController.GetTCPClient().WriteLine("CHS" + (1 << i).ToString());       

                reply = mEmbeddedFormController.GetTCPClient().WriteLine("LTB?");
                string[] Points = reply.Split(new Char[] { ',' });
                LinearizationInfos[i] = new LinearizationInfo();
                LinearizationInfos[i].Channelname = ChannelNamesClean[i];
                // The first field is the point count; pairs follow as X,Y.
                LinearizationInfos[i].NumberOfPoints = Convert.ToInt32(Points[0]);
                LinearizationInfos[i].X = new string[DMPConstants.LTBMaxPoints];
                LinearizationInfos[i].Y = new string[DMPConstants.LTBMaxPoints];
                for (int j = 0; j < LinearizationInfos[i].NumberOfPoints; j++)
                {
                    // Parsing and printing with IFP.Point gives one text form, so "2.000" is
                    // stored as "2".
                    LinearizationInfos[i].X[j] = double.Parse(Points[j*2+1], IFP.Point).ToString(IFP.Point);
                    LinearizationInfos[i].Y[j] = double.Parse(Points[j*2+2], IFP.Point).ToString(IFP.Point);
                }
                // Unused rows are "" rather than null, which the problem check and SaveSettings
                // compare against.
                for (int j = LinearizationInfos[i].NumberOfPoints; j < DMPConstants.LTBMaxPoints; j++)
                {
                    LinearizationInfos[i].X[j] = "";
                    LinearizationInfos[i].Y[j] = "";
                }

                reply = mEmbeddedFormController.GetTCPClient().WriteLine("ENU?2");
                // Drops the first two characters and all quotes, then maps a coded unit to its
                // clear form; unknown units are kept as received.
                reply = reply.Substring(2).Replace("\"", "");
                LinearizationInfos[i].Unit = reply;
                    for(int j=0 ; j< DMPConstants.UnitsCoded.Length;j++)
                    {
                        if (reply == DMPConstants.UnitsCoded[j]) { LinearizationInfos[i].Unit = DMPConstants.UnitsClear[j]; break; }
                    }



            }

            
            // Create copy of each channel configuration
            LinearizationInfosAtStartup = new LinearizationInfo[ChannelNames.Length];
            for (int i = 0; i < ChannelNames.Length; i++)
            {
                // New arrays are copied element by element so later edits of LinearizationInfos
                // cannot alter this copy.
                LinearizationInfosAtStartup[i] = new LinearizationInfo();
                LinearizationInfosAtStartup[i].Channelname = LinearizationInfos[i].Channelname;
                LinearizationInfosAtStartup[i].NumberOfPoints = LinearizationInfos[i].NumberOfPoints;
                LinearizationInfosAtStartup[i].X = new string[DMPConstants.LTBMaxPoints];
                LinearizationInfosAtStartup[i].Y = new string[DMPConstants.LTBMaxPoints];
                for (int j = 0; j < DMPConstants.LTBMaxPoints; j++)
                {
                    LinearizationInfosAtStartup[i].X[j] = LinearizationInfos[i].X[j];
                    LinearizationInfosAtStartup[i].Y[j] = LinearizationInfos[i].Y[j];
                }
                LinearizationInfosAtStartup[i].Unit = LinearizationInfos[i].Unit;
            }



            // The designer disables every editing control; only admin users get them back, so
            // others see the values read-only.
            if (HasAdminRights)
            {
                ScalingLinearSettingsUnitComboBox.Enabled = true;
                ScalingLinearSettingsUpButton.Enabled = true;
                ScalingLinearSettingsDownButton.Enabled = true;
                for (int iPoint = 0; iPoint < 3; iPoint++)
                {
                    MaskedTextBoxesForXValues[iPoint].Enabled = true;
                    MaskedTextBoxesForYValues[iPoint].Enabled = true;
                }
                ScalingLinearSettingsMeasure1Button.Enabled = true;
                ScalingLinearSettingsMeasure2Button.Enabled = true;
                ScalingLinearSettingsMeasure3Button.Enabled = true;

                ScalingLinearSettingsDelete1Button.Enabled = true;
                ScalingLinearSettingsDelete2Button.Enabled = true;
                ScalingLinearSettingsDelete3Button.Enabled = true;
                ScalingLinearSettingsDeleteTableButton.Enabled = true;
            }




            // Reselects the last used channel (1-based) when it exists, otherwise channel 1; this
            // runs the channel handler, which fills the rows.
            if (mEmbeddedFormController.GetLastSelectedChannelNumber() <= ScalingLinearSettingsChannelComboBox.Items.Count)
            {
                ScalingLinearSettingsChannelComboBox.SelectedIndex = mEmbeddedFormController.GetLastSelectedChannelNumber() - 1;
            }
            else
            {
                ScalingLinearSettingsChannelComboBox.SelectedIndex = 0;
            }

            // Turned on last, after the channel handler has already turned it on, so it ends
            // enabled.
            RecognizingChangesActivated = true;
        }

        /// <summary>
        /// Gives the controller the marker control.
        /// </summary>
        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        void FormOnStackChanged()
        {
        }

        #endregion IEmbeddedForm interface

        #endregion Public methods



        #region Buttons are temporarily placed here
        

        /// <summary>
        /// Empties the selected channel's table and sets its point count to 0; the change is kept
        /// in memory until F3 saves it.
        /// </summary>
        private void ScalingLinearSettingsDeleteTableButton_Click(object sender, EventArgs e)
        {
            int NumberOfPoints = LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].NumberOfPoints;

            for (int iRow = 0; iRow < NumberOfPoints; iRow++)
            {
                LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].X[iRow] = "";
                LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].Y[iRow] = "";
            }
            LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].NumberOfPoints = 0;
            FirstVisiblePoint = 0;

            RecognizingChangesActivated = false;

            FirstVisiblePoint = 0;
            DrawPoints();
            RecognizingChangesActivated = true;

            // These two texts are set while recognition is on, so they run the TextChanged handler
            // for row index FirstVisiblePoint + 2 = 2; each pass, while the count is below 3,
            // raises NumberOfPoints by one.
            MaskedTextBoxesForXValues[2].Text = ".";
            MaskedTextBoxesForXValues[2].Text = "";    



            // Compared against the startup copy, so clearing a table that was already empty leaves
            // F3 disabled.
            AnySettingHasBeenChanged = LinearizationInfosChanged();
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
        }



        /// <summary>
        /// Wired to SelectionChangeCommitted, so it runs only for a selection made by the user, not
        /// for code that sets SelectedIndex.
        /// </summary>
        private void ScalingLinearSettingsUnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the item's ToString as the unit name, which is what the comparison with
            // UserDefinedUnitMarker below relies on.
            LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].Unit = ScalingLinearSettingsUnitComboBox.Items[ScalingLinearSettingsUnitComboBox.SelectedIndex].ToString();

            // For the marker entry, the hidden dummy box collects the typed unit; UpdateContent
            // appends it once the input form returns.
            if (LinearizationInfos[ScalingLinearSettingsChannelComboBox.SelectedIndex].Unit == UserDefinedUnitMarker) 
            {
                ScalingLinearSettingsDummyText.Text = "";
                UserUnitHasBeenChanged = true;
                mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController, ScalingLinearSettingsDummyText));
            }

            AnySettingHasBeenChanged = LinearizationInfosChanged();
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
        }

        #endregion Buttons are temporarily placed here



        #region Private methods

        /// <summary>
        /// Paints the page picture stretched to the client area, the icon at (6, 10) and the title
        /// in white at (55, 10).
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            g.DrawImage(Properties.Resources.QUADELIA_ScalingSettingsPage_wp, this.ClientRectangle, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Properties.Resources.Scaling_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        private BufferedGraphicsContext _backSurfaceContext = null;
        private BufferedGraphics _backSurface = null;
 
        /// <summary>
        /// Only copies the prepared buffer; nothing is redrawn per paint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            _backSurface.Render(e.Graphics);
        }

        /// <summary>
        /// Also disposes the back buffer allocated in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            _backSurface.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// On leaving a Y box, a parseable value is reformatted to the channel's range 2 places,
        /// non-empty text that does not parse (for example "-") becomes zero, and an empty box
        /// stays empty; the new text is stored through TextChanged.
        /// </summary>
        private void OnUserUnitValueTextBoxLeaveEventHandler(object sender, EventArgs e)
        {
            double val = 0;
            if (!string.IsNullOrEmpty((sender as MaskedTextBox).Text) && double.TryParse((sender as MaskedTextBox).Text, NumberStyles.Float, IFP.Point, out val))        // Checking for double parseability
            {
                (sender as MaskedTextBox).Text = FormatTools.FormatNumber((sender as MaskedTextBox).Text, IndicationAdaptationsRange2[ScalingLinearSettingsChannelComboBox.SelectedIndex].PostDecimalPlaces, 7);
            }
            else if(!string.IsNullOrEmpty((sender as MaskedTextBox).Text))
            {
                (sender as MaskedTextBox).Text = FormatTools.FormatNumber("0.0", IndicationAdaptationsRange2[ScalingLinearSettingsChannelComboBox.SelectedIndex].PostDecimalPlaces, 7);
            }
        }

        /// <summary>
        /// Same as the Y box handler, but with 7 post-decimal places for mV/V values.
        /// </summary>
        private void OnMVValueTextBoxLeaveEventHandler(object sender, EventArgs e)
        {
            double val = 0;
            if (!string.IsNullOrEmpty((sender as MaskedTextBox).Text) && double.TryParse((sender as MaskedTextBox).Text, NumberStyles.Float, IFP.Point, out val))        // Checking for double parseability
            {
                (sender as MaskedTextBox).Text = FormatTools.FormatNumber((sender as MaskedTextBox).Text, 7, 7);
            }
            else if (!string.IsNullOrEmpty((sender as MaskedTextBox).Text))
            {
                (sender as MaskedTextBox).Text = FormatTools.FormatNumber("0.0", 7, 7);
            }
        }

        /// <summary>
        /// Mouse up and mouse down on the value boxes are both passed to the same controller
        /// method.
        /// </summary>
        private void MaskedTextBoxMouseUpEventHandler(object sender, MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        private void MaskedTextBoxMouseDownEventHandler(object sender, MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        #endregion Private methods
    }
}
