using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUADELIA.Properties;

namespace QUADELIA
{
    /// <summary>
    /// Shows per channel whether the device reports a transducer identification (TID), from the
    /// TID bits of XST? that ChannelInformation shows in its TID row, polled by a timer.
    /// </summary>
    public class TID : Form, IEmbeddedForm
    {
        private IEmbeddedFormController mEmbeddedFormController;
        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private string _formTitle;
        private bool contentHasAlreadyBeenUpdated;
        private int NumberOfChannels;
        private Label[] ChannelLabels;
        private Label[] StateLabels;

        private System.ComponentModel.IContainer components;
        private Marker marker1;
        private Label TIDHeaderLabel;
        private Timer TIDXSTTimer;

        void IEmbeddedForm.F1()
        {
            // The poll timer is stopped so the device is not queried while the page is away.
            TIDXSTTimer.Enabled = false;
            mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
        }

        void IEmbeddedForm.F2()
        {
        }

        void IEmbeddedForm.F3()
        {
        }

        void IEmbeddedForm.F4()
        {
            TIDXSTTimer.Enabled = false;
            mEmbeddedFormController.HideEmbeddedForm();
        }

        void IEmbeddedForm.UpdateContent()
        {
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("TIDF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("TIDF2", "");
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("TIDF3", "");
            mEmbeddedFormController.GetButtonF3().Image = null;
            mEmbeddedFormController.GetButtonF3().Enabled = false;
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("TIDF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            if (contentHasAlreadyBeenUpdated) return;
            contentHasAlreadyBeenUpdated = true;

            NumberOfChannels = CommunicationManager.GetChannelCount();
            List<string> channelNames = CommunicationManager.GetAllChannelNames();
            for (int c = 0; c < ChannelLabels.Length; c++)
            {
                ChannelLabels[c].Visible = c < NumberOfChannels;
                StateLabels[c].Visible = c < NumberOfChannels;
                if (c < NumberOfChannels) ChannelLabels[c].Text = (c + 1).ToString() + ": " + channelNames[c];
            }
            RefreshTIDStates();
            TIDXSTTimer.Enabled = true;
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        public TID(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController;
            InitializeComponent();
            _formTitle = Translator.GetTranslation("TIDTitle", "TID");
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
            components = new System.ComponentModel.Container();
            SuspendLayout();
            marker1 = new Marker();
            marker1.FocusColor = Color.FromArgb(27, 50, 95);
            marker1.Location = new Point(591, 444);
            marker1.MarkerSize = 1;
            marker1.Name = "marker1";
            marker1.Size = new Size(68, 69);
            marker1.Steps = 15;
            Controls.Add(marker1);

            TIDHeaderLabel = new Label();
            TIDHeaderLabel.BackColor = Color.FromArgb(233, 242, 249);
            TIDHeaderLabel.Font = new Font("Roboto", 18F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            TIDHeaderLabel.ForeColor = Color.FromArgb(27, 50, 95);
            TIDHeaderLabel.Location = new Point(18, 75);
            TIDHeaderLabel.Name = "TIDHeaderLabel";
            TIDHeaderLabel.Size = new Size(644, 62);
            TIDHeaderLabel.Text = "Transducer identification (TID) per channel:";
            Controls.Add(TIDHeaderLabel);

            ChannelLabels = new Label[6];
            StateLabels = new Label[6];
            for (int c = 0; c < 6; c++)
            {
                ChannelLabels[c] = new Label();
                ChannelLabels[c].Name = "TIDChannel" + (c + 1).ToString() + "Label";
                ChannelLabels[c].Location = new Point(18, 147 + 46 * c);
                ChannelLabels[c].Size = new Size(340, 40);
                ChannelLabels[c].TextAlign = ContentAlignment.MiddleRight;
                StateLabels[c] = new Label();
                StateLabels[c].Name = "TIDState" + (c + 1).ToString() + "Label";
                StateLabels[c].Location = new Point(370, 147 + 46 * c);
                StateLabels[c].Size = new Size(292, 40);
                StateLabels[c].TextAlign = ContentAlignment.MiddleLeft;
                foreach (Label label in new Label[] { ChannelLabels[c], StateLabels[c] })
                {
                    label.BackColor = Color.FromArgb(233, 242, 249);
                    label.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
                    label.ForeColor = Color.FromArgb(27, 50, 95);
                    Controls.Add(label);
                }
            }

            TIDXSTTimer = new Timer(components);
            TIDXSTTimer.Interval = 500;
            TIDXSTTimer.Tick += new EventHandler(TIDXSTTimer_Tick);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(680, 440);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "TID";
            Text = "TID";
            Shown += new EventHandler(EmbeddedFormPattern_Shown);
            ResumeLayout(false);
        }

        private void DrawBackground(Graphics g)
        {
            g.DrawImage(Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Resources.Channel_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Resources.GuiFontName, 26.25F), Brushes.White, new PointF(55, 10));
        }

        private void RefreshTIDStates()
        {
            CommunicationManager.SelectAllChannels();
            string[] response = mEmbeddedFormController.GetTCPClient().WriteLine("XST?").Split(',');
            for (int c = 0; c < NumberOfChannels && c < response.Length; c++)
            {
                int value;
                // A reply that is no status word (e.g. "?") leaves the last shown state.
                if (!int.TryParse(response[c], out value)) return;
                // 0x0800 reports a TID; with 0x1000 as well, ChannelInformation shows its TID row
                // as failed.
                if ((value & 0x0800) == 0)
                    StateLabels[c].Text = Translator.GetTranslation("TIDNotDetected", "No TID");
                else if ((value & 0x1000) != 0)
                    StateLabels[c].Text = Translator.GetTranslation("TIDError", "TID error");
                else
                    StateLabels[c].Text = Translator.GetTranslation("TIDDetected", "TID detected");
            }
        }

        private void TIDXSTTimer_Tick(object sender, EventArgs e)
        {
            RefreshTIDStates();
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(null);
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
    }
}
