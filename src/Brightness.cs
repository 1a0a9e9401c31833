/*
 * Settings page for the display backlight: normal intensity, dimmed intensity, and how many idle
 * seconds pass before dimming. The first UpdateContent fills the combo boxes and reads the current
 * values through CommunicationManager. It then stores them as a comma-joined snapshot, and the
 * change handlers compare against that snapshot to decide whether F3 Save is enabled. F1 and F4
 * leave the page, asking first if anything changed, and on DMP they restore the starting backlight
 * when the user discards. SaveSettings checks admin rights and the idle time before sending a new
 * Backlight.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using QUADELIA.Properties;
using System.ComponentModel;

namespace QUADELIA
{
    #region Brightness Definition

    public class Brightness : Form, IEmbeddedForm
    {
        #region Private Members

        /// <summary>
        /// Comma-joined snapshot of the three inputs, taken once after the first load; an input
        /// counts as changed whenever GetCurrentSaveCondition differs from it.
        /// </summary>
        private string SaveConditionWhenStarted = "";
        private IEmbeddedFormController mEmbeddedFormController;
        private bool HasAdminRights;
        /// <summary>
        /// Kept false while the page fills its own controls, so the change handlers ignore those
        /// programmatic changes and neither mark the page dirty nor push brightness to the device.
        /// </summary>
        private bool RecognizingChangesActivated;
        /// <summary>
        /// Decides whether F3 is enabled and whether F1 or F4 asks before leaving.
        /// </summary>
        private bool AnySettingHasBeenChanged;

        /// <summary>
        /// Values read on first load; on DMP they are sent back when the user discards changes.
        /// </summary>
        private Backlight BacklightSettingsWhenStarted;

        #endregion
        #region Defines

        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private string _formTitle;
        /// <summary>
        /// After the first full load, later UpdateContent calls only refresh buttons and enabled
        /// states, so the combo items are not added twice and the user's edits are not overwritten.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated;

        #endregion
        #region Controls

        private System.ComponentModel.IContainer components;
        private Marker marker1;
        private System.Windows.Forms.Label BrightnessNormalBrightnessLabel;
        private System.Windows.Forms.Label BrightnessHeaderLabel;
        private System.Windows.Forms.ComboBox BrightnessNormalBrightnessComboBox;
        private System.Windows.Forms.ComboBox BrightnessDimmedBrightnessComboBox;
        private System.Windows.Forms.Label BrightnessDimmedBrightnessLabel;
        private System.Windows.Forms.Label BrightnessIdleTimeLabel;
        private System.Windows.Forms.MaskedTextBox BrightnessIdleTimeInSecondsNUM_ONLYTextBox;

        #endregion

        #region Interface Functions

        /// <summary>
        /// Leaves for the Measvals page. With unsaved changes, only a Yes in the discard dialog
        /// leaves; any other answer keeps the page and its edits.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            // Return to measvals page!
            if (AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Resources.Brightness_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    // User wants to discard unsaved changes. Reset to configuration before settings were changed on this page.
                    if (mEmbeddedFormController.IsRunningOnDMP())
                        CommunicationManager.SetBacklight(BacklightSettingsWhenStarted);

                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
            else
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }
        }

        /// <summary>
        /// Does nothing without admin rights. The text box is read back from the marker after
        /// marking it, so the input form edits whichever masked text box the marker last selected.
        /// </summary>
        void IEmbeddedForm.F2()
        {
            if (HasAdminRights)
            {
                marker1.MarkControl(BrightnessIdleTimeInSecondsNUM_ONLYTextBox);
                MaskedTextBox textBox = marker1.LastSelectedControl as System.Windows.Forms.MaskedTextBox;
                mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController, textBox));
            }
        }

        void IEmbeddedForm.F3()
        {
            // The button's enabled state follows AnySettingHasBeenChanged, so this returns while
            // nothing differs from the snapshot.
            if (mEmbeddedFormController.GetButtonF3().Enabled == false) return;
            SaveSettings();
        }

        /// <summary>
        /// Unlike F1, with no changes this only hides the page; after a discard it still goes to
        /// Measvals.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            // Go back, asking before unsaved changes are discarded
            if (AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Resources.Brightness_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    // User wants to discard unsaved changes. Reset to configuration before settings were changed on this page.
                    if (mEmbeddedFormController.IsRunningOnDMP())
                        CommunicationManager.SetBacklight(BacklightSettingsWhenStarted);

                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
            else
            {
                mEmbeddedFormController.HideEmbeddedForm();
            }
        }

        /// <summary>
        /// The part above the contentHasAlreadyBeenUpdated check runs on every call: it queries
        /// admin rights over TCP and refreshes the F-button captions and the enabled states.
        /// </summary>
        void IEmbeddedForm.UpdateContent()
        {
            // Check admin rights 
            string adminRightsResponse = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?");
            // Any response other than exactly "1" counts as no admin rights.
            HasAdminRights = (adminRightsResponse == "1");

            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("BrightnessF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("BrightnessF2", "Keys");
            mEmbeddedFormController.GetButtonF2().Image = Resources.keyboard;
            mEmbeddedFormController.GetButtonF2().Enabled = HasAdminRights;
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("BrightnessF3", "Save");
            mEmbeddedFormController.GetButtonF3().Image = Resources.SaveChannelSettings_32px;
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("BrightnessF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;
            BrightnessNormalBrightnessComboBox.Enabled = HasAdminRights;

            BrightnessDimmedBrightnessComboBox.Enabled = HasAdminRights;
            BrightnessIdleTimeInSecondsNUM_ONLYTextBox.Enabled = HasAdminRights;

            if (contentHasAlreadyBeenUpdated)
            {
                return;
            }

            RecognizingChangesActivated = false;

            // Generate 0-100 combo box entries
            BrightnessDimmedBrightnessComboBox.Items.Add("0");
            // Normal gets items "1".."100" (indices 0..99); dimmed gets "0" first, then "1".."100"
            // (indices 0..100). So the normal index is percent minus 1 and the dimmed index equals
            // the percent.
            for (int cnt = 1; cnt <= 100; cnt++)
            {
                BrightnessNormalBrightnessComboBox.Items.Add(cnt.ToString());
                BrightnessDimmedBrightnessComboBox.Items.Add(cnt.ToString());
            }

            BacklightSettingsWhenStarted = CommunicationManager.GetBacklightSettings();

            // Recover current backlight settings
            BrightnessNormalBrightnessComboBox.SelectedIndex = BacklightSettingsWhenStarted.NormalIntensity - 1;
            BrightnessDimmedBrightnessComboBox.SelectedIndex = BacklightSettingsWhenStarted.DimmedIntensity;
            BrightnessIdleTimeInSecondsNUM_ONLYTextBox.Text = BacklightSettingsWhenStarted.IdleTimeUntilDimmingInSec.ToString();

            // Taken after all three controls are filled, so it equals what the handlers compute
            // until the user edits something.
            SaveConditionWhenStarted = GetCurrentSaveCondition();

            // Enabled only now, so filling the controls above never counts as a change.
            RecognizingChangesActivated = true;
            contentHasAlreadyBeenUpdated = true;
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because the rest uses the controls and
        /// ClientRectangle. The background is drawn once into a buffer the size of the client area,
        /// and UpdateContent then fills the page.
        /// </summary>
        public Brightness(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController;
            InitializeComponent();
            _formTitle = Translator.GetTranslation("BrightnessTitle", "Brightness");

            // Allows the form to be hosted as a child control inside the controller's container.
            TopLevel = false;

            // Back surface for double buffer drawing
            this._backSurfaceContext = BufferedGraphicsManager.Current;
            // Opaque style stops the form painting its own background, so the buffer rendered in
            // OnPaint is the whole picture.
            this._backSurface = _backSurfaceContext.Allocate(CreateGraphics(), ClientRectangle);
            SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);
            Translator.TranslateControl(this);

            // Show content
            ((IEmbeddedForm)this).UpdateContent();
        }

        #endregion

        #region Designer stuff

        /// <summary>
        /// Both combo boxes share one SelectedIndexChanged handler, which tells them apart by Name.
        /// </summary>
        private void InitializeComponent()
        {
            BrightnessNormalBrightnessLabel = new System.Windows.Forms.Label();
            BrightnessHeaderLabel = new System.Windows.Forms.Label();
            BrightnessNormalBrightnessComboBox = new System.Windows.Forms.ComboBox();
            BrightnessDimmedBrightnessComboBox = new System.Windows.Forms.ComboBox();
            BrightnessDimmedBrightnessLabel = new System.Windows.Forms.Label();
            BrightnessIdleTimeLabel = new System.Windows.Forms.Label();
            BrightnessIdleTimeInSecondsNUM_ONLYTextBox = new System.Windows.Forms.MaskedTextBox();
            this.marker1 = new global::QUADELIA.Marker();
            this.SuspendLayout();
            // 
            // BrightnessNormalBrightnessLabel
            // 
            this.BrightnessNormalBrightnessLabel.BackColor = System.Drawing.Color.Transparent;
            this.BrightnessNormalBrightnessLabel.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.BrightnessNormalBrightnessLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.BrightnessNormalBrightnessLabel.Location = new System.Drawing.Point(18, 167);
            this.BrightnessNormalBrightnessLabel.Name = "BrightnessNormalBrightnessLabel";
            this.BrightnessNormalBrightnessLabel.Size = new System.Drawing.Size(505, 41);
            this.BrightnessNormalBrightnessLabel.TabIndex = 120;
            this.BrightnessNormalBrightnessLabel.Text = "Normal (%):";
            this.BrightnessNormalBrightnessLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BrightnessHeaderLabel
            // 
            this.BrightnessHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.BrightnessHeaderLabel.Font = new Font("Roboto", 18F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.BrightnessHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.BrightnessHeaderLabel.Location = new System.Drawing.Point(18, 82);
            this.BrightnessHeaderLabel.Name = "BrightnessHeaderLabel";
            this.BrightnessHeaderLabel.Size = new System.Drawing.Size(644, 62);
            this.BrightnessHeaderLabel.TabIndex = 129;
            this.BrightnessHeaderLabel.Text = "Choose display brightness for normal operation and dimmed mode.";
            // 
            // BrightnessNormalBrightnessComboBox
            // 
            this.BrightnessNormalBrightnessComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BrightnessNormalBrightnessComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BrightnessNormalBrightnessComboBox.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.BrightnessNormalBrightnessComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.BrightnessNormalBrightnessComboBox.FormattingEnabled = true;
            this.BrightnessNormalBrightnessComboBox.Location = new System.Drawing.Point(529, 167);
            this.BrightnessNormalBrightnessComboBox.Name = "BrightnessNormalBrightnessComboBox";
            this.BrightnessNormalBrightnessComboBox.MaxDropDownItems = 6;
            this.BrightnessNormalBrightnessComboBox.Size = new System.Drawing.Size(133, 41);
            this.BrightnessNormalBrightnessComboBox.TabIndex = 138;
            this.BrightnessNormalBrightnessComboBox.SelectedIndexChanged += new System.EventHandler(BrightnessNormalBrightnessComboBox_SelectedIndexChanged);
            this.BrightnessNormalBrightnessComboBox.Enter += new System.EventHandler(Control_Enter);
            this.BrightnessNormalBrightnessComboBox.MouseEnter += new System.EventHandler(Control_Enter);
            // 
            // BrightnessDimmedBrightnessComboBox
            // 
            this.BrightnessDimmedBrightnessComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BrightnessDimmedBrightnessComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BrightnessDimmedBrightnessComboBox.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.BrightnessDimmedBrightnessComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.BrightnessDimmedBrightnessComboBox.FormattingEnabled = true;
            this.BrightnessDimmedBrightnessComboBox.Location = new System.Drawing.Point(529, 223);
            this.BrightnessDimmedBrightnessComboBox.Name = "BrightnessDimmedBrightnessComboBox";
            this.BrightnessDimmedBrightnessComboBox.MaxDropDownItems = 6;
            this.BrightnessDimmedBrightnessComboBox.Size = new System.Drawing.Size(133, 41);
            this.BrightnessDimmedBrightnessComboBox.TabIndex = 140;
            this.BrightnessDimmedBrightnessComboBox.SelectedIndexChanged += new System.EventHandler(BrightnessNormalBrightnessComboBox_SelectedIndexChanged);
            this.BrightnessDimmedBrightnessComboBox.Enter += new System.EventHandler(Control_Enter);
            this.BrightnessDimmedBrightnessComboBox.MouseEnter += new System.EventHandler(Control_Enter);
            // 
            // BrightnessDimmedBrightnessLabel
            // 
            this.BrightnessDimmedBrightnessLabel.BackColor = System.Drawing.Color.Transparent;
            this.BrightnessDimmedBrightnessLabel.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.BrightnessDimmedBrightnessLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.BrightnessDimmedBrightnessLabel.Location = new System.Drawing.Point(18, 223);
            this.BrightnessDimmedBrightnessLabel.Name = "BrightnessDimmedBrightnessLabel";
            this.BrightnessDimmedBrightnessLabel.Size = new System.Drawing.Size(505, 41);
            this.BrightnessDimmedBrightnessLabel.TabIndex = 139;
            this.BrightnessDimmedBrightnessLabel.Text = "Dimmed (%):";
            this.BrightnessDimmedBrightnessLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BrightnessIdleTimeLabel
            // 
            this.BrightnessIdleTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.BrightnessIdleTimeLabel.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.BrightnessIdleTimeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.BrightnessIdleTimeLabel.Location = new System.Drawing.Point(18, 306);
            this.BrightnessIdleTimeLabel.Name = "BrightnessIdleTimeLabel";
            this.BrightnessIdleTimeLabel.Size = new System.Drawing.Size(505, 40);
            this.BrightnessIdleTimeLabel.TabIndex = 141;
            this.BrightnessIdleTimeLabel.Text = "Dim after (seconds):";
            this.BrightnessIdleTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            //  BrightnessIdleTimeInSecondsNUM_ONLYTextBox
            // 
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.AsciiOnly = true;
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.Location = new System.Drawing.Point(529, 306);
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.Name = "BrightnessIdleTimeInSecondsNUM_ONLYTextBox";
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.Size = new System.Drawing.Size(133, 40);
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.TabIndex = 142;
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.Tag = "Dim after (seconds):";
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.Text = "60";
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.TextChanged += new System.EventHandler(this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox_TextChanged);
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.Enter += new System.EventHandler(Control_Enter);
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(MaskedTextBoxMouseDownEventHandler);
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.MouseEnter += new System.EventHandler(Control_Enter);
            this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(MaskedTextBoxMouseUpEventHandler);
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.Location = new System.Drawing.Point(591, 444);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(68, 69);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            
            // 
            // Brightness
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox);
            this.Controls.Add(this.BrightnessIdleTimeLabel);
            this.Controls.Add(this.BrightnessDimmedBrightnessComboBox);
            this.Controls.Add(this.BrightnessDimmedBrightnessLabel);
            this.Controls.Add(this.BrightnessNormalBrightnessComboBox);
            this.Controls.Add(this.BrightnessHeaderLabel);
            this.Controls.Add(this.BrightnessNormalBrightnessLabel);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Brightness";
            this.Text = "Precision";
            this.Shown += new System.EventHandler(EmbeddedFormPattern_Shown);

            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Wired to both Enter and MouseEnter, so focusing and hovering move the marker the same
        /// way.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl(sender as Control);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            // set initial focus to the IdleTime textbox
            marker1.MarkControl(BrightnessIdleTimeInSecondsNUM_ONLYTextBox);
            BrightnessIdleTimeInSecondsNUM_ONLYTextBox.Focus();
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Copies the client-sized top-left region of the wallpaper at 1:1, then draws the icon and
        /// the translated title in white. It runs only from the constructor, into the back buffer.
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            g.DrawImage(Resources.QUADELIA_FollowUpPage_wp, this.ClientRectangle,
                        0, 0,
                        ClientRectangle.Width, this.ClientRectangle.Height,
                        GraphicsUnit.Pixel);

            g.DrawImage(Resources.Brightness_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Resources.GuiFontName, 26.25F), Brushes.White, new PointF(55, 10));
        }

        #endregion
        #region Form Events

        // Save all settings
        private bool SaveSettings()
        {
            // Check for admin rights
            bool adminRightsStatus = CommunicationManager.HasAdminRights();
            // All three outcomes return false without writing. Yes opens the password page, No
            // hides this page, and any other result keeps the page as it is.
            if (adminRightsStatus == false)
            {
                // Get admin rights?
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(Resources.Brightness_48px, _formTitle);
                DialogResult result = mEmbeddedFormController.GetLastDialogResult();
                if (result == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
                    return false;
                }
                else if (result == DialogResult.No)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                    return false;
                }
                return false;
            }

            // Check for valid idle time
            int idleTimeSec = -1;
            bool inputIsInvalid = false;
            // Set when the text is not an integer in 1..3600; a set flag blocks saving.
            if (int.TryParse(this.BrightnessIdleTimeInSecondsNUM_ONLYTextBox.Text, out idleTimeSec) == false) inputIsInvalid = true;
            // A failed TryParse leaves idleTimeSec at 0, so this range check trips as well. "3601"
            // parses but is rejected; "3600" is accepted.
            if (idleTimeSec > 3600 || idleTimeSec < 1) inputIsInvalid = true;
            // Shows the error page and returns without sending anything, leaving the page's edits
            // in place.
            if (inputIsInvalid)
            {
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error, Resources.Brightness_48px, _formTitle, Translator.GetTranslation("BrightnessIdleTimeDescription", "Please enter an idle time between 1 and 3600 seconds!"),
                    true, false, false, false));
                return false;
            }

            // All settings are fine. Save them now!
            var bl = new Backlight();
            // Inverse of the load mapping: index 74 becomes NormalIntensity 75, while the dimmed
            // index is the percent itself.
            bl.NormalIntensity = BrightnessNormalBrightnessComboBox.SelectedIndex + 1;
            bl.DimmedIntensity = BrightnessDimmedBrightnessComboBox.SelectedIndex;
            // Parses the same text that passed the checks above, so it yields the validated value.
            bl.IdleTimeUntilDimmingInSec = int.Parse(BrightnessIdleTimeInSecondsNUM_ONLYTextBox.Text);
            CommunicationManager.SetBacklight(bl);
            mEmbeddedFormController.HideEmbeddedForm();

            return true;
        }

        #endregion
        #region Form Drawing

        /// <summary>
        /// Only copies the back buffer drawn in the constructor; the child controls paint
        /// themselves.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            this._backSurface.Render(e.Graphics);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The back buffer comes from the constructor, not from components, so it is released
            // separately.
            _backSurface.Dispose();
            base.Dispose(disposing);
        }

        #endregion
        #region Recognizing changes
        /// <summary>
        /// With normal 75%, dimmed 10% and 60 seconds this gives "74,10,60". Since the text is
        /// compared as a string, typing "060" counts as a change from "60".
        /// </summary>
        private string GetCurrentSaveCondition()
        {
            return (BrightnessNormalBrightnessComboBox.SelectedIndex.ToString() + "," +
                    BrightnessDimmedBrightnessComboBox.SelectedIndex.ToString() + "," +
                    BrightnessIdleTimeInSecondsNUM_ONLYTextBox.Text);
        }

        /// <summary>
        /// Removes every non-digit, moves the caret to the end, then recomputes the dirty flag.
        /// Each removal assigns Text, which raises TextChanged again, so the nested call finishes
        /// filtering the shortened string; for example, "6a0" becomes "60".
        /// </summary>
        private void BrightnessIdleTimeInSecondsNUM_ONLYTextBox_TextChanged(object sender, EventArgs e)
        {
            if (RecognizingChangesActivated == false) return;

            for (int i = 0; i < (sender as MaskedTextBox).Text.Length; i++)
                if ("0123456789".IndexOf((sender as MaskedTextBox).Text.Substring(i, 1)) == -1)
                    (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.Remove(i, 1);

            (sender as MaskedTextBox).SelectionStart = (sender as MaskedTextBox).Text.Length;
            AnySettingHasBeenChanged = (GetCurrentSaveCondition() != SaveConditionWhenStarted);

            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
        }

        /// <summary>
        /// Both this and the mouse-down handler pass the event to the controller's
        /// HandleMouseUpEventOfMaskedTextBoxControls.
        /// </summary>
        private void MaskedTextBoxMouseUpEventHandler(object sender, MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        private void MaskedTextBoxMouseDownEventHandler(object sender, MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        // Fires on changing the normal or dimmed intensity selection
        private void BrightnessNormalBrightnessComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the programmatic selections made during the first load.
            if (RecognizingChangesActivated == false) return;

            AnySettingHasBeenChanged = (GetCurrentSaveCondition() != SaveConditionWhenStarted);
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;

            // If user changes normal brightness intensity, adjust intensity immediately accordingly.
            if ((sender as ComboBox).Name == BrightnessNormalBrightnessComboBox.Name && mEmbeddedFormController.IsRunningOnDMP() == true)
            {
                IniFile.WriteIniFileValue("BacklightSettings", "NormalIntensity", ((sender as ComboBox).SelectedIndex + 1).ToString(), mEmbeddedFormController.GetInifile());
                Cgos.Open();
                Cgos.SetBacklightIntensity((BrightnessNormalBrightnessComboBox.SelectedIndex + 1));
            }
        }
        #endregion
    }

    #endregion

}
