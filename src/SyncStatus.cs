/*
 * Polls the connected device for its master and slave synchronisation state and shows the result
 * in labels. A WinForms timer sends "SYN?" over the controller's TCP client and maps the
 * comma-separated answer onto labels. The form is embedded (TopLevel false) and is painted from a
 * back buffer that is filled once in the constructor. UpdateContent reassigns the shared F1–F4
 * buttons and restarts the timer on every call, but runs its one-time setup only on the first
 * call. F1 and F4 stop the timer before they hand control back to the controller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    public partial class SyncStatus : Form, IEmbeddedForm
    {
        /// <summary>
        /// Supplies the TCP client, the four function buttons and navigation. It must be assigned
        /// before the constructor calls UpdateContent, which uses it straight away.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController;

        /// <summary>
        /// Set at the end of the first UpdateContent, so later calls stop after the button and
        /// timer setup.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated;
        /// <summary>
        /// Held false while the start-up channel count and save condition are read in
        /// UpdateContent, then set true.
        /// </summary>
        private bool RecognizingChangesActivated;
        private int NumberOfChannels;
        private bool HasAdminRights;

        // Buffered graphics stuff for drawing background
        private BufferedGraphicsContext _backSurfaceContext;  // Creating a Graphics Context
        private BufferedGraphics _backSurface; // Buffered Graphics for faster "onpaint" events.
        /// <summary>
        /// Drawn into the back buffer only by DrawBackground, so it must be translated before that
        /// call.
        /// </summary>
        private String _formTitle;

        /// <summary>
        /// Static, so one value is shared by every SyncStatus instance; F1 and F4 reset it to 0.
        /// </summary>
        private static int test;

        /// <summary>
        /// Captured once, on the first UpdateContent, from GetCurrentSaveCondition.
        /// </summary>
        private String SaveConditionWhenStarted = "";

        /// <summary>
        /// The order matters: InitializeComponent creates the controls and timer, the buffer is
        /// allocated and drawn, the controls are translated, and only then does UpdateContent
        /// configure the buttons and start polling.
        /// </summary>
        public SyncStatus(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController;

            InitializeComponent();

            // Titles
            _formTitle = Translator.GetTranslation("SyncStatusTitle", "Synchronisation Status");

            // Set TopLevel false otherwise no background painting possible
            TopLevel = false;

            // Initialize our Back Buffer.
            _backSurfaceContext = BufferedGraphicsManager.Current; // Graphic Context
            // The background is drawn only in this constructor, so the buffer keeps the client
            // rectangle size from construction (680x440 in the designer).
            _backSurface = _backSurfaceContext.Allocate(CreateGraphics(), ClientRectangle); // Init new buffer the same size as the client rectangle.
            // Set OnPaint to not do its own drawing - as we'll be creating it, and handling it.
            SetStyle(ControlStyles.Opaque, true);
            // Run our "DrawBackground"
            DrawBackground(_backSurface.Graphics);

            // Translate form controls
            Translator.TranslateControl(this);

            // Update content
            ((IEmbeddedForm)this).UpdateContent();
        }

        /// <summary>
        /// Stops polling and resets the shared counter, then asks the controller to bring Measvals
        /// forward if it is already on the stack.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            test = 0;
            SyncStatusTimer.Enabled = false;

            mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
        }

        /// <summary>
        /// No action; UpdateContent disables this button.
        /// </summary>
        void IEmbeddedForm.F2()
        {

        }

        void IEmbeddedForm.F3()
        {
            
        }

        /// <summary>
        /// The timer is stopped before the form is hidden, so no further "SYN?" queries are sent
        /// for it.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            test = 0;
            SyncStatusTimer.Enabled = false;

			mEmbeddedFormController.HideEmbeddedForm();
        }

        /// <summary>
        /// Sets HasAdminRights to true only when the device replies exactly "1" to "RAR?"; any
        /// other reply gives false.
        /// </summary>
        void IEmbeddedForm.UpdateContent()
        {
            // Init variables 
            HasAdminRights = ((mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1")  ? true : false);

            // Update buttons
            // F1
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("SyncStatusF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = QUADELIA.Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            // F2
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("SyncStatusF2", "");
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;

            // F3
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("SyncStatusF3", "");
            mEmbeddedFormController.GetButtonF3().Image = null;
            mEmbeddedFormController.GetButtonF3().Enabled = false;

            // F4
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("SyncStatusF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = QUADELIA.Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            // Resume polling whenever the form is shown again.
            SyncStatusTimer.Enabled = true;

            // Later calls stop here, so the channel count and the save condition keep their first
            // values.
            if (contentHasAlreadyBeenUpdated)
            {
                // Nothing to do here
                return;
            }

            RecognizingChangesActivated = false;
            NumberOfChannels = CommunicationManager.GetChannelCount();
            SaveConditionWhenStarted = GetCurrentSaveCondition();
            RecognizingChangesActivated = true;

            contentHasAlreadyBeenUpdated = true;
            // Puts the marker on the hidden dummy button and focuses it, so no visible control
            // starts out marked or focused.
            marker1.MarkControl(DeviceinformationDummyButton);
            DeviceinformationDummyButton.Focus();
        }

        /// <summary>
        /// Lets the controller reach this form's focus marker.
        /// </summary>
        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }
        
        /// <summary>
        /// Moves the marker to whichever control raised Enter.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl((Control)sender);
        }

        /// <summary>
        /// Clears the marker once the form is first shown.
        /// </summary>
        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(null);
        }

        /// <summary>
        /// Stretches the wallpaper over the client rectangle, then draws the icon at (6,10) and the
        /// white title at (55,10).
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            // Draw background to back surface
            g.DrawImage(QUADELIA.Properties.Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);

            // Draw icon
            g.DrawImage(QUADELIA.Properties.Resources.syncstatus_48px, 6, 10);

            // Draw formtitle and fileinfo
            g.DrawString(_formTitle, new Font(QUADELIA.Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        /// <summary>
        /// With ControlStyles.Opaque set, nothing erases the background first; the prepared buffer
        /// is copied onto the screen.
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

            // The back buffer is released whether or not disposing is true.
            _backSurface.Dispose();

            base.Dispose(disposing);
        }

        #region Recognizing Changes

        /// <summary>
        /// Returns a new empty string, so SaveConditionWhenStarted stays empty.
        /// </summary>
        private String GetCurrentSaveCondition()
        {
            String newCondition = "";

            return newCondition;
        }

        #endregion 
    
        /// <summary>
        /// Field 0 of the answer is the master state, field 1 the slave state, and field 2 is used
        /// only for master state 2. For example, "2,1,37" shows "Synchronisation is running...",
        /// shows the steps labels with "37", and shows "Slave connected.". Every exception is
        /// swallowed. With "3" alone, the master label is updated, then indexing field 1 throws, so
        /// the slave label keeps its previous text.
        /// </summary>
        private void SyncStatusTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                String answer = mEmbeddedFormController.GetTCPClient().WriteLine("SYN?");
                String[] synStatus = answer.Split(',');

                switch (synStatus[0])
                {
                    case "0": SyncStatusMasterConnectorInfoLabel.Text = Translator.GetTranslation("SyncStatusMasterNotConnected", "Master not connected.");
                        SyncStatusStepsUntilSynchronizedLabel.Visible = false; SyncStatusStepsUntilSynchronizedInfoLabel.Visible = false;
                        break;
                    case "1": SyncStatusMasterConnectorInfoLabel.Text = Translator.GetTranslation("SyncStatusMasterConnected", "Master connected.");
                        SyncStatusStepsUntilSynchronizedLabel.Visible = false; SyncStatusStepsUntilSynchronizedInfoLabel.Visible = false;
                        break;
                    case "2": SyncStatusMasterConnectorInfoLabel.Text = Translator.GetTranslation("SyncStatusMasterSynchronizing", "Synchronisation is running...");
                        SyncStatusStepsUntilSynchronizedLabel.Visible = true; SyncStatusStepsUntilSynchronizedInfoLabel.Visible = true;
                        SyncStatusStepsUntilSynchronizedInfoLabel.Text = synStatus[2];
                        break;
                    case "3": SyncStatusMasterConnectorInfoLabel.Text = Translator.GetTranslation("SyncStatusMasterConnectedAndSychron", "Master connected and synchronized.");
                        SyncStatusStepsUntilSynchronizedLabel.Visible = false; SyncStatusStepsUntilSynchronizedInfoLabel.Visible = false;
                        break;
                    case "4": SyncStatusMasterConnectorInfoLabel.Text = Translator.GetTranslation("SyncStatusMasterTimeOutWhilesynchronizing", "Timeout during synchronizing occurred.");
                        SyncStatusStepsUntilSynchronizedLabel.Visible = false; SyncStatusStepsUntilSynchronizedInfoLabel.Visible = false;
                        break;
                    // An unknown master code blanks the master text and hides the steps labels.
                    default: SyncStatusMasterConnectorInfoLabel.Text = ""; SyncStatusStepsUntilSynchronizedLabel.Visible = false;
                        SyncStatusStepsUntilSynchronizedInfoLabel.Visible = false;
                        break;
                }

                // Only "0" and "1" give slave text; any other value blanks the label.
                switch (synStatus[1])
                {
                    case "0": SyncStatusSlaveConnectorInfoLabel.Text = Translator.GetTranslation("SyncStatusSlaveNotConnected", "Slave not connected."); break;
                    case "1": SyncStatusSlaveConnectorInfoLabel.Text = Translator.GetTranslation("SyncStatusSlaveConnected", "Slave connected."); break;
                    default: SyncStatusSlaveConnectorInfoLabel.Text = ""; break;
                }
            }
            catch(Exception)
            {
 
            }
        }
    }
}
