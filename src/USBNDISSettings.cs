/*
 * Shows an embedded page that edits the IPv4 address, network mask, gateway and DHCP flag of a USB
 * network adapter, with soft keys F1 to F4 handled through the hosting controller. UpdateContent
 * loads the fields from the ini file once and takes a string snapshot of them. Every text or
 * switch change rebuilds that string and compares it with the snapshot, which decides whether Save
 * is enabled and whether leaving must be confirmed. Saving rechecks admin rights over the TCP
 * client, applies the values to the adapter matched by its description through Multicaster, and
 * reads them back. Only on a match are they stored in the ini file; otherwise the adapter is reset
 * from the ini values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;

namespace QUADELIA
{
    public class USBNDISSettings : Form, IEmbeddedForm
    {
        #region Variables
        /// <summary>
        /// Set in the constructor before UpdateContent runs; every soft key, dialog, navigation
        /// step, TCP query and ini file path goes through it.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController;
        /// <summary>
        /// Result of the last "RAR?" query. It gates field editing, the F2 key, and whether saving
        /// goes ahead or asks for rights first. It is refreshed in UpdateContent and again at the
        /// start of SaveIPSettings.
        /// </summary>
        private bool HasAdminRights;
        /// <summary>
        /// Kept false while fields are filled from code, so the TextChanged and ValueChanged
        /// handlers raised by those assignments do not mark the page as changed.
        /// </summary>
        private bool RecognizingChangesActivated;
        /// <summary>
        /// True while the current field values differ from the snapshot; it drives F3's Enabled
        /// state and the discard prompt in F1 and F4.
        /// </summary>
        bool AnySettingHasBeenChanged;
        /// <summary>
        /// Makes field loading in UpdateContent happen once per instance, so later calls refresh
        /// only the soft keys and leave user edits untouched.
        /// </summary>
        bool contentHasAlreadyBeenUpdated;
        /// <summary>
        /// Field values joined right after loading, compared with GetCurrentSaveCondition to detect
        /// changes; it stays empty until the first UpdateContent finishes.
        /// </summary>
        string SaveConditionWhenStarted = "";
        #endregion

        #region IEmbeddedForm members
        /// <summary>
        /// Jumps to the Measvals form only if it is already on the controller's stack. With unsaved
        /// changes the user is asked first; any answer other than Yes keeps the page open with its
        /// edits.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            if (!AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }
            else
            {
                // There is still something to be saved - ask for the user decision.
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.USB_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
        }

        /// <summary>
        /// Opens the numeric input form for the marked box, or for the first IP octet when nothing
        /// has been marked yet. Without admin rights the key does nothing, matching its disabled
        /// state.
        /// </summary>
        void IEmbeddedForm.F2()
        {
            if (HasAdminRights)
            {
                if (marker1.LastSelectedControl == null)
                {
                    // Show numeric keyboard
                    mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController, USBNDISSettingsIP1NUM_ONLYMTB));
                }
                else
                {
                    // Show numeric keyboard
                    mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController, marker1.LastSelectedControl as MaskedTextBox));
                }
            }
        }

        /// <summary>
        /// The button's Enabled state is checked here as well, so invoking F3 while nothing has
        /// changed does not save.
        /// </summary>
        void IEmbeddedForm.F3()
        {
            if (mEmbeddedFormController.GetButtonF3().Enabled)
                SaveIPSettings();
        }

        /// <summary>
        /// Same confirmation pattern as F1, but it leaves by hiding this form instead of jumping to
        /// a stacked one.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            if (!AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.HideEmbeddedForm();
            }
            else
            {
                // There is still something to be saved - ask for the user decision.
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.USB_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                }
            }

        }

        void IEmbeddedForm.UpdateContent()
        {
            // Only the exact reply "1" counts as admin rights; any other reply leaves editing and
            // the keyboard key disabled.
            HasAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1";

            // F1 Button
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("USBNDISSettingsF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            // F2 Button
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("USBNDISSettingsF2", "Keys");
            mEmbeddedFormController.GetButtonF2().Image = Properties.Resources.keyboard;
            mEmbeddedFormController.GetButtonF2().Enabled = HasAdminRights;

            // F3 Button
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("USBNDISSettingsF3", "Save");
            mEmbeddedFormController.GetButtonF3().Image = QUADELIA.Properties.Resources.SaveChannelSettings_32px;
            // Reflects the current change state, so a later call after an edit keeps Save
            // available.
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;

            // F4 Button
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("USBNDISSettingsF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            // Soft keys are refreshed on every call, but fields load only the first time; without
            // this guard a later call would reload ini values over unsaved edits.
            if (contentHasAlreadyBeenUpdated)
                return;

            contentHasAlreadyBeenUpdated = true;

            // Set content of dialog
            RecognizingChangesActivated = false;
            // Tracking is off before filling, because each Text assignment below raises
            // TextChanged and would otherwise be compared with the still empty snapshot, enabling
            // Save.
            AnySettingHasBeenChanged = false;


            DisplayCurrentIPSettingsReadFromInifile();

            // These run after loading, so they override any enabled state the DHCP switch handler
            // set while the ini value was applied; here editing depends on admin rights alone.
            USBNDISSettingsIP1NUM_ONLYMTB.Enabled = HasAdminRights;
            USBNDISSettingsIP2NUM_ONLYMTB.Enabled = USBNDISSettingsIP1NUM_ONLYMTB.Enabled;
            USBNDISSettingsIP3NUM_ONLYMTB.Enabled = USBNDISSettingsIP1NUM_ONLYMTB.Enabled;
            USBNDISSettingsIP4NUM_ONLYMTB.Enabled = USBNDISSettingsIP1NUM_ONLYMTB.Enabled;
            USBNDISSettingsGW1NUM_ONLYMTB.Enabled = USBNDISSettingsIP1NUM_ONLYMTB.Enabled;
            USBNDISSettingsGW2NUM_ONLYMTB.Enabled = USBNDISSettingsIP1NUM_ONLYMTB.Enabled;
            USBNDISSettingsGW3NUM_ONLYMTB.Enabled = USBNDISSettingsIP1NUM_ONLYMTB.Enabled;
            USBNDISSettingsGW4NUM_ONLYMTB.Enabled = USBNDISSettingsIP1NUM_ONLYMTB.Enabled;
            USBNDISSettingsNM1NUM_ONLYMTB.Enabled = USBNDISSettingsIP1NUM_ONLYMTB.Enabled;
            USBNDISSettingsNM2NUM_ONLYMTB.Enabled = USBNDISSettingsIP1NUM_ONLYMTB.Enabled;
            USBNDISSettingsNM3NUM_ONLYMTB.Enabled = USBNDISSettingsIP1NUM_ONLYMTB.Enabled;
            USBNDISSettingsNM4NUM_ONLYMTB.Enabled = USBNDISSettingsIP1NUM_ONLYMTB.Enabled;
            USBNDISSettingsDHCPSwitchButton.Enabled = HasAdminRights;
            // Tracking resumes only after every field holds its loaded value, and the snapshot is
            // then taken from those same values, so the page starts with no change.
            RecognizingChangesActivated = true;

            // Save condition when activated
            SaveConditionWhenStarted = GetCurrentSaveCondition();
        }

        /// <summary>
        /// Hands the controller the marker that follows the entered control and that F2 reads.
        /// </summary>
        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }
        #endregion

        #region public members
        /// <summary>
        /// Builds the controls, allocates a back buffer for the client area and draws the
        /// background into it once, then translates texts and loads content. With TopLevel cleared
        /// the form can sit inside a host control. With the Opaque style no background is erased,
        /// so OnPaint alone draws the form by copying the buffer.
        /// </summary>
        public USBNDISSettings(IEmbeddedFormController formController)
        {
            InitializeComponent();
            _formTitle = Translator.GetTranslation("USBNDISSettingsTitle", "USB Settings");

            TopLevel = false;

            // Init Back surface stuff
            _backSurfaceContext = BufferedGraphicsManager.Current;
            // The buffer keeps the size ClientRectangle has at this point, 680 by 440 as set in
            // InitializeComponent.
            _backSurface = _backSurfaceContext.Allocate(CreateGraphics(), ClientRectangle);
            SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);

            Translator.TranslateControl(this);
            Application.DoEvents();

            // Stored before UpdateContent because that call uses the controller for the TCP query
            // and every soft key.
            mEmbeddedFormController = formController;

            ((IEmbeddedForm)this).UpdateContent();
        }
        #endregion

        #region Event handling

        /// <summary>
        /// Runs on focus entry and on mouse enter. The marker follows the control, and F2 is
        /// enabled only for an enabled control while admin rights are held, never for the DHCP
        /// switch. The check compares exact types, so a subclass of SwitchButton would take the
        /// other branch.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl(sender as Control);
            if (sender.GetType() == typeof(DevComponents.DotNetBar.Controls.SwitchButton))
                mEmbeddedFormController.GetButtonF2().Enabled = false;
            else
                mEmbeddedFormController.GetButtonF2().Enabled = HasAdminRights && ((Control)sender).Enabled;
        }

        /// <summary>
        /// The fourth IP octet box gets the marker and focus when the form is first shown.
        /// </summary>
        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(USBNDISSettingsIP4NUM_ONLYMTB);
            USBNDISSettingsIP4NUM_ONLYMTB.Focus();
        }

        /// <summary>
        /// Boxes are editable only while DHCP is off. The change check is called directly because
        /// toggling the switch changes no text and so raises no TextChanged. The switch is created
        /// hidden, so here its value changes only when the ini value is applied.
        /// </summary>
        private void EthernetSettingsSwitchButtonDHCP_ValueChanged(object sender, EventArgs e)
        {
            USBNDISSettingsIP1NUM_ONLYMTB.Enabled = !USBNDISSettingsDHCPSwitchButton.Value;
            USBNDISSettingsIP2NUM_ONLYMTB.Enabled = !USBNDISSettingsDHCPSwitchButton.Value;
            USBNDISSettingsIP3NUM_ONLYMTB.Enabled = !USBNDISSettingsDHCPSwitchButton.Value;
            USBNDISSettingsIP4NUM_ONLYMTB.Enabled = !USBNDISSettingsDHCPSwitchButton.Value;
            USBNDISSettingsGW1NUM_ONLYMTB.Enabled = !USBNDISSettingsDHCPSwitchButton.Value;
            USBNDISSettingsGW2NUM_ONLYMTB.Enabled = !USBNDISSettingsDHCPSwitchButton.Value;
            USBNDISSettingsGW3NUM_ONLYMTB.Enabled = !USBNDISSettingsDHCPSwitchButton.Value;
            USBNDISSettingsGW4NUM_ONLYMTB.Enabled = !USBNDISSettingsDHCPSwitchButton.Value;
            USBNDISSettingsNM1NUM_ONLYMTB.Enabled = !USBNDISSettingsDHCPSwitchButton.Value;
            USBNDISSettingsNM2NUM_ONLYMTB.Enabled = !USBNDISSettingsDHCPSwitchButton.Value;
            USBNDISSettingsNM3NUM_ONLYMTB.Enabled = !USBNDISSettingsDHCPSwitchButton.Value;
            USBNDISSettingsNM4NUM_ONLYMTB.Enabled = !USBNDISSettingsDHCPSwitchButton.Value;
            IPSettingsChanged(null, null);
        }

        /// <summary>
        /// Mouse input on the octet boxes is handed to the controller.
        /// </summary>
        private void MaskedTextBoxMouseUpEventHandler(object sender, MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        private void MaskedTextBoxMouseDownEventHandler(object sender, MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }
        #endregion

        #region Private members
        //
        // Ethernet IP settings
        //
        private void DisplayCurrentIPSettingsReadFromInifile()
        {
            // IP settings
            string[] ips; ;
            // Each value is read from section IPSettingsUSB with a default and split on dots. Only
            // a four-part result fills the boxes: "192.168.30" gives three parts, so the boxes
            // keep their designer text. Parts are not checked to be numbers or in range. The DHCP
            // flag is true only for "YES" in any letter case.
            string ipStr = IniFile.ReadIniFileValue("IPSettingsUSB", "IPAddress", "192.168.30.110", mEmbeddedFormController.GetInifile());
            ips = ipStr.Split('.');
            if (ips.Length == 4)
            {
                USBNDISSettingsIP1NUM_ONLYMTB.Text = ips[0];
                USBNDISSettingsIP2NUM_ONLYMTB.Text = ips[1];
                USBNDISSettingsIP3NUM_ONLYMTB.Text = ips[2];
                USBNDISSettingsIP4NUM_ONLYMTB.Text = ips[3];
            }

            // Netwok mask
            string NMStr = IniFile.ReadIniFileValue("IPSettingsUSB", "NetworkMask", "255.255.255.0", mEmbeddedFormController.GetInifile());
            ips = NMStr.Split('.');
            if (ips.Length == 4)
            {
                USBNDISSettingsNM1NUM_ONLYMTB.Text = ips[0];
                USBNDISSettingsNM2NUM_ONLYMTB.Text = ips[1];
                USBNDISSettingsNM3NUM_ONLYMTB.Text = ips[2];
                USBNDISSettingsNM4NUM_ONLYMTB.Text = ips[3];
            }

            // Gateway
            string GateWayStr = IniFile.ReadIniFileValue("IPSettingsUSB", "Gateway", "172.19.169.254", mEmbeddedFormController.GetInifile());
            // The gateway boxes are created hidden, yet their values still take part in the
            // snapshot and in saving.
            ips = GateWayStr.Split('.');
            if (ips.Length == 4)
            {
                USBNDISSettingsGW1NUM_ONLYMTB.Text = ips[0];
                USBNDISSettingsGW2NUM_ONLYMTB.Text = ips[1];
                USBNDISSettingsGW3NUM_ONLYMTB.Text = ips[2];
                USBNDISSettingsGW4NUM_ONLYMTB.Text = ips[3];
            }

            // DHCP Yes/No
            USBNDISSettingsDHCPSwitchButton.Value = IniFile.ReadIniFileValue("IPSettingsUSB", "UseDHCP", "NO", mEmbeddedFormController.GetInifile()).ToUpper() == "YES";
        }

        private string GetCurrentSaveCondition()
        {
            string ret = "";
            ret = USBNDISSettingsIP1NUM_ONLYMTB.Text + "." + USBNDISSettingsIP2NUM_ONLYMTB.Text + "." + USBNDISSettingsIP3NUM_ONLYMTB.Text + "." + USBNDISSettingsIP4NUM_ONLYMTB.Text;
            ret += USBNDISSettingsGW1NUM_ONLYMTB.Text + "." + USBNDISSettingsGW2NUM_ONLYMTB.Text + "." + USBNDISSettingsGW3NUM_ONLYMTB.Text + "." + USBNDISSettingsGW4NUM_ONLYMTB.Text;
            ret += USBNDISSettingsNM1NUM_ONLYMTB.Text + "." + USBNDISSettingsNM2NUM_ONLYMTB.Text + "." + USBNDISSettingsNM3NUM_ONLYMTB.Text + "." + USBNDISSettingsNM4NUM_ONLYMTB.Text;
            ret += USBNDISSettingsDHCPSwitchButton.Value;

            return ret;
        }

        /// <summary>
        /// Compares with the snapshot instead of setting a flag, so changing an octet from 110 to
        /// 111 and back to 110 disables Save again.
        /// </summary>
        private void IPSettingsChanged(object sender, EventArgs e)
        {
            if (RecognizingChangesActivated)
            {
                AnySettingHasBeenChanged = (SaveConditionWhenStarted != GetCurrentSaveCondition());
                mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            }
        }

        /// <summary>
        /// Rights are queried again at save time, so a change on the device since the page was
        /// loaded is taken into account.
        /// </summary>
        private void SaveIPSettings()
        {
            HasAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1";

            if (!HasAdminRights)
            {
                // Ask for administration rights
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(Properties.Resources.USB_48px, _formTitle);
                DialogResult dlgRes = mEmbeddedFormController.GetLastDialogResult();

                // Yes opens the password form; No leaves the page and discards the edits; any
                // other result stays here with nothing saved.
                if (dlgRes == DialogResult.Yes)
                {
                    // YES. Show Password Entry Form.
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
                }
                else if (dlgRes == DialogResult.No)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                }
            }
            else
            {

                // The hosting window is disabled while the adapter is reconfigured, so no input
                // reaches it; both branches below re-enable it before showing a message.
                TopLevelControl.Enabled = false;

                string newIP = USBNDISSettingsIP1NUM_ONLYMTB.Text + "." + USBNDISSettingsIP2NUM_ONLYMTB.Text + "." + USBNDISSettingsIP3NUM_ONLYMTB.Text + "." + USBNDISSettingsIP4NUM_ONLYMTB.Text;
                string newGW = USBNDISSettingsGW1NUM_ONLYMTB.Text + "." + USBNDISSettingsGW2NUM_ONLYMTB.Text + "." + USBNDISSettingsGW3NUM_ONLYMTB.Text + "." + USBNDISSettingsGW4NUM_ONLYMTB.Text;
                string newNM = USBNDISSettingsNM1NUM_ONLYMTB.Text + "." + USBNDISSettingsNM2NUM_ONLYMTB.Text + "." + USBNDISSettingsNM3NUM_ONLYMTB.Text + "." + USBNDISSettingsNM4NUM_ONLYMTB.Text;
                bool useDHCP = USBNDISSettingsDHCPSwitchButton.Value;

                Multicaster mc = new Multicaster();
                Multicaster.NetworkProperties[] nwp = mc.GetNetworkProperties();
                // The adapter is picked by its description text; -1 means no listed adapter
                // matched.
                int adapterIndex = mc.GetAdapterIndexOfGivenAdapterDescription(nwp, "USB Client Ethernet Device");
                if (adapterIndex == -1)
                {
                    TopLevelControl.Enabled = true;
                    mEmbeddedFormController.ShowEmbeddedForm(
                        new ErrorMessageForm(
                            mEmbeddedFormController,
                            ErrorMessageType.Information,
                            Properties.Resources.USB_48px,
                            _formTitle,
                            Translator.GetTranslation(
                                                    "USBSettingsNoAdapterMessage",
                                                    "USB LAN adapter could not be found! Sorry for the circumstances!"
                                                ),
                            false, false, false, true)
                        );
                    return;
                }
                else
                {
                    // Set new network parameter as wanted
                    nwp[adapterIndex].DHCPEnabled = useDHCP;
                    nwp[adapterIndex].Gateway = newGW;
                    nwp[adapterIndex].IPAddress = newIP;
                    nwp[adapterIndex].NetMask = newNM;

                    bool settingsFailed = false;

                    mc.SetNetworkProperties(nwp[adapterIndex]);
                    Multicaster.NetworkProperties[] _nwp = mc.GetNetworkProperties();

                    if (nwp[adapterIndex].DHCPEnabled)
                    {
                        if (!_nwp[adapterIndex].DHCPEnabled)
                            settingsFailed = true;
                    }
                    else
                    {
                        if ((nwp[adapterIndex].IPAddress != _nwp[adapterIndex].IPAddress) || (nwp[adapterIndex].NetMask != _nwp[adapterIndex].NetMask))
                            settingsFailed = true;
                    }

                    TopLevelControl.Enabled = true;
                    // The ini file is written only after the adapter returned the requested
                    // values, so it holds the last settings that were confirmed.
                    if (!settingsFailed)
                    {

                        IniFile.WriteIniFileValue("IPSettingsUSB", "UseDHCP", useDHCP == true ? "YES" : "NO", mEmbeddedFormController.GetInifile());
                        IniFile.WriteIniFileValue("IPSettingsUSB", "Gateway", newGW, mEmbeddedFormController.GetInifile());
                        IniFile.WriteIniFileValue("IPSettingsUSB", "IPAddress", newIP, mEmbeddedFormController.GetInifile());
                        IniFile.WriteIniFileValue("IPSettingsUSB", "NetworkMask", newNM, mEmbeddedFormController.GetInifile());

                        mEmbeddedFormController.ShowEmbeddedForm(
                            new ErrorMessageForm(
                                mEmbeddedFormController,
                                ErrorMessageType.Information,
                                Properties.Resources.USB_48px,
                                _formTitle,
                                Translator.GetTranslation("USBSettingsOKMessage", "USB LAN adapter settings have been applied!"),
                                false, false, false, true)
                            );
                        // Only the success path leaves the page; after a failure the page stays
                        // open with the rejected values still in the boxes.
                        mEmbeddedFormController.HideEmbeddedForm();
                    }
                    else
                    {
                        mEmbeddedFormController.ShowEmbeddedForm(
                            new ErrorMessageForm(
                                mEmbeddedFormController,
                                ErrorMessageType.Error,
                                Properties.Resources.USB_48px,
                                _formTitle,
                                Translator.GetTranslation("USBSettingsNOKMessage", "USB LAN adapter settings not possible - please check parameters!"),
                                false, false, false, true)
                            );

                        // Rollback applies the ini values to the same adapter entry: either the
                        // last values saved after a confirmed apply, or the defaults.
                        nwp[adapterIndex].DHCPEnabled = IniFile.ReadIniFileValue("IPSettingsUSB", "UseDHCP", "NO", mEmbeddedFormController.GetInifile()).ToUpper() == "YES";
                        nwp[adapterIndex].Gateway = IniFile.ReadIniFileValue("IPSettingsUSB", "Gateway", "172.19.169.254", mEmbeddedFormController.GetInifile());
                        nwp[adapterIndex].IPAddress = IniFile.ReadIniFileValue("IPSettingsUSB", "IPAddress", "192.168.30.110", mEmbeddedFormController.GetInifile());
                        nwp[adapterIndex].NetMask = IniFile.ReadIniFileValue("IPSettingsUSB", "NetworkMask", "255.255.255.0", mEmbeddedFormController.GetInifile());
                        mc.SetNetworkProperties(nwp[adapterIndex]);
                    }
                }
            }
        }

        #endregion

        #region paint
        /// <summary>
        /// The source rectangle has the client size, so the top-left 680 by 440 pixels of the
        /// wallpaper are drawn at 1:1 scale, followed by the icon and the white title.
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            g.DrawImage(Properties.Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Properties.Resources.USB_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }


        /// <summary>
        /// Because the background is drawn only in the constructor, the wallpaper and title stay as
        /// they were first rendered.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // This is how the control is updated.                
            _backSurface.Render(e.Graphics);
        }


        private BufferedGraphicsContext _backSurfaceContext;
        /// <summary>
        /// Holds the pre-drawn background that OnPaint copies.
        /// </summary>
        private BufferedGraphics _backSurface;
        /// <summary>
        /// Set in the constructor before DrawBackground, which renders it; the dialogs use it as
        /// their caption.
        /// </summary>
        private string _formTitle;

        #endregion

        #region Clean up

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The buffer is created in the constructor, so it is released here whatever the value
            // of disposing is. The context is the shared one and is not owned here.
            _backSurface.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.USBNDISSettingsPanel3 = new System.Windows.Forms.Panel();
            this.USBNDISSettingsPanel2 = new System.Windows.Forms.Panel();
            this.USBNDISSettingsPanel1 = new System.Windows.Forms.Panel();
            this.USBNDISSettingsIP4NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.USBNDISSettingsIP3NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.USBNDISSettingsIP2NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.USBNDISSettingsIP1NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.USBNDISSettingsLabelIP = new System.Windows.Forms.Label();
            this.USBNDISSettingsPanel6 = new System.Windows.Forms.Panel();
            this.USBNDISSettingsPanel5 = new System.Windows.Forms.Panel();
            this.USBNDISSettingsPanel4 = new System.Windows.Forms.Panel();
            this.USBNDISSettingsNM4NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.USBNDISSettingsNM3NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.USBNDISSettingsNM2NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.USBNDISSettingsNM1NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.USBNDISSettingsLabelNetMask = new System.Windows.Forms.Label();
            this.USBNDISSettingsLabelDHCP = new System.Windows.Forms.Label();
            this.USBNDISSettingsDHCPSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.USBNDISSettingsPanel9 = new System.Windows.Forms.Panel();
            this.USBNDISSettingsPanel8 = new System.Windows.Forms.Panel();
            this.USBNDISSettingsPanel7 = new System.Windows.Forms.Panel();
            this.USBNDISSettingsGW4NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.USBNDISSettingsGW3NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.USBNDISSettingsGW2NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.USBNDISSettingsGW1NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.USBNDISSettingsGateway = new System.Windows.Forms.Label();
            this.USBNDISSettingsChooseAdapterLabel = new System.Windows.Forms.Label();
            this.marker1 = new QUADELIA.Marker();
            this.SuspendLayout();
            // 
            // USBNDISSettingsPanel3
            // 
            this.USBNDISSettingsPanel3.BackColor = System.Drawing.Color.Black;
            this.USBNDISSettingsPanel3.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsPanel3.Location = new System.Drawing.Point(573, 189);
            this.USBNDISSettingsPanel3.Name = "USBNDISSettingsPanel3";
            this.USBNDISSettingsPanel3.Size = new System.Drawing.Size(5, 5);
            this.USBNDISSettingsPanel3.TabIndex = 68;
            this.USBNDISSettingsPanel3.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // USBNDISSettingsPanel2
            // 
            this.USBNDISSettingsPanel2.BackColor = System.Drawing.Color.Black;
            this.USBNDISSettingsPanel2.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsPanel2.Location = new System.Drawing.Point(475, 189);
            this.USBNDISSettingsPanel2.Name = "USBNDISSettingsPanel2";
            this.USBNDISSettingsPanel2.Size = new System.Drawing.Size(5, 5);
            this.USBNDISSettingsPanel2.TabIndex = 67;
            this.USBNDISSettingsPanel2.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // USBNDISSettingsPanel1
            // 
            this.USBNDISSettingsPanel1.BackColor = System.Drawing.Color.Black;
            this.USBNDISSettingsPanel1.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsPanel1.Location = new System.Drawing.Point(377, 189);
            this.USBNDISSettingsPanel1.Name = "USBNDISSettingsPanel1";
            this.USBNDISSettingsPanel1.Size = new System.Drawing.Size(5, 5);
            this.USBNDISSettingsPanel1.TabIndex = 66;
            this.USBNDISSettingsPanel1.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // USBNDISSettingsIP4NUM_ONLYMTB
            // 
            this.USBNDISSettingsIP4NUM_ONLYMTB.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsIP4NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsIP4NUM_ONLYMTB.Location = new System.Drawing.Point(584, 161);
            this.USBNDISSettingsIP4NUM_ONLYMTB.Name = "USBNDISSettingsIP4NUM_ONLYMTB";
            this.USBNDISSettingsIP4NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.USBNDISSettingsIP4NUM_ONLYMTB.TabIndex = 65;
            this.USBNDISSettingsIP4NUM_ONLYMTB.Tag = "IP address part 4 (000-255)";
            this.USBNDISSettingsIP4NUM_ONLYMTB.Text = "0";
            this.USBNDISSettingsIP4NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.USBNDISSettingsIP4NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.USBNDISSettingsIP4NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsIP4NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.USBNDISSettingsIP4NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsIP4NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // USBNDISSettingsIP3NUM_ONLYMTB
            // 
            this.USBNDISSettingsIP3NUM_ONLYMTB.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsIP3NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsIP3NUM_ONLYMTB.Location = new System.Drawing.Point(487, 161);
            this.USBNDISSettingsIP3NUM_ONLYMTB.Name = "USBNDISSettingsIP3NUM_ONLYMTB";
            this.USBNDISSettingsIP3NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.USBNDISSettingsIP3NUM_ONLYMTB.TabIndex = 64;
            this.USBNDISSettingsIP3NUM_ONLYMTB.Tag = "IP address part 3 (000-255)";
            this.USBNDISSettingsIP3NUM_ONLYMTB.Text = "0";
            this.USBNDISSettingsIP3NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.USBNDISSettingsIP3NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.USBNDISSettingsIP3NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsIP3NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.USBNDISSettingsIP3NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsIP3NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // USBNDISSettingsIP2NUM_ONLYMTB
            // 
            this.USBNDISSettingsIP2NUM_ONLYMTB.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsIP2NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsIP2NUM_ONLYMTB.Location = new System.Drawing.Point(390, 161);
            this.USBNDISSettingsIP2NUM_ONLYMTB.Name = "USBNDISSettingsIP2NUM_ONLYMTB";
            this.USBNDISSettingsIP2NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.USBNDISSettingsIP2NUM_ONLYMTB.TabIndex = 63;
            this.USBNDISSettingsIP2NUM_ONLYMTB.Tag = "IP address part 2 (000-255)";
            this.USBNDISSettingsIP2NUM_ONLYMTB.Text = "0";
            this.USBNDISSettingsIP2NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.USBNDISSettingsIP2NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.USBNDISSettingsIP2NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsIP2NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.USBNDISSettingsIP2NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsIP2NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // USBNDISSettingsIP1NUM_ONLYMTB
            // 
            this.USBNDISSettingsIP1NUM_ONLYMTB.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsIP1NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsIP1NUM_ONLYMTB.Location = new System.Drawing.Point(293, 161);
            this.USBNDISSettingsIP1NUM_ONLYMTB.Name = "USBNDISSettingsIP1NUM_ONLYMTB";
            this.USBNDISSettingsIP1NUM_ONLYMTB.PromptChar = ' ';
            this.USBNDISSettingsIP1NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.USBNDISSettingsIP1NUM_ONLYMTB.TabIndex = 62;
            this.USBNDISSettingsIP1NUM_ONLYMTB.Tag = "IP address part 1 (000-255)";
            this.USBNDISSettingsIP1NUM_ONLYMTB.Text = "128";
            this.USBNDISSettingsIP1NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.USBNDISSettingsIP1NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.USBNDISSettingsIP1NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsIP1NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.USBNDISSettingsIP1NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsIP1NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // USBNDISSettingsLabelIP
            // 
            this.USBNDISSettingsLabelIP.BackColor = System.Drawing.Color.Transparent;
            this.USBNDISSettingsLabelIP.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsLabelIP.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsLabelIP.Location = new System.Drawing.Point(24, 161);
            this.USBNDISSettingsLabelIP.Name = "USBNDISSettingsLabelIP";
            this.USBNDISSettingsLabelIP.Size = new System.Drawing.Size(265, 40);
            this.USBNDISSettingsLabelIP.TabIndex = 69;
            this.USBNDISSettingsLabelIP.Text = "IP address:";
            this.USBNDISSettingsLabelIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // USBNDISSettingsPanel6
            // 
            this.USBNDISSettingsPanel6.BackColor = System.Drawing.Color.Black;
            this.USBNDISSettingsPanel6.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsPanel6.Location = new System.Drawing.Point(573, 250);
            this.USBNDISSettingsPanel6.Name = "USBNDISSettingsPanel6";
            this.USBNDISSettingsPanel6.Size = new System.Drawing.Size(5, 5);
            this.USBNDISSettingsPanel6.TabIndex = 77;
            this.USBNDISSettingsPanel6.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // USBNDISSettingsPanel5
            // 
            this.USBNDISSettingsPanel5.BackColor = System.Drawing.Color.Black;
            this.USBNDISSettingsPanel5.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsPanel5.Location = new System.Drawing.Point(475, 250);
            this.USBNDISSettingsPanel5.Name = "USBNDISSettingsPanel5";
            this.USBNDISSettingsPanel5.Size = new System.Drawing.Size(5, 5);
            this.USBNDISSettingsPanel5.TabIndex = 76;
            this.USBNDISSettingsPanel5.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // USBNDISSettingsPanel4
            // 
            this.USBNDISSettingsPanel4.BackColor = System.Drawing.Color.Black;
            this.USBNDISSettingsPanel4.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsPanel4.Location = new System.Drawing.Point(377, 250);
            this.USBNDISSettingsPanel4.Name = "USBNDISSettingsPanel4";
            this.USBNDISSettingsPanel4.Size = new System.Drawing.Size(5, 5);
            this.USBNDISSettingsPanel4.TabIndex = 75;
            this.USBNDISSettingsPanel4.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // USBNDISSettingsNM4NUM_ONLYMTB
            // 
            this.USBNDISSettingsNM4NUM_ONLYMTB.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsNM4NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsNM4NUM_ONLYMTB.Location = new System.Drawing.Point(584, 222);
            this.USBNDISSettingsNM4NUM_ONLYMTB.Name = "USBNDISSettingsNM4NUM_ONLYMTB";
            this.USBNDISSettingsNM4NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.USBNDISSettingsNM4NUM_ONLYMTB.TabIndex = 74;
            this.USBNDISSettingsNM4NUM_ONLYMTB.Tag = "Network mask part 4 (000-255)";
            this.USBNDISSettingsNM4NUM_ONLYMTB.Text = "0";
            this.USBNDISSettingsNM4NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.USBNDISSettingsNM4NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.USBNDISSettingsNM4NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsNM4NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.USBNDISSettingsNM4NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsNM4NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // USBNDISSettingsNM3NUM_ONLYMTB
            // 
            this.USBNDISSettingsNM3NUM_ONLYMTB.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsNM3NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsNM3NUM_ONLYMTB.Location = new System.Drawing.Point(487, 222);
            this.USBNDISSettingsNM3NUM_ONLYMTB.Name = "USBNDISSettingsNM3NUM_ONLYMTB";
            this.USBNDISSettingsNM3NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.USBNDISSettingsNM3NUM_ONLYMTB.TabIndex = 73;
            this.USBNDISSettingsNM3NUM_ONLYMTB.Tag = "Network mask part 3 (000-255)";
            this.USBNDISSettingsNM3NUM_ONLYMTB.Text = "255";
            this.USBNDISSettingsNM3NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.USBNDISSettingsNM3NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.USBNDISSettingsNM3NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsNM3NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.USBNDISSettingsNM3NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsNM3NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // USBNDISSettingsNM2NUM_ONLYMTB
            // 
            this.USBNDISSettingsNM2NUM_ONLYMTB.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsNM2NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsNM2NUM_ONLYMTB.Location = new System.Drawing.Point(390, 222);
            this.USBNDISSettingsNM2NUM_ONLYMTB.Name = "USBNDISSettingsNM2NUM_ONLYMTB";
            this.USBNDISSettingsNM2NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.USBNDISSettingsNM2NUM_ONLYMTB.TabIndex = 72;
            this.USBNDISSettingsNM2NUM_ONLYMTB.Tag = "Network mask part 2 (000-255)";
            this.USBNDISSettingsNM2NUM_ONLYMTB.Text = "255";
            this.USBNDISSettingsNM2NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.USBNDISSettingsNM2NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.USBNDISSettingsNM2NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsNM2NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.USBNDISSettingsNM2NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsNM2NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // USBNDISSettingsNM1NUM_ONLYMTB
            // 
            this.USBNDISSettingsNM1NUM_ONLYMTB.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsNM1NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsNM1NUM_ONLYMTB.Location = new System.Drawing.Point(293, 222);
            this.USBNDISSettingsNM1NUM_ONLYMTB.Name = "USBNDISSettingsNM1NUM_ONLYMTB";
            this.USBNDISSettingsNM1NUM_ONLYMTB.PromptChar = ' ';
            this.USBNDISSettingsNM1NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.USBNDISSettingsNM1NUM_ONLYMTB.TabIndex = 71;
            this.USBNDISSettingsNM1NUM_ONLYMTB.Tag = "Network mask part 1 (000-255)";
            this.USBNDISSettingsNM1NUM_ONLYMTB.Text = "255";
            this.USBNDISSettingsNM1NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.USBNDISSettingsNM1NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.USBNDISSettingsNM1NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsNM1NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.USBNDISSettingsNM1NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsNM1NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // USBNDISSettingsLabelNetMask
            // 
            this.USBNDISSettingsLabelNetMask.BackColor = System.Drawing.Color.Transparent;
            this.USBNDISSettingsLabelNetMask.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsLabelNetMask.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsLabelNetMask.Location = new System.Drawing.Point(22, 222);
            this.USBNDISSettingsLabelNetMask.Name = "USBNDISSettingsLabelNetMask";
            this.USBNDISSettingsLabelNetMask.Size = new System.Drawing.Size(265, 40);
            this.USBNDISSettingsLabelNetMask.TabIndex = 78;
            this.USBNDISSettingsLabelNetMask.Text = "Network mask:";
            this.USBNDISSettingsLabelNetMask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // USBNDISSettingsLabelDHCP
            // 
            this.USBNDISSettingsLabelDHCP.BackColor = System.Drawing.Color.Transparent;
            this.USBNDISSettingsLabelDHCP.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsLabelDHCP.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsLabelDHCP.Location = new System.Drawing.Point(24, 346);
            this.USBNDISSettingsLabelDHCP.Name = "USBNDISSettingsLabelDHCP";
            this.USBNDISSettingsLabelDHCP.Size = new System.Drawing.Size(265, 40);
            this.USBNDISSettingsLabelDHCP.TabIndex = 79;
            this.USBNDISSettingsLabelDHCP.Text = "DHCP usage:";
            this.USBNDISSettingsLabelDHCP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.USBNDISSettingsLabelDHCP.Visible = false;
            // 
            // USBNDISSettingsDHCPSwitchButton
            // 
            this.USBNDISSettingsDHCPSwitchButton.BackgroundStyle.Class = "";
            this.USBNDISSettingsDHCPSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.USBNDISSettingsDHCPSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.USBNDISSettingsDHCPSwitchButton.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsDHCPSwitchButton.Location = new System.Drawing.Point(293, 346);
            this.USBNDISSettingsDHCPSwitchButton.Name = "USBNDISSettingsDHCPSwitchButton";
            this.USBNDISSettingsDHCPSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsDHCPSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(58, 137, 201);
            this.USBNDISSettingsDHCPSwitchButton.OnTextColor = System.Drawing.Color.White;
            this.USBNDISSettingsDHCPSwitchButton.Size = new System.Drawing.Size(173, 40);
            this.USBNDISSettingsDHCPSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.USBNDISSettingsDHCPSwitchButton.SwitchWidth = 40;
            this.USBNDISSettingsDHCPSwitchButton.TabIndex = 80;
            this.USBNDISSettingsDHCPSwitchButton.Visible = false;
            this.USBNDISSettingsDHCPSwitchButton.ValueChanged += new System.EventHandler(this.EthernetSettingsSwitchButtonDHCP_ValueChanged);
            this.USBNDISSettingsDHCPSwitchButton.Enter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsDHCPSwitchButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // USBNDISSettingsPanel9
            // 
            this.USBNDISSettingsPanel9.BackColor = System.Drawing.Color.Black;
            this.USBNDISSettingsPanel9.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsPanel9.Location = new System.Drawing.Point(573, 308);
            this.USBNDISSettingsPanel9.Name = "USBNDISSettingsPanel9";
            this.USBNDISSettingsPanel9.Size = new System.Drawing.Size(5, 5);
            this.USBNDISSettingsPanel9.TabIndex = 86;
            this.USBNDISSettingsPanel9.Visible = false;
            // 
            // USBNDISSettingsPanel8
            // 
            this.USBNDISSettingsPanel8.BackColor = System.Drawing.Color.Black;
            this.USBNDISSettingsPanel8.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsPanel8.Location = new System.Drawing.Point(475, 308);
            this.USBNDISSettingsPanel8.Name = "USBNDISSettingsPanel8";
            this.USBNDISSettingsPanel8.Size = new System.Drawing.Size(5, 5);
            this.USBNDISSettingsPanel8.TabIndex = 85;
            this.USBNDISSettingsPanel8.Visible = false;
            // 
            // USBNDISSettingsPanel7
            // 
            this.USBNDISSettingsPanel7.BackColor = System.Drawing.Color.Black;
            this.USBNDISSettingsPanel7.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsPanel7.Location = new System.Drawing.Point(377, 308);
            this.USBNDISSettingsPanel7.Name = "USBNDISSettingsPanel7";
            this.USBNDISSettingsPanel7.Size = new System.Drawing.Size(5, 5);
            this.USBNDISSettingsPanel7.TabIndex = 84;
            this.USBNDISSettingsPanel7.Visible = false;
            // 
            // USBNDISSettingsGW4NUM_ONLYMTB
            // 
            this.USBNDISSettingsGW4NUM_ONLYMTB.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsGW4NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsGW4NUM_ONLYMTB.Location = new System.Drawing.Point(584, 280);
            this.USBNDISSettingsGW4NUM_ONLYMTB.Name = "USBNDISSettingsGW4NUM_ONLYMTB";
            this.USBNDISSettingsGW4NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.USBNDISSettingsGW4NUM_ONLYMTB.TabIndex = 83;
            this.USBNDISSettingsGW4NUM_ONLYMTB.Tag = "Gateway part 4 (000-255)";
            this.USBNDISSettingsGW4NUM_ONLYMTB.Text = "0";
            this.USBNDISSettingsGW4NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.USBNDISSettingsGW4NUM_ONLYMTB.Visible = false;
            this.USBNDISSettingsGW4NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.USBNDISSettingsGW4NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsGW4NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.USBNDISSettingsGW4NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsGW4NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // USBNDISSettingsGW3NUM_ONLYMTB
            // 
            this.USBNDISSettingsGW3NUM_ONLYMTB.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsGW3NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsGW3NUM_ONLYMTB.Location = new System.Drawing.Point(487, 280);
            this.USBNDISSettingsGW3NUM_ONLYMTB.Name = "USBNDISSettingsGW3NUM_ONLYMTB";
            this.USBNDISSettingsGW3NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.USBNDISSettingsGW3NUM_ONLYMTB.TabIndex = 82;
            this.USBNDISSettingsGW3NUM_ONLYMTB.Tag = "Gateway part 3 (000-255)";
            this.USBNDISSettingsGW3NUM_ONLYMTB.Text = "0";
            this.USBNDISSettingsGW3NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.USBNDISSettingsGW3NUM_ONLYMTB.Visible = false;
            this.USBNDISSettingsGW3NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.USBNDISSettingsGW3NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsGW3NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.USBNDISSettingsGW3NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsGW3NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // USBNDISSettingsGW2NUM_ONLYMTB
            // 
            this.USBNDISSettingsGW2NUM_ONLYMTB.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsGW2NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsGW2NUM_ONLYMTB.Location = new System.Drawing.Point(390, 280);
            this.USBNDISSettingsGW2NUM_ONLYMTB.Name = "USBNDISSettingsGW2NUM_ONLYMTB";
            this.USBNDISSettingsGW2NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.USBNDISSettingsGW2NUM_ONLYMTB.TabIndex = 81;
            this.USBNDISSettingsGW2NUM_ONLYMTB.Tag = "Gateway  part 2 (000-255)";
            this.USBNDISSettingsGW2NUM_ONLYMTB.Text = "0";
            this.USBNDISSettingsGW2NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.USBNDISSettingsGW2NUM_ONLYMTB.Visible = false;
            this.USBNDISSettingsGW2NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.USBNDISSettingsGW2NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsGW2NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.USBNDISSettingsGW2NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsGW2NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // USBNDISSettingsGW1NUM_ONLYMTB
            // 
            this.USBNDISSettingsGW1NUM_ONLYMTB.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsGW1NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsGW1NUM_ONLYMTB.Location = new System.Drawing.Point(293, 280);
            this.USBNDISSettingsGW1NUM_ONLYMTB.Name = "USBNDISSettingsGW1NUM_ONLYMTB";
            this.USBNDISSettingsGW1NUM_ONLYMTB.PromptChar = ' ';
            this.USBNDISSettingsGW1NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.USBNDISSettingsGW1NUM_ONLYMTB.TabIndex = 80;
            this.USBNDISSettingsGW1NUM_ONLYMTB.Tag = "Gateway part 1 (000-255)";
            this.USBNDISSettingsGW1NUM_ONLYMTB.Text = "0";
            this.USBNDISSettingsGW1NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.USBNDISSettingsGW1NUM_ONLYMTB.Visible = false;
            this.USBNDISSettingsGW1NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.USBNDISSettingsGW1NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsGW1NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.USBNDISSettingsGW1NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.USBNDISSettingsGW1NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // USBNDISSettingsGateway
            // 
            this.USBNDISSettingsGateway.BackColor = System.Drawing.Color.Transparent;
            this.USBNDISSettingsGateway.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsGateway.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsGateway.Location = new System.Drawing.Point(22, 280);
            this.USBNDISSettingsGateway.Name = "USBNDISSettingsGateway";
            this.USBNDISSettingsGateway.Size = new System.Drawing.Size(265, 40);
            this.USBNDISSettingsGateway.TabIndex = 87;
            this.USBNDISSettingsGateway.Text = "Gateway:";
            this.USBNDISSettingsGateway.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.USBNDISSettingsGateway.Visible = false;
            // 
            // USBNDISSettingsChooseAdapterLabel
            // 
            this.USBNDISSettingsChooseAdapterLabel.BackColor = System.Drawing.Color.Transparent;
            this.USBNDISSettingsChooseAdapterLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBNDISSettingsChooseAdapterLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.USBNDISSettingsChooseAdapterLabel.Location = new System.Drawing.Point(18, 82);
            this.USBNDISSettingsChooseAdapterLabel.Name = "USBNDISSettingsChooseAdapterLabel";
            this.USBNDISSettingsChooseAdapterLabel.Size = new System.Drawing.Size(642, 32);
            this.USBNDISSettingsChooseAdapterLabel.TabIndex = 101;
            this.USBNDISSettingsChooseAdapterLabel.Text = "Configure USB LAN adapter.";
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.marker1.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.marker1.Location = new System.Drawing.Point(591, 479);
            this.marker1.MarkerSize = 2;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(68, 45);
            this.marker1.Steps = 8;
            this.marker1.TabIndex = 0;
            // 
            // USBNDISSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.USBNDISSettingsChooseAdapterLabel);
            this.Controls.Add(this.USBNDISSettingsPanel9);
            this.Controls.Add(this.USBNDISSettingsDHCPSwitchButton);
            this.Controls.Add(this.USBNDISSettingsPanel8);
            this.Controls.Add(this.USBNDISSettingsLabelDHCP);
            this.Controls.Add(this.USBNDISSettingsPanel7);
            this.Controls.Add(this.USBNDISSettingsGW4NUM_ONLYMTB);
            this.Controls.Add(this.USBNDISSettingsPanel6);
            this.Controls.Add(this.USBNDISSettingsGW3NUM_ONLYMTB);
            this.Controls.Add(this.USBNDISSettingsPanel5);
            this.Controls.Add(this.USBNDISSettingsGW2NUM_ONLYMTB);
            this.Controls.Add(this.USBNDISSettingsPanel4);
            this.Controls.Add(this.USBNDISSettingsGW1NUM_ONLYMTB);
            this.Controls.Add(this.USBNDISSettingsNM4NUM_ONLYMTB);
            this.Controls.Add(this.USBNDISSettingsNM3NUM_ONLYMTB);
            this.Controls.Add(this.USBNDISSettingsGateway);
            this.Controls.Add(this.USBNDISSettingsNM2NUM_ONLYMTB);
            this.Controls.Add(this.USBNDISSettingsNM1NUM_ONLYMTB);
            this.Controls.Add(this.USBNDISSettingsLabelNetMask);
            this.Controls.Add(this.USBNDISSettingsPanel3);
            this.Controls.Add(this.USBNDISSettingsPanel2);
            this.Controls.Add(this.USBNDISSettingsPanel1);
            this.Controls.Add(this.USBNDISSettingsIP4NUM_ONLYMTB);
            this.Controls.Add(this.USBNDISSettingsIP3NUM_ONLYMTB);
            this.Controls.Add(this.USBNDISSettingsIP2NUM_ONLYMTB);
            this.Controls.Add(this.USBNDISSettingsIP1NUM_ONLYMTB);
            this.Controls.Add(this.marker1);
            this.Controls.Add(this.USBNDISSettingsLabelIP);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "USBNDISSettings";
            this.Text = "Ethernet";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and the components branch in
        /// Dispose is skipped.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Records the last entered control and is read by F2; the controller receives it through
        /// GetMarkerControl.
        /// </summary>
        private Marker marker1;
        /// <summary>
        /// Black 5 by 5 panels placed in the gaps between neighbouring octet boxes.
        /// </summary>
        private System.Windows.Forms.Panel USBNDISSettingsPanel3;
        private System.Windows.Forms.Panel USBNDISSettingsPanel2;
        private System.Windows.Forms.Panel USBNDISSettingsPanel1;
        private System.Windows.Forms.MaskedTextBox USBNDISSettingsIP4NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox USBNDISSettingsIP3NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox USBNDISSettingsIP2NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox USBNDISSettingsIP1NUM_ONLYMTB;
        private System.Windows.Forms.Label USBNDISSettingsLabelIP;
        private System.Windows.Forms.Panel USBNDISSettingsPanel6;
        private System.Windows.Forms.Panel USBNDISSettingsPanel5;
        private System.Windows.Forms.Panel USBNDISSettingsPanel4;
        private System.Windows.Forms.MaskedTextBox USBNDISSettingsNM4NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox USBNDISSettingsNM3NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox USBNDISSettingsNM2NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox USBNDISSettingsNM1NUM_ONLYMTB;
        private System.Windows.Forms.Label USBNDISSettingsLabelNetMask;
        private System.Windows.Forms.Label USBNDISSettingsLabelDHCP;
        /// <summary>
        /// Created hidden along with its label.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton USBNDISSettingsDHCPSwitchButton;
        private System.Windows.Forms.Panel USBNDISSettingsPanel9;
        private System.Windows.Forms.Panel USBNDISSettingsPanel8;
        private System.Windows.Forms.Panel USBNDISSettingsPanel7;
        private System.Windows.Forms.MaskedTextBox USBNDISSettingsGW4NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox USBNDISSettingsGW3NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox USBNDISSettingsGW2NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox USBNDISSettingsGW1NUM_ONLYMTB;
        private System.Windows.Forms.Label USBNDISSettingsGateway;
        private System.Windows.Forms.Label USBNDISSettingsChooseAdapterLabel;
    }
}
