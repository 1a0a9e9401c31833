using System;
using System.Drawing;
using System.Windows.Forms;
using QUADELIA.Properties;

namespace QUADELIA
{
    /// <summary>
    /// Message or question page. The controller's ShowEmbeddedForm returns only when this page
    /// has closed itself, having set the last dialog result: Yes (F2), No (F3) or OK (F4), or
    /// OK when an auto-off message has timed out.
    /// </summary>
    public class ErrorMessageForm : Form, IEmbeddedForm
    {
        private const int AutoOffSeconds = 5;

        private IEmbeddedFormController mEmbeddedFormController;
        private ErrorMessageType mType;
        private Image mIcon;
        private bool mAskQuestion;
        private bool mYesNoButtons;
        private bool mOKButton;
        private int mSecondsUntilAutoOff = AutoOffSeconds;

        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private string _formTitle;

        private System.ComponentModel.IContainer components;
        private Marker marker1;
        private Label ErrorMessageFormMessageLabel;
        private Label ErrorMessageFormAutoOffLabel;
        private Timer AutoOffTimer;

        /// <summary>
        /// A message with an OK button.
        /// </summary>
        public ErrorMessageForm(IEmbeddedFormController controller, ErrorMessageType type, Image icon, string title, string message)
            : this(controller, type, icon, title, message, false, false, false, true)
        {
        }

        /// <param name="autoOff">The page closes itself after a few seconds, counting them down.</param>
        /// <param name="askQuestion">The message is a question (drawn with a question mark).</param>
        /// <param name="yesNoButtons">F2 answers Yes and F3 answers No.</param>
        /// <param name="okButton">F4 acknowledges with OK.</param>
        public ErrorMessageForm(IEmbeddedFormController controller, ErrorMessageType type, Image icon, string title, string message, bool autoOff, bool askQuestion, bool yesNoButtons, bool okButton)
        {
            mEmbeddedFormController = controller;
            mType = type;
            mIcon = icon;
            _formTitle = title;
            mAskQuestion = askQuestion;
            mYesNoButtons = yesNoButtons;
            mOKButton = okButton;

            InitializeComponent();
            TopLevel = false;

            _backSurfaceContext = BufferedGraphicsManager.Current;
            _backSurface = _backSurfaceContext.Allocate(CreateGraphics(), ClientRectangle);
            SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);

            ErrorMessageFormMessageLabel.Text = message;
            ErrorMessageFormAutoOffLabel.Visible = autoOff;
            AutoOffTimer.Enabled = autoOff;
            ShowSecondsUntilAutoOff();

            ((IEmbeddedForm)this).UpdateContent();
        }

        #region IEmbeddedForm

        void IEmbeddedForm.F1()
        {
        }

        void IEmbeddedForm.F2()
        {
            if (mYesNoButtons)
                CloseWithResult(DialogResult.Yes);
        }

        void IEmbeddedForm.F3()
        {
            if (mYesNoButtons)
                CloseWithResult(DialogResult.No);
        }

        void IEmbeddedForm.F4()
        {
            if (mOKButton)
                CloseWithResult(DialogResult.OK);
        }

