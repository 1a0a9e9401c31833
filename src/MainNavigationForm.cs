using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using QUADELIA.Properties;

namespace QUADELIA
{
    /// <summary>
    /// Main window: hosts the embedded pages on a stack in a 680 x 440 area and owns the vertical
    /// bar of the four function-key buttons they share. On the instrument it also runs the device
    /// side in this process and connects to it on 127.0.0.1; on a PC it starts with the page that
    /// finds instruments on the network.
    /// </summary>
    public class MainNavigationForm : Form, IEmbeddedFormController
    {
        private Stack<IEmbeddedForm> mEmbeddedFormsStack = new Stack<IEmbeddedForm>();
        private int mLastSelectedChannelNumber = 1;
        private DialogResult mLastDialogResult = DialogResult.None;
        private TCPClient mTCPClient;
        private int mTCPPort;
        private bool mIsRunningOnDMP;
        private string mInifile;
        private bool mEnableDrop;
        private int mMessageLoops;
        private bool mCloseRequested;

        // Device side, started only on the instrument
        private HardwareProxy mHardwareProxy;
        private TCPServer mTCPServer;
        private RS232Server mRS232Server;
        private MulticastServer mMulticastServer;

        private Panel MainNavigationFormPagePanel;
        private Button MainNavigationFormButtonF1;
        private Button MainNavigationFormButtonF2;
        private Button MainNavigationFormButtonF3;
        private Button MainNavigationFormButtonF4;

        public MainNavigationForm()
        {
            InitializeComponent();

            mIsRunningOnDMP = File.Exists(DMPConstants.OSVersionFile);
            if (mIsRunningOnDMP)
                mInifile = DMPConstants.IniFileDirectoryOnDMPHW + "\\" + DMPConstants.IniFileCurrentSettings;
            else
                // The folder Measvals keeps DisplayConfig.xml in on a PC
                mInifile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\SELDAVIK_QUADELIA\\QUADELIAClient.ini";
            IniFile.AssertIniFileExists(mInifile);

            Translator.SetLanguage(IniFile.ReadIniFileValue("Translator", "Language", "EN", mInifile));
            StartLoggerFromIniFile();
            mTCPPort = int.Parse(IniFile.ReadIniFileValue("IPSettingsCommon", "Port", DMPConstants.IPSettingsCommonPort, mInifile));

            if (mIsRunningOnDMP)
            {
                // Kiosk window filling the panel
                FormBorderStyle = FormBorderStyle.None;
                Text = Translator.GetTranslation("MainNavigationFormTitle", "QUADELIA") + Translator.GetTranslation("ChooseDMPToConnectWithBorderHelpHint", "  (Press F5 for Help)");

                mHardwareProxy = new HardwareProxy();
                mTCPServer = new TCPServer(mHardwareProxy, GetTCPPort());
                mTCPServer.Start();
                mRS232Server = new RS232Server(mHardwareProxy, IniFile.ReadIniFileValue("RS232Settings", "PortName", "COM1", mInifile));
                mRS232Server.Start();
                mMulticastServer = new MulticastServer("239.255.77.76", 31416, 10, mHardwareProxy.GetIdentification());

                // The panel is one of the server's TCP clients, like a PC
                TCPClient client = new TCPClient("127.0.0.1", GetTCPPort());
                SetTCPClient(client);
                CommunicationManager.CommunicationClient = client;
                ShowEmbeddedForm(new Measvals(this));
            }
            else
            {
                ShowEmbeddedForm(new ChooseDMPToConnectWith(this));
            }
        }

        /// <summary>
        /// Applies the [Logging] settings LoggerSettings writes. Logging that has run longer than
        /// LogFileMaxMinutesToLog since its last start is not resumed.
        /// </summary>
        private void StartLoggerFromIniFile()
        {
            if (mIsRunningOnDMP)
                Logger.FileName = DMPConstants.LogFileFullPathAndFilename;
            Logger.MaxFileSize = long.Parse(IniFile.ReadIniFileValue("Logging", "MaxFileSizeInMB", "10", mInifile)) * 1024 * 1024;
            Logger.MaxLogEntrySize = int.Parse(IniFile.ReadIniFileValue("Logging", "MaxEntryLength", "4000", mInifile));
            Logger.TypesToLog = int.Parse(IniFile.ReadIniFileValue("Logging", "TypesToLog", "0", mInifile));
            if (IniFile.ReadIniFileValue("Logging", "Active", "NO", mInifile) != "YES")
                return;
            long startTicks = long.Parse(IniFile.ReadIniFileValue("Logging", "LastStartTimeInSystemTicks", DateTime.Now.Ticks.ToString(), mInifile));
            if ((DateTime.Now - new DateTime(startTicks)).TotalMinutes > DMPConstants.LogFileMaxMinutesToLog)
                IniFile.WriteIniFileValue("Logging", "Active", "NO", mInifile);
            else
                Logger.StartLogging();
        }

