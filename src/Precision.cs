using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QUADELIA.Properties;

namespace QUADELIA
{
    /// <summary>
    /// Display resolution of each channel: end value, decimal places and step of its indication
    /// adaptation in mV/V (range 1) and in the user unit (range 2).
    /// </summary>
    public class Precision : Form, IEmbeddedForm
    {
        #region Private Members

        private IEmbeddedFormController mEmbeddedFormController;
        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private string _formTitle;
        private bool HasAdminRights;
        private bool RecognizingChangesActivated;
        private bool AnySettingHasBeenChanged;
        private bool contentHasAlreadyBeenUpdated;
        private string SaveConditionWhenStarted = "";
        private int SelectedChannelIndex;

        // Per range (index 0: mV/V, 1: user unit) and channel: the end value as shown, the decimal
        // places and the index into DMPConstants.IADSteps.
        private string[][] EndValues;
        private int[][] DecimalPlaces;
        private int[][] StepIndices;
        private MaskedTextBox[] EndValueTextBoxes;
        private ComboBox[] DecimalPlacesComboBoxes;
        private ComboBox[] StepComboBoxes;

        #endregion
        #region Controls

        private Marker marker1;
        private Label PrecisionDescriptionLabel;
        private Label PrecisionChannelLabel;
        private ComboBox PrecisionChannelComboBox;
        private Label PrecisionRange1Label;
        private Label PrecisionRange2Label;
        private Label PrecisionEndValueLabel;
        private Label PrecisionDecimalPlacesLabel;
        private Label PrecisionStepLabel;
        private MaskedTextBox PrecisionEndValue1NUM_ONLYTextBox;
        private MaskedTextBox PrecisionEndValue2NUM_ONLYTextBox;
        private ComboBox PrecisionDecimalPlaces1ComboBox;
        private ComboBox PrecisionDecimalPlaces2ComboBox;
        private ComboBox PrecisionStep1ComboBox;
        private ComboBox PrecisionStep2ComboBox;

        #endregion

        #region Interface Functions

        void IEmbeddedForm.F1()
        {
            if (AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Resources.Display_48_px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() != DialogResult.Yes) return;
            }
            mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
        }

