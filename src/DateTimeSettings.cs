using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QUADELIA.Properties;

namespace QUADELIA
{
    /// <summary>
    /// Shows and sets the instrument's local date and time through kernel32 GetLocalTime and
    /// SetLocalTime, the way its Windows keeps them.
    /// </summary>
    public class DateTimeSettings : Form, IEmbeddedForm
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        [DllImport("kernel32")]
        private static extern void GetLocalTime(out SYSTEMTIME time);

        [DllImport("kernel32", SetLastError = true)]
        private static extern bool SetLocalTime(ref SYSTEMTIME time);

        private const string DateFormat = "yyyy-MM-dd";
        private const string TimeFormat = "HH:mm:ss";

        private IEmbeddedFormController mEmbeddedFormController;
        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private string _formTitle;
        private bool HasAdminRights;
        private bool RecognizingChangesActivated;
        private bool AnySettingHasBeenChanged;
        private bool contentHasAlreadyBeenUpdated;
        private string SaveConditionWhenStarted = "";

        private Marker marker1;
        private Label DateTimeSettingsHeaderLabel;
        private Label DateTimeSettingsDateLabel;
        private Label DateTimeSettingsTimeLabel;
        private MaskedTextBox DateTimeSettingsDateNUM_ONLYTextBox;
        private MaskedTextBox DateTimeSettingsTimeTextBox;