        #region IEmbeddedFormController

        public Button GetButtonF1() { return MainNavigationFormButtonF1; }
        public Button GetButtonF2() { return MainNavigationFormButtonF2; }
        public Button GetButtonF3() { return MainNavigationFormButtonF3; }
        public Button GetButtonF4() { return MainNavigationFormButtonF4; }

        /// <summary>
        /// Pushes the page and shows it over the current one, which stays on the stack. For an
        /// ErrorMessageForm this returns only when the message has been closed, so callers can
        /// read GetLastDialogResult right after.
        /// </summary>
        public void ShowEmbeddedForm(IEmbeddedForm FormToShow)
        {
            if (mEmbeddedFormsStack.Count > 0)
                (mEmbeddedFormsStack.Peek() as Form).Hide();
            mEmbeddedFormsStack.Push(FormToShow);

            Form page = FormToShow as Form;
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Location = new Point(0, 0);
            // The pages are laid out for a default font of 6 x 13; Mono's (DejaVu Sans) measures
            // 7 x 14, so InitializeComponent scaled the page up. The same auto-scaling takes it back
            // (nested user controls keep their own scale and move only).
            SizeF current = page.CurrentAutoScaleDimensions;
            if (page.AutoScaleMode == AutoScaleMode.Font)
                page.AutoScaleDimensions = new SizeF(current.Width * current.Width / 6F, current.Height * current.Height / 13F);
            MainNavigationFormPagePanel.Controls.Add(page);
            page.Show();
            FocusPage(page);

            if (FormToShow is ErrorMessageForm)
            {
                mMessageLoops++;
                while (mEmbeddedFormsStack.Contains(FormToShow) && !mCloseRequested)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                mMessageLoops--;
                if (mMessageLoops == 0 && mCloseRequested)
                    BeginInvoke((MethodInvoker)Close);
            }
        }

        /// <summary>
        /// Pops and disposes the top page and shows the one beneath with fresh content. The root
        /// page is never removed.
        /// </summary>
        public void HideEmbeddedForm()
        {
            if (mEmbeddedFormsStack.Count <= 1)
                return;
            DisposePage(mEmbeddedFormsStack.Pop());
            ShowTopPageAgain();
        }

        /// <summary>
        /// Unwinds the stack to the uppermost page of the given type; does nothing when no such
        /// page is on the stack.
        /// </summary>
        public void ShowEmbeddedFormIfItIsAlreadyOnTheStack(Type TypeOfFormToSearchOnStack)
        {
            bool found = false;
            foreach (IEmbeddedForm f in mEmbeddedFormsStack)
                if (f.GetType() == TypeOfFormToSearchOnStack)
                    found = true;
            if (!found)
                return;
            while (mEmbeddedFormsStack.Peek().GetType() != TypeOfFormToSearchOnStack)
                DisposePage(mEmbeddedFormsStack.Pop());
            ShowTopPageAgain();
        }

        public void ShowDiscardChangesAndExitDialog(Image icon, string Title)
        {
            mLastDialogResult = DialogResult.None;
            ShowEmbeddedForm(new ErrorMessageForm(this, ErrorMessageType.Warning, icon, Title,
                Translator.GetTranslation("MainNavigationFormDiscardChangesQuestion", "Settings have been changed but not saved yet! Do you want to discard the changes and leave this page?"),
                false, true, true, false));
        }

        public void ShowGetBackAdminRightsDialog(Image icon, string Title)
        {
            mLastDialogResult = DialogResult.None;
            ShowEmbeddedForm(new ErrorMessageForm(this, ErrorMessageType.Warning, icon, Title,
                Translator.GetTranslation("MainNavigationFormGetBackAdminRightsQuestion", "You have no admin rights (any more), so the settings cannot be saved! Do you want to enter the password to get admin rights? (No leaves this page without saving)"),
                false, true, true, false));
        }

