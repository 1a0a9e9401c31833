/*
 * Lets the user edit the name the device reports to network scanners and save it through
 * CommunicationManager. It runs inside a host driven by an IEmbeddedFormController, which owns the
 * F1–F4 buttons and the dialogs. The constructor renders the static background once into a
 * buffered surface, then calls UpdateContent. UpdateContent queries admin rights over the
 * controller's TCP client, sets up the buttons and, on its first run only, loads the current name
 * and records it as the baseline. Each edit is cleaned, cut to 16 characters and compared with
 * that baseline; the result enables F3 and decides whether F1 and F4 must first confirm
 * discarding. F3 runs SaveSettings, which rechecks rights and refuses an empty name before
 * writing.
 */
using System;
using System.Windows.Forms;

using System.Diagnostics;
using System.Drawing;

using Microsoft.Win32;
using System.Management;

namespace QUADELIA
{
    /**
     * <class>RenameDevice</class>
     * 
     * <summary>
     * This form lets the user change the name the device reports to remote computers scanning 
     * the network. Editing is only enabled when the user has admin rights; if the rights are 
     * missing when saving, the form offers to enter the device password.
     * </summary>
     */
    public class RenameDevice : Form, IEmbeddedForm
    {
        /// <summary>
        /// Host that supplies the function buttons, the TCP client, dialogs and the stack of
        /// embedded forms; set once in the constructor.
        /// </summary>
        IEmbeddedFormController mEmbeddedFormController;

        /// <summary>
        /// Makes the name load and baseline capture in UpdateContent happen only once, so later
        /// refreshes keep the user's unsaved edits.
        /// </summary>
        bool contentHasAlreadyBeenUpdated;
        bool HasAdminRights;
        /// <summary>
        /// While false, TextChanged still cleans the text but does not recompute
        /// AnySettingHasBeenChanged, so loading the stored name cannot count as a user edit.
        /// </summary>
        bool RecognizingChangesActivated;
        /// <summary>
        /// True when the current text differs from SaveConditionWhenStarted; it drives F3 and the
        /// discard prompts.
        /// </summary>
        bool AnySettingHasBeenChanged;

        /// <summary>
        /// The background is rendered once into this surface in the constructor, and OnPaint only
        /// copies it.
        /// </summary>
        System.Drawing.BufferedGraphicsContext _backSurfaceContext;
        System.Drawing.BufferedGraphics _backSurface;
        String _formTitle;
        /// <summary>
        /// Name as it stood after the first load; edits are compared against it, not against the
        /// device.
        /// </summary>
        String SaveConditionWhenStarted = "";

        System.ComponentModel.IContainer components;
        Marker marker1;
        Label RenameDevicenDeviceNameLabel;
        Label RenameDeviceHeaderLabel;
        MaskedTextBox RenameDeviceDeviceNameTextBox;

        #region IEmbeddedForm implementation methods
        /// <summary>
        /// Returns to the Measvals form, but only if it is already on the stack; unsaved edits
        /// first need a Yes in the discard dialog.
        /// </summary>
        void IEmbeddedForm.F1() // Measurement page
        {
            if (AnySettingHasBeenChanged == false)
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }
            else
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(QUADELIA.Properties.Resources.ChannelName_48px, _formTitle);

                // Any answer other than Yes keeps the form open with its edits.
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
        }

