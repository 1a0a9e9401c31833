/*
 * Lets the user enter a password and toggle a device start-up rights flag, then apply both through
 * CommunicationManager, inside a host that supplies the F1–F4 buttons and the dialogs. The
 * constructor builds the controls, draws a static background once into an off-screen buffer and
 * calls UpdateContent, which loads the current flag and records a baseline snapshot. Control
 * events call SettingsChanged, which compares the current snapshot with that baseline to enable or
 * disable F3. F3 saves only after CommunicationManager accepts the password, while F1 and F4 ask
 * before discarding unsaved changes.
 */
using QUADELIA.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    public class PasswordForm : Form, IEmbeddedForm
    {
        private IEmbeddedFormController mEmbeddedFormController;

        /// <summary>
        /// Buffer context and surface are created in the constructor, painted once and rendered on
        /// every paint; Dispose releases both.
        /// </summary>
        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private string _formTitle;

        /// <summary>
        /// Kept false while FillControls sets values, so that programmatic changes are not counted
        /// as user edits.
        /// </summary>
        private bool RecognizingChangesActivated;
        private bool AnySettingHasBeenChanged;
        /// <summary>
        /// Makes the loading in UpdateContent run only once per instance; later calls only refresh
        /// the navigation buttons.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated;
        /// <summary>
        /// Snapshot from GetCurrentSaveCondition taken right after the first load; SettingsChanged
        /// compares against it.
        /// </summary>
        private string SaveConditionWhenStarted = "";

        private IContainer components;
        private Marker marker1;
        private MaskedTextBox PasswordFormPasswordTextBox;
        private Label PasswordFormPasswordLabel;
        private Label PasswordFormPasswordExplanationLabel;
        private Label PasswordFormStartAsAdminLabel;
        private DevComponents.DotNetBar.Controls.SwitchButton PasswordFormStartAsAdminSwitchButton;
        private Button PasswordChangePasswordButton;

        #region Construction and Destruction

        public PasswordForm(IEmbeddedFormController formController)
        {
            InitializeComponent();

            mEmbeddedFormController = formController;
            _formTitle = Translator.GetTranslation("PasswordFormTitle", "Password");

            TopLevel = false;

            _backSurfaceContext = new BufferedGraphicsContext();
            // The buffer is sized to the client area at construction time, so the drawn background
            // matches the form's initial size.
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);

            // With Opaque set, the background is not erased before OnPaint, so the buffered image
            // covers the whole client area without flicker.
            SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);

            Translator.TranslateControl(this);

            ((IEmbeddedForm)this).UpdateContent();
        }


        #endregion

        #region IEmbeddedForm Member

        void IEmbeddedForm.F1()
        {
            // With unsaved changes the host shows a confirmation, and navigation continues only on
            // DialogResult.Yes.
            if (AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Resources.Password_48px, _formTitle);

                if (mEmbeddedFormController.GetLastDialogResult() != DialogResult.Yes)
                    return;
            }

            mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
        }

        void IEmbeddedForm.F2()
        {
            mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController, PasswordFormPasswordTextBox));
        }

        void IEmbeddedForm.F3()
        {
            // Repeats the check on F3's Enabled state, so a key press cannot save while nothing
            // differs from the baseline.
            if (!mEmbeddedFormController.GetButtonF3().Enabled)
                return;

            SaveSettings();
        }

        void IEmbeddedForm.F4()
        {
            if (AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Resources.Password_48px, _formTitle);

                if (mEmbeddedFormController.GetLastDialogResult() != DialogResult.Yes)
                    return;
            }

            mEmbeddedFormController.HideEmbeddedForm();
        }

        /// <summary>
        /// Called by the constructor and by the host; the navigation buttons are reset on every
        /// call because they are shared with other embedded forms.
        /// </summary>
        void IEmbeddedForm.UpdateContent()
        {
            InitNavigationButtons();

            if (contentHasAlreadyBeenUpdated)
                return;

            contentHasAlreadyBeenUpdated = true;

            // Order matters: tracking is switched off while FillControls sets the switch, and the
            // baseline is taken only after tracking is back on.
            RecognizingChangesActivated = false;
            AnySettingHasBeenChanged = false;

            FillControls();

            RecognizingChangesActivated = true;
            SaveConditionWhenStarted = GetCurrentSaveCondition();
        }


        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }


        #endregion

        private void InitNavigationButtons()
        {
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("PasswordFormF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("PasswordFormF2", "Keys");
            mEmbeddedFormController.GetButtonF2().Image = Resources.keyboard;
            mEmbeddedFormController.GetButtonF2().Enabled = true;

            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("PasswordFormF3", "OK");
            mEmbeddedFormController.GetButtonF3().Image = Resources.OK;
            // F3 follows the change flag, so returning to this form keeps Save disabled when
            // nothing has changed.
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("PasswordFormF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;
        }

        private void FillControls()
        {
            bool adminStart = CommunicationManager.GetDeviceStartUpRights();
            PasswordFormStartAsAdminSwitchButton.Value = adminStart;
        }

        private void SaveSettings()
        {
            string password = PasswordFormPasswordTextBox.Text;
            // A rejected password shows an error form and leaves this form open with its changes;
            // nothing is written to the device.
            if (!CommunicationManager.IsPasswordCorrect(password))
            {
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error,
                                                                              Resources.Password_48px, _formTitle,
                                                                              Translator.GetTranslation("PasswordFormWrongPasswordMessage", "Sorry... wrong password!"),
                                                                              false, false, false, true));

                return;
            }

            bool adminStart = PasswordFormStartAsAdminSwitchButton.Value;
            // The password is passed along with the new flag.
            CommunicationManager.SetDeviceStartUpRights(adminStart, password);

            mEmbeddedFormController.HideEmbeddedForm();
        }

        #region Paint methods

        private void DrawBackground(Graphics g)
        {
            // Scales the wallpaper's top-left region to the client size, then draws the icon and
            // translated title at fixed pixel positions.
            g.DrawImage(Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Resources.Password_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only copies the prebuilt buffer; the background is never redrawn after construction.
            _backSurface.Render(e.Graphics);
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            _backSurface.Dispose();
            _backSurfaceContext.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Events

        private void Control_Enter(object sender, EventArgs e)
        {
            // Moves the focus marker to whichever control raised Enter or MouseEnter.
            marker1.MarkControl((Control)sender);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(PasswordFormPasswordTextBox);
            PasswordFormPasswordTextBox.Focus();
        }

        private void PasswordChangePasswordButton_Click(object sender, EventArgs e)
        {
            // Passes the password currently typed in the text box to the change-password form.
            mEmbeddedFormController.ShowEmbeddedForm(new PasswordChangeForm(mEmbeddedFormController, PasswordFormPasswordTextBox.Text));
        }


        #endregion

        #region Changes

        private void SettingsChanged(object sender, EventArgs e)
        {
            if (!RecognizingChangesActivated)
                return;

            // Change state is derived by comparing snapshots. If a setting is changed and then
            // changed back, the snapshots match again and F3 becomes disabled.
            AnySettingHasBeenChanged = SaveConditionWhenStarted != GetCurrentSaveCondition();
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
        }

        private string GetCurrentSaveCondition()
        {
            // Builds a comma-joined string from the text box and the switch value, for comparison
            // with SaveConditionWhenStarted.
            return PasswordFormPasswordTextBox + "," + PasswordFormStartAsAdminSwitchButton.Value;
        }


        #endregion


        private void MaskedTextBoxMouseUpEventHandler(object sender, MouseEventArgs e)
        {
            // Mouse events of the masked text box are forwarded to the host.
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        private void MaskedTextBoxMouseDownEventHandler(object sender, MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.PasswordFormPasswordTextBox = new System.Windows.Forms.MaskedTextBox();
            this.PasswordFormPasswordLabel = new System.Windows.Forms.Label();
            this.PasswordFormPasswordExplanationLabel = new System.Windows.Forms.Label();
            this.PasswordFormStartAsAdminLabel = new System.Windows.Forms.Label();
            this.PasswordFormStartAsAdminSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.PasswordChangePasswordButton = new System.Windows.Forms.Button();
            this.marker1 = new Marker();
            this.SuspendLayout();
            // 
            // PasswordFormPasswordTextBox
            // 
            this.PasswordFormPasswordTextBox.Font = new System.Drawing.Font("Arial Unicode MS", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PasswordFormPasswordTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.PasswordFormPasswordTextBox.Location = new System.Drawing.Point(278, 151);
            this.PasswordFormPasswordTextBox.Name = "PasswordFormPasswordTextBox";
            this.PasswordFormPasswordTextBox.PasswordChar = '●';
            this.PasswordFormPasswordTextBox.Size = new System.Drawing.Size(384, 44);
            this.PasswordFormPasswordTextBox.TabIndex = 84;
            this.PasswordFormPasswordTextBox.Tag = "Password";
            this.PasswordFormPasswordTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PasswordFormPasswordTextBox.TextChanged += new System.EventHandler(this.SettingsChanged);
            this.PasswordFormPasswordTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.PasswordFormPasswordTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.PasswordFormPasswordTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.PasswordFormPasswordTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // PasswordFormPasswordLabel
            // 
            this.PasswordFormPasswordLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.PasswordFormPasswordLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PasswordFormPasswordLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.PasswordFormPasswordLabel.Location = new System.Drawing.Point(18, 151);
            this.PasswordFormPasswordLabel.Name = "PasswordFormPasswordLabel";
            this.PasswordFormPasswordLabel.Size = new System.Drawing.Size(253, 40);
            this.PasswordFormPasswordLabel.TabIndex = 86;
            this.PasswordFormPasswordLabel.Text = "Password:";
            this.PasswordFormPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PasswordFormPasswordExplanationLabel
            // 
            this.PasswordFormPasswordExplanationLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.PasswordFormPasswordExplanationLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PasswordFormPasswordExplanationLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.PasswordFormPasswordExplanationLabel.Location = new System.Drawing.Point(18, 80);
            this.PasswordFormPasswordExplanationLabel.Name = "PasswordFormPasswordExplanationLabel";
            this.PasswordFormPasswordExplanationLabel.Size = new System.Drawing.Size(644, 66);
            this.PasswordFormPasswordExplanationLabel.TabIndex = 87;
            this.PasswordFormPasswordExplanationLabel.Text = "Please enter password to change settings of DMP.";
            // 
            // PasswordFormStartAsAdminLabel
            // 
            this.PasswordFormStartAsAdminLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.PasswordFormStartAsAdminLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PasswordFormStartAsAdminLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.PasswordFormStartAsAdminLabel.Location = new System.Drawing.Point(18, 240);
            this.PasswordFormStartAsAdminLabel.Name = "PasswordFormStartAsAdminLabel";
            this.PasswordFormStartAsAdminLabel.Size = new System.Drawing.Size(504, 64);
            this.PasswordFormStartAsAdminLabel.TabIndex = 94;
            this.PasswordFormStartAsAdminLabel.Text = "Ignore password for local operation:";
            this.PasswordFormStartAsAdminLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PasswordFormStartAsAdminSwitchButton
            // 
            this.PasswordFormStartAsAdminSwitchButton.BackgroundStyle.Class = "";
            this.PasswordFormStartAsAdminSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PasswordFormStartAsAdminSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.PasswordFormStartAsAdminSwitchButton.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PasswordFormStartAsAdminSwitchButton.Location = new System.Drawing.Point(528, 236);
            this.PasswordFormStartAsAdminSwitchButton.Name = "PasswordFormStartAsAdminSwitchButton";
            this.PasswordFormStartAsAdminSwitchButton.OffText = "No";
            this.PasswordFormStartAsAdminSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.PasswordFormStartAsAdminSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.PasswordFormStartAsAdminSwitchButton.OnText = "Yes";
            this.PasswordFormStartAsAdminSwitchButton.OnTextColor = System.Drawing.Color.White;
            this.PasswordFormStartAsAdminSwitchButton.Size = new System.Drawing.Size(134, 40);
            this.PasswordFormStartAsAdminSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PasswordFormStartAsAdminSwitchButton.SwitchWidth = 40;
            this.PasswordFormStartAsAdminSwitchButton.TabIndex = 95;
            this.PasswordFormStartAsAdminSwitchButton.ValueChanged += new System.EventHandler(this.SettingsChanged);
            this.PasswordFormStartAsAdminSwitchButton.Enter += new System.EventHandler(this.Control_Enter);
            this.PasswordFormStartAsAdminSwitchButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // PasswordChangePasswordButton
            // 
            this.PasswordChangePasswordButton.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PasswordChangePasswordButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.PasswordChangePasswordButton.Location = new System.Drawing.Point(23, 373);
            this.PasswordChangePasswordButton.Name = "PasswordChangePasswordButton";
            this.PasswordChangePasswordButton.Size = new System.Drawing.Size(384, 46);
            this.PasswordChangePasswordButton.TabIndex = 96;
            this.PasswordChangePasswordButton.Text = "Change password ...";
            this.PasswordChangePasswordButton.UseCompatibleTextRendering = true;
            this.PasswordChangePasswordButton.UseVisualStyleBackColor = false;
            this.PasswordChangePasswordButton.Click += new System.EventHandler(this.PasswordChangePasswordButton_Click);
            this.PasswordChangePasswordButton.Enter += new System.EventHandler(this.Control_Enter);
            this.PasswordChangePasswordButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.Location = new System.Drawing.Point(510, 488);
            this.marker1.MarkerSize = 2;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(81, 47);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            // 
            // PasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.PasswordChangePasswordButton);
            this.Controls.Add(this.PasswordFormStartAsAdminSwitchButton);
            this.Controls.Add(this.PasswordFormStartAsAdminLabel);
            this.Controls.Add(this.PasswordFormPasswordExplanationLabel);
            this.Controls.Add(this.PasswordFormPasswordLabel);
            this.Controls.Add(this.PasswordFormPasswordTextBox);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PasswordForm";
            this.Text = "Password";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