        void IEmbeddedForm.F2()
        {
            if (!HasAdminRights) return;
            MaskedTextBox textBox = marker1.LastSelectedControl as MaskedTextBox;
            if (textBox == null) textBox = PrecisionEndValue1NUM_ONLYTextBox;
            mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController, textBox));
        }

        void IEmbeddedForm.F3()
        {
            // The hardware key can be pressed while the on-screen button is disabled.
            if (mEmbeddedFormController.GetButtonF3().Enabled == false) return;
            SaveSettings();
        }

        void IEmbeddedForm.F4()
        {
            if (AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Resources.Display_48_px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() != DialogResult.Yes) return;
            }
            mEmbeddedFormController.HideEmbeddedForm();
        }

        void IEmbeddedForm.UpdateContent()
        {
            HasAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1";

            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("PrecisionF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("PrecisionF2", "Keys");
            mEmbeddedFormController.GetButtonF2().Image = Resources.keyboard;
            mEmbeddedFormController.GetButtonF2().Enabled = HasAdminRights;
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("PrecisionF3", "Save");
            mEmbeddedFormController.GetButtonF3().Image = Resources.SaveChannelSettings_32px;
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("PrecisionF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            for (int r = 0; r < 2; r++)
            {
                EndValueTextBoxes[r].Enabled = HasAdminRights;
                DecimalPlacesComboBoxes[r].Enabled = HasAdminRights;
                StepComboBoxes[r].Enabled = HasAdminRights;
            }

            // The lists are filled once, so edits survive a return from the keyboard page.
            if (contentHasAlreadyBeenUpdated) return;
            contentHasAlreadyBeenUpdated = true;
            RecognizingChangesActivated = false;

            List<string> channelNames = CommunicationManager.GetAllChannelNames();
            for (int c = 0; c < channelNames.Count; c++)
            {
                PrecisionChannelComboBox.Items.Add((c + 1).ToString() + ": " + channelNames[c]);
            }

            EndValues = new string[2][];
            DecimalPlaces = new int[2][];
            StepIndices = new int[2][];
            for (int r = 0; r < 2; r++)
            {
                for (int d = 0; d < DMPConstants.Pow10y.Length; d++) DecimalPlacesComboBoxes[r].Items.Add(d.ToString());
                foreach (int step in DMPConstants.IADSteps) StepComboBoxes[r].Items.Add(step.ToString());

                List<IndicationAdaptation> adaptations = CommunicationManager.GetAllIndicationAdaptations(r + 1);
                EndValues[r] = new string[channelNames.Count];
                DecimalPlaces[r] = new int[channelNames.Count];
                StepIndices[r] = new int[channelNames.Count];
                for (int c = 0; c < channelNames.Count; c++)
                {
                    // The device keeps the end value without decimal point and Step as the
                    // 1-based index into IADSteps: 2500000 with 6 places is shown as 2.500000.
                    DecimalPlaces[r][c] = adaptations[c].PostDecimalPlaces;
                    StepIndices[r][c] = adaptations[c].Step - 1;
                    EndValues[r][c] = ((decimal)adaptations[c].DisplayEndValue / (decimal)DMPConstants.Pow10y[DecimalPlaces[r][c]])
                                      .ToString("F" + DecimalPlaces[r][c].ToString(), CultureInfo.InvariantCulture);
                }
            }

            SelectedChannelIndex = mEmbeddedFormController.GetLastSelectedChannelNumber() - 1;
            if (SelectedChannelIndex < 0 || SelectedChannelIndex >= channelNames.Count) SelectedChannelIndex = 0;
            PrecisionChannelComboBox.SelectedIndex = SelectedChannelIndex;
            ShowSelectedChannel();

            SaveConditionWhenStarted = GetCurrentSaveCondition();
            RecognizingChangesActivated = true;
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        #endregion

        #region Constructor

        public Precision(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController;
            InitializeComponent();
            _formTitle = Translator.GetTranslation("PrecisionTitle", "Resolution");
            TopLevel = false;

            _backSurfaceContext = BufferedGraphicsManager.Current;
            _backSurface = _backSurfaceContext.Allocate(CreateGraphics(), ClientRectangle);
            SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);

            EndValueTextBoxes = new MaskedTextBox[] { PrecisionEndValue1NUM_ONLYTextBox, PrecisionEndValue2NUM_ONLYTextBox };
            DecimalPlacesComboBoxes = new ComboBox[] { PrecisionDecimalPlaces1ComboBox, PrecisionDecimalPlaces2ComboBox };
            StepComboBoxes = new ComboBox[] { PrecisionStep1ComboBox, PrecisionStep2ComboBox };
            Translator.TranslateControl(this);

            ((IEmbeddedForm)this).UpdateContent();
        }

        #endregion

        #region Designer stuff

        private Label NewLabel(string name, string text, int x, int y, int width, ContentAlignment align)
        {
            Label label = new Label();
            label.BackColor = Color.FromArgb(233, 242, 249);
            label.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            label.ForeColor = Color.FromArgb(27, 50, 95);
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, 40);
            label.Text = text;
            label.TextAlign = align;
            Controls.Add(label);
            return label;
        }

        private ComboBox NewComboBox(string name, int x, int y, int width)
        {
            ComboBox comboBox = new ComboBox();
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.FlatStyle = FlatStyle.Flat;
            comboBox.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            comboBox.ForeColor = Color.FromArgb(27, 50, 95);
            comboBox.Location = new Point(x, y);
            comboBox.MaxDropDownItems = 6;
            comboBox.Name = name;
            comboBox.Size = new Size(width, 41);
            comboBox.Enter += new EventHandler(Control_Enter);
            comboBox.MouseEnter += new EventHandler(Control_Enter);
            Controls.Add(comboBox);
            return comboBox;
        }

        private MaskedTextBox NewTextBox(string name, string tag, int x, int y)
        {
            MaskedTextBox textBox = new MaskedTextBox();
            textBox.AsciiOnly = true;
            textBox.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            textBox.ForeColor = Color.FromArgb(27, 50, 95);
            textBox.Location = new Point(x, y);
            textBox.Name = name;
            textBox.Size = new Size(190, 40);
            textBox.Tag = tag;
            textBox.TextChanged += new EventHandler(Setting_Changed);
            textBox.Enter += new EventHandler(Control_Enter);
            textBox.MouseEnter += new EventHandler(Control_Enter);
            textBox.MouseDown += new MouseEventHandler(MaskedTextBoxMouseDownEventHandler);
            textBox.MouseUp += new MouseEventHandler(MaskedTextBoxMouseUpEventHandler);
            Controls.Add(textBox);
            return textBox;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            marker1 = new Marker();
            marker1.FocusColor = Color.FromArgb(27, 50, 95);
            marker1.Location = new Point(591, 444);
            marker1.MarkerSize = 1;
            marker1.Name = "marker1";
            marker1.Size = new Size(68, 69);
            marker1.Steps = 15;
            Controls.Add(marker1);

            PrecisionDescriptionLabel = NewLabel("PrecisionDescriptionLabel", "Set end value, decimal places and step of the displayed values.", 18, 75, 644, ContentAlignment.MiddleLeft);
            PrecisionDescriptionLabel.Font = new Font("Roboto", 18F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            PrecisionDescriptionLabel.Size = new Size(644, 62);
            PrecisionChannelLabel = NewLabel("PrecisionChannelLabel", "Channel:", 18, 147, 250, ContentAlignment.MiddleRight);
            PrecisionChannelComboBox = NewComboBox("PrecisionChannelComboBox", 274, 147, 388);
            PrecisionChannelComboBox.SelectedIndexChanged += new EventHandler(PrecisionChannelComboBox_SelectedIndexChanged);
            PrecisionRange1Label = NewLabel("PrecisionRange1Label", "mV/V", 274, 200, 190, ContentAlignment.MiddleCenter);
            PrecisionRange2Label = NewLabel("PrecisionRange2Label", "Unit", 472, 200, 190, ContentAlignment.MiddleCenter);
            PrecisionEndValueLabel = NewLabel("PrecisionEndValueLabel", "End value:", 18, 245, 250, ContentAlignment.MiddleRight);
            PrecisionEndValue1NUM_ONLYTextBox = NewTextBox("PrecisionEndValue1NUM_ONLYTextBox", "End value (mV/V):", 274, 245);
            PrecisionEndValue2NUM_ONLYTextBox = NewTextBox("PrecisionEndValue2NUM_ONLYTextBox", "End value (unit):", 472, 245);
            PrecisionDecimalPlacesLabel = NewLabel("PrecisionDecimalPlacesLabel", "Decimal places:", 18, 295, 250, ContentAlignment.MiddleRight);
            PrecisionDecimalPlaces1ComboBox = NewComboBox("PrecisionDecimalPlaces1ComboBox", 274, 295, 190);
            PrecisionDecimalPlaces2ComboBox = NewComboBox("PrecisionDecimalPlaces2ComboBox", 472, 295, 190);
            PrecisionStepLabel = NewLabel("PrecisionStepLabel", "Step (digits):", 18, 345, 250, ContentAlignment.MiddleRight);
            PrecisionStep1ComboBox = NewComboBox("PrecisionStep1ComboBox", 274, 345, 190);
            PrecisionStep2ComboBox = NewComboBox("PrecisionStep2ComboBox", 472, 345, 190);
            foreach (ComboBox comboBox in new ComboBox[] { PrecisionDecimalPlaces1ComboBox, PrecisionDecimalPlaces2ComboBox, PrecisionStep1ComboBox, PrecisionStep2ComboBox })
            {
                comboBox.SelectedIndexChanged += new EventHandler(Setting_Changed);
            }

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(680, 440);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Precision";
            Text = "Precision";
            Shown += new EventHandler(EmbeddedFormPattern_Shown);
            ResumeLayout(false);
        }

        #endregion

        #region Private Methods

        private void DrawBackground(Graphics g)
        {
            g.DrawImage(Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Resources.Display_48_px, 6, 10);
            g.DrawString(_formTitle, new Font(Resources.GuiFontName, 26.25F), Brushes.White, new PointF(55, 10));
        }

        private void ShowSelectedChannel()
        {
            bool recognizing = RecognizingChangesActivated;
            RecognizingChangesActivated = false;
            for (int r = 0; r < 2; r++)
            {
                EndValueTextBoxes[r].Text = EndValues[r][SelectedChannelIndex];
                DecimalPlacesComboBoxes[r].SelectedIndex = DecimalPlaces[r][SelectedChannelIndex];
                StepComboBoxes[r].SelectedIndex = StepIndices[r][SelectedChannelIndex];
            }
            RecognizingChangesActivated = recognizing;
        }

        private string GetCurrentSaveCondition()
        {
            string condition = "";
            for (int r = 0; r < 2; r++)
            {
                condition += string.Join(";", EndValues[r]) + "|" + string.Join(";", DecimalPlaces[r]) + "|" + string.Join(";", StepIndices[r]) + "|";
            }
            return condition;
        }

        /// <summary>
        /// The end value as the device keeps it, without decimal point: "2.5" with 6 places gives
        /// 2500000. It must be positive, have no more decimals than chosen and, as the device shows
        /// at most 8 digits, stay below 100000000.
        /// </summary>
        private static bool TryGetEndValueWithoutDecimalPoint(string text, int decimalPlaces, out int endValue)
        {
            endValue = 0;
            decimal value;
            if (!decimal.TryParse(text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value)) return false;
            value *= (decimal)DMPConstants.Pow10y[decimalPlaces];
            if (value != decimal.Truncate(value) || value < 1 || value > 99999999) return false;
            endValue = (int)value;
            return true;
        }

        private void SaveSettings()
        {
            if (CommunicationManager.HasAdminRights() == false)
            {
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(Resources.Display_48_px, _formTitle);
                DialogResult result = mEmbeddedFormController.GetLastDialogResult();
                if (result == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
                }
                else if (result == DialogResult.No)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                }
                return;
            }

            // Every end value is checked before anything is sent, so a refused save writes nothing.
            int[][] endValues = new int[][] { new int[EndValues[0].Length], new int[EndValues[1].Length] };
            for (int c = 0; c < EndValues[0].Length; c++)
            {
                for (int r = 0; r < 2; r++)
                {
                    if (!TryGetEndValueWithoutDecimalPoint(EndValues[r][c], DecimalPlaces[r][c], out endValues[r][c]))
                    {
                        PrecisionChannelComboBox.SelectedIndex = c;
                        marker1.MarkControl(EndValueTextBoxes[r]);
                        mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error, Resources.Display_48_px, _formTitle,
                            Translator.GetTranslation("PrecisionInvalidEndValue", "Please enter a positive end value of at most 8 digits with no more decimal places than chosen!") + " (" + PrecisionChannelComboBox.Text + ")",
                            true, false, false, false));
                        return;
                    }
                }
            }

            for (int c = 0; c < EndValues[0].Length; c++)
            {
                mEmbeddedFormController.GetTCPClient().WriteLine("CHS" + (1 << c).ToString());
                for (int r = 0; r < 2; r++)
                {
                    // IAD<range>,<end value without decimal point>,<decimal places>,<step index 1..10>
                    string answer = mEmbeddedFormController.GetTCPClient().WriteLine("IAD" + (r + 1).ToString() + "," + endValues[r][c].ToString() + "," +
                                                                                   DecimalPlaces[r][c].ToString() + "," + (StepIndices[r][c] + 1).ToString());
                    if (answer == "?")
                    {
                        mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error, Resources.Display_48_px, _formTitle,
                            Translator.GetTranslation("PrecisionCouldNotBeSet", "Could not set the resolution of channel number ") + (c + 1).ToString() + " !",
                            false, false, false, true));
                        return;
                    }
                }
            }
            mEmbeddedFormController.HideEmbeddedForm();
        }

        #endregion

        #region Event Handlers

        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl(sender as Control);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(PrecisionChannelComboBox);
        }

        private void PrecisionChannelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EndValues == null || PrecisionChannelComboBox.SelectedIndex < 0) return;
            SelectedChannelIndex = PrecisionChannelComboBox.SelectedIndex;
            mEmbeddedFormController.SetLastSelectedChannelNumber(SelectedChannelIndex + 1);
            ShowSelectedChannel();
        }

        private void Setting_Changed(object sender, EventArgs e)
        {
            if (RecognizingChangesActivated == false) return;
            for (int r = 0; r < 2; r++)
            {
                EndValues[r][SelectedChannelIndex] = EndValueTextBoxes[r].Text;
                DecimalPlaces[r][SelectedChannelIndex] = DecimalPlacesComboBoxes[r].SelectedIndex;
                StepIndices[r][SelectedChannelIndex] = StepComboBoxes[r].SelectedIndex;
            }
            AnySettingHasBeenChanged = (GetCurrentSaveCondition() != SaveConditionWhenStarted);
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
        }

        private void MaskedTextBoxMouseUpEventHandler(object sender, MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        private void MaskedTextBoxMouseDownEventHandler(object sender, MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        #endregion

        #region Form Drawing

        protected override void OnPaint(PaintEventArgs e)
        {
            _backSurface.Render(e.Graphics);
        }

        protected override void Dispose(bool disposing)
        {
            _backSurface.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
