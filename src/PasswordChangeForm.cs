/*
 * Shows an embedded screen for changing the password, driven by the host controller through the
 * F1–F4 soft keys. On the first UpdateContent call, it snapshots the three password boxes. Each
 * later edit is compared with that snapshot, and the result enables or disables the Change key and
 * decides whether leaving asks to discard changes. Change checks the entries locally, then sends a
 * single CHP command over the controller's TCP client and treats the reply "0" as success. The
 * header is drawn once into an off-screen buffer at construction, and OnPaint only copies that
 * buffer to the screen.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QUADELIA.Properties;

namespace QUADELIA
{
    /// <summary>
    /// Implements IEmbeddedForm so the controller can route its soft keys here and learn which
    /// control the marker belongs to.
    /// </summary>
    public class PasswordChangeForm : Form, IEmbeddedForm
    {
        /// <summary>
        /// Goes to the Measvals screen already on the controller's stack. When the entries differ
        /// from the snapshot, it first asks to discard them and continues only on Yes.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            if (!AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof (Measvals));
                return;
            }

            mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Resources.Password_48px, _formTitle);
            if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof (Measvals));
            }
        }

        /// <summary>
        /// Opens the on-screen keyboard for the last marked text box. The current-password box is
        /// the fallback when nothing is marked yet or when the switch was marked, since the switch
        /// is not a MaskedTextBox.
        /// </summary>
        void IEmbeddedForm.F2()
        {
            if ((marker1.LastSelectedControl == null) ||
                (marker1.LastSelectedControl == PasswordChangeFormSwitchButton))
            {
                mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController,
                    PasswordChangeFormCurrentPasswordTextBox));
            }
            else
            {
                mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController,
                    marker1.LastSelectedControl as MaskedTextBox));
            }
        }

        /// <summary>
        /// Runs its checks in order and stops at the first failure: the two new entries must match,
        /// and neither the new nor the current password may contain a double quote. The quote
        /// checks matter because the command wraps each password in quotes.
        /// </summary>
        void IEmbeddedForm.F3()
        {
            if (PasswordChangeFormNewPassword1TextBox.Text != PasswordChangeFormNewPassword2TextBox.Text)
            {
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController,
                    ErrorMessageType.Error,
                    Resources.Password_48px, _formTitle,
                    Translator.GetTranslation("PasswordFormNewPasswordsDoNotMatchMessage",
                        "Sorry... new passwords do not match!"),
                    false, false, false, true
                    ));
                return;
            }

            if (PasswordChangeFormNewPassword1TextBox.Text.Contains("\""))
            {
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController,
                    ErrorMessageType.Error,
                    Resources.Password_48px, _formTitle,
                    Translator.GetTranslation("PasswordFormInvalidPasswordMessage",
                        "Sorry...new password is invalid (do not use <\"> character within password)"),
                    false, false, false, true
                    ));
                return;
            }

            // A quote in the current password is reported as a wrong password without contacting
            // the device.
            if (PasswordChangeFormCurrentPasswordTextBox.Text.Contains("\""))
            {
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController,
                    ErrorMessageType.Error,
                    Resources.Password_48px, _formTitle,
                    Translator.GetTranslation("PasswordFormWrongPasswordMessage", "Sorry... wrong password!"),
                    false, false, false, true
                    ));
                return;
            }

            // With current "abc" and new "xyz", this sends CHP"abc","xyz". Any reply other than
            // "0" is reported as a wrong password.
            var answer = mEmbeddedFormController.GetTCPClient().WriteLine("CHP\"" + PasswordChangeFormCurrentPasswordTextBox.Text + "\",\"" +
                                              PasswordChangeFormNewPassword1TextBox.Text + "\"");
            if (answer != "0")
            {
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController,
                    ErrorMessageType.Error,
                    Resources.Password_48px, _formTitle,
                    Translator.GetTranslation("PasswordFormWrongPasswordMessage", "Sorry... wrong password!"),
                    false, false, false, true
                    ));
                return;
            }

            mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController,
                ErrorMessageType.Information,
                Resources.Password_48px,
                _formTitle,
                Translator.GetTranslation("PasswordFormPasswordChangedMessge", "Password has been changed!"),
                false, false, false, true
                ));

            // After the success message is shown, this screen is removed.
            mEmbeddedFormController.HideEmbeddedForm();
        }

        /// <summary>
        /// Works like F1, but it closes this screen instead of going to Measvals.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            if (!AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.HideEmbeddedForm();
                return;
            }

            mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Resources.Password_48px, _formTitle);
            if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
            {
                mEmbeddedFormController.HideEmbeddedForm();
            }
        }

        /// <summary>
        /// Relabels the shared soft keys every time the form is shown again. Change stays disabled
        /// until the entries differ from the snapshot.
        /// </summary>
        void IEmbeddedForm.UpdateContent()
        {
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("PasswordChangeFormF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("PasswordChangeFormF2", "Keys");
            mEmbeddedFormController.GetButtonF2().Image = Resources.keyboard;
            mEmbeddedFormController.GetButtonF2().Enabled = true;

            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("PasswordChangeFormF3", "Change");
            mEmbeddedFormController.GetButtonF3().Image = Resources.change;
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("PasswordChangeFormF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            // The snapshot is taken only once, so returning from the keyboard screen does not
            // reset the baseline to the typed values.
            if (contentHasAlreadyBeenUpdated)
            {
                return;
            }

            contentHasAlreadyBeenUpdated = true;

            RecognizingChangesActivated = true;
            AnySettingHasBeenChanged = false;
            // The baseline is taken after translation and initial layout, so text set during
            // construction counts as unchanged.
            SaveConditionWhenStarted = GetCurrentSaveCondition();
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        private IEmbeddedFormController mEmbeddedFormController;
        private string mCurrentPassword = "";
        /// <summary>
        /// Comma-joined contents of the three boxes at the first UpdateContent call; edits are
        /// compared against it.
        /// </summary>
        private string SaveConditionWhenStarted = "";
        /// <summary>
        /// Stays false until the first UpdateContent call, so TextChanged events raised while the
        /// controls are being built are ignored.
        /// </summary>
        private bool RecognizingChangesActivated = false;
        private bool AnySettingHasBeenChanged = false;
        private bool contentHasAlreadyBeenUpdated = false;

        /// <summary>
        /// Order matters. Controls must exist before drawing and translation, and UpdateContent
        /// runs last so its snapshot sees the translated, initialised boxes.
        /// </summary>
        public PasswordChangeForm(IEmbeddedFormController formController, string currentPassword)
            : base()
        {
            InitializeComponent();
            mEmbeddedFormController = formController;

            _formTitle = Translator.GetTranslation("PasswordChangeFormTitle", "Change Password");

            // TopLevel false lets the controller host this form inside another container.
            TopLevel = false;

            _backSurfaceContext = BufferedGraphicsManager.Current;
            // The buffer covers the client rectangle as it is at this point, and the header is
            // painted into it once.
            _backSurface = _backSurfaceContext.Allocate(CreateGraphics(), ClientRectangle);

            // Opaque skips background erasing, because OnPaint covers the area with the buffered
            // image.
            SetStyle(ControlStyles.Opaque, true);

            DrawBackground(_backSurface.Graphics);

            mCurrentPassword = currentPassword;

            Translator.TranslateControl(this);

            ((IEmbeddedForm) this).UpdateContent();
        }

        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl((Control) sender);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(PasswordChangeFormCurrentPasswordTextBox);
            PasswordChangeFormCurrentPasswordTextBox.Focus();
        }

        /// <summary>
        /// Joins the three boxes with commas. For example, "a", "b", "b" gives "a,b,b".
        /// </summary>
        private string GetCurrentSaveCondition()
        {
            return (PasswordChangeFormCurrentPasswordTextBox.Text + "," +
                    PasswordChangeFormNewPassword1TextBox.Text + "," +
                    PasswordChangeFormNewPassword2TextBox.Text);
        }

        /// <summary>
        /// Comparing against the snapshot, rather than just noting that something changed, means
        /// that retyping the original values disables Change again.
        /// </summary>
        private void SettingsChanged(object sender, EventArgs e)
        {
            if (RecognizingChangesActivated)
            {
                AnySettingHasBeenChanged = SaveConditionWhenStarted != GetCurrentSaveCondition();
                mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            }
        }

        /// <summary>
        /// Value true shows the characters ('\0' turns masking off). Value false masks all three
        /// boxes with ●.
        /// </summary>
        private void PasswordChangeFormSwitchButton_ValueChanged(object sender, EventArgs e)
        {
            PasswordChangeFormCurrentPasswordTextBox.PasswordChar = PasswordChangeFormSwitchButton.Value ? '\0' : '●';
            PasswordChangeFormNewPassword1TextBox.PasswordChar = PasswordChangeFormSwitchButton.Value ? '\0' : '●';
            PasswordChangeFormNewPassword2TextBox.PasswordChar = PasswordChangeFormSwitchButton.Value ? '\0' : '●';
        }

        private void MaskedTextBoxMouseUpEventHandler(object sender, MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        private void MaskedTextBoxMouseDownEventHandler(object sender, MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        /// <summary>
        /// Scales the wallpaper to the client area, then draws the icon at (6,10) and the title to
        /// its right at (55,10).
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            g.DrawImage(Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0,
                ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Resources.Password_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            _backSurface.Render(e.Graphics);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The back buffer is released on every Dispose call, not only when disposing is true.
            _backSurface.Dispose();

            base.Dispose(disposing);
        }

        private IContainer components;


        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private string _formTitle;
        private Label PasswordChangeFormPasswordExplanationLabel;
        private Label PasswordChangeFormNewPassword1Label;
        private MaskedTextBox PasswordChangeFormNewPassword1TextBox;
        private Label PasswordChangeFormNewPassword2Label;
        private MaskedTextBox PasswordChangeFormNewPassword2TextBox;
        private Marker marker1;
        private Label PasswordChangeFormPasswordLabel;
        private MaskedTextBox PasswordChangeFormCurrentPasswordTextBox;
        private Label PasswordChangeFormShowCharactersLabel;
        private SwitchButton PasswordChangeFormSwitchButton;

        /// <summary>
        /// Each password box reports TextChanged to SettingsChanged. Enter and MouseEnter on the
        /// boxes and the switch call Control_Enter, so the marker follows both focus and hover.
        /// </summary>
        private void InitializeComponent()
        {
            this.PasswordChangeFormPasswordExplanationLabel = new System.Windows.Forms.Label();
            this.PasswordChangeFormNewPassword1Label = new System.Windows.Forms.Label();
            this.PasswordChangeFormNewPassword1TextBox = new System.Windows.Forms.MaskedTextBox();
            this.PasswordChangeFormNewPassword2Label = new System.Windows.Forms.Label();
            this.PasswordChangeFormNewPassword2TextBox = new System.Windows.Forms.MaskedTextBox();
            this.marker1 = new QUADELIA.Marker();
            this.PasswordChangeFormPasswordLabel = new System.Windows.Forms.Label();
            this.PasswordChangeFormCurrentPasswordTextBox = new System.Windows.Forms.MaskedTextBox();
            this.PasswordChangeFormShowCharactersLabel = new System.Windows.Forms.Label();
            this.PasswordChangeFormSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.SuspendLayout();
            // 
            // PasswordChangeFormPasswordExplanationLabel
            // 
            this.PasswordChangeFormPasswordExplanationLabel.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (233)))), ((int) (((byte) (242)))), ((int) (((byte) (249)))));
            this.PasswordChangeFormPasswordExplanationLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.PasswordChangeFormPasswordExplanationLabel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            this.PasswordChangeFormPasswordExplanationLabel.Location = new System.Drawing.Point(18, 82);
            this.PasswordChangeFormPasswordExplanationLabel.Name = "PasswordChangeFormPasswordExplanationLabel";
            this.PasswordChangeFormPasswordExplanationLabel.Size = new System.Drawing.Size(644, 66);
            this.PasswordChangeFormPasswordExplanationLabel.TabIndex = 91;
            this.PasswordChangeFormPasswordExplanationLabel.Text = "Change your password and re-enter the new password to confirm.";
            // 
            // PasswordChangeFormNewPassword1Label
            // 
            this.PasswordChangeFormNewPassword1Label.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (233)))), ((int) (((byte) (242)))), ((int) (((byte) (249)))));
            this.PasswordChangeFormNewPassword1Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.PasswordChangeFormNewPassword1Label.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            this.PasswordChangeFormNewPassword1Label.Location = new System.Drawing.Point(18, 251);
            this.PasswordChangeFormNewPassword1Label.Name = "PasswordChangeFormNewPassword1Label";
            this.PasswordChangeFormNewPassword1Label.Size = new System.Drawing.Size(319, 40);
            this.PasswordChangeFormNewPassword1Label.TabIndex = 90;
            this.PasswordChangeFormNewPassword1Label.Text = "New password:";
            this.PasswordChangeFormNewPassword1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PasswordChangeFormNewPassword1TextBox
            // 
            this.PasswordChangeFormNewPassword1TextBox.AsciiOnly = true;
            this.PasswordChangeFormNewPassword1TextBox.Font = new System.Drawing.Font("Arial Unicode MS", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.PasswordChangeFormNewPassword1TextBox.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            this.PasswordChangeFormNewPassword1TextBox.Location = new System.Drawing.Point(342, 251);
            this.PasswordChangeFormNewPassword1TextBox.Name = "PasswordChangeFormNewPassword1TextBox";
            this.PasswordChangeFormNewPassword1TextBox.PasswordChar = '●';
            this.PasswordChangeFormNewPassword1TextBox.Size = new System.Drawing.Size(320, 44);
            this.PasswordChangeFormNewPassword1TextBox.TabIndex = 88;
            this.PasswordChangeFormNewPassword1TextBox.Tag = "New password";
            this.PasswordChangeFormNewPassword1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PasswordChangeFormNewPassword1TextBox.TextChanged += new System.EventHandler(this.SettingsChanged);
            this.PasswordChangeFormNewPassword1TextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.PasswordChangeFormNewPassword1TextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.PasswordChangeFormNewPassword1TextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.PasswordChangeFormNewPassword1TextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // PasswordChangeFormNewPassword2Label
            // 
            this.PasswordChangeFormNewPassword2Label.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (233)))), ((int) (((byte) (242)))), ((int) (((byte) (249)))));
            this.PasswordChangeFormNewPassword2Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.PasswordChangeFormNewPassword2Label.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            this.PasswordChangeFormNewPassword2Label.Location = new System.Drawing.Point(18, 309);
            this.PasswordChangeFormNewPassword2Label.Name = "PasswordChangeFormNewPassword2Label";
            this.PasswordChangeFormNewPassword2Label.Size = new System.Drawing.Size(319, 40);
            this.PasswordChangeFormNewPassword2Label.TabIndex = 93;
            this.PasswordChangeFormNewPassword2Label.Text = "New password:";
            this.PasswordChangeFormNewPassword2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PasswordChangeFormNewPassword2TextBox
            // 
            this.PasswordChangeFormNewPassword2TextBox.AsciiOnly = true;
            this.PasswordChangeFormNewPassword2TextBox.Font = new System.Drawing.Font("Arial Unicode MS", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.PasswordChangeFormNewPassword2TextBox.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            this.PasswordChangeFormNewPassword2TextBox.Location = new System.Drawing.Point(342, 309);
            this.PasswordChangeFormNewPassword2TextBox.Name = "PasswordChangeFormNewPassword2TextBox";
            this.PasswordChangeFormNewPassword2TextBox.PasswordChar = '●';
            this.PasswordChangeFormNewPassword2TextBox.Size = new System.Drawing.Size(320, 44);
            this.PasswordChangeFormNewPassword2TextBox.TabIndex = 92;
            this.PasswordChangeFormNewPassword2TextBox.Tag = "New password";
            this.PasswordChangeFormNewPassword2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PasswordChangeFormNewPassword2TextBox.TextChanged += new System.EventHandler(this.SettingsChanged);
            this.PasswordChangeFormNewPassword2TextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.PasswordChangeFormNewPassword2TextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.PasswordChangeFormNewPassword2TextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.PasswordChangeFormNewPassword2TextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            this.marker1.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            this.marker1.Location = new System.Drawing.Point(505, 486);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(79, 57);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 94;
            // 
            // PasswordChangeFormPasswordLabel
            // 
            this.PasswordChangeFormPasswordLabel.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (233)))), ((int) (((byte) (242)))), ((int) (((byte) (249)))));
            this.PasswordChangeFormPasswordLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.PasswordChangeFormPasswordLabel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            this.PasswordChangeFormPasswordLabel.Location = new System.Drawing.Point(18, 166);
            this.PasswordChangeFormPasswordLabel.Name = "PasswordChangeFormPasswordLabel";
            this.PasswordChangeFormPasswordLabel.Size = new System.Drawing.Size(317, 40);
            this.PasswordChangeFormPasswordLabel.TabIndex = 96;
            this.PasswordChangeFormPasswordLabel.Text = "Current password:";
            this.PasswordChangeFormPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PasswordChangeFormCurrentPasswordTextBox
            // 
            this.PasswordChangeFormCurrentPasswordTextBox.AsciiOnly = true;
            this.PasswordChangeFormCurrentPasswordTextBox.Font = new System.Drawing.Font("Arial Unicode MS", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.PasswordChangeFormCurrentPasswordTextBox.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            this.PasswordChangeFormCurrentPasswordTextBox.Location = new System.Drawing.Point(342, 166);
            this.PasswordChangeFormCurrentPasswordTextBox.Name = "PasswordChangeFormCurrentPasswordTextBox";
            this.PasswordChangeFormCurrentPasswordTextBox.PasswordChar = '●';
            this.PasswordChangeFormCurrentPasswordTextBox.Size = new System.Drawing.Size(320, 44);
            this.PasswordChangeFormCurrentPasswordTextBox.TabIndex = 95;
            this.PasswordChangeFormCurrentPasswordTextBox.Tag = "Current password";
            this.PasswordChangeFormCurrentPasswordTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PasswordChangeFormCurrentPasswordTextBox.TextChanged += new System.EventHandler(this.SettingsChanged);
            this.PasswordChangeFormCurrentPasswordTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.PasswordChangeFormCurrentPasswordTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.PasswordChangeFormCurrentPasswordTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.PasswordChangeFormCurrentPasswordTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // PasswordChangeFormShowCharactersLabel
            // 
            this.PasswordChangeFormShowCharactersLabel.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (233)))), ((int) (((byte) (242)))), ((int) (((byte) (249)))));
            this.PasswordChangeFormShowCharactersLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.PasswordChangeFormShowCharactersLabel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            this.PasswordChangeFormShowCharactersLabel.Location = new System.Drawing.Point(18, 380);
            this.PasswordChangeFormShowCharactersLabel.Name = "PasswordChangeFormShowCharactersLabel";
            this.PasswordChangeFormShowCharactersLabel.Size = new System.Drawing.Size(529, 37);
            this.PasswordChangeFormShowCharactersLabel.TabIndex = 112;
            this.PasswordChangeFormShowCharactersLabel.Text = "Show characters:";
            this.PasswordChangeFormShowCharactersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PasswordChangeFormSwitchButton
            // 
            // 
            // 
            // 
            this.PasswordChangeFormSwitchButton.BackgroundStyle.Class = "";
            this.PasswordChangeFormSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PasswordChangeFormSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.PasswordChangeFormSwitchButton.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.PasswordChangeFormSwitchButton.Location = new System.Drawing.Point(553, 380);
            this.PasswordChangeFormSwitchButton.Name = "PasswordChangeFormSwitchButton";
            this.PasswordChangeFormSwitchButton.OffBackColor = System.Drawing.SystemColors.Control;
            this.PasswordChangeFormSwitchButton.OffText = "Off";
            this.PasswordChangeFormSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            this.PasswordChangeFormSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))), ((int) (((byte) (108)))), ((int) (((byte) (79)))));
            this.PasswordChangeFormSwitchButton.OnText = "On";
            this.PasswordChangeFormSwitchButton.OnTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            this.PasswordChangeFormSwitchButton.Size = new System.Drawing.Size(109, 37);
            this.PasswordChangeFormSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PasswordChangeFormSwitchButton.SwitchWidth = 40;
            this.PasswordChangeFormSwitchButton.TabIndex = 111;
            this.PasswordChangeFormSwitchButton.ValueChanged += new System.EventHandler(this.PasswordChangeFormSwitchButton_ValueChanged);
            this.PasswordChangeFormSwitchButton.Enter += new System.EventHandler(this.Control_Enter);
            this.PasswordChangeFormSwitchButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // PasswordChangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.PasswordChangeFormShowCharactersLabel);
            this.Controls.Add(this.PasswordChangeFormSwitchButton);
            this.Controls.Add(this.PasswordChangeFormPasswordLabel);
            this.Controls.Add(this.PasswordChangeFormCurrentPasswordTextBox);
            this.Controls.Add(this.marker1);
            this.Controls.Add(this.PasswordChangeFormNewPassword2Label);
            this.Controls.Add(this.PasswordChangeFormNewPassword2TextBox);
            this.Controls.Add(this.PasswordChangeFormPasswordExplanationLabel);
            this.Controls.Add(this.PasswordChangeFormNewPassword1Label);
            this.Controls.Add(this.PasswordChangeFormNewPassword1TextBox);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PasswordChangeForm";
            this.Text = "ChangePassword";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