        public Stack<IEmbeddedForm> GetEmbeddedFormsStack() { return mEmbeddedFormsStack; }

        public int GetLastSelectedChannelNumber() { return mLastSelectedChannelNumber; }

        public void SetLastSelectedChannelNumber(int LastSelectedChannelNumber) { mLastSelectedChannelNumber = LastSelectedChannelNumber; }

        public TCPClient GetTCPClient() { return mTCPClient; }

        public void SetTCPClient(TCPClient newTCPClient) { mTCPClient = newTCPClient; }

        public int GetTCPPort() { return mTCPPort; }

        public DialogResult GetLastDialogResult() { return mLastDialogResult; }

        public void SetLastDialogResult(DialogResult LastDialogResult) { mLastDialogResult = LastDialogResult; }

        public bool IsRunningOnDMP() { return mIsRunningOnDMP; }

        public string GetInifile() { return mInifile; }

        public void HandleMouseDownEventOfMaskedTextBoxControls(object sender, MouseEventArgs e)
        {
            HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        /// <summary>
        /// A tap on an editable text box of the top page opens the on-screen keyboard for it.
        /// Pages call this on mouse down and up; the second call finds the keyboard on top and
        /// does nothing.
        /// </summary>
        public void HandleMouseUpEventOfMaskedTextBoxControls(object sender, MouseEventArgs e)
        {
            MaskedTextBox textBox = sender as MaskedTextBox;
            if (textBox == null || !textBox.Enabled || textBox.ReadOnly || mEmbeddedFormsStack.Count == 0)
                return;
            if (textBox.FindForm() != mEmbeddedFormsStack.Peek() as Form)
                return;
            ShowEmbeddedForm(new TextInputForm(this, textBox));
        }

        public void SetEnableDrop(bool EnableDrop) { mEnableDrop = EnableDrop; }

        public bool GetEnableDrop() { return mEnableDrop; }

        /// <summary>
        /// Runs on a worker thread (TextInputForm starts it for a key the pointer leaves while the
        /// drop is on): the control falls out of the bottom of its page.
        /// </summary>
        public void DropControl(object ControlToDrop)
        {
            Control control = ControlToDrop as Control;
            try
            {
                while (control.Parent != null && control.Top < control.Parent.Height)
                {
                    control.Invoke((MethodInvoker)delegate { control.Top += 8; });
                    Thread.Sleep(15);
                }
            }
            catch (Exception)
            {
                // The page was closed while its key was falling
            }
        }

        #endregion

        #region Own methods

        private void DisposePage(IEmbeddedForm embeddedForm)
        {
            Form page = embeddedForm as Form;
            page.Hide();
            MainNavigationFormPagePanel.Controls.Remove(page);
            page.Dispose();
        }

        /// <summary>
        /// Shows the top page again; the buttons are cleared first, since not every page sets every
        /// button property in UpdateContent.
        /// </summary>
        private void ShowTopPageAgain()
        {
            IEmbeddedForm top = mEmbeddedFormsStack.Peek();
            ClearButtons();
            (top as Form).Show();
            top.UpdateContent();
            FocusPage(top as Form);
        }

        /// <summary>
        /// A page without a focusable control leaves the focus to this window, so that the
        /// function keys still arrive (not in a hidden page beneath).
        /// </summary>
        private void FocusPage(Form page)
        {
            page.Focus();
            if (!page.ContainsFocus)
                Focus();
        }

        private void ClearButtons()
        {
            foreach (Button b in new Button[] { MainNavigationFormButtonF1, MainNavigationFormButtonF2, MainNavigationFormButtonF3, MainNavigationFormButtonF4 })
            {
                b.Text = "";
                b.Image = null;
            }
        }

        /// <summary>
        /// F1 to F4 go to the top page even while the button is disabled; the pages guard that
        /// themselves. F5 opens help for the top page (or closes it), F6 the language page. While
        /// the help browser has the focus, HelpForm handles these keys itself. The keys come by
        /// KeyPreview, which also works in the message loop of ShowEmbeddedForm.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (mEmbeddedFormsStack.Count == 0)
                return;
            IEmbeddedForm top = mEmbeddedFormsStack.Peek();
            if (top is HelpForm && (top as Form).ContainsFocus)
                return;
            e.Handled = true;
            switch (e.KeyData)
            {
                case Keys.F1: top.F1(); break;
                case Keys.F2: top.F2(); break;
                case Keys.F3: top.F3(); break;
                case Keys.F4: top.F4(); break;
                case Keys.F5:
                    if (top is HelpForm)
                        HideEmbeddedForm();
                    else
                    {
                        ClearButtons();
                        ShowEmbeddedForm(new HelpForm(this, top.GetType().Name));
                    }
                    break;
                case Keys.F6:
                    if (!(top is LanguageSettings))
                    {
                        ClearButtons();
                        ShowEmbeddedForm(new LanguageSettings(this));
                    }
                    break;
                default: e.Handled = false; break;
            }
        }

