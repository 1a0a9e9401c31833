/*
 * Shows and edits a device's serial settings: baud rate, parity and stop bits. UpdateContent reads
 * them once with the "BDR?" query over the controller's TCP client and selects matching entries in
 * three drop-down lists. It then snapshots the selected indexes, and every selection change
 * compares against that snapshot to enable Save (F3). Saving sends all three values as one "BDR"
 * command. A 500 ms timer polls "RS2?" and rewrites a status label only when the answer flips, and
 * leaving via F1, F4 or a completed save turns that timer off first. The static background is
 * painted once into a buffered surface that OnPaint copies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QUADELIA
{
    public class RS232Settings : Form, IEmbeddedForm
    {
        IEmbeddedFormController mEmbeddedFormController;
        private BufferedGraphicsContext _backSurfaceContext; 
        private BufferedGraphics _backSurface;
        private string _formTitle;
        /// <summary>
        /// -1 means no poll has run yet, so the first tick always writes the label whichever answer
        /// arrives; afterwards it holds 1 (detected) or 0 (not detected).
        /// </summary>
        private int DetectedRS232AdapterState = -1;
        /// <summary>
        /// Stays false until UpdateContent has filled the lists from the device, so the
        /// SelectedIndexChanged events raised by that filling are not taken as user edits.
        /// </summary>
        private bool RecognizingChangesActivated;
        /// <summary>
        /// Index snapshot from GetCurrentSaveCondition taken right after loading;
        /// RS232SettingsChanged compares against it.
        /// </summary>
        private string SaveConditionWhenStarted = "";
        /// <summary>
        /// Drives both the F3 enabled state and whether F1/F4 ask before discarding.
        /// </summary>
        private bool AnySettingHasBeenChanged;
        /// <summary>
        /// Makes the device read run once per instance, so later UpdateContent calls refresh rights
        /// and buttons without overwriting pending selections.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated;
        private bool HasAdminRights;

        private IContainer components;
        private Marker marker1;
        private Label RS232SettingsDescriptionLabel;
        private ComboBox RS232SettingsStopBitsComboBox;
        private ComboBox RS232SettingsBaudRateComboBox;
        private ComboBox RS232SettingsParityComboBox;
        private Label RS232SettingsParityLabel;
        private Label RS232SettingsStopBitsLabel;
        private Label RS232SettingsBaudRateLabel;
        private Label RS232SettingsUSBRS232AdapterDetectedLabel;
        private Panel RS232SettingsCOMAdapterDetectedPanel;
        private Timer RS232SettingsCOMAdapterCheckTimer;

        /// <summary>
        /// Order matters: InitializeComponent sets the 680x440 client size used for the back
        /// buffer, and _formTitle must exist before DrawBackground draws it.
        /// </summary>
        public RS232Settings(IEmbeddedFormController formController)
        {
            InitializeComponent();
            mEmbeddedFormController = formController;
            _formTitle = Translator.GetTranslation("RS232SettingsTitle", "RS-232 Settings");
            // A non-top-level form can be hosted as a child control by the controller.
            TopLevel = false;

            // Prepare the back surface holding the static background
            _backSurfaceContext = BufferedGraphicsManager.Current;
            // The buffer takes the client size at construction time; it is not reallocated here.
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);
            // With Opaque the background is not erased before OnPaint, which covers the whole area
            // by rendering the buffer.
            this.SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);

            Translator.TranslateControl(this);
            ((IEmbeddedForm)this).UpdateContent();
        }

        //Code for navigation buttons in IEmbeddedForm
        #region

        void IEmbeddedForm.F1()
        {
            // Abort settings discussion
            if (AnySettingHasBeenChanged == false)
            {
                RS232SettingsCOMAdapterCheckTimer.Enabled = false;
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }
            else
            {
                // The dialog result is fetched afterwards through GetLastDialogResult; any answer
                // but Yes keeps the page open with the timer running.
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(
                    QUADELIA.Properties.Resources.RS232_48px,
                    _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    RS232SettingsCOMAdapterCheckTimer.Enabled = false;
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
        }

        /// <summary>
        /// No action; InitNavigationButtons also disables this button.
        /// </summary>
        void IEmbeddedForm.F2()
        {
        }

        /// <summary>
        /// Same flow as F1, but hides this page instead of returning to Measvals.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            if (AnySettingHasBeenChanged == false)
            {
                RS232SettingsCOMAdapterCheckTimer.Enabled = false;
                mEmbeddedFormController.HideEmbeddedForm();
            }
            else
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(
                    QUADELIA.Properties.Resources.RS232_48px,
                    _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    RS232SettingsCOMAdapterCheckTimer.Enabled = false;
                    mEmbeddedFormController.HideEmbeddedForm();
                }
            }
        }

        void IEmbeddedForm.F3()
        {
            // F3 is only enabled while a change exists, so this stops a save of unchanged values.
            if (mEmbeddedFormController.GetButtonF3().Enabled == false)
            {
                return;
            }
            SaveSettings();
        }

        #endregion

        void IEmbeddedForm.UpdateContent()
        {
            // Rights and buttons are refreshed on every call, even after the one-time load below.
            HasAdminRights = CommunicationManager.HasAdminRights();

            InitNavigationButtons();
            // The lists start disabled in the designer; only admin rights make them editable.
            RS232SettingsBaudRateComboBox.Enabled = HasAdminRights;
            RS232SettingsParityComboBox.Enabled = HasAdminRights;
            RS232SettingsStopBitsComboBox.Enabled = HasAdminRights;

            if (contentHasAlreadyBeenUpdated == true)
            {
                return;
            }

            // Now we can get and show the current serial configuration from the device
            string rS232Config = mEmbeddedFormController.GetTCPClient().WriteLine("BDR?");
            
            // A valid reply has four comma-separated fields: baud text, parity index, stop bits
            // text, and a fourth that is not read. For example "19200,2,1,…" selects baud index 6,
            // Even and stop bits index 0. Any other field count leaves the lists at -1.
            string[] rS232ConfigArray = rS232Config.Split(',');

            if (rS232ConfigArray.Length == 4)
            {
                // Find index of BaudRate selection item
                for (int i = 0; i < RS232SettingsBaudRateComboBox.Items.Count; i++)
                {
                    // Exact text match; a baud rate not in the list leaves the selection at -1.
                    if (RS232SettingsBaudRateComboBox.Items[i].ToString()  == rS232ConfigArray[0])
                    {
                        RS232SettingsBaudRateComboBox.SelectedIndex = i;
                        break;
                    }
                }

                // The parity is transferred as selection index
                RS232SettingsParityComboBox.SelectedIndex = Int32.Parse(rS232ConfigArray[1]);

                // Find index of StopBits selection item
                for (int i = 0; i < RS232SettingsStopBitsComboBox.Items.Count; i++)
                {
                    if (RS232SettingsStopBitsComboBox.Items[i].ToString() == rS232ConfigArray[2])
                    {
                        RS232SettingsStopBitsComboBox.SelectedIndex = i;
                        break;
                    }
                }
            }

            // Start timer which checks for a connected RS-232 adapter
            RS232SettingsCOMAdapterCheckTimer.Enabled = true;

            // These flags are set only after the lists are filled, so the snapshot below reflects
            // device values, not edits.
            contentHasAlreadyBeenUpdated = true;
            AnySettingHasBeenChanged = false;

            // now we are ready and we can start to recognizing settings changes
            RecognizingChangesActivated = true;
            // First memoryze the active save condition and compare this with changes later
            SaveConditionWhenStarted = GetCurrentSaveCondition();
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        /// <summary>
        /// F3's enabled state mirrors AnySettingHasBeenChanged so re-entering the page keeps Save
        /// available for pending edits.
        /// </summary>
        private void InitNavigationButtons()
        {
            // F1 - Measvals
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("RS232SettingsF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = QUADELIA.Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;
            // F2 - empty
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("RS232SettingsF2", "");
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;
            // F3 - save all settings
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("RS232SettingsF3", "Save");
            mEmbeddedFormController.GetButtonF3().Image = QUADELIA.Properties.Resources.SaveChannelSettings_32px;
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            // F4
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("RS232SettingsF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = QUADELIA.Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;
        }

        private void SaveSettings()
        {
            // Rights are queried again at save time rather than taken from the cached
            // HasAdminRights.
            bool retValue = CommunicationManager.HasAdminRights();
            if (retValue == false)
            {
                // We don't have admin rights -> ask user if he wants to login?
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(
                    QUADELIA.Properties.Resources.RS232_48px,
                    _formTitle);
                DialogResult dr = mEmbeddedFormController.GetLastDialogResult();
                if (dr == DialogResult.Yes)
                {
                    // Yes, the user want to login, so let's show the Login Form.
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
                    // Nothing is sent; the current selections stay on this form instance.
                    return;
                }
                else if (dr == DialogResult.No)
                {
                    // The user don't want to login, so we can abort here.
                    RS232SettingsCOMAdapterCheckTimer.Enabled = false;
                    mEmbeddedFormController.HideEmbeddedForm();
                    // Any dialog result other than Yes or No falls through and does nothing.
                    return;
                }
            }
            else
            {
                // Save all local values of all changed settings objects
                if (RS232SettingsBaudRateComboBox.SelectedIndex < 0 || RS232SettingsStopBitsComboBox.SelectedIndex < 0)
                {
                    return;
                }
                TCPClient tcpClient = mEmbeddedFormController.GetTCPClient();
                // Example: 19200 baud, Even, 2 stop bits gives "BDR19200,2,2". The reply is not
                // examined.
                tcpClient.WriteLine("BDR" + RS232SettingsBaudRateComboBox.Items[RS232SettingsBaudRateComboBox.SelectedIndex].ToString() +
                                    ","  + RS232SettingsParityComboBox.SelectedIndex.ToString() +
                                    "," + RS232SettingsStopBitsComboBox.Items[RS232SettingsStopBitsComboBox.SelectedIndex].ToString());

                // Finally Abort configuration session
                RS232SettingsCOMAdapterCheckTimer.Enabled = false;
                mEmbeddedFormController.HideEmbeddedForm();
            }
        }

        /// <summary>
        /// Runs once into the back surface; the title starts at x 55, right of the 48 px icon drawn
        /// at (6, 10).
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            //Draw background image
            g.DrawImage(QUADELIA.Properties.Resources.QUADELIA_FollowUpPage_wp,
                this.ClientRectangle,  // dest rect
                0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height,
                GraphicsUnit.Pixel);
            g.DrawImage(QUADELIA.Properties.Resources.RS232_48px, 6, 10);
            g.DrawString(_formTitle, new Font(QUADELIA.Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only the prebuilt buffer is copied; the base handler is not called.
            _backSurface.Render(e.Graphics);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The back surface is released before the base form disposes.
            _backSurface.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Wired to both Enter and MouseEnter of the three lists, so the marker follows keyboard
        /// focus and the mouse pointer.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl((Control)sender);
        }
        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            // Initial marker and focus go to the baud rate list when the form is first shown.
            marker1.MarkControl(RS232SettingsBaudRateComboBox);
            RS232SettingsBaudRateComboBox.Focus();
        }

        private void RS232SettingsChanged(object sender, EventArgs e)
        {
            // RecognizingChangesActivated is true when in general form is ready and we can start recognize changes
            if (RecognizingChangesActivated == true)
            {
                // Changing a value and changing it back restores the snapshot string, which
                // disables Save again.
                AnySettingHasBeenChanged = (SaveConditionWhenStarted != GetCurrentSaveCondition());
                mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            }
            // The marker moves to the changed list even while change tracking is still off.
            marker1.MarkControl(sender as Control);
        }

        private string GetCurrentSaveCondition()
        {
            string currentSettings = "";

            // Concatenates the three indexes with no separator, e.g. baud 5, parity 0, stop bits 1
            // give "501". For selected entries each index is a single digit, so each combination
            // yields a distinct string.
            currentSettings = currentSettings + RS232SettingsBaudRateComboBox.SelectedIndex +
                                                RS232SettingsParityComboBox.SelectedIndex +
                                                RS232SettingsStopBitsComboBox.SelectedIndex;
            return currentSettings;
        }

        private void RS232SettingsCOMAdapterCheckTimer_Tick(object sender, EventArgs e)
        {
            // Check if connected and update for next time
            string response = mEmbeddedFormController.GetTCPClient().WriteLine("RS2?");
            // Only the exact reply "1" counts as detected; any other reply, including an empty
            // one, counts as not detected.
            if (response == "1")
            {
                // The label is rewritten only when the state differs from the previous tick.
                if (DetectedRS232AdapterState != 1)
                {
                    RS232SettingsUSBRS232AdapterDetectedLabel.Text = Translator.GetTranslation(
                        "RS232SettingsAdapterDetectedMessage", "USB RS-232 adapter detected.");
                    RS232SettingsUSBRS232AdapterDetectedLabel.ForeColor = SELDAVIKColors.SELDAVIKBlue1;
                    DetectedRS232AdapterState = 1;
                }
            }
            else
            {
                if (DetectedRS232AdapterState != 0)
                {
                    RS232SettingsUSBRS232AdapterDetectedLabel.Text = Translator.GetTranslation(
                        "RS232SettingsNOAdapterDetectedMessage", "USB RS-232 adapter not detected!");
                    RS232SettingsUSBRS232AdapterDetectedLabel.ForeColor = SELDAVIKColors.SELDAVIKRed;
                    DetectedRS232AdapterState = 0;
                }
            }
        }

        /// <summary>
        /// Designer layout. The fixed item lists are the texts the device reply is matched against,
        /// the lists start disabled, the adapter panel is hidden, and the 500 ms timer is created
        /// but not started until UpdateContent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.RS232SettingsDescriptionLabel = new Label();
            this.RS232SettingsStopBitsComboBox = new ComboBox();
            this.RS232SettingsBaudRateComboBox = new ComboBox();
            this.RS232SettingsParityComboBox = new ComboBox();
            this.RS232SettingsParityLabel = new Label();
            this.RS232SettingsStopBitsLabel = new Label();
            this.RS232SettingsBaudRateLabel = new Label();
            this.marker1 = new Marker();
            this.RS232SettingsUSBRS232AdapterDetectedLabel = new Label();
            this.RS232SettingsCOMAdapterDetectedPanel = new Panel();
            this.RS232SettingsCOMAdapterCheckTimer = new Timer(this.components);
            this.SuspendLayout();
            // 
            // RS232SettingsDescriptionLabel
            // 
            this.RS232SettingsDescriptionLabel.BackColor = Color.FromArgb(233, 242, 249);
            this.RS232SettingsDescriptionLabel.Font = new Font("Roboto", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RS232SettingsDescriptionLabel.ForeColor = Color.FromArgb(27, 50, 95);
            this.RS232SettingsDescriptionLabel.Location = new Point(18, 84);
            this.RS232SettingsDescriptionLabel.Name = "RS232SettingsDescriptionLabel";
            this.RS232SettingsDescriptionLabel.Size = new Size(644, 59);
            this.RS232SettingsDescriptionLabel.TabIndex = 110;
            this.RS232SettingsDescriptionLabel.Text = "Set baud rate, parity and stop bits of USB RS-232 adapter.";
            // 
            // RS232SettingsStopBitsComboBox
            // 
            this.RS232SettingsStopBitsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.RS232SettingsStopBitsComboBox.Enabled = false;
            this.RS232SettingsStopBitsComboBox.FlatStyle = FlatStyle.Flat;
            this.RS232SettingsStopBitsComboBox.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RS232SettingsStopBitsComboBox.ForeColor = Color.FromArgb(27, 50, 95);
            this.RS232SettingsStopBitsComboBox.FormattingEnabled = true;
            this.RS232SettingsStopBitsComboBox.Items.AddRange(new object[] {
                "1",
                "2"});
            this.RS232SettingsStopBitsComboBox.Location = new Point(354, 259);
            this.RS232SettingsStopBitsComboBox.MaxDropDownItems = 6;
            this.RS232SettingsStopBitsComboBox.Name = "RS232SettingsStopBitsComboBox";
            this.RS232SettingsStopBitsComboBox.Size = new Size(308, 41);
            this.RS232SettingsStopBitsComboBox.TabIndex = 120;
            this.RS232SettingsStopBitsComboBox.SelectedIndexChanged += new EventHandler(this.RS232SettingsChanged);
            this.RS232SettingsStopBitsComboBox.Enter += new EventHandler(this.Control_Enter);
            this.RS232SettingsStopBitsComboBox.MouseEnter += new EventHandler(this.Control_Enter);
            // 
            // RS232SettingsBaudRateComboBox
            // 
            this.RS232SettingsBaudRateComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.RS232SettingsBaudRateComboBox.Enabled = false;
            this.RS232SettingsBaudRateComboBox.FlatStyle = FlatStyle.Flat;
            this.RS232SettingsBaudRateComboBox.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RS232SettingsBaudRateComboBox.ForeColor = Color.FromArgb(27, 50, 95);
            this.RS232SettingsBaudRateComboBox.FormattingEnabled = true;
            this.RS232SettingsBaudRateComboBox.Items.AddRange(new object[] {
                "300",
                "600",
                "1200",
                "2400",
                "4800",
                "9600",
                "19200",
                "38400",
                "57600",
                "115200"});
            this.RS232SettingsBaudRateComboBox.Location = new Point(354, 159);
            this.RS232SettingsBaudRateComboBox.MaxDropDownItems = 6;
            this.RS232SettingsBaudRateComboBox.Name = "RS232SettingsBaudRateComboBox";
            this.RS232SettingsBaudRateComboBox.Size = new Size(308, 41);
            this.RS232SettingsBaudRateComboBox.TabIndex = 116;
            this.RS232SettingsBaudRateComboBox.SelectedIndexChanged += new EventHandler(this.RS232SettingsChanged);
            this.RS232SettingsBaudRateComboBox.Enter += new EventHandler(this.Control_Enter);
            this.RS232SettingsBaudRateComboBox.MouseEnter += new EventHandler(this.Control_Enter);
            // 
            // RS232SettingsParityComboBox
            // 
            this.RS232SettingsParityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.RS232SettingsParityComboBox.Enabled = false;
            this.RS232SettingsParityComboBox.FlatStyle = FlatStyle.Flat;
            this.RS232SettingsParityComboBox.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RS232SettingsParityComboBox.ForeColor = Color.FromArgb(27, 50, 95);
            this.RS232SettingsParityComboBox.FormattingEnabled = true;
            this.RS232SettingsParityComboBox.Items.AddRange(new object[] {
                "No parity",
                "Odd",
                "Even"});
            this.RS232SettingsParityComboBox.Location = new Point(354, 209);
            this.RS232SettingsParityComboBox.MaxDropDownItems = 6;
            this.RS232SettingsParityComboBox.Name = "RS232SettingsParityComboBox";
            this.RS232SettingsParityComboBox.Size = new Size(308, 41);
            this.RS232SettingsParityComboBox.TabIndex = 118;
            this.RS232SettingsParityComboBox.SelectedIndexChanged += new EventHandler(this.RS232SettingsChanged);
            this.RS232SettingsParityComboBox.Enter += new EventHandler(this.Control_Enter);
            this.RS232SettingsParityComboBox.MouseEnter += new EventHandler(this.Control_Enter);
            // 
            // RS232SettingsParityLabel
            // 
            this.RS232SettingsParityLabel.BackColor = Color.FromArgb(233, 242, 249);
            this.RS232SettingsParityLabel.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RS232SettingsParityLabel.ForeColor = Color.FromArgb(27, 50, 95);
            this.RS232SettingsParityLabel.Location = new Point(18, 209);
            this.RS232SettingsParityLabel.Name = "RS232SettingsParityLabel";
            this.RS232SettingsParityLabel.Size = new Size(330, 41);
            this.RS232SettingsParityLabel.TabIndex = 119;
            this.RS232SettingsParityLabel.Text = "Parity:";
            this.RS232SettingsParityLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // RS232SettingsStopBitsLabel
            // 
            this.RS232SettingsStopBitsLabel.BackColor = Color.FromArgb(233, 242, 249);
            this.RS232SettingsStopBitsLabel.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RS232SettingsStopBitsLabel.ForeColor = Color.FromArgb(27, 50, 95);
            this.RS232SettingsStopBitsLabel.Location = new Point(18, 259);
            this.RS232SettingsStopBitsLabel.Name = "RS232SettingsStopBitsLabel";
            this.RS232SettingsStopBitsLabel.Size = new Size(330, 41);
            this.RS232SettingsStopBitsLabel.TabIndex = 121;
            this.RS232SettingsStopBitsLabel.Text = "Stop bits:";
            this.RS232SettingsStopBitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // RS232SettingsBaudRateLabel
            // 
            this.RS232SettingsBaudRateLabel.BackColor = Color.FromArgb(233, 242, 249);
            this.RS232SettingsBaudRateLabel.Font = new Font("Roboto", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RS232SettingsBaudRateLabel.ForeColor = Color.FromArgb(27, 50, 95);
            this.RS232SettingsBaudRateLabel.Location = new Point(18, 159);
            this.RS232SettingsBaudRateLabel.Name = "RS232SettingsBaudRateLabel";
            this.RS232SettingsBaudRateLabel.Size = new Size(330, 41);
            this.RS232SettingsBaudRateLabel.TabIndex = 117;
            this.RS232SettingsBaudRateLabel.Text = "Baud rate:";
            this.RS232SettingsBaudRateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // marker1
            // 
            this.marker1.FocusColor = Color.FromArgb(27, 50, 95);
            this.marker1.Location = new Point(607, 483);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new Size(76, 44);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            // 
            // RS232SettingsUSBRS232AdapterDetectedLabel
            // 
            this.RS232SettingsUSBRS232AdapterDetectedLabel.BackColor = Color.FromArgb(233, 242, 249);
            this.RS232SettingsUSBRS232AdapterDetectedLabel.Font = new Font("Verdana", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RS232SettingsUSBRS232AdapterDetectedLabel.ForeColor = Color.FromArgb(27, 50, 95);
            this.RS232SettingsUSBRS232AdapterDetectedLabel.Location = new Point(18, 353);
            this.RS232SettingsUSBRS232AdapterDetectedLabel.Name = "RS232SettingsUSBRS232AdapterDetectedLabel";
            this.RS232SettingsUSBRS232AdapterDetectedLabel.Size = new Size(651, 29);
            this.RS232SettingsUSBRS232AdapterDetectedLabel.TabIndex = 122;
            this.RS232SettingsUSBRS232AdapterDetectedLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // RS232SettingsCOMAdapterDetectedPanel
            // 
            this.RS232SettingsCOMAdapterDetectedPanel.BackgroundImage = QUADELIA.Properties.Resources._2006_refresh;
            this.RS232SettingsCOMAdapterDetectedPanel.Location = new Point(536, 404);
            this.RS232SettingsCOMAdapterDetectedPanel.Name = "RS232SettingsCOMAdapterDetectedPanel";
            this.RS232SettingsCOMAdapterDetectedPanel.Size = new Size(24, 24);
            this.RS232SettingsCOMAdapterDetectedPanel.TabIndex = 123;
            this.RS232SettingsCOMAdapterDetectedPanel.Visible = false;
            // 
            // RS232SettingsCOMAdapterCheckTimer
            // 
            this.RS232SettingsCOMAdapterCheckTimer.Interval = 500;
            this.RS232SettingsCOMAdapterCheckTimer.Tick += new EventHandler(this.RS232SettingsCOMAdapterCheckTimer_Tick);
            // 
            // RS232Settings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(680, 440);
            this.Controls.Add(this.RS232SettingsCOMAdapterDetectedPanel);
            this.Controls.Add(this.RS232SettingsUSBRS232AdapterDetectedLabel);
            this.Controls.Add(this.RS232SettingsStopBitsComboBox);
            this.Controls.Add(this.RS232SettingsBaudRateComboBox);
            this.Controls.Add(this.RS232SettingsParityComboBox);
            this.Controls.Add(this.RS232SettingsParityLabel);
            this.Controls.Add(this.RS232SettingsStopBitsLabel);
            this.Controls.Add(this.RS232SettingsBaudRateLabel);
            this.Controls.Add(this.RS232SettingsDescriptionLabel);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "RS232Settings";
            this.Shown += new EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
        }
    }
}