        void IEmbeddedForm.UpdateContent()
        {
            mEmbeddedFormController.GetButtonF1().Text = "";
            mEmbeddedFormController.GetButtonF1().Image = null;
            mEmbeddedFormController.GetButtonF1().Enabled = false;
            mEmbeddedFormController.GetButtonF2().Text = mYesNoButtons ? Translator.GetTranslation("ErrorMessageFormF2", "Yes") : "";
            mEmbeddedFormController.GetButtonF2().Image = mYesNoButtons ? Resources.OK : null;
            mEmbeddedFormController.GetButtonF2().Enabled = mYesNoButtons;
            mEmbeddedFormController.GetButtonF3().Text = mYesNoButtons ? Translator.GetTranslation("ErrorMessageFormF3", "No") : "";
            mEmbeddedFormController.GetButtonF3().Image = mYesNoButtons ? Resources._2005_stop : null;
            mEmbeddedFormController.GetButtonF3().Enabled = mYesNoButtons;
            mEmbeddedFormController.GetButtonF4().Text = mOKButton ? Translator.GetTranslation("ErrorMessageFormF4", "OK") : "";
            mEmbeddedFormController.GetButtonF4().Image = mOKButton ? Resources.OK : null;
            mEmbeddedFormController.GetButtonF4().Enabled = mOKButton;
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        #endregion

        private void CloseWithResult(DialogResult result)
        {
            AutoOffTimer.Enabled = false;
            mEmbeddedFormController.SetLastDialogResult(result);
            mEmbeddedFormController.HideEmbeddedForm();
        }

        private void AutoOffTimer_Tick(object sender, EventArgs e)
        {
            mSecondsUntilAutoOff--;
            ShowSecondsUntilAutoOff();
            // Waits while a page (help) is open above this one
            if (mSecondsUntilAutoOff <= 0 && mEmbeddedFormController.GetEmbeddedFormsStack().Peek() == this)
                CloseWithResult(DialogResult.OK);
        }

        private void ShowSecondsUntilAutoOff()
        {
            ErrorMessageFormAutoOffLabel.Text = string.Format(Translator.GetTranslation("ErrorMessageFormAutoOff", "This message closes in {0} s."), Math.Max(mSecondsUntilAutoOff, 0));
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(ErrorMessageFormMessageLabel);
        }

        private void DrawBackground(Graphics g)
        {
            g.DrawImage(Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
            if (mIcon != null)
                g.DrawImage(mIcon, 6, 10, 48, 48);
            g.DrawString(_formTitle, new Font(Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);

            // The kind of message: a coloured disc with i, ! or X, or ? for a question
            Color color = SELDAVIKColors.SELDAVIKBlue3;
            string sign = "i";
            if (mType == ErrorMessageType.Warning)
            {
                color = SELDAVIKColors.SELDAVIKYellowIntensive;
                sign = "!";
            }
            if (mType == ErrorMessageType.Error)
            {
                color = SELDAVIKColors.SELDAVIKRedIntensive;
                sign = "X";
            }
            if (mAskQuestion)
                sign = "?";
            using (SolidBrush brush = new SolidBrush(color))
                g.FillEllipse(brush, 18, 90, 48, 48);
            StringFormat centered = new StringFormat();
            centered.Alignment = StringAlignment.Center;
            centered.LineAlignment = StringAlignment.Center;
            g.DrawString(sign, new Font(Resources.GuiFontName, 24f, FontStyle.Bold), Brushes.White, new RectangleF(18, 90, 48, 48), centered);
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
            _backSurface.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ErrorMessageFormMessageLabel = new Label();
            ErrorMessageFormAutoOffLabel = new Label();
            AutoOffTimer = new Timer(components);
            marker1 = new Marker();
            SuspendLayout();
            // 
            // ErrorMessageFormMessageLabel
            // 
            ErrorMessageFormMessageLabel.BackColor = Color.Transparent;
            ErrorMessageFormMessageLabel.Font = new Font(Resources.GuiFontName, 20.25F);
            ErrorMessageFormMessageLabel.ForeColor = SELDAVIKColors.SELDAVIKBlue1;
            ErrorMessageFormMessageLabel.Location = new Point(80, 82);
            ErrorMessageFormMessageLabel.Name = "ErrorMessageFormMessageLabel";
            ErrorMessageFormMessageLabel.Size = new Size(582, 280);
            // 
            // ErrorMessageFormAutoOffLabel
            // 
            ErrorMessageFormAutoOffLabel.BackColor = Color.Transparent;
            ErrorMessageFormAutoOffLabel.Font = new Font(Resources.GuiFontName, 14.25F);
            ErrorMessageFormAutoOffLabel.ForeColor = SELDAVIKColors.SELDAVIKGray2;
            ErrorMessageFormAutoOffLabel.Location = new Point(80, 380);
            ErrorMessageFormAutoOffLabel.Name = "ErrorMessageFormAutoOffLabel";
            ErrorMessageFormAutoOffLabel.Size = new Size(582, 30);
            // 
            // AutoOffTimer
            // 
            AutoOffTimer.Interval = 1000;
            AutoOffTimer.Tick += new EventHandler(AutoOffTimer_Tick);
            // 
            // marker1
            // 
            marker1.FocusColor = SELDAVIKColors.SELDAVIKBlue1;
            marker1.Location = new Point(591, 444);
            marker1.MarkerSize = 1;
            marker1.Name = "marker1";
            marker1.Size = new Size(68, 69);
            marker1.Steps = 15;
            // 
            // ErrorMessageForm
            // 
            ClientSize = new Size(680, 440);
            Controls.Add(ErrorMessageFormMessageLabel);
            Controls.Add(ErrorMessageFormAutoOffLabel);
            Controls.Add(marker1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "ErrorMessageForm";
            Shown += new EventHandler(EmbeddedFormPattern_Shown);
            ResumeLayout(false);
        }
    }
}