        private void FunctionButton_Click(object sender, EventArgs e)
        {
            if (mEmbeddedFormsStack.Count == 0)
                return;
            IEmbeddedForm top = mEmbeddedFormsStack.Peek();
            if (sender == MainNavigationFormButtonF1) top.F1();
            if (sender == MainNavigationFormButtonF2) top.F2();
            if (sender == MainNavigationFormButtonF3) top.F3();
            if (sender == MainNavigationFormButtonF4) top.F4();
        }

        /// <summary>
        /// While a message waits in ShowEmbeddedForm, the window closes only once that loop has
        /// ended: Mono's DoEvents would take the quit message of Application.Run.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (mMessageLoops > 0)
            {
                e.Cancel = true;
                mCloseRequested = true;
                return;
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Closes the pages first, so their display timers stop using the connection, then stops
        /// what the device side started, so the process can end. This runs once, when the window
        /// is disposed: a close disposes it, and so does Application.Exit, which under Mono raises
        /// FormClosing but not FormClosed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !IsDisposed)
            {
                while (mEmbeddedFormsStack.Count > 0)
                    DisposePage(mEmbeddedFormsStack.Pop());
                if (mIsRunningOnDMP)
                {
                    mTCPClient.Close();
                    mMulticastServer.AbortMulticastServer();
                    mRS232Server.Stop();
                    mTCPServer.Stop();
                    mHardwareProxy.Shutdown();
                }
                Logger.EndLogging();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer stuff

        private void InitializeComponent()
        {
            MainNavigationFormPagePanel = new Panel();
            MainNavigationFormButtonF1 = new Button();
            MainNavigationFormButtonF2 = new Button();
            MainNavigationFormButtonF3 = new Button();
            MainNavigationFormButtonF4 = new Button();
            SuspendLayout();
            // 
            // MainNavigationFormPagePanel
            // 
            MainNavigationFormPagePanel.Location = new Point(0, 0);
            MainNavigationFormPagePanel.Name = "MainNavigationFormPagePanel";
            MainNavigationFormPagePanel.Size = new Size(680, 440);
            // 
            // Function buttons: a vertical bar right of the page
            // 
            Button[] buttons = new Button[] { MainNavigationFormButtonF1, MainNavigationFormButtonF2, MainNavigationFormButtonF3, MainNavigationFormButtonF4 };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].BackColor = SELDAVIKColors.SELDAVIKBlue1;
                buttons[i].FlatStyle = FlatStyle.Flat;
                buttons[i].FlatAppearance.BorderColor = SELDAVIKColors.SELDAVIKBlue3;
                buttons[i].Font = new Font(Resources.GuiFontName, 12F);
                buttons[i].ForeColor = Color.White;
                buttons[i].Location = new Point(680, i * 110);
                buttons[i].Name = "MainNavigationFormButtonF" + (i + 1);
                buttons[i].Size = new Size(120, 110);
                buttons[i].TabStop = false;
                buttons[i].TextImageRelation = TextImageRelation.ImageAboveText;
                buttons[i].Click += new EventHandler(FunctionButton_Click);
            }
            // 
            // MainNavigationForm
            // 
            BackColor = SELDAVIKColors.SELDAVIKBlue1;
            ClientSize = new Size(800, 440);
            Controls.Add(MainNavigationFormPagePanel);
            Controls.AddRange(buttons);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "MainNavigationForm";
            StartPosition = FormStartPosition.Manual;
            Location = new Point(0, 0);
            ResumeLayout(false);
        }

        #endregion
    }
}
