/*
 * Lets a user store the current settings of all channels under a numbered parameter set and give
 * that set a name. The form is hosted inside a parent form through an IEmbeddedFormController,
 * which maps its F1–F4 buttons to these actions: return to a Measvals form, open an on-screen
 * keyboard, save, or go back. UpdateContent asks the device for admin rights with "RAR?" and
 * enables or disables the buttons to match. On its first call it also fills the slot list.
 * Choosing a slot copies its name into the text box, where the name is cleaned on every change.
 * SaveSettings checks the rights again and rejects an empty name, then hands the slot number and
 * name to CommunicationManager. The background is drawn once into a back buffer in the constructor
 * and copied to the screen on each paint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    /// <summary>
    /// Implements IEmbeddedForm so the controller can route its function buttons, content refresh
    /// and marker lookup to this page.
    /// </summary>
    public class SaveChannelSettings : Form, IEmbeddedForm
    {
        //------------------------------------------
        //-------------------Members----------------
        //------------------------------------------
        #region Members

        #region UI-Elements
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Highlights the control the user is working with; Control_Enter, the Shown handler, F2
        /// and SaveSettings move it, and F2 reads its LastSelectedControl.
        /// </summary>
        private Marker marker1;
        private ComboBox SaveChannelSettingsSlotComboBox;
        private Label SaveChannelSettingsSlotLabel;
        private Label SaveChannelSettingsDescriptionLabel;
        private Label SaveChannelSettingsRenameSlotLabel;
        private MaskedTextBox SaveChannelSettingsTextBox;
        private Label SaveChannelSettingsNameLabel;
        #endregion

        /// <summary>
        /// Host of this page, stored first in the constructor; every dialog, close and button
        /// access goes through it, and GetLastDialogResult is read right after ShowEmbeddedForm
        /// returns.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController;

        //==> Just for performance optimization
        private bool contentHasAlreadyBeenUpdated = false;

        //==> Admin rights of the current user
        private bool HasAdminRights = false;

        //==> For double buffered rendering/drawing
        private BufferedGraphicsContext _backSurfaceContext;

        //==> For double buffered rendering/drawing
        private BufferedGraphics _backSurface;

        //==> Form title
        private string _formTitle;

        #endregion Members

        //------------------------------------------
        //-------------------IEmbeddedForm Interface Methods----------------
        //------------------------------------------
        #region IEmbeddedForm Interface Methods
        /// <summary>
        /// Function button one pressed
        /// </summary>
        void IEmbeddedForm.F1()
        {
            // Check if current user has admin rights
            if (CommunicationManager.HasAdminRights())
            {
                // Let user make the decision
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(
                    mEmbeddedFormController,
                    ErrorMessageType.Warning,
                    Properties.Resources.SaveChannelSettings_48px,
                    _formTitle,
                    Translator.GetTranslation("SaveChannelSettingsSettingsNotSavedReallyLeaveQuestion", "Channel settings have not been saved yet! Do you want to leave without saving channel settings?"),
                    false, // Show auto-off
                    true,  // Ask question
                    true,  // With yes/no-buttons
                    false  // With OK-button
                ));

                // Close only if the user has decided to leave without saving settings
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    // The page is left only on Yes; any other answer keeps it open with the
                    // unsaved name.
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
            // If user has no admin rights, close this page without user decision
            else
            {
                // Without admin rights nothing could have been saved here, so the page is left
                // without asking.
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }
        }

        /// <summary>
        /// Function button two pressed
        /// </summary>
        void IEmbeddedForm.F2()
        {
            // Check if the current user has admin rights
            if (HasAdminRights)
            {
                // Make shure the control is highlighted
                marker1.MarkControl(SaveChannelSettingsTextBox);

                // Add keyboard to the screen
                mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(
                    mEmbeddedFormController,
                    marker1.LastSelectedControl as MaskedTextBox));
            }
        }

        /// <summary>
        /// Function button three pressed
        /// </summary>
        void IEmbeddedForm.F3()
        {
            // The button state set in UpdateContent is checked again here, so a call made while
            // the button is disabled does nothing.
            if (mEmbeddedFormController.GetButtonF3().Enabled == false)
            {
                return;
            }

            // The result is not used because SaveSettings shows its own dialogs and closes the
            // page on success.
            SaveSettings();
        }

        /// <summary>
        /// Function button four pressed
        /// </summary>
        void IEmbeddedForm.F4()
        {
            // Check if current user has admin rights
            if (CommunicationManager.HasAdminRights())
            {
                // Let user make the decision
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(
                    mEmbeddedFormController,
                    ErrorMessageType.Warning,
                    Properties.Resources.SaveChannelSettings_48px,
                    _formTitle,
                    Translator.GetTranslation("SaveChannelSettingsSettingsNotSavedReallyLeaveQuestion", "Channel settings have not been saved yet! Do you want to leave without saving channel settings?"),
                    false, // Show auto-off
                    true,  // Ask question
                    true,  // With yes/no-buttons
                    false  // With OK-button
                ));

                // Close only if the user has decided to leave without saving settings
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    // Unlike F1, Back just hides this page instead of switching to a Measvals
                    // form.
                    mEmbeddedFormController.HideEmbeddedForm();
                }
            }
            // If user has no admin rights, close this page without user decision
            else
            {
                mEmbeddedFormController.HideEmbeddedForm();
            }
        }

        /// <summary>
        /// Update content
        /// </summary>
        void IEmbeddedForm.UpdateContent()
        {
            // Check if we have admin rights
            HasAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1";

            // Function button one
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("SaveChannelSettingsF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            // Function button two
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("SaveChannelSettingsF2", "Keys");
            mEmbeddedFormController.GetButtonF2().Image = Properties.Resources.keyboard;
            // F2, F3 and the text box follow the "RAR?" answer and are set on every call, before
            // the early return, so a change in rights applies each time the content is refreshed.
            mEmbeddedFormController.GetButtonF2().Enabled = HasAdminRights;

            // Function button three
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("SaveChannelSettingsF3", "Save");
            mEmbeddedFormController.GetButtonF3().Image = Properties.Resources.SaveChannelSettings_32px;
            mEmbeddedFormController.GetButtonF3().Enabled = HasAdminRights;

            // Function button four
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("SaveChannelSettingsF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            SaveChannelSettingsTextBox.Enabled = HasAdminRights;

            // The slot list is loaded only once per instance, so later refreshes keep the user's
            // selection and edited name.
            if (contentHasAlreadyBeenUpdated == true)
            {
                return;
            }

            //==> Get the names of all slots
            List<String> names = CommunicationManager.GetAllSlotNames();
            // Replaces the voltage entries placed in the list by InitializeComponent.
            SaveChannelSettingsSlotComboBox.Items.Clear();
            for (int i = 0; i < names.Count; i++)
            {
                // Slots are numbered from 1, so names {"A", "B"} become "1: A" and "2: B";
                // SelectedIndexChanged later cuts the name out again after the ": ".
                SaveChannelSettingsSlotComboBox.Items.Add((i + 1).ToString() + ": " + names[i]);
            }
            // Selecting the first entry raises SelectedIndexChanged, which copies that slot's name
            // into the text box; this needs at least one slot name.
            SaveChannelSettingsSlotComboBox.SelectedIndex = 0;

            // To not update control contents all the time with IEmbeddedForm.UpdateContent()
            contentHasAlreadyBeenUpdated = true;
        }

        /// <summary>
        /// Returns the marker
        /// </summary>
        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }
        #endregion IEmbeddedForm Interface Methods

        //------------------------------------------
        //-------------------Constructor------------
        //------------------------------------------
        #region Constructor

        public SaveChannelSettings(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController;
            // Must run before the back buffer is allocated, because it sets ClientSize to 680x440,
            // which gives the ClientRectangle used for the buffer and the background.
            InitializeComponent();

            // Set before DrawBackground because the title is painted into the back buffer only
            // once; a later change would not appear.
            _formTitle = Translator.GetTranslation("SaveChannelSettingsTitle", "Save Channel Settings");

            // Set this Form to TopLevel = false to enable drawing this form within the parent form
            TopLevel = false;

            //----------Double buffered rendering for optimized drawing----------
            // Alocate backbuffer
            _backSurfaceContext = BufferedGraphicsManager.Current;

            // Create Graphics object to handle drawing on the backbuffer
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);

            // Allow drawing within the WMPaintEvent past the OnPaintBackground triggered by the system
            this.SetStyle(ControlStyles.Opaque, true);

            // Draw static background to back buffer once
            DrawBackground(_backSurface.Graphics);

            // Translate all controls
            Translator.TranslateControl(this);

            (this as IEmbeddedForm).UpdateContent();
        }
        #endregion Constructor

        //------------------------------------------
        //-------------------EventHandlers----------
        //------------------------------------------
        #region EventHandlers

        private void Control_Enter(object sender, EventArgs e)
        {
            // Wired to both Enter and MouseEnter of the slot list and the text box, so even
            // hovering moves the highlight.
            marker1.MarkControl(sender as Control);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            // Mark the first control because we dont want this form to have key previews
            marker1.MarkControl(SaveChannelSettingsSlotComboBox);
            // Focusing the slot list at start lets its keyboard input go straight to the list.
            SaveChannelSettingsSlotComboBox.Focus();
        }
        #endregion EventHandlers

        //------------------------------------------
        //-------------------Methods----------------
        //------------------------------------------
        #region Methods

        /// <summary>
        /// Draw the background only once to the back buffer
        /// This should be always the same, a full screen background picture
        /// for not getting into trouble with the resolution...
        /// </summary>
        /// <param name="g">Graphics object to draw to</param>
        private void DrawBackground(Graphics g)
        {
            // Draw forms background image into the double buffered backbuffer
            g.DrawImage(Properties.Resources.QUADELIA_FollowUpPage_wp,
                                ClientRectangle,
                                0, 0,
                                ClientRectangle.Width,
                                ClientRectangle.Height,
                                GraphicsUnit.Pixel);

            // The 48 px icon sits at (6, 10), and the title is drawn at x 55 to its right in
            // white.
            g.DrawImage(Properties.Resources.SaveChannelSettings_48px,
                6,
                10
            );

            g.DrawString(
                _formTitle,
                new Font(Properties.Resources.GuiFontName, 26.25f),
                Brushes.White,
                55.0f,
                10.0f
            );
        }

        /// <summary>
        /// Tries to save settings
        /// </summary>
        /// <returns>True if saving was successful, false in error case</returns>
        private bool SaveSettings()
        {
            //==> Get admin rights first
            bool hasAdminRights = CommunicationManager.HasAdminRights();
            // Rights are queried live here rather than taken from the field cached in
            // UpdateContent, since they may have changed since then.
            if (!hasAdminRights)
            {
                // If rights are missing, Yes opens the password form and No hides this page; any
                // other answer leaves the page as it is. Every one of these paths returns false
                // without saving, so the user must press Save again after getting the rights back.
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(
                    Properties.Resources.SaveChannelSettings_48px,
                    _formTitle);

                DialogResult result = mEmbeddedFormController.GetLastDialogResult();
                if (result == DialogResult.Yes)
                {
                    //==> Password form shows up
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(
                        mEmbeddedFormController
                        ));
                }
                else if (result == DialogResult.No)
                {
                    //==> Cancelled -> Close without retrieving admin rights
                    mEmbeddedFormController.HideEmbeddedForm();
                }
            }
            else
            {
                //==> Cancel if text box doesn't contain any text
                if (String.IsNullOrEmpty(SaveChannelSettingsTextBox.Text))
                {
                    // Only an empty name is refused; a name made of one space passes IsNullOrEmpty
                    // and is saved.
                    mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(
                        mEmbeddedFormController,
                        ErrorMessageType.Error,
                        Properties.Resources.SaveChannelSettings_48px,
                        _formTitle,
                        Translator.GetTranslation("SaveChannelSettingsEmptySlotNameNotAllowed", "Empty slot names are not allowed! Please enter a valid name (space is vaild!) to be able to save the channel settings!"),
                        false,  // Show auto-off
                        false,  // Ask question
                        false,  // With yes/no-buttons
                        true    // With OK-button
                    ));
                    // The highlight is moved back to the name box so the user can go on to fix it
                    // with F2.
                    marker1.MarkControl(SaveChannelSettingsTextBox);
                    return false;
                }
                //==> Save and close this page
                CommunicationManager.SaveChannelSettings(SaveChannelSettingsSlotComboBox.SelectedIndex + 1, SaveChannelSettingsTextBox.Text);
                // The slot was passed 1-based, so selected index 2 saved to slot 3, shown in the
                // list as "3: ..."; the page closes only after that call returns.
                mEmbeddedFormController.HideEmbeddedForm();
                return true;
            }

            // Reached only from the branch without admin rights, where nothing was saved.
            return false;
        }

        #region Dispose and OnPaint for DoubleBuffering Support
        /// <summary>
        /// Paint to the screen
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            //==> We only update the back buffer on changing values
            _backSurface.Render(e.Graphics);
        }

        /// <summary>
        /// Dispose of all resource
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Clean up off-screen image resources
            _backSurface.Dispose();

            base.Dispose(disposing);
        }
        #endregion Dispose and OnPaint for DoubleBuffering Support
        #endregion Methods

        /// <summary>
        /// Sets the text box to the selected item value
        /// </summary>
        private void SaveChannelSettingsSlotComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are strings of the form "n: name", so the text after the first ": " is the
            // name, for example "12: Bridge" gives "Bridge"; a colon inside the name does no harm
            // because IndexOf finds the one after the number first.
            var text = SaveChannelSettingsSlotComboBox.Items[SaveChannelSettingsSlotComboBox.SelectedIndex];
            SaveChannelSettingsTextBox.Text = text.ToString().Substring(text.ToString().IndexOf(":") + 2);
        }

        #region Validate save text
        private void SaveChannelSettingsTextBox_TextChanged(object sender, EventArgs e)
        {
            // Each edit, whether typed or set by the slot list, is replaced by the result of
            // DMP41StringChecker.MakeStringValid before it can be saved.
            SaveChannelSettingsTextBox.Text = DMP41StringChecker.MakeStringValid(SaveChannelSettingsTextBox.Text);
            // Replacing Text resets the caret, so it is moved to the end so that typing goes on
            // after the last character.
            SaveChannelSettingsTextBox.SelectionStart = SaveChannelSettingsTextBox.Text.Length;
        }
        #endregion Validate save text

        #region InitializeComponent()
        /// <summary>
        /// Both the mouse-up and mouse-down handlers forward to the same controller method,
        /// HandleMouseUpEventOfMaskedTextBoxControls, with the sender and event data.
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
        /// Builds the layout: the text box accepts ASCII only, the rename label starts hidden, and
        /// the voltage entries in the slot list are replaced with slot names on the first
        /// UpdateContent.
        /// </summary>
        private void InitializeComponent()
        {
            this.SaveChannelSettingsSlotComboBox = new System.Windows.Forms.ComboBox();
            this.SaveChannelSettingsSlotLabel = new System.Windows.Forms.Label();
            this.SaveChannelSettingsDescriptionLabel = new System.Windows.Forms.Label();
            this.marker1 = new QUADELIA.Marker();
            this.SaveChannelSettingsRenameSlotLabel = new System.Windows.Forms.Label();
            this.SaveChannelSettingsTextBox = new System.Windows.Forms.MaskedTextBox();
            this.SaveChannelSettingsNameLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // SaveChannelSettingsSlotComboBox
            // 
            this.SaveChannelSettingsSlotComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SaveChannelSettingsSlotComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveChannelSettingsSlotComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveChannelSettingsSlotComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SaveChannelSettingsSlotComboBox.FormattingEnabled = true;
            this.SaveChannelSettingsSlotComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            this.SaveChannelSettingsSlotComboBox.Location = new System.Drawing.Point(170, 186);
            this.SaveChannelSettingsSlotComboBox.MaxDropDownItems = 6;
            this.SaveChannelSettingsSlotComboBox.Name = "SaveChannelSettingsSlotComboBox";
            this.SaveChannelSettingsSlotComboBox.Size = new System.Drawing.Size(492, 41);
            this.SaveChannelSettingsSlotComboBox.TabIndex = 121;
            this.SaveChannelSettingsSlotComboBox.SelectedIndexChanged += new System.EventHandler(this.SaveChannelSettingsSlotComboBox_SelectedIndexChanged);
            this.SaveChannelSettingsSlotComboBox.Enter += new System.EventHandler(this.Control_Enter);
            this.SaveChannelSettingsSlotComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SaveChannelSettingsSlotLabel
            // 
            this.SaveChannelSettingsSlotLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SaveChannelSettingsSlotLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveChannelSettingsSlotLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SaveChannelSettingsSlotLabel.Location = new System.Drawing.Point(12, 185);
            this.SaveChannelSettingsSlotLabel.Name = "SaveChannelSettingsSlotLabel";
            this.SaveChannelSettingsSlotLabel.Size = new System.Drawing.Size(152, 40);
            this.SaveChannelSettingsSlotLabel.TabIndex = 120;
            this.SaveChannelSettingsSlotLabel.Text = "Set No.:";
            this.SaveChannelSettingsSlotLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SaveChannelSettingsDescriptionLabel
            // 
            this.SaveChannelSettingsDescriptionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SaveChannelSettingsDescriptionLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveChannelSettingsDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SaveChannelSettingsDescriptionLabel.Location = new System.Drawing.Point(18, 85);
            this.SaveChannelSettingsDescriptionLabel.Name = "SaveChannelSettingsDescriptionLabel";
            this.SaveChannelSettingsDescriptionLabel.Size = new System.Drawing.Size(644, 91);
            this.SaveChannelSettingsDescriptionLabel.TabIndex = 128;
            this.SaveChannelSettingsDescriptionLabel.Text = "Choose a parameter set number to save the current settings of all channels. You ca" +
    "n assign a meaningful description as name.";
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
            // SaveChannelSettingsRenameSlotLabel
            // 
            this.SaveChannelSettingsRenameSlotLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SaveChannelSettingsRenameSlotLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveChannelSettingsRenameSlotLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SaveChannelSettingsRenameSlotLabel.Location = new System.Drawing.Point(18, 369);
            this.SaveChannelSettingsRenameSlotLabel.Name = "SaveChannelSettingsRenameSlotLabel";
            this.SaveChannelSettingsRenameSlotLabel.Size = new System.Drawing.Size(644, 34);
            this.SaveChannelSettingsRenameSlotLabel.TabIndex = 129;
            this.SaveChannelSettingsRenameSlotLabel.Text = "Rename the selected slot.";
            this.SaveChannelSettingsRenameSlotLabel.Visible = false;
            // 
            // SaveChannelSettingsTextBox
            // 
            this.SaveChannelSettingsTextBox.AsciiOnly = true;
            this.SaveChannelSettingsTextBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveChannelSettingsTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SaveChannelSettingsTextBox.Location = new System.Drawing.Point(170, 251);
            this.SaveChannelSettingsTextBox.Name = "SaveChannelSettingsTextBox";
            this.SaveChannelSettingsTextBox.Size = new System.Drawing.Size(492, 40);
            this.SaveChannelSettingsTextBox.TabIndex = 130;
            this.SaveChannelSettingsTextBox.Tag = "Parameter set name";
            this.SaveChannelSettingsTextBox.TextChanged += new System.EventHandler(this.SaveChannelSettingsTextBox_TextChanged);
            this.SaveChannelSettingsTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.SaveChannelSettingsTextBox.MouseDown += MaskedTextBoxMouseDownEventHandler;
            this.SaveChannelSettingsTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.SaveChannelSettingsTextBox.MouseUp += MaskedTextBoxMouseUpEventHandler;
            // 
            // SaveChannelSettingsNameLabel
            // 
            this.SaveChannelSettingsNameLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SaveChannelSettingsNameLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveChannelSettingsNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SaveChannelSettingsNameLabel.Location = new System.Drawing.Point(18, 251);
            this.SaveChannelSettingsNameLabel.Name = "SaveChannelSettingsNameLabel";
            this.SaveChannelSettingsNameLabel.Size = new System.Drawing.Size(146, 40);
            this.SaveChannelSettingsNameLabel.TabIndex = 131;
            this.SaveChannelSettingsNameLabel.Text = "Name:";
            this.SaveChannelSettingsNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SaveChannelSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.SaveChannelSettingsNameLabel);
            this.Controls.Add(this.SaveChannelSettingsTextBox);
            this.Controls.Add(this.SaveChannelSettingsRenameSlotLabel);
            this.Controls.Add(this.SaveChannelSettingsDescriptionLabel);
            this.Controls.Add(this.SaveChannelSettingsSlotComboBox);
            this.Controls.Add(this.SaveChannelSettingsSlotLabel);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SaveChannelSettings";
            this.Text = "Precision";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion InitializeComponent()
    }
}