        void IEmbeddedForm.F1()
        {
            if (AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Resources.System_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() != DialogResult.Yes) return;
            }
            mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
        }

        void IEmbeddedForm.F2()
        {
            if (!HasAdminRights) return;
            MaskedTextBox textBox = marker1.LastSelectedControl as MaskedTextBox;
            if (textBox == null) textBox = DateTimeSettingsDateNUM_ONLYTextBox;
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
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Resources.System_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() != DialogResult.Yes) return;
            }
            mEmbeddedFormController.HideEmbeddedForm();
        }

        void IEmbeddedForm.UpdateContent()
        {
            HasAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1";

            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("DateTimeSettingsF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("DateTimeSettingsF2", "Keys");
            mEmbeddedFormController.GetButtonF2().Image = Resources.keyboard;
            mEmbeddedFormController.GetButtonF2().Enabled = HasAdminRights;
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("DateTimeSettingsF3", "Save");
            mEmbeddedFormController.GetButtonF3().Image = Resources.SaveChannelSettings_32px;
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("DateTimeSettingsF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;
            DateTimeSettingsDateNUM_ONLYTextBox.Enabled = HasAdminRights;
            DateTimeSettingsTimeTextBox.Enabled = HasAdminRights;

            // The clock is read once, so edits survive a return from the keyboard page.
            if (contentHasAlreadyBeenUpdated) return;
            contentHasAlreadyBeenUpdated = true;
            RecognizingChangesActivated = false;

            SYSTEMTIME now;
            GetLocalTime(out now);
            DateTime localTime = new DateTime(now.wYear, now.wMonth, now.wDay, now.wHour, now.wMinute, now.wSecond);
            DateTimeSettingsDateNUM_ONLYTextBox.Text = localTime.ToString(DateFormat, CultureInfo.InvariantCulture);
            DateTimeSettingsTimeTextBox.Text = localTime.ToString(TimeFormat, CultureInfo.InvariantCulture);

            SaveConditionWhenStarted = GetCurrentSaveCondition();
            RecognizingChangesActivated = true;
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        public DateTimeSettings(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController;
            InitializeComponent();
            _formTitle = Translator.GetTranslation("DateTimeSettingsTitle", "Date/Time");
            TopLevel = false;

            _backSurfaceContext = BufferedGraphicsManager.Current;
            _backSurface = _backSurfaceContext.Allocate(CreateGraphics(), ClientRectangle);
            SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);
            Translator.TranslateControl(this);
            ((IEmbeddedForm)this).UpdateContent();
        }

        private void InitializeComponent()
        {
            DateTimeSettingsHeaderLabel = new Label();
            DateTimeSettingsDateLabel = new Label();
            DateTimeSettingsTimeLabel = new Label();
            DateTimeSettingsDateNUM_ONLYTextBox = new MaskedTextBox();
            DateTimeSettingsTimeTextBox = new MaskedTextBox();
            marker1 = new Marker();
            SuspendLayout();

            DateTimeSettingsHeaderLabel.Font = new Font("Roboto", 18F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            DateTimeSettingsHeaderLabel.Location = new Point(18, 82);
            DateTimeSettingsHeaderLabel.Name = "DateTimeSettingsHeaderLabel";
            DateTimeSettingsHeaderLabel.Size = new Size(644, 62);
            DateTimeSettingsHeaderLabel.Text = "Set the date and time of the device.";
            DateTimeSettingsDateLabel.Location = new Point(18, 167);
            DateTimeSettingsDateLabel.Name = "DateTimeSettingsDateLabel";
            DateTimeSettingsDateLabel.Text = "Date (YYYY-MM-DD):";
            DateTimeSettingsTimeLabel.Location = new Point(18, 223);
            DateTimeSettingsTimeLabel.Name = "DateTimeSettingsTimeLabel";
            DateTimeSettingsTimeLabel.Text = "Time (hh:mm:ss):";
            foreach (Label label in new Label[] { DateTimeSettingsDateLabel, DateTimeSettingsTimeLabel })
            {
                label.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
                label.Size = new Size(405, 41);
                label.TextAlign = ContentAlignment.MiddleRight;
            }

            DateTimeSettingsDateNUM_ONLYTextBox.Location = new Point(429, 167);
            DateTimeSettingsDateNUM_ONLYTextBox.Name = "DateTimeSettingsDateNUM_ONLYTextBox";
            DateTimeSettingsDateNUM_ONLYTextBox.Tag = "Date (YYYY-MM-DD):";
            DateTimeSettingsTimeTextBox.Location = new Point(429, 223);
            DateTimeSettingsTimeTextBox.Name = "DateTimeSettingsTimeTextBox";
            DateTimeSettingsTimeTextBox.Tag = "Time (hh:mm:ss):";
            foreach (MaskedTextBox textBox in new MaskedTextBox[] { DateTimeSettingsDateNUM_ONLYTextBox, DateTimeSettingsTimeTextBox })
            {
                textBox.AsciiOnly = true;
                textBox.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
                textBox.Size = new Size(233, 40);
                textBox.TextChanged += new EventHandler(DateTimeSettingsTextBox_TextChanged);
                textBox.Enter += new EventHandler(Control_Enter);
                textBox.MouseEnter += new EventHandler(Control_Enter);
                textBox.MouseDown += new MouseEventHandler(MaskedTextBoxMouseDownEventHandler);
                textBox.MouseUp += new MouseEventHandler(MaskedTextBoxMouseUpEventHandler);
            }
            foreach (Control control in new Control[] { DateTimeSettingsHeaderLabel, DateTimeSettingsDateLabel, DateTimeSettingsTimeLabel, DateTimeSettingsDateNUM_ONLYTextBox, DateTimeSettingsTimeTextBox })
            {
                if (control is Label) control.BackColor = Color.FromArgb(233, 242, 249);
                control.ForeColor = Color.FromArgb(27, 50, 95);
                Controls.Add(control);
            }

            marker1.FocusColor = Color.FromArgb(27, 50, 95);
            marker1.Location = new Point(591, 444);
            marker1.MarkerSize = 1;
            marker1.Name = "marker1";
            marker1.Size = new Size(68, 69);
            marker1.Steps = 15;
            Controls.Add(marker1);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(680, 440);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "DateTimeSettings";
            Text = "DateTimeSettings";
            Shown += new EventHandler(EmbeddedFormPattern_Shown);
            ResumeLayout(false);
        }

        private void DrawBackground(Graphics g)
        {
            g.DrawImage(Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Resources.System_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Resources.GuiFontName, 26.25F), Brushes.White, new PointF(55, 10));
        }

        private string GetCurrentSaveCondition()
        {
            return DateTimeSettingsDateNUM_ONLYTextBox.Text + " " + DateTimeSettingsTimeTextBox.Text;
        }

        private void SaveSettings()
        {
            if (CommunicationManager.HasAdminRights() == false)
            {
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(Resources.System_48px, _formTitle);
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

            DateTime newTime;
            if (!DateTime.TryParseExact(GetCurrentSaveCondition(), DateFormat + " " + TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out newTime))
            {
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error, Resources.System_48px, _formTitle,
                    Translator.GetTranslation("DateTimeSettingsInvalidDateTime", "Please enter a valid date (YYYY-MM-DD) and time (hh:mm:ss)!"),
                    true, false, false, false));
                return;
            }

            SYSTEMTIME time = new SYSTEMTIME();
            time.wYear = (ushort)newTime.Year;
            time.wMonth = (ushort)newTime.Month;
            time.wDayOfWeek = (ushort)newTime.DayOfWeek;
            time.wDay = (ushort)newTime.Day;
            time.wHour = (ushort)newTime.Hour;
            time.wMinute = (ushort)newTime.Minute;
            time.wSecond = (ushort)newTime.Second;
            // Windows refuses the change without the privilege to set the system time.
            if (!SetLocalTime(ref time))
            {
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error, Resources.System_48px, _formTitle,
                    Translator.GetTranslation("DateTimeSettingsCouldNotSetDateTime", "Could not set date and time of the device!"),
                    false, false, false, true));
                return;
            }
            mEmbeddedFormController.HideEmbeddedForm();
        }

        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl(sender as Control);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(DateTimeSettingsDateNUM_ONLYTextBox);
        }

        private void DateTimeSettingsTextBox_TextChanged(object sender, EventArgs e)
        {
            if (RecognizingChangesActivated == false) return;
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

        protected override void OnPaint(PaintEventArgs e)
        {
            _backSurface.Render(e.Graphics);
        }

        protected override void Dispose(bool disposing)
        {
            _backSurface.Dispose();
            base.Dispose(disposing);
        }
    }
}