        /// <summary>
        /// Without admin rights this key does nothing, matching the disabled F2 button set in
        /// UpdateContent.
        /// </summary>
        void IEmbeddedForm.F2()
        {
            if (HasAdminRights == true)
            {
                marker1.MarkControl(RenameDeviceDeviceNameTextBox);
                // Marking the name box first means the on-screen text input form edits that box.
                mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController, marker1.LastSelectedControl as MaskedTextBox));
            }
        }

        void IEmbeddedForm.F3()
        {
            // F3 is only enabled while the name differs from the baseline, so an unchanged name is
            // never saved.
            if (mEmbeddedFormController.GetButtonF3().Enabled == true)
            {
                SaveSettings();
            }
        }

        /// <summary>
        /// Closes this form, asking to discard unsaved edits first, the same way F1 does.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            if (AnySettingHasBeenChanged == false)
            {
                mEmbeddedFormController.HideEmbeddedForm();
            }
            else
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(QUADELIA.Properties.Resources.ChannelName_48px, _formTitle);

                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                }
            }
        }

        void IEmbeddedForm.UpdateContent()
        {
            // Only the reply "1" counts as admin rights; any other reply disables editing.
            HasAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1" ? true : false;

            #region Set buttons
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("RenameDeviceF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = QUADELIA.Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("RenameDeviceF2", "Keys");
            mEmbeddedFormController.GetButtonF2().Image = QUADELIA.Properties.Resources.keyboard;
            mEmbeddedFormController.GetButtonF2().Enabled = HasAdminRights;

            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("RenameDeviceF3", "Rename");
            mEmbeddedFormController.GetButtonF3().Image = QUADELIA.Properties.Resources.channel_name;
            // F3 reflects the change state, so a refresh keeps it enabled after an edit.
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("RenameDeviceF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = QUADELIA.Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            RenameDeviceDeviceNameTextBox.Enabled = HasAdminRights;
            #endregion
            
            if (contentHasAlreadyBeenUpdated == false)
            {
                // Assigning Text below raises TextChanged, which still cleans and truncates the
                // name, so the baseline captured next is the cleaned form.
                RecognizingChangesActivated = false; // Avoid AnySettingHasBeenChanged to change because of the following lines

                RenameDeviceDeviceNameTextBox.Text = CommunicationManager.GetDeviceName();
                
                // Set save condition when started
                SaveConditionWhenStarted = GetCurrentSaveCondition();

                RecognizingChangesActivated = true;
                // Only set after the baseline exists, so a second UpdateContent call cannot reload
                // the name over the user's edits.
                contentHasAlreadyBeenUpdated = true;
            }
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }
        #endregion

        public RenameDevice(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController;

            InitializeComponent();

            // The title must be known before DrawBackground, because it is painted into the
            // buffered surface.
            _formTitle = Translator.GetTranslation("RenameDevice", "Rename Device");

            // Get access to draw background image
            TopLevel = false;
            _backSurfaceContext = BufferedGraphicsManager.Current;
            // The surface matches the client area at construction; a later resize would not be
            // reflected.
            _backSurface = _backSurfaceContext.Allocate(CreateGraphics(), ClientRectangle);
            // With Opaque set, the background is not erased, so the surface copied in OnPaint is
            // the only painting.
            SetStyle(ControlStyles.Opaque, true);
            // Drawn once here; a later change to the title or the images would not show until a
            // new form is built.
            DrawBackground(_backSurface.Graphics);
            Translator.TranslateControl(this);

            ((IEmbeddedForm)this).UpdateContent();
        }

        /// <summary>
        /// Wired to both Enter and MouseEnter, so hovering also moves the marker to the box.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl((Control)sender);
        }

        /// <summary>
        /// Puts the marker and keyboard focus on the name box when the form first appears.
        /// </summary>
        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(RenameDeviceDeviceNameTextBox);
            RenameDeviceDeviceNameTextBox.Focus();
        }

        /**
         * <method>DrawBackground</method>
         * 
         * <summary>
         * Draws background image and texts.
         * </summary>
         */
        private void DrawBackground(Graphics g)
        {
            // Background
            g.DrawImage(QUADELIA.Properties.Resources.QUADELIA_FollowUpPage_wp,
                        this.ClientRectangle,
                        0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height,
                        GraphicsUnit.Pixel);

            // Page title icon
            g.DrawImage(QUADELIA.Properties.Resources.ChannelName_48px, 6, 10);  

            // Page Title 
            g.DrawString(_formTitle,
                         new Font(QUADELIA.Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }
        
        /**
         * <method>SaveSettings</method>
         * 
         * <summary>
         * Changes the name of the device.
         * </summary>
         */
        private Boolean SaveSettings()
        {
            // Rights are queried again here, since they may have lapsed since UpdateContent.
            Boolean hasAdminRights = CommunicationManager.HasAdminRights();

            if (hasAdminRights == false)
            {
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(QUADELIA.Properties.Resources.ChannelName_48px, _formTitle);
                // A Yes opens the password form, a No closes this form, and any other result falls
                // through to the final return with the form left open.
                DialogResult dialogResult = mEmbeddedFormController.GetLastDialogResult();

                if (dialogResult == DialogResult.Yes)
                {
                    // The edit is not saved here; the user must press F3 again after entering the
                    // password.
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));

                    return false;
                }
                else
                {
                    if (dialogResult == DialogResult.No)
                    {
                        mEmbeddedFormController.HideEmbeddedForm();

                        return false;
                    }
                }
            }
            else
            {
                // An empty name shows an error and keeps the form open, so the user can correct
                // it.
                if (string.IsNullOrEmpty(RenameDeviceDeviceNameTextBox.Text) == true)
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController,
                                                                                  ErrorMessageType.Error,
                                                                                  QUADELIA.Properties.Resources.ChannelName_48px,
                                                                                  _formTitle,
                                                                                  Translator.GetTranslation("RenameDeviceSettingsEmptyNamesNotAllowed",
                                                                                                            "Device name must not be empty! Please enter a valid device name."),
                                                                                  false, false, false, true));
                    return false;
                }
                else
                {
                    CommunicationManager.SetDeviceName(RenameDeviceDeviceNameTextBox.Text);

                    // Closes the form after the name is written; true tells the caller the name
                    // was saved.
                    mEmbeddedFormController.HideEmbeddedForm();

                    return true;
                }
            }

            // Reached only without rights when the dialog answered neither Yes nor No.
            return false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Base painting is skipped; the pre-rendered surface covers the whole client area.
            _backSurface.Render(e.Graphics);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Frees the buffered surface allocated in the constructor.
            _backSurface.Dispose();

            base.Dispose(disposing);
        }

        private void DeviceInformationTextBox_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text inside its own handler raises TextChanged again when the value
            // differs, so the handler re-enters with the corrected text.
            RenameDeviceDeviceNameTextBox.Text = DMP41StringChecker.MakeStringValid(RenameDeviceDeviceNameTextBox.Text);
            // Keeps the caret at the end after the text is replaced.
            RenameDeviceDeviceNameTextBox.SelectionStart = RenameDeviceDeviceNameTextBox.Text.Length;

            // Names are capped at 16 characters: a 20-character entry keeps its first 16, and the
            // caret moves to position 16.
            if (RenameDeviceDeviceNameTextBox.Text.Length > 16)
            {
                RenameDeviceDeviceNameTextBox.Text = RenameDeviceDeviceNameTextBox.Text.Substring(0, 16);
                RenameDeviceDeviceNameTextBox.SelectionStart = RenameDeviceDeviceNameTextBox.Text.Length;
            }

            if (RecognizingChangesActivated == true)
            {
                // Example: with a baseline of "Lab1", typing "Lab12" enables F3, and deleting back
                // to "Lab1" disables it again.
                AnySettingHasBeenChanged = SaveConditionWhenStarted != GetCurrentSaveCondition();
                mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            }
        }

        /// <summary>
        /// Mouse handling for the name box is delegated to the controller.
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
        /// The name text is the only state compared to detect unsaved edits.
        /// </summary>
        private string GetCurrentSaveCondition()
        {
            return RenameDeviceDeviceNameTextBox.Text;
        }

        /// <summary>
        /// Acts only when the name box is empty and the controller reports IsRunningOnDMP; wired to
        /// both Click and DoubleClick.
        /// </summary>
        private void DeviceInformationDeviceNameLabel_DoubleClick(object sender, EventArgs e)
        {
            // Shows windows desktop on DMP only (allow debugging)
            if (RenameDeviceDeviceNameTextBox.Text == "")
            {
                if (mEmbeddedFormController.IsRunningOnDMP() == true)
                {
                    // Restore Windows wallpaper image
                    Wallpaper wp = new Wallpaper();
                    // Each step has its own empty catch, so a failure in one does not stop the
                    // later steps.
                    try
                    {
                        wp.SetWallpaper("c:\\windows\\wallpaper.bmp", Wallpaper.Style.Centered);
                    }
                    catch (Exception)
                    {
                    }

                    // Enable task manager
                    try
                    {
                        RegistryKey Key;
                        // If the key is missing, OpenSubKey returns null and SetValue throws,
                        // which the empty catch swallows.
                        Key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", true);
                        Key.SetValue("DisableTaskMgr", 0);
                    }
                    catch (Exception)
                    {
                    }

                    // Start windows explorer and terminate application
                    System.Diagnostics.Process.Start("explorer.exe");
                    // Ends the process with exit code 0 once explorer has been started.
                    System.Environment.Exit(0);
                }
            }
        }

        #region InitializeComponent
        /**
         * <method>InitializeComponent</method>
         * 
         * <summary>
         * Automatically generated InitializeComponents() method.
         * </summary>
         */
        private void InitializeComponent()
        {
            this.RenameDevicenDeviceNameLabel = new System.Windows.Forms.Label();
            this.marker1 = new QUADELIA.Marker();
            this.RenameDeviceHeaderLabel = new System.Windows.Forms.Label();
            this.RenameDeviceDeviceNameTextBox = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // RenameDevicenDeviceNameLabel
            // 
            this.RenameDevicenDeviceNameLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.RenameDevicenDeviceNameLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RenameDevicenDeviceNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.RenameDevicenDeviceNameLabel.Location = new System.Drawing.Point(18, 207);
            this.RenameDevicenDeviceNameLabel.Name = "RenameDevicenDeviceNameLabel";
            this.RenameDevicenDeviceNameLabel.Size = new System.Drawing.Size(274, 40);
            this.RenameDevicenDeviceNameLabel.TabIndex = 120;
            this.RenameDevicenDeviceNameLabel.Text = "Device name:";
            this.RenameDevicenDeviceNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RenameDevicenDeviceNameLabel.Click += new System.EventHandler(this.DeviceInformationDeviceNameLabel_DoubleClick);
            this.RenameDevicenDeviceNameLabel.DoubleClick += new System.EventHandler(this.DeviceInformationDeviceNameLabel_DoubleClick);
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
            // RenameDeviceHeaderLabel
            // 
            this.RenameDeviceHeaderLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.RenameDeviceHeaderLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RenameDeviceHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.RenameDeviceHeaderLabel.Location = new System.Drawing.Point(18, 82);
            this.RenameDeviceHeaderLabel.Name = "RenameDeviceHeaderLabel";
            this.RenameDeviceHeaderLabel.Size = new System.Drawing.Size(644, 95);
            this.RenameDeviceHeaderLabel.TabIndex = 129;
            this.RenameDeviceHeaderLabel.Text = "Rename this device. The device will return this name to any remote computer scann" +
    "ing for devices on the network.";
            // 
            // RenameDeviceDeviceNameTextBox
            // 
            this.RenameDeviceDeviceNameTextBox.AsciiOnly = true;
            this.RenameDeviceDeviceNameTextBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RenameDeviceDeviceNameTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.RenameDeviceDeviceNameTextBox.Location = new System.Drawing.Point(298, 207);
            this.RenameDeviceDeviceNameTextBox.Name = "RenameDeviceDeviceNameTextBox";
            this.RenameDeviceDeviceNameTextBox.Size = new System.Drawing.Size(364, 40);
            this.RenameDeviceDeviceNameTextBox.TabIndex = 130;
            this.RenameDeviceDeviceNameTextBox.Tag = "New device name";
            this.RenameDeviceDeviceNameTextBox.Text = "1234567890123456";
            this.RenameDeviceDeviceNameTextBox.TextChanged += new System.EventHandler(this.DeviceInformationTextBox_TextChanged);
            this.RenameDeviceDeviceNameTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.RenameDeviceDeviceNameTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.RenameDeviceDeviceNameTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.RenameDeviceDeviceNameTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // RenameDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.RenameDeviceDeviceNameTextBox);
            this.Controls.Add(this.RenameDeviceHeaderLabel);
            this.Controls.Add(this.RenameDevicenDeviceNameLabel);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RenameDevice";
            this.Text = "Precision";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
