/*
 * A logging-settings page that is embedded in a host controller and driven through the F1 to F4
 * keys of the IEmbeddedForm interface. UpdateContent loads the current Logger values into combo
 * boxes and switch buttons once, then takes a text snapshot of those controls. Each control change
 * compares the page against that snapshot to enable or disable Save. F3 writes the values back to
 * Logger and to the ini file, and F1 and F4 leave the page, asking first if there are unsaved
 * edits. Two buttons copy the log file to a removable drive or open it.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using DevComponents.DotNetBar.Controls;

namespace QUADELIA
{
    /// <summary>
    /// Draws its static background once into an off-screen buffer and paints only from that buffer.
    /// </summary>
    public class LoggerSettings
        : Form
        , IEmbeddedForm
    {
        private System.ComponentModel.IContainer components = null;
        private Marker marker1;
        private Label LogfileSettingsMaxFileSizeLabel;
        private ComboBox LogfileSettingsMaxFileSizeComboBox;
        private Label LogfileSettingsmaxEntryLengthLabel;
        private ComboBox LogfileSettingsMaxLengthComboBox;
        private SwitchButton LogfileSettingsActivateLoggingSwitchButton;
        private Label LogfileSettingsActivateLoggingLabel;
        private SwitchButton LogfileSettingsLogErrorsSwitchButton;
        private SwitchButton LogfileSettingsLogDMPSwitchButton;
        private SwitchButton LogfileSettingsLogControlSwitchButton;
        private SwitchButton LogfileSettingsLogTCPSwitchButton;
        private Button LogfileSettingsSaveToUSBStickButton;
        private Button LogfileSettingsViewLogfileButton;
        private Label LogfileSettingsLogErrorsLabel;
        private Label LogfileSettingsLogControlLabel;
        private Label LogfileSettingsLogDMPLabel;
        private Label LogfileSettingsLogTCPLabel;

        #region private vars
        IEmbeddedFormController mEmbeddedFormController;
        System.Drawing.BufferedGraphicsContext _backSurfaceContext;
        System.Drawing.BufferedGraphics _backSurface;
        string _formTitle;
        /// <summary>
        /// Stays false while FillControls sets control values, so AnyContolChanged ignores the
        /// change events those assignments raise.
        /// </summary>
        bool RecognizingChangesActivated;
        /// <summary>
        /// True only while the controls differ from SaveConditionWhenStarted. It enables F3 and
        /// decides whether F1 and F4 show the discard dialog.
        /// </summary>
        bool AnySettingHasBeenChanged;
        /// <summary>
        /// Comma-joined control state captured right after the first fill. Its empty start value is
        /// replaced before change recognition is switched on.
        /// </summary>
        string SaveConditionWhenStarted = "";
        /// <summary>
        /// Makes the fill-and-snapshot part of UpdateContent run only once per instance, so calling
        /// UpdateContent again does not wipe unsaved edits.
        /// </summary>
        bool contentHasAlreadyBeenUpdated;
        #endregion

        #region initialization
        /// <summary>
        /// The back buffer must be allocated before DrawBackground draws into it. UpdateContent
        /// runs last, so the controls already exist and are translated when they are filled.
        /// </summary>
        public LoggerSettings(IEmbeddedFormController formController)
        {
            InitializeComponent();
            mEmbeddedFormController = formController;
            _formTitle = Translator.GetTranslation("LoggerSettingsTitle", "Logfile Settings");
            this.TopLevel = false;
            _backSurfaceContext = System.Drawing.BufferedGraphicsManager.Current;
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);
            // With Opaque set, the form skips its own background erase, and OnPaint's buffer copy
            // is the only thing drawn beneath the child controls.
            this.SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);
            Translator.TranslateControl(this);
            ((IEmbeddedForm)this).UpdateContent();
        }
        #endregion

        #region IEmbeddedForm implementation
        /// <summary>
        /// Returns to the Measvals page directly when nothing changed. Otherwise it returns only if
        /// the discard dialog ends with Yes, and the edits are dropped without being saved.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            if (AnySettingHasBeenChanged == false)
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }
            else
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.Logging_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == System.Windows.Forms.DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
        }
        void IEmbeddedForm.F2()
        {
        }
        /// <summary>
        /// F3 acts only when its button is enabled, which AnyContolChanged and
        /// InitNavigationButtons set from the change flag.
        /// </summary>
        void IEmbeddedForm.F3()
        {
            if (mEmbeddedFormController.GetButtonF3().Enabled == false)
                return;
            // The list holds sizes in MB, and Logger takes bytes. For example, "10" becomes 10 *
            // 1024 * 1024 = 10485760.
            // A list with no item selected keeps its stored value.
            if (LogfileSettingsMaxFileSizeComboBox.SelectedIndex >= 0)
            {
                Logger.MaxFileSize = int.Parse(LogfileSettingsMaxFileSizeComboBox.Items[LogfileSettingsMaxFileSizeComboBox.SelectedIndex].ToString()) * 1024 * 1024;
                IniFile.WriteIniFileValue("Logging", "MaxFileSizeInMB", LogfileSettingsMaxFileSizeComboBox.Items[LogfileSettingsMaxFileSizeComboBox.SelectedIndex].ToString(), mEmbeddedFormController.GetInifile());
            }

            // The entry-length list holds plain counts that go to Logger unscaled, for example
            // "500" becomes 500.
            if (LogfileSettingsMaxLengthComboBox.SelectedIndex >= 0)
            {
                Logger.MaxLogEntrySize = int.Parse(LogfileSettingsMaxLengthComboBox.Items[LogfileSettingsMaxLengthComboBox.SelectedIndex].ToString());
                IniFile.WriteIniFileValue("Logging", "MaxEntryLength", LogfileSettingsMaxLengthComboBox.Items[LogfileSettingsMaxLengthComboBox.SelectedIndex].ToString(), mEmbeddedFormController.GetInifile());
            }

            // Rebuilt from zero by adding each enabled switch's value. For example, TCP and Errors
            // on give 6 + 64 = 70. FillControls later reads TCP back through mask 4 and DMP
            // through mask 1024, both contained in the added 6 and 1536.
            Logger.TypesToLog = 0;
            if (LogfileSettingsLogTCPSwitchButton.Value == true)
                Logger.TypesToLog += 6;
            if (LogfileSettingsLogDMPSwitchButton.Value == true)
                Logger.TypesToLog += 1536;
            if (LogfileSettingsLogErrorsSwitchButton.Value == true)
                Logger.TypesToLog += 64;
            if (LogfileSettingsLogControlSwitchButton.Value == true)
                Logger.TypesToLog += 1;
            IniFile.WriteIniFileValue("Logging", "TypesToLog", Logger.TypesToLog.ToString(), mEmbeddedFormController.GetInifile());

            // The order is end, delete, start, so an active save always begins a fresh log file
            // and removes the previous one, even if logging was already running.
            if (LogfileSettingsActivateLoggingSwitchButton.Value == true)
            {
                Logger.EndLogging();
                Logger.DeleteLogfile();
                Logger.StartLogging();
                IniFile.WriteIniFileValue("Logging", "Active", "YES", mEmbeddedFormController.GetInifile());
                IniFile.WriteIniFileValue("Logging", "LastStartTimeInSystemTicks", DateTime.Now.Ticks.ToString(), mEmbeddedFormController.GetInifile());
            }
            else
            {
                Logger.EndLogging();
                IniFile.WriteIniFileValue("Logging", "Active", "NO", mEmbeddedFormController.GetInifile());
            }
            // The ini writes above run before the page is hidden, so an exception from int.Parse
            // or a write leaves the page open.
            mEmbeddedFormController.HideEmbeddedForm();
        }
        /// <summary>
        /// Same confirmation rule as F1, but it leaves the page with HideEmbeddedForm instead of
        /// opening Measvals.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            if (AnySettingHasBeenChanged == false)
            {
                mEmbeddedFormController.HideEmbeddedForm();
            }
            else
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.Logging_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == System.Windows.Forms.DialogResult.Yes)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                }
            }
        }
        /// <summary>
        /// The navigation buttons are reset on every call, because the host keys are shared. The
        /// fill and snapshot happen only on the first call.
        /// </summary>
        void IEmbeddedForm.UpdateContent()
        {
            InitNavigationButtons();

            if (contentHasAlreadyBeenUpdated)
                return;
            contentHasAlreadyBeenUpdated = true;

            // Setting SelectedIndex and Value in FillControls raises the wired change events, and
            // this guard keeps those from counting as user edits.
            RecognizingChangesActivated = false;
            AnySettingHasBeenChanged = false;

            FillControls();
            ShowControls();

            RecognizingChangesActivated = true;
            // The snapshot is taken after the fill, so the loaded values count as unchanged and
            // Save starts disabled.
            SaveConditionWhenStarted = GetCurrentSaveCondition();
        }
        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }
        #endregion

        #region private tasks

        /// <summary>
        /// F2 is blanked and disabled. F3 mirrors AnySettingHasBeenChanged, so it is enabled on
        /// re-entry only if edits are pending.
        /// </summary>
        private void InitNavigationButtons()
        {
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("LoggerSettingsF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("LoggerSettingsF2", "");
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("LoggerSettingsF3", "Save");
            mEmbeddedFormController.GetButtonF3().Image = Properties.Resources.SaveChannelSettings_32px;
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("LoggerSettingsF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;
        }

        /// <summary>
        /// Without admin rights every input and both action buttons are disabled, so the page
        /// becomes read-only. The values are still filled and shown.
        /// </summary>
        private void ShowControls()
        {
            Boolean hasAdminRights = CommunicationManager.HasAdminRights();
            this.SuspendLayout();
            LogfileSettingsActivateLoggingSwitchButton.Enabled = hasAdminRights;
            LogfileSettingsLogErrorsSwitchButton.Enabled = hasAdminRights;
            LogfileSettingsLogControlSwitchButton.Enabled = hasAdminRights;
            LogfileSettingsLogDMPSwitchButton.Enabled = hasAdminRights;
            LogfileSettingsLogTCPSwitchButton.Enabled = hasAdminRights;
            LogfileSettingsSaveToUSBStickButton.Enabled = hasAdminRights;
            LogfileSettingsViewLogfileButton.Enabled = hasAdminRights;
            LogfileSettingsMaxFileSizeComboBox.Enabled = hasAdminRights;
            LogfileSettingsMaxLengthComboBox.Enabled = hasAdminRights;
            this.ResumeLayout();
        }

        /// <summary>
        /// Maps the byte size back to a list position: 1048576 (1 MB) selects index 0 and 10485760
        /// (10 MB) selects index 1. Any other size leaves the selection unchanged.
        /// </summary>
        private void FillControls()
        {
            if (Logger.MaxFileSize == 1048576)
                LogfileSettingsMaxFileSizeComboBox.SelectedIndex = 0;
            if (Logger.MaxFileSize == 10485760)
                LogfileSettingsMaxFileSizeComboBox.SelectedIndex = 1;
            if (Logger.MaxFileSize == 104857600)
                LogfileSettingsMaxFileSizeComboBox.SelectedIndex = LogfileSettingsMaxFileSizeComboBox.FindStringExact("100");

            // FindStringExact returns -1 when no item matches the current length, which leaves the
            // list with no selection. F3 then skips that setting.
            LogfileSettingsMaxLengthComboBox.SelectedIndex = LogfileSettingsMaxLengthComboBox.FindStringExact(Logger.MaxLogEntrySize.ToString());

            LogfileSettingsActivateLoggingSwitchButton.Value = Logger.IsLogging;
            LogfileSettingsLogErrorsSwitchButton.Value = ((Logger.TypesToLog & 64) != 0) ? true : false;
            LogfileSettingsLogControlSwitchButton.Value = ((Logger.TypesToLog & 1) != 0) ? true : false;
            LogfileSettingsLogDMPSwitchButton.Value = ((Logger.TypesToLog & 1024) != 0) ? true : false;
            LogfileSettingsLogTCPSwitchButton.Value = ((Logger.TypesToLog & 4) != 0) ? true : false;
        }

        /// <summary>
        /// Draws the wallpaper stretched to the client area, the icon, and the translated title
        /// into the buffer passed in.
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            g.DrawImage(Properties.Resources.QUADELIA_FollowUpPage_wp, this.ClientRectangle, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Properties.Resources.Logging_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        #endregion

        #region overrides

        /// <summary>
        /// Copies the prebuilt buffer instead of redrawing, so the background is drawn only once,
        /// in the constructor.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            _backSurface.Render(e.Graphics);
        }

        /// <summary>
        /// The back buffer is disposed regardless of the disposing flag, after the designer
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            _backSurface.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region events
        /// <summary>
        /// Copies the log file into a folder named after the device and its serial number on a
        /// removable drive, and reports the outcome through an embedded message form.
        /// </summary>
        private void LogfileSettingsSaveToUSBStickButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With no log file there is nothing to copy, so an information message is shown
                // and no drive is checked.
                if (System.IO.File.Exists(@"D:\SELDAVIK_QUADELIA\Logfile\QUADELIA_CommandLog.txt") == false)
                {
                    ErrorMessageForm MsgForm = new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Information,
                            Properties.Resources.Logging_48px, _formTitle,
                            Translator.GetTranslation("LoggerSettingsLogfileToSaveToStickWasNotFound", "There is no logfile to copy to stick yet!"),
                            false, false, false, true);
                    mEmbeddedFormController.ShowEmbeddedForm(MsgForm);
                    return;
                }

                // The first ready removable drive with enough free space receives the copy and ends
                // the method. A drive that is too small shows a warning and the loop moves on. If no
                // drive succeeds, the error after the loop is shown as well.
                foreach (System.IO.DriveInfo drive in System.IO.DriveInfo.GetDrives())
                {
                    if (drive.DriveType == System.IO.DriveType.Removable && drive.IsReady)
                    {
                        long freeSpaceInStick = drive.TotalFreeSpace;
                        System.IO.FileInfo logFile = new System.IO.FileInfo(@"D:\SELDAVIK_QUADELIA\Logfile\QUADELIA_CommandLog.txt");
                        // The test is strictly less than, so a drive whose free space exactly
                        // equals the file length gets the warning.
                        if (logFile.Length < freeSpaceInStick)
                        {
                            // Quotes are removed from the device name, and the combined
                            // "name(serial)" text is passed through MakeFilenameValid before being
                            // joined to the drive root.
                            string deviceName = CommunicationManager.GetDeviceName().Replace("\"", "");
                            string serialnumber = CommunicationManager.GetSerialNumber();
                            string DirName = FormatTools.MakeFilenameValid(deviceName + "(" + serialnumber + ")");
                            DirName = drive.RootDirectory.FullName + DirName;
                            System.IO.Directory.CreateDirectory(DirName);   // If directory already exists, CreateDirectory does not raise Exception 
                            // The overwrite flag lets a repeated copy replace the file that an
                            // earlier copy left in the same folder.
                            System.IO.File.Copy(@"D:\SELDAVIK_QUADELIA\Logfile\QUADELIA_CommandLog.txt", DirName + "\\" + System.IO.Path.GetFileName(@"D:\SELDAVIK_QUADELIA\Logfile\QUADELIA_CommandLog.txt"), true);
                            ErrorMessageForm MsgForm = new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Information,
                                    Properties.Resources.Logging_48px, _formTitle,
                                    Translator.GetTranslation("LoggerSettingsUSBFileCopied", "Logfile has been copied to USB stick!"),
                                    false, false, false, true);
                            mEmbeddedFormController.ShowEmbeddedForm(MsgForm);
                            return;
                        }
                        else
                        {
                            ErrorMessageForm MsgForm = new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning,
                                    Properties.Resources.Logging_48px, _formTitle,
                                    Translator.GetTranslation("LoggerSettingsNoSpaceOnStick", "Not enough free space on USB stick available to copy logfile!"),
                                    false, false, false, true);
                            mEmbeddedFormController.ShowEmbeddedForm(MsgForm);
                        }
                    }

                }
                // This point is reached only if no ready removable drive accepted the copy, so it
                // also follows any "not enough space" warnings shown in the loop.
                ErrorMessageForm MsgForm1 = new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error,
                        Properties.Resources.Logging_48px, _formTitle,
                        Translator.GetTranslation("LoggerSettingsNoStickFound", "Please insert USB stick and try again to copy the logfile!"),
                        false, false, false, true);
                mEmbeddedFormController.ShowEmbeddedForm(MsgForm1);
            }
            catch (Exception)
            {
                // Any exception during drive enumeration, folder creation or copying ends here
                // with one generic error message.
                ErrorMessageForm MsgForm = new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error,
                        Properties.Resources.Logging_48px, _formTitle,
                        Translator.GetTranslation("LoggerSettingsUndefinedError", "Could not copy logfile to USB stick. Please insert an USB stick with a valid file system and do not remove it during copy operation!"),
                        false, false, false, true);
                mEmbeddedFormController.ShowEmbeddedForm(MsgForm);
            }
        }

        private void LogfileSettingsViewLogfileButton_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(@"D:\SELDAVIK_QUADELIA\Logfile\QUADELIA_CommandLog.txt") == false)  // no logfile there to view currently
            {
                ErrorMessageForm MsgForm = new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Information,
                        Properties.Resources.Logging_48px, _formTitle,
                        Translator.GetTranslation("LoggerSettingsViewLogfileNoLogfileYet", "There is no logfile to view! Activate logging to generate a logfile!"),
                        false, false, false, true);
                mEmbeddedFormController.ShowEmbeddedForm(MsgForm);
                return;
            }
            // Process.Start opens the file with the program the system associates with its file
            // type.
            System.Diagnostics.Process.Start(@"D:\SELDAVIK_QUADELIA\Logfile\QUADELIA_CommandLog.txt");
        }

        /// <summary>
        /// Wired to both Enter and MouseEnter, so keyboard focus and mouse hover move the marker
        /// the same way.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl((Control)sender);
        }

        /// <summary>
        /// On first show the marker and focus start on the logging switch.
        /// </summary>
        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(LogfileSettingsActivateLoggingSwitchButton);
            LogfileSettingsActivateLoggingSwitchButton.Focus();
        }

        /// <summary>
        /// Joins both selected indexes and the five switch values in a fixed order, for example
        /// "1,3,True,False,True,True,False". Reordering these parts would not break the comparison,
        /// since the snapshot and every later call use this same method.
        /// </summary>
        private string GetCurrentSaveCondition()
        {
            string currentSaveCondition =
                LogfileSettingsMaxFileSizeComboBox.SelectedIndex + "," +
                LogfileSettingsMaxLengthComboBox.SelectedIndex + "," +
                LogfileSettingsActivateLoggingSwitchButton.Value + "," +
                LogfileSettingsLogErrorsSwitchButton.Value + "," +
                LogfileSettingsLogDMPSwitchButton.Value + "," +
                LogfileSettingsLogControlSwitchButton.Value + "," +
                LogfileSettingsLogTCPSwitchButton.Value;
            return currentSaveCondition;
        }
        /// <summary>
        /// Compares against the snapshot instead of only setting a flag, so returning every control
        /// to its loaded value disables Save again.
        /// </summary>
        private void AnyContolChanged(object sender, EventArgs e)
        {
            if (RecognizingChangesActivated == false)
                return;
            AnySettingHasBeenChanged = SaveConditionWhenStarted != GetCurrentSaveCondition();
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Every combo box and switch sends its change event to AnyContolChanged, and every input
        /// also sends Enter and MouseEnter to Control_Enter.
        /// </summary>
        private void InitializeComponent()
        {
            this.marker1 = new Marker();
            this.LogfileSettingsMaxFileSizeLabel = new System.Windows.Forms.Label();
            this.LogfileSettingsMaxFileSizeComboBox = new System.Windows.Forms.ComboBox();
            this.LogfileSettingsmaxEntryLengthLabel = new System.Windows.Forms.Label();
            this.LogfileSettingsMaxLengthComboBox = new System.Windows.Forms.ComboBox();
            this.LogfileSettingsActivateLoggingSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.LogfileSettingsActivateLoggingLabel = new System.Windows.Forms.Label();
            this.LogfileSettingsLogErrorsSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.LogfileSettingsLogDMPSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.LogfileSettingsLogControlSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.LogfileSettingsLogTCPSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.LogfileSettingsSaveToUSBStickButton = new System.Windows.Forms.Button();
            this.LogfileSettingsViewLogfileButton = new System.Windows.Forms.Button();
            this.LogfileSettingsLogErrorsLabel = new System.Windows.Forms.Label();
            this.LogfileSettingsLogControlLabel = new System.Windows.Forms.Label();
            this.LogfileSettingsLogDMPLabel = new System.Windows.Forms.Label();
            this.LogfileSettingsLogTCPLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.Location = new System.Drawing.Point(676, 478);
            this.marker1.MarkerSize = 2;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(56, 45);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            // 
            // LogfileSettingsMaxFileSizeLabel
            // 
            this.LogfileSettingsMaxFileSizeLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.LogfileSettingsMaxFileSizeLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsMaxFileSizeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsMaxFileSizeLabel.Location = new System.Drawing.Point(18, 70);
            this.LogfileSettingsMaxFileSizeLabel.Name = "LogfileSettingsMaxFileSizeLabel";
            this.LogfileSettingsMaxFileSizeLabel.Size = new System.Drawing.Size(348, 41);
            this.LogfileSettingsMaxFileSizeLabel.TabIndex = 74;
            this.LogfileSettingsMaxFileSizeLabel.Text = "Maximum file size (MB):";
            this.LogfileSettingsMaxFileSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LogfileSettingsMaxFileSizeComboBox
            // 
            this.LogfileSettingsMaxFileSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LogfileSettingsMaxFileSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LogfileSettingsMaxFileSizeComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsMaxFileSizeComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsMaxFileSizeComboBox.FormattingEnabled = true;
            this.LogfileSettingsMaxFileSizeComboBox.Items.AddRange(new object[] {
            "1",
            "10"});
            this.LogfileSettingsMaxFileSizeComboBox.Location = new System.Drawing.Point(372, 70);
            this.LogfileSettingsMaxFileSizeComboBox.Name = "LogfileSettingsMaxFileSizeComboBox";
            this.LogfileSettingsMaxFileSizeComboBox.Size = new System.Drawing.Size(290, 41);
            this.LogfileSettingsMaxFileSizeComboBox.TabIndex = 73;
            this.LogfileSettingsMaxFileSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.AnyContolChanged);
            this.LogfileSettingsMaxFileSizeComboBox.Enter += new System.EventHandler(this.Control_Enter);
            this.LogfileSettingsMaxFileSizeComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LogfileSettingsmaxEntryLengthLabel
            // 
            this.LogfileSettingsmaxEntryLengthLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.LogfileSettingsmaxEntryLengthLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsmaxEntryLengthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsmaxEntryLengthLabel.Location = new System.Drawing.Point(18, 128);
            this.LogfileSettingsmaxEntryLengthLabel.Name = "LogfileSettingsmaxEntryLengthLabel";
            this.LogfileSettingsmaxEntryLengthLabel.Size = new System.Drawing.Size(348, 41);
            this.LogfileSettingsmaxEntryLengthLabel.TabIndex = 75;
            this.LogfileSettingsmaxEntryLengthLabel.Text = "Maximum line length:";
            this.LogfileSettingsmaxEntryLengthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LogfileSettingsMaxLengthComboBox
            // 
            this.LogfileSettingsMaxLengthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LogfileSettingsMaxLengthComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LogfileSettingsMaxLengthComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsMaxLengthComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsMaxLengthComboBox.FormattingEnabled = true;
            this.LogfileSettingsMaxLengthComboBox.Items.AddRange(new object[] {
            "40",
            "80",
            "120",
            "160",
            "200",
            "400",
            "500",
            "1000",
            "2000",
            "4000",
            "8000"});
            this.LogfileSettingsMaxLengthComboBox.Location = new System.Drawing.Point(372, 128);
            this.LogfileSettingsMaxLengthComboBox.MaxDropDownItems = 7;
            this.LogfileSettingsMaxLengthComboBox.Name = "LogfileSettingsMaxLengthComboBox";
            this.LogfileSettingsMaxLengthComboBox.Size = new System.Drawing.Size(290, 41);
            this.LogfileSettingsMaxLengthComboBox.TabIndex = 76;
            this.LogfileSettingsMaxLengthComboBox.SelectedIndexChanged += new System.EventHandler(this.AnyContolChanged);
            this.LogfileSettingsMaxLengthComboBox.Enter += new System.EventHandler(this.Control_Enter);
            this.LogfileSettingsMaxLengthComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LogfileSettingsActivateLoggingSwitchButton
            // 
            this.LogfileSettingsActivateLoggingSwitchButton.BackgroundStyle.Class = "";
            this.LogfileSettingsActivateLoggingSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LogfileSettingsActivateLoggingSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.LogfileSettingsActivateLoggingSwitchButton.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsActivateLoggingSwitchButton.Location = new System.Drawing.Point(372, 186);
            this.LogfileSettingsActivateLoggingSwitchButton.Name = "LogfileSettingsActivateLoggingSwitchButton";
            this.LogfileSettingsActivateLoggingSwitchButton.OffBackColor = System.Drawing.SystemColors.Control;
            this.LogfileSettingsActivateLoggingSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsActivateLoggingSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.LogfileSettingsActivateLoggingSwitchButton.OnTextColor = System.Drawing.Color.White;
            this.LogfileSettingsActivateLoggingSwitchButton.Size = new System.Drawing.Size(290, 40);
            this.LogfileSettingsActivateLoggingSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LogfileSettingsActivateLoggingSwitchButton.SwitchWidth = 40;
            this.LogfileSettingsActivateLoggingSwitchButton.TabIndex = 81;
            this.LogfileSettingsActivateLoggingSwitchButton.ValueChanged += new System.EventHandler(this.AnyContolChanged);
            this.LogfileSettingsActivateLoggingSwitchButton.Enter += new System.EventHandler(this.Control_Enter);
            this.LogfileSettingsActivateLoggingSwitchButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LogfileSettingsActivateLoggingLabel
            // 
            this.LogfileSettingsActivateLoggingLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.LogfileSettingsActivateLoggingLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsActivateLoggingLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsActivateLoggingLabel.Location = new System.Drawing.Point(18, 186);
            this.LogfileSettingsActivateLoggingLabel.Name = "LogfileSettingsActivateLoggingLabel";
            this.LogfileSettingsActivateLoggingLabel.Size = new System.Drawing.Size(334, 40);
            this.LogfileSettingsActivateLoggingLabel.TabIndex = 82;
            this.LogfileSettingsActivateLoggingLabel.Text = "Logging:";
            this.LogfileSettingsActivateLoggingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LogfileSettingsLogErrorsSwitchButton
            // 
            this.LogfileSettingsLogErrorsSwitchButton.BackgroundStyle.Class = "";
            this.LogfileSettingsLogErrorsSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LogfileSettingsLogErrorsSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.LogfileSettingsLogErrorsSwitchButton.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsLogErrorsSwitchButton.Location = new System.Drawing.Point(128, 250);
            this.LogfileSettingsLogErrorsSwitchButton.Name = "LogfileSettingsLogErrorsSwitchButton";
            this.LogfileSettingsLogErrorsSwitchButton.OffBackColor = System.Drawing.SystemColors.Control;
            this.LogfileSettingsLogErrorsSwitchButton.OffText = "Off";
            this.LogfileSettingsLogErrorsSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsLogErrorsSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.LogfileSettingsLogErrorsSwitchButton.OnText = "On";
            this.LogfileSettingsLogErrorsSwitchButton.OnTextColor = System.Drawing.Color.White;
            this.LogfileSettingsLogErrorsSwitchButton.Size = new System.Drawing.Size(188, 40);
            this.LogfileSettingsLogErrorsSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LogfileSettingsLogErrorsSwitchButton.SwitchWidth = 40;
            this.LogfileSettingsLogErrorsSwitchButton.TabIndex = 84;
            this.LogfileSettingsLogErrorsSwitchButton.ValueChanged += new System.EventHandler(this.AnyContolChanged);
            this.LogfileSettingsLogErrorsSwitchButton.Enter += new System.EventHandler(this.Control_Enter);
            this.LogfileSettingsLogErrorsSwitchButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LogfileSettingsLogDMPSwitchButton
            // 
            this.LogfileSettingsLogDMPSwitchButton.BackgroundStyle.Class = "";
            this.LogfileSettingsLogDMPSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LogfileSettingsLogDMPSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.LogfileSettingsLogDMPSwitchButton.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsLogDMPSwitchButton.Location = new System.Drawing.Point(476, 250);
            this.LogfileSettingsLogDMPSwitchButton.Name = "LogfileSettingsLogDMPSwitchButton";
            this.LogfileSettingsLogDMPSwitchButton.OffBackColor = System.Drawing.SystemColors.Control;
            this.LogfileSettingsLogDMPSwitchButton.OffText = "Off";
            this.LogfileSettingsLogDMPSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsLogDMPSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.LogfileSettingsLogDMPSwitchButton.OnText = "On";
            this.LogfileSettingsLogDMPSwitchButton.OnTextColor = System.Drawing.Color.White;
            this.LogfileSettingsLogDMPSwitchButton.Size = new System.Drawing.Size(186, 40);
            this.LogfileSettingsLogDMPSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LogfileSettingsLogDMPSwitchButton.SwitchWidth = 40;
            this.LogfileSettingsLogDMPSwitchButton.TabIndex = 85;
            this.LogfileSettingsLogDMPSwitchButton.ValueChanged += new System.EventHandler(this.AnyContolChanged);
            this.LogfileSettingsLogDMPSwitchButton.Enter += new System.EventHandler(this.Control_Enter);
            this.LogfileSettingsLogDMPSwitchButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LogfileSettingsLogControlSwitchButton
            // 
            this.LogfileSettingsLogControlSwitchButton.BackgroundStyle.Class = "";
            this.LogfileSettingsLogControlSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LogfileSettingsLogControlSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.LogfileSettingsLogControlSwitchButton.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsLogControlSwitchButton.Location = new System.Drawing.Point(128, 313);
            this.LogfileSettingsLogControlSwitchButton.Name = "LogfileSettingsLogControlSwitchButton";
            this.LogfileSettingsLogControlSwitchButton.OffBackColor = System.Drawing.SystemColors.Control;
            this.LogfileSettingsLogControlSwitchButton.OffText = "Off";
            this.LogfileSettingsLogControlSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsLogControlSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.LogfileSettingsLogControlSwitchButton.OnText = "On";
            this.LogfileSettingsLogControlSwitchButton.OnTextColor = System.Drawing.Color.White;
            this.LogfileSettingsLogControlSwitchButton.Size = new System.Drawing.Size(188, 40);
            this.LogfileSettingsLogControlSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LogfileSettingsLogControlSwitchButton.SwitchWidth = 40;
            this.LogfileSettingsLogControlSwitchButton.TabIndex = 86;
            this.LogfileSettingsLogControlSwitchButton.ValueChanged += new System.EventHandler(this.AnyContolChanged);
            this.LogfileSettingsLogControlSwitchButton.Enter += new System.EventHandler(this.Control_Enter);
            this.LogfileSettingsLogControlSwitchButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LogfileSettingsLogTCPSwitchButton
            // 
            this.LogfileSettingsLogTCPSwitchButton.BackgroundStyle.Class = "";
            this.LogfileSettingsLogTCPSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LogfileSettingsLogTCPSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.LogfileSettingsLogTCPSwitchButton.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsLogTCPSwitchButton.Location = new System.Drawing.Point(476, 313);
            this.LogfileSettingsLogTCPSwitchButton.Name = "LogfileSettingsLogTCPSwitchButton";
            this.LogfileSettingsLogTCPSwitchButton.OffBackColor = System.Drawing.SystemColors.Control;
            this.LogfileSettingsLogTCPSwitchButton.OffText = "Off";
            this.LogfileSettingsLogTCPSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsLogTCPSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.LogfileSettingsLogTCPSwitchButton.OnText = "On";
            this.LogfileSettingsLogTCPSwitchButton.OnTextColor = System.Drawing.Color.White;
            this.LogfileSettingsLogTCPSwitchButton.Size = new System.Drawing.Size(186, 40);
            this.LogfileSettingsLogTCPSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LogfileSettingsLogTCPSwitchButton.SwitchWidth = 40;
            this.LogfileSettingsLogTCPSwitchButton.TabIndex = 87;
            this.LogfileSettingsLogTCPSwitchButton.ValueChanged += new System.EventHandler(this.AnyContolChanged);
            this.LogfileSettingsLogTCPSwitchButton.Enter += new System.EventHandler(this.Control_Enter);
            this.LogfileSettingsLogTCPSwitchButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LogfileSettingsSaveToUSBStickButton
            // 
            this.LogfileSettingsSaveToUSBStickButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsSaveToUSBStickButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsSaveToUSBStickButton.Location = new System.Drawing.Point(18, 380);
            this.LogfileSettingsSaveToUSBStickButton.Name = "LogfileSettingsSaveToUSBStickButton";
            this.LogfileSettingsSaveToUSBStickButton.Size = new System.Drawing.Size(644, 42);
            this.LogfileSettingsSaveToUSBStickButton.TabIndex = 88;
            this.LogfileSettingsSaveToUSBStickButton.Text = "Copy logfile to USB ";
            this.LogfileSettingsSaveToUSBStickButton.UseCompatibleTextRendering = true;
            this.LogfileSettingsSaveToUSBStickButton.UseVisualStyleBackColor = false;
            this.LogfileSettingsSaveToUSBStickButton.Click += new System.EventHandler(this.LogfileSettingsSaveToUSBStickButton_Click);
            this.LogfileSettingsSaveToUSBStickButton.Enter += new System.EventHandler(this.Control_Enter);
            this.LogfileSettingsSaveToUSBStickButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LogfileSettingsViewLogfileButton
            // 
            this.LogfileSettingsViewLogfileButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsViewLogfileButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsViewLogfileButton.Location = new System.Drawing.Point(38, 428);
            this.LogfileSettingsViewLogfileButton.Name = "LogfileSettingsViewLogfileButton";
            this.LogfileSettingsViewLogfileButton.Size = new System.Drawing.Size(292, 47);
            this.LogfileSettingsViewLogfileButton.TabIndex = 89;
            this.LogfileSettingsViewLogfileButton.Text = "View logfile";
            this.LogfileSettingsViewLogfileButton.UseCompatibleTextRendering = true;
            this.LogfileSettingsViewLogfileButton.UseVisualStyleBackColor = false;
            this.LogfileSettingsViewLogfileButton.Visible = false;
            this.LogfileSettingsViewLogfileButton.Click += new System.EventHandler(this.LogfileSettingsViewLogfileButton_Click);
            this.LogfileSettingsViewLogfileButton.Enter += new System.EventHandler(this.Control_Enter);
            this.LogfileSettingsViewLogfileButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LogfileSettingsLogErrorsLabel
            // 
            this.LogfileSettingsLogErrorsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.LogfileSettingsLogErrorsLabel.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsLogErrorsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsLogErrorsLabel.Location = new System.Drawing.Point(18, 250);
            this.LogfileSettingsLogErrorsLabel.Name = "LogfileSettingsLogErrorsLabel";
            this.LogfileSettingsLogErrorsLabel.Size = new System.Drawing.Size(106, 40);
            this.LogfileSettingsLogErrorsLabel.TabIndex = 110;
            this.LogfileSettingsLogErrorsLabel.Text = "Errors:";
            this.LogfileSettingsLogErrorsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LogfileSettingsLogControlLabel
            // 
            this.LogfileSettingsLogControlLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.LogfileSettingsLogControlLabel.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsLogControlLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsLogControlLabel.Location = new System.Drawing.Point(18, 313);
            this.LogfileSettingsLogControlLabel.Name = "LogfileSettingsLogControlLabel";
            this.LogfileSettingsLogControlLabel.Size = new System.Drawing.Size(106, 40);
            this.LogfileSettingsLogControlLabel.TabIndex = 111;
            this.LogfileSettingsLogControlLabel.Text = "Control:";
            this.LogfileSettingsLogControlLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LogfileSettingsLogDMPLabel
            // 
            this.LogfileSettingsLogDMPLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.LogfileSettingsLogDMPLabel.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsLogDMPLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsLogDMPLabel.Location = new System.Drawing.Point(367, 250);
            this.LogfileSettingsLogDMPLabel.Name = "LogfileSettingsLogDMPLabel";
            this.LogfileSettingsLogDMPLabel.Size = new System.Drawing.Size(104, 40);
            this.LogfileSettingsLogDMPLabel.TabIndex = 112;
            this.LogfileSettingsLogDMPLabel.Text = "DMP:";
            this.LogfileSettingsLogDMPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LogfileSettingsLogTCPLabel
            // 
            this.LogfileSettingsLogTCPLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.LogfileSettingsLogTCPLabel.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogfileSettingsLogTCPLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LogfileSettingsLogTCPLabel.Location = new System.Drawing.Point(367, 313);
            this.LogfileSettingsLogTCPLabel.Name = "LogfileSettingsLogTCPLabel";
            this.LogfileSettingsLogTCPLabel.Size = new System.Drawing.Size(104, 40);
            this.LogfileSettingsLogTCPLabel.TabIndex = 113;
            this.LogfileSettingsLogTCPLabel.Text = "TCP:";
            this.LogfileSettingsLogTCPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LoggerSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.LogfileSettingsLogTCPLabel);
            this.Controls.Add(this.LogfileSettingsLogDMPLabel);
            this.Controls.Add(this.LogfileSettingsLogControlLabel);
            this.Controls.Add(this.LogfileSettingsLogErrorsLabel);
            this.Controls.Add(this.LogfileSettingsViewLogfileButton);
            this.Controls.Add(this.LogfileSettingsSaveToUSBStickButton);
            this.Controls.Add(this.LogfileSettingsLogTCPSwitchButton);
            this.Controls.Add(this.LogfileSettingsLogControlSwitchButton);
            this.Controls.Add(this.LogfileSettingsLogDMPSwitchButton);
            this.Controls.Add(this.LogfileSettingsLogErrorsSwitchButton);
            this.Controls.Add(this.LogfileSettingsActivateLoggingLabel);
            this.Controls.Add(this.LogfileSettingsActivateLoggingSwitchButton);
            this.Controls.Add(this.LogfileSettingsMaxLengthComboBox);
            this.Controls.Add(this.LogfileSettingsmaxEntryLengthLabel);
            this.Controls.Add(this.LogfileSettingsMaxFileSizeLabel);
            this.Controls.Add(this.LogfileSettingsMaxFileSizeComboBox);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoggerSettings";
            this.Text = "Logfile Settings";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
