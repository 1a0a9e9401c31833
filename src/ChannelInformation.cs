/*
 * Shows a per-channel status grid on an embedded page. A timer tick selects all channels, sends
 * "XST?" over the controller's TCP client, and paints one icon per status row and channel into an
 * off-screen buffer that OnPaint copies to the screen. UpdateContent sets up the function keys
 * each time the page is shown. On its first call only, it also shifts a cover panel right so that
 * just the existing channel columns are visible. F1 and F4 stop the timer and reset the shared
 * poll counter before leaving the page, and UpdateContent turns the timer back on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QUADELIA.Properties;

namespace QUADELIA
{
    public partial class ChannelInformation : Form,IEmbeddedForm
    {
        /// <summary>
        /// Supplies the TCP client, the F1–F4 buttons and page navigation; it is stored before
        /// InitializeComponent runs in the constructor.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController;
        /// <summary>
        /// Guards the one-time layout in UpdateContent; without it, each reshow would shift the
        /// cover panel right again.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated;
        /// <summary>
        /// Read once from CommunicationManager; it sets both the panel shift and the number of
        /// columns each tick draws, and each tick reads that many entries from the XST? reply.
        /// </summary>
        private int NumberOfChannels;
        /// <summary>
        /// True only when the reply to "RAR?" is exactly "1"; it is refreshed on every
        /// UpdateContent call.
        /// </summary>
        private bool HasAdminRights;

        /// <summary>
        /// Held false while the one-time setup runs, and set true once SaveConditionWhenStarted has
        /// been captured.
        /// </summary>
        private bool RecognizingChangesActivated;
        private bool AnySettingHasBeenChanged;
        private string SaveConditionWhenStarted = "";
        /// <summary>
        /// The back surface is sized to the client rectangle at construction and holds both the
        /// background and the status icons, so icons stay visible between ticks until they are
        /// redrawn.
        /// </summary>
        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private string _formTitle;

        /// <summary>
        /// Static, so every instance shares one count; it grows by one per completed tick and is
        /// zeroed when F1 or F4 leaves the page.
        /// </summary>
        static int successfulPollCount;

        /// <summary>
        /// Stops polling before asking the controller to show the Measvals page, so no XST? queries
        /// are sent while this page is away.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            successfulPollCount = 0;
            ChannelInformationXSTTimer.Enabled = false;
            mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
        }


        void IEmbeddedForm.F2()
        {

        }

        void IEmbeddedForm.F3()
        {
   
        }

        /// <summary>
        /// Same stop-and-reset as F1, then the controller hides this page.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            successfulPollCount = 0;
            ChannelInformationXSTTimer.Enabled = false;
            mEmbeddedFormController.HideEmbeddedForm();
        }

        void IEmbeddedForm.UpdateContent()
        {
            // Sent on every call, before the first-call guard, so the flag follows each reshow.
            HasAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1";

            // F1 and F4 get text, an image and are enabled; F2 and F3 are blanked and disabled,
            // which matches their empty handlers.
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("ChannelInformationF1","Measure");
            mEmbeddedFormController.GetButtonF1().Image = Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("ChannelInformationF2", "");
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("ChannelInformationF3", "");
            mEmbeddedFormController.GetButtonF3().Image = null;
            mEmbeddedFormController.GetButtonF3().Enabled = false;
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("ChannelInformationF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            // Resume polling whenever the form is shown again.
            ChannelInformationXSTTimer.Enabled = true;

            String[] response = mEmbeddedFormController.GetTCPClient().WriteLine("VIN?").Split(',');

            // Everything below runs once per instance.
            if (contentHasAlreadyBeenUpdated) return;
            RecognizingChangesActivated = false;

            // Example: with 4 channels and the labels 34 apart, the panel moves from x 435 to 571.
            // That uncovers the columns for channels 1 to 4 (labels at 438 to 540) while channels
            // 5 and 6 (574, 608) stay hidden. The panel is first in the form's Controls, so it
            // sits above the labels, and the icons are painted under it on the form surface.
            NumberOfChannels = CommunicationManager.GetChannelCount();

            // The panel starts over all six channel columns and is shifted right by one column (34)
            // per channel to uncover them. The column is taken from the labels, which the form's
            // autoscaling (Mono) scales along with the panel.
            ChannelInformationPanel.Location = new Point(ChannelInformationPanel.Location.X + (ChannelInformationChannelNumber2Label.Left - ChannelInformationChannelNumber1Label.Left) * (NumberOfChannels), ChannelInformationPanel.Location.Y);

            SaveConditionWhenStarted = GetCurrentSaveCondition();
            RecognizingChangesActivated = true;


            contentHasAlreadyBeenUpdated = true;

            // Parks the marker on the hidden dummy button and gives that button focus, so no
            // visible control starts out marked.
            marker1.MarkControl(DeviceinformationDummyButton);

            DeviceinformationDummyButton.Focus();

        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        /// <summary>
        /// Order matters: the controller is stored before InitializeComponent, and UpdateContent
        /// runs last because it uses both the controller and the designer controls.
        /// </summary>
        public ChannelInformation(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController;
            InitializeComponent();
            _formTitle = Translator.GetTranslation("ChannelInformationTitle", "Information");

            // Lets the form be hosted as a child control inside another window instead of as its
            // own window.
            TopLevel = false;
            _backSurfaceContext = BufferedGraphicsManager.Current;
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);

            // With Opaque set, the background is not erased before painting, so OnPaint's copy of
            // the buffer is the only thing drawn.
            SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);
            Translator.TranslateControl(this);
            ((IEmbeddedForm)this).UpdateContent();
        }




        /// <summary>
        /// Moves the marker to whichever control raises Enter.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl((Control)sender);
        }

        /// <summary>
        /// Runs after the constructor's UpdateContent call, so the marker placed there on the dummy
        /// button is cleared on first show.
        /// </summary>
        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            this.marker1.MarkControl(null);
        }

        /// <summary>
        /// Draws the wallpaper stretched over the whole client area, then the info icon at (6,10)
        /// and the translated title in white beside it at (55,10).
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            g.DrawImage(Resources.QUADELIA_ChannelInformationPage_wp, this.ClientRectangle, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Resources.Info_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        /// <summary>
        /// Copies the whole back buffer to the screen; base.OnPaint is not called.
        /// </summary>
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
            // The back surface is disposed on both paths, not only when disposing is true.
            _backSurface.Dispose();
            base.Dispose(disposing);
        }

        private string GetCurrentSaveCondition()
        {
            return "";

        }

        /// <summary>
        /// Bits of each channel's XST value pick one icon per row. Rows are 34 pixels apart from y
        /// 171, aligned with the labels from "Filter settled:" down to "Calibration status:".
        /// Columns are 34 apart from x 439, under channel labels 1 to 6.
        /// </summary>
        private void ChannelInformationXSTTimer_Tick(object sender, EventArgs e)
        {

            Image OKImage = Resources.OK1;
            Image StopImage = Resources._2005_stop;
            Image WarningImage = Resources._2024_point_yellow;

            Image ChangedImage = Resources._2006_refresh;
            
            // Same color as the panel and labels, so a cleared cell blends with the page.
            Brush ClearBackgroundBrush = new SolidBrush(Color.FromArgb(233, 242, 249)); 

            try
            {
                int x = 439;
                int y = 171;
                int value = 0;
                // Selects all channels before the query; the loop then treats reply entry c as the
                // value for channel label c+1.
                CommunicationManager.SelectAllChannels();
                String[] response = mEmbeddedFormController.GetTCPClient().WriteLine("XST?").Split(',');



                for (int c = 0; c < this.NumberOfChannels; c++)
                {
                    // A reply with fewer entries than NumberOfChannels, or a non-numeric entry,
                    // throws here and the catch ends the tick. Cells already drawn stay in the
                    // buffer, and Invalidate and the counter increment are skipped.
                    value = Int32.Parse(response[c]);
                    for (int i = 0; i < 7; i++)
                    {
                        // Clears a 24 by 24 cell first, so the previous tick's icon does not show
                        // under the new one.
                        _backSurface.Graphics.FillRectangle(ClearBackgroundBrush, c * 34 + x, i * 34 + y, 24, 24);

                        switch (i)
                        {
                            case 0:
                                // Check order decides overlaps: a value of 0x0280 shows the stop
                                // image because 0x0080 is tested before the 0x0200 bit.
                                if ((value & 0x0001) != 0 || (value & 0x0080) != 0 || (value & 0x0400) != 0)
                                {
                                    _backSurface.Graphics.DrawImage(StopImage, c * 34 + x, i * 34 + y);

                                }
                                else if ((value & 0x0200) != 0)
                                {
                                    _backSurface.Graphics.DrawImage(ChangedImage, c * 34 + x, i * 34 + y);

                                }
                                else
                                {
                                    _backSurface.Graphics.DrawImage(OKImage, c * 34 + x, i * 34 + y);

                                }
                                break;

                            case 1:
                                if ((value & 0x0020) != 0)
                                {
                                    _backSurface.Graphics.DrawImage(StopImage, c * 34 + x, i * 34 + y);

                                }
                                else
                                {
                                    _backSurface.Graphics.DrawImage(OKImage, c * 34 + x, i * 34 + y);

                                }

                                break;

                            case 2:
                                if ((value & 0x0040) != 0)
                                {
                                    _backSurface.Graphics.DrawImage(StopImage, c * 34 + x, i * 34 + y);

                                }
                                else
                                {
                                    _backSurface.Graphics.DrawImage(OKImage, c * 34 + x, i * 34 + y);

                                }
                                break;

                            case 3:
                                if ((value & 0x0010) != 0 || (value & 0x8000) != 0)
                                {
                                    _backSurface.Graphics.DrawImage(StopImage, c * 34 + x, i * 34 + y);

                                }
                                else
                                {
                                    _backSurface.Graphics.DrawImage(OKImage, c * 34 + x, i * 34 + y);

                                }
                                break;

                            case 4:
                                if ((value & 0x0008) != 0)
                                {
                                    _backSurface.Graphics.DrawImage(StopImage, c * 34 + x, i * 34 + y);
                                }
                                else
                                {
                                    _backSurface.Graphics.DrawImage(OKImage, c * 34 + x, i * 34 + y);
                                }
                                break;

                            case 5:
                                // Both bits are required: 0x0800 alone shows OK, while 0x1800
                                // shows stop.
                                if ((value & 0x0800) != 0 && (value & 0x1000) != 0)
                                {
                                    _backSurface.Graphics.DrawImage(StopImage, c * 34 + x, i * 34 + y);
                                }
                                else
                                {
                                    _backSurface.Graphics.DrawImage(OKImage, c * 34 + x, i * 34 + y);
                                }
                                break;

                            case 6:
                                // Three outcomes by precedence: 0x0084 shows the changed image
                                // because 0x0080 is tested first, 0x0006 shows stop, and 0x0004
                                // alone shows the warning image.
                                if ((value & 0x4000) != 0 || (value & 0x0080) != 0 || (value & 0x0100) != 0)
                                {
                                    _backSurface.Graphics.DrawImage(ChangedImage, c * 34 + x, i * 34 + y);
                                }
                                else if ((value & 0x0002) != 0 || (value & 0x0400) != 0)
                                {
                                    _backSurface.Graphics.DrawImage(StopImage, c * 34 + x, i * 34 + y);
                                }
                                else if ((value & 0x0004) != 0)
                                {
                                    _backSurface.Graphics.DrawImage(WarningImage, c * 34 + x, i * 34 + y);
                                }
                                else
                                {
                                    _backSurface.Graphics.DrawImage(OKImage, c * 34 + x, i * 34 + y);

                                }
                                break;
                        }

                    }

                    
                }

                // OnPaint copies this buffer to the screen; Render() to the Graphics taken in the
                // constructor does not reach the embedded page under Mono.
                Invalidate();

                // Counted only after every column has been drawn and the repaint has been
                // requested.
                successfulPollCount++;

            }
            catch (Exception exp)
            {

               

            }
            
        }
    }
}
