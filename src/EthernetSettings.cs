/*
 * Shows and edits the IPv4 address, network mask, gateway and DHCP flag of one LAN adapter, as a
 * page hosted by an IEmbeddedFormController. Each octet has its own masked text box. The boxes are
 * filled from the IPSettingsLAN section of the ini file, or from the adapter itself via
 * Multicaster while DHCP is on. The four soft keys go to the measurement page, open a text input
 * page, save, or go back. A snapshot string of all fields, taken at the end of the first
 * UpdateContent, is compared with the current fields to enable Save. Saving writes to the adapter,
 * reads it back to verify, and then either stores the values in the ini file or re-applies the ini
 * values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{       
    /// <summary>
    /// Hosted inside the controller's window rather than as its own window. IEmbeddedForm lets the
    /// controller route soft-key presses, refreshes and marker lookups to this page.
    /// </summary>
    public class EthernetSettings : Form, IEmbeddedForm
    {

        #region Members
        
        /// <summary>
        /// Set once in the constructor, before anything else uses it. Every dialog, soft key, TCP
        /// client and ini path on this page is reached through it.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController;

        /// <summary>
        /// Context and surface holding the pre-drawn background. The background is drawn into the
        /// surface once, in the constructor, and copied to the screen on each paint.
        /// </summary>
        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        /// <summary>
        /// Translated once in the constructor and reused by the painted header and by every dialog
        /// this page opens.
        /// </summary>
        private string _formTitle;

        /// <summary>
        /// Holds whether the device answered exactly "1" to "RAR?". Set in UpdateContent and again
        /// before each save; it gates the Keys key, the DHCP switch and the address boxes.
        /// </summary>
        private bool HasAdminRights;
        /// <summary>
        /// False while UpdateContent fills the boxes. This keeps the TextChanged handlers from
        /// computing a change before the snapshot exists.
        /// </summary>
        private bool RecognizingChangesActivated;
        /// <summary>
        /// True while the fields differ from the snapshot. It enables Save and makes Measure and
        /// Back ask before discarding.
        /// </summary>
        private bool AnySettingHasBeenChanged;
        /// <summary>
        /// Lets the field loading in UpdateContent run only on the first call, so later calls keep
        /// the user's edits.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated;

        #endregion		

        #region IEmbeddedForm - Members

        /// <summary>
        /// Measure key. Goes to the measurement page, but only if that page is already on the
        /// controller's stack. With unsaved changes it asks first, and any answer other than Yes
        /// stays on this page.
        /// </summary>
        void IEmbeddedForm.F1()
        {
			if (AnySettingHasBeenChanged)
			{
				mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.Ethernet_48px, _formTitle);

				if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
				{
					// Display the form of the requested new measurement value function
					mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
				}
			}
			else
			{
				// Display the form of the requested new measurement value function
				mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
			}
        }

        /// <summary>
        /// Keys key. Does nothing without admin rights. Otherwise it opens a text input page for
        /// the field the marker last selected, or for the first IP octet when nothing has been
        /// selected yet.
        /// </summary>
        void IEmbeddedForm.F2()
        {
			if (HasAdminRights)
			{
				if (marker1.LastSelectedControl == null)
				{
					TextInputForm form = new TextInputForm(mEmbeddedFormController, EthernetSettingsIP1NUM_ONLYMTB);
            
					// show the form containing the current IP address parts to be able to modify them
					mEmbeddedFormController.ShowEmbeddedForm(form);
				}
				else
				{
					TextInputForm form = new TextInputForm(mEmbeddedFormController, marker1.LastSelectedControl as MaskedTextBox);
            
					// show the form containing the current IP address parts to be able to modify them
					mEmbeddedFormController.ShowEmbeddedForm(form);
				}
			}
        }

        /// <summary>
        /// Save key. Save is enabled only while AnySettingHasBeenChanged is true, so this check
        /// stops a save when nothing differs from the snapshot.
        /// </summary>
        void IEmbeddedForm.F3()
        {
            // only go on if the button for this action is enabled
            if (!mEmbeddedFormController.GetButtonF3().Enabled) return;

            SaveIPSettings();
        }

        /// <summary>
        /// Back key. Closes this page, asking first when there are unsaved changes; only Yes
        /// discards them.
        /// </summary>
        void IEmbeddedForm.F4()
        {
			if (AnySettingHasBeenChanged)
			{
				mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.Ethernet_48px, _formTitle);

				if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
				{
					mEmbeddedFormController.HideEmbeddedForm();
				}
			}
			else
			{
				mEmbeddedFormController.HideEmbeddedForm();
			}
        }

        /// <summary>
        /// Relabels and re-enables the four soft keys on every call. The field loading below runs
        /// only on the first call.
        /// </summary>
        void IEmbeddedForm.UpdateContent()
        {
            // Rights are asked from the device on each call, so a change in rights shows up on the
            // Keys key at once.
            HasAdminRights = (mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1");

            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("EthernetSettingsF1","Measure");
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("EthernetSettingsF2","Keys");
            mEmbeddedFormController.GetButtonF2().Image = Properties.Resources.keyboard;
            // This is only the starting state; Control_Enter narrows it again for each focused
            // control.
            mEmbeddedFormController.GetButtonF2().Enabled = HasAdminRights;

            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("EthernetSettingsF3","Save");
            mEmbeddedFormController.GetButtonF3().Image = Properties.Resources.SaveChannelSettings_32px;
            // Taken from the change flag rather than reset, so a later call keeps a pending save
            // available.
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("EthernetSettingsF4","Back");
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            // Once guard: a second call, such as the one after the warning below, leaves the
            // fields as the user left them.
            if (contentHasAlreadyBeenUpdated) return;

            contentHasAlreadyBeenUpdated = true;

            // Cleared before loading because filling the boxes, and setting the switch, may raise
            // TextChanged and ValueChanged.
            RecognizingChangesActivated = false;
            AnySettingHasBeenChanged = false;
            // The DHCP switch follows UseDHCP in the ini. Any value other than YES, compared
            // case-insensitively, means static.
            DisplayCurrentIPSettingsReadFromInifile(true);

            // With DHCP on, the stored addresses just shown are replaced by what the adapter
            // currently holds.
            if (EthernetSettingsDHCPSwitchButton.Value)
            {
                DisplayCurrentIPSettingsOfLANAdapter();
            }

            // Editable only with admin rights and DHCP off. This assignment comes after the
            // loading, so it overrides any enabling done by the switch handler during the load.
            // The other eleven boxes copy the first one's state.
            EthernetSettingsIP1NUM_ONLYMTB.Enabled = HasAdminRights && !EthernetSettingsDHCPSwitchButton.Value;
            EthernetSettingsIP2NUM_ONLYMTB.Enabled = EthernetSettingsIP1NUM_ONLYMTB.Enabled;
            EthernetSettingsIP3NUM_ONLYMTB.Enabled = EthernetSettingsIP1NUM_ONLYMTB.Enabled;
            EthernetSettingsIP4NUM_ONLYMTB.Enabled = EthernetSettingsIP1NUM_ONLYMTB.Enabled;

            EthernetSettingsGW1NUM_ONLYMTB.Enabled = EthernetSettingsIP1NUM_ONLYMTB.Enabled;
            EthernetSettingsGW2NUM_ONLYMTB.Enabled = EthernetSettingsIP1NUM_ONLYMTB.Enabled;
            EthernetSettingsGW3NUM_ONLYMTB.Enabled = EthernetSettingsIP1NUM_ONLYMTB.Enabled;
            EthernetSettingsGW4NUM_ONLYMTB.Enabled = EthernetSettingsIP1NUM_ONLYMTB.Enabled;

            EthernetSettingsNM1NUM_ONLYMTB.Enabled = EthernetSettingsIP1NUM_ONLYMTB.Enabled;
            EthernetSettingsNM2NUM_ONLYMTB.Enabled = EthernetSettingsIP1NUM_ONLYMTB.Enabled;
            EthernetSettingsNM3NUM_ONLYMTB.Enabled = EthernetSettingsIP1NUM_ONLYMTB.Enabled;
            EthernetSettingsNM4NUM_ONLYMTB.Enabled = EthernetSettingsIP1NUM_ONLYMTB.Enabled;

            EthernetSettingsDHCPSwitchButton.Enabled = HasAdminRights;

            // Change tracking starts only now, against a snapshot of the fully loaded fields.
            RecognizingChangesActivated = true;
            SaveConditionWhenStarted = GetCurrentSaveCondition();

            // Runs at most once per page because of the guard above. It warns when the adapter is
            // not running the stored settings.
            if (! CurrentLANSettingsAreValid())
            {
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController,ErrorMessageType.Warning, Properties.Resources.Ethernet_48px, _formTitle, Translator.GetTranslation("EthernetSettingsNotYetValid","LAN settings are not yet valid. Please make sure that DMP is connected to your LAN and that there are no conflicts (e.g. same IP addresses, improper USB LAN settings, etc.)."), false, false, false, true));
                // While the constructor runs this page is not on the stack yet, so closing the
                // message hands the buttons to the page beneath; the page claims them again.
                ((IEmbeddedForm)this).UpdateContent();
            }
        }

        /// <summary>
        /// The controller uses this marker to highlight the current field.
        /// </summary>
        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }
        
        #endregion

        /// <summary>
        /// Empty until the first UpdateContent sets it. It is compared as one whole string, not
        /// field by field.
        /// </summary>
        private string SaveConditionWhenStarted = "";

        #region Construction and Destruction

        /// <summary>
        /// The order matters. The controls must exist before translation and before UpdateContent
        /// fills them, and the controller must be stored before UpdateContent queries it.
        /// </summary>
        public EthernetSettings(IEmbeddedFormController formController)
		{
			InitializeComponent();

			// Add controller functionality
			mEmbeddedFormController = formController;

            _formTitle = Translator.GetTranslation("EthernetSettingsTitle","Ethernet Settings");

			// Needed so the form can be placed as a child control inside the controller's window.
			this.TopLevel = false;

			// Prepare background painting
			_backSurfaceContext = BufferedGraphicsManager.Current;
			// The buffer is sized to the client rectangle at this moment, which
			// InitializeComponent set to 680 by 440.
			_backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);
			// Opaque stops the default background erase, since OnPaint covers the whole client
			// area from the buffer.
			this.SetStyle(ControlStyles.Opaque,true);
			DrawBackground(_backSurface.Graphics);

            Translator.TranslateControl(this);
            Application.DoEvents();

			// update content
			((IEmbeddedForm)this).UpdateContent();
        }

        #endregion

        #region Event Handlers
        
        /// <summary>
        /// Wired to Enter and MouseEnter of the twelve boxes and the switch, and to Enter of the
        /// first six dot panels, so hovering also moves the marker.
        /// </summary>
        private void Control_Enter(object sender, System.EventArgs e)
        {
            marker1.MarkControl((Control)sender);

            // Compares the exact runtime type, so a subclass of the switch would take the else
            // branch. The switch has no text to edit, so the Keys key is turned off for it.
            if (sender.GetType() == typeof(DevComponents.DotNetBar.Controls.SwitchButton))
            {
                mEmbeddedFormController.GetButtonF2().Enabled = false;
            }
            else
            {
                // A box disabled by DHCP mode or by missing rights cannot be opened with the Keys
                // key.
                mEmbeddedFormController.GetButtonF2().Enabled = (HasAdminRights && (sender as Control).Enabled);
            }
        }

        /// <summary>
        /// The page starts with the marker and the focus on the DHCP switch.
        /// </summary>
        private void EmbeddedFormPattern_Shown(object sender, System.EventArgs e)
        {
            marker1.MarkControl(EthernetSettingsDHCPSwitchButton);
            EthernetSettingsDHCPSwitchButton.Focus();
        }

        /// <summary>
        /// Unlike UpdateContent, this ignores HasAdminRights. The switch itself is enabled only
        /// with rights.
        /// </summary>
        private void EthernetSettingsSwitchButtonDHCP_ValueChanged(object sender, System.EventArgs e)
        {
            EthernetSettingsIP1NUM_ONLYMTB.Enabled = ! EthernetSettingsDHCPSwitchButton.Value;
            EthernetSettingsIP2NUM_ONLYMTB.Enabled = ! EthernetSettingsDHCPSwitchButton.Value;
            EthernetSettingsIP3NUM_ONLYMTB.Enabled = ! EthernetSettingsDHCPSwitchButton.Value;
            EthernetSettingsIP4NUM_ONLYMTB.Enabled = ! EthernetSettingsDHCPSwitchButton.Value;

            EthernetSettingsGW1NUM_ONLYMTB.Enabled = ! EthernetSettingsDHCPSwitchButton.Value;
            EthernetSettingsGW2NUM_ONLYMTB.Enabled = ! EthernetSettingsDHCPSwitchButton.Value;
            EthernetSettingsGW3NUM_ONLYMTB.Enabled = ! EthernetSettingsDHCPSwitchButton.Value;
            EthernetSettingsGW4NUM_ONLYMTB.Enabled = ! EthernetSettingsDHCPSwitchButton.Value;

            EthernetSettingsNM1NUM_ONLYMTB.Enabled = ! EthernetSettingsDHCPSwitchButton.Value;
            EthernetSettingsNM2NUM_ONLYMTB.Enabled = ! EthernetSettingsDHCPSwitchButton.Value;
            EthernetSettingsNM3NUM_ONLYMTB.Enabled = ! EthernetSettingsDHCPSwitchButton.Value;
            EthernetSettingsNM4NUM_ONLYMTB.Enabled = ! EthernetSettingsDHCPSwitchButton.Value;

            // DHCP on shows the adapter's live values. DHCP off restores the stored static values
            // and passes false, so the switch is not set again from inside its own handler.
            if (EthernetSettingsDHCPSwitchButton.Value)
            {
                DisplayCurrentIPSettingsOfLANAdapter();
            }
            else
            {
                DisplayCurrentIPSettingsReadFromInifile(false);
            }

            // Both the switch value and the box texts are part of the snapshot, so the change flag
            // is evaluated again here.
            IPSettingsChanged(null,null);
        }


        /// <summary>
        /// Passes mouse-up on the address boxes to the controller.
        /// </summary>
        private void MaskedTextBoxMouseUpEventHandler(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }




        /// <summary>
        /// Sends mouse-down to the same controller method that handles mouse-up.
        /// </summary>
        private void MaskedTextBoxMouseDownEventHandler(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }




        #endregion

        #region Methods

        private void DisplayCurrentIPSettingsReadFromInifile(bool switchDHCPButtonAccordingToSettingsReadFromInifile)
        {
            string[] IPAddressParts;

            string ipAddress = IniFile.ReadIniFileValue("IPSettingsLAN", "IPAddress", "172.19.200.164", mEmbeddedFormController.GetInifile());
            IPAddressParts = ipAddress.Split('.');

            if (IPAddressParts.Length == 4)
            {
                EthernetSettingsIP1NUM_ONLYMTB.Text = IPAddressParts[0];
                EthernetSettingsIP2NUM_ONLYMTB.Text = IPAddressParts[1];
                EthernetSettingsIP3NUM_ONLYMTB.Text = IPAddressParts[2];
                EthernetSettingsIP4NUM_ONLYMTB.Text = IPAddressParts[3];
            }
            
            string networkMask = IniFile.ReadIniFileValue("IPSettingsLAN", "NetworkMask", "255.255.0.0", mEmbeddedFormController.GetInifile());
            IPAddressParts = networkMask.Split('.');

            if (IPAddressParts.Length == 4)
            {
                EthernetSettingsNM1NUM_ONLYMTB.Text = IPAddressParts[0];
                EthernetSettingsNM2NUM_ONLYMTB.Text = IPAddressParts[1];
                EthernetSettingsNM3NUM_ONLYMTB.Text = IPAddressParts[2];
                EthernetSettingsNM4NUM_ONLYMTB.Text = IPAddressParts[3];
            }

            string gateway = IniFile.ReadIniFileValue("IPSettingsLAN", "Gateway", "172.19.169.254", mEmbeddedFormController.GetInifile());
            IPAddressParts = gateway.Split('.');

            if (IPAddressParts.Length == 4)
            {
                EthernetSettingsGW1NUM_ONLYMTB.Text = IPAddressParts[0];
                EthernetSettingsGW2NUM_ONLYMTB.Text = IPAddressParts[1];
                EthernetSettingsGW3NUM_ONLYMTB.Text = IPAddressParts[2];
                EthernetSettingsGW4NUM_ONLYMTB.Text = IPAddressParts[3];
            }

            // Only the first load sets the switch. The switch handler passes false, because
            // setting the switch there could start the handler again.
            if (switchDHCPButtonAccordingToSettingsReadFromInifile)
            {
                EthernetSettingsDHCPSwitchButton.Value = (IniFile.ReadIniFileValue("IPSettingsLAN", "UseDHCP","YES", mEmbeddedFormController.GetInifile()).ToUpper() == "YES");
            }
        }

        /// <summary>
        /// Returns false when no adapter has the expected description. In DHCP mode the adapter
        /// must have DHCP on and an address other than 0.0.0.0. Otherwise the stored IP and mask
        /// must equal the adapter's strings; the gateway is not compared.
        /// </summary>
        private bool CurrentLANSettingsAreValid()
        {
            Multicaster mc = new Multicaster();

            Multicaster.NetworkProperties[] np = mc.GetNetworkProperties();
            np = mc.GetNetworkProperties();

            int I = mc.GetAdapterIndexOfGivenAdapterDescription(np,"Realtek RTL8168");
            if (I == -1)
            {
                return false; // adapter with expected description is missing
            }

            if (IniFile.ReadIniFileValue("IPSettingsLAN", "UseDHCP","YES", mEmbeddedFormController.GetInifile()) == "YES")
            {
                if ((np[I].DHCPEnabled == true) && (np[I].IPAddress != "0.0.0.0"))
                {
                    return true;
                }

                return false;
            }

            string ipAddress = IniFile.ReadIniFileValue("IPSettingsLAN", "IPAddress", "172.19.200.164", mEmbeddedFormController.GetInifile());
            string networkMask = IniFile.ReadIniFileValue("IPSettingsLAN", "NetworkMask", "255.255.0.0", mEmbeddedFormController.GetInifile());
            
            // Plain string equality, so the same address written with leading zeros counts as
            // different.
            if ((ipAddress == np[I].IPAddress) && (networkMask == np[I].NetMask)) return true;

            return false;
        }


        /// <summary>
        /// Shows the adapter's live values, leaving the boxes untouched if the adapter is missing.
        /// A value that does not split into four parts puts "?" in all four boxes of that group.
        /// For example, an empty gateway splits into one empty part and shows "?".
        /// </summary>
        private void DisplayCurrentIPSettingsOfLANAdapter()
        {
            Multicaster mc = new Multicaster();

            Multicaster.NetworkProperties[] np = mc.GetNetworkProperties();

            int I = mc.GetAdapterIndexOfGivenAdapterDescription(np, "Realtek RTL8168");
            if (I == -1)
            {
                return; // adapter with expected description is missing
            }

            string ipAddress = np[I].IPAddress;
            
            string[] IPAddressParts;
            
            IPAddressParts = ipAddress.Split('.');

            if (IPAddressParts.Length == 4)
            {
                EthernetSettingsIP1NUM_ONLYMTB.Text = IPAddressParts[0];
                EthernetSettingsIP2NUM_ONLYMTB.Text = IPAddressParts[1];
                EthernetSettingsIP3NUM_ONLYMTB.Text = IPAddressParts[2];
                EthernetSettingsIP4NUM_ONLYMTB.Text = IPAddressParts[3];
            }
            else
            {
                EthernetSettingsIP1NUM_ONLYMTB.Text = "?";
                EthernetSettingsIP2NUM_ONLYMTB.Text = "?";
                EthernetSettingsIP3NUM_ONLYMTB.Text = "?";
                EthernetSettingsIP4NUM_ONLYMTB.Text = "?";
            }
            
            string networkMask = np[I].NetMask;
            IPAddressParts = networkMask.Split('.');

            if (IPAddressParts.Length == 4)
            {
                EthernetSettingsNM1NUM_ONLYMTB.Text = IPAddressParts[0];
                EthernetSettingsNM2NUM_ONLYMTB.Text = IPAddressParts[1];
                EthernetSettingsNM3NUM_ONLYMTB.Text = IPAddressParts[2];
                EthernetSettingsNM4NUM_ONLYMTB.Text = IPAddressParts[3];
            }
            else
            {
                EthernetSettingsNM1NUM_ONLYMTB.Text = "?";
                EthernetSettingsNM2NUM_ONLYMTB.Text = "?";
                EthernetSettingsNM3NUM_ONLYMTB.Text = "?";
                EthernetSettingsNM4NUM_ONLYMTB.Text = "?";
            }

            string gateway = np[I].Gateway;
            IPAddressParts = gateway.Split('.');

            if (IPAddressParts.Length == 4)
            {
                EthernetSettingsGW1NUM_ONLYMTB.Text = IPAddressParts[0];
                EthernetSettingsGW2NUM_ONLYMTB.Text = IPAddressParts[1];
                EthernetSettingsGW3NUM_ONLYMTB.Text = IPAddressParts[2];
                EthernetSettingsGW4NUM_ONLYMTB.Text = IPAddressParts[3];
            }
            else
            {
                EthernetSettingsGW1NUM_ONLYMTB.Text = "?";
                EthernetSettingsGW2NUM_ONLYMTB.Text = "?";
                EthernetSettingsGW3NUM_ONLYMTB.Text = "?";
                EthernetSettingsGW4NUM_ONLYMTB.Text = "?";
            }
        }
        
        private string GetCurrentSaveCondition()
        {
            string retVal = "";

            retVal = EthernetSettingsIP1NUM_ONLYMTB.Text + "." + EthernetSettingsIP2NUM_ONLYMTB.Text + "." + EthernetSettingsIP3NUM_ONLYMTB.Text + "." + EthernetSettingsIP4NUM_ONLYMTB.Text;
            retVal += EthernetSettingsGW1NUM_ONLYMTB.Text + "." + EthernetSettingsGW2NUM_ONLYMTB.Text + "." + EthernetSettingsGW3NUM_ONLYMTB.Text + "." + EthernetSettingsGW4NUM_ONLYMTB.Text;
            retVal += EthernetSettingsNM1NUM_ONLYMTB.Text + "." + EthernetSettingsNM2NUM_ONLYMTB.Text + "." + EthernetSettingsNM3NUM_ONLYMTB.Text + "." + EthernetSettingsNM4NUM_ONLYMTB.Text;
            retVal += EthernetSettingsDHCPSwitchButton.Value.ToString();
            
            return retVal;
        }
        
        /// <summary>
        /// Handles TextChanged of all twelve boxes and is also called by the switch handler. It
        /// compares with the snapshot, not with the last state, so typing a value back to its
        /// original clears the flag.
        /// </summary>
        private void IPSettingsChanged(object sender, System.EventArgs e)
        {
            if (RecognizingChangesActivated)
            {
                AnySettingHasBeenChanged = (SaveConditionWhenStarted != GetCurrentSaveCondition());
                mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            }
        }

        /// <summary>
        /// Rights are asked from the device again here rather than taken from UpdateContent.
        /// </summary>
        private void SaveIPSettings()
        {
            HasAdminRights = (mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1");

            if (! HasAdminRights)
			{
				// Without rights, Yes opens the password page and No leaves this page. Any other
				// answer stays here with nothing saved.
				mEmbeddedFormController.ShowGetBackAdminRightsDialog(Properties.Resources.Ethernet_48px, _formTitle);

                DialogResult dlg = mEmbeddedFormController.GetLastDialogResult();

                if (dlg == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
                }
                else if (dlg == DialogResult.No)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                }
            }
            else
            {
                // The whole window is disabled while the adapter is reconfigured. Each path below
                // enables it again before showing its message.
                TopLevelControl.Enabled = false;

                // Built the same way as the snapshot, but each group becomes its own dotted
                // string.
                string IPAddress = EthernetSettingsIP1NUM_ONLYMTB.Text + "." + EthernetSettingsIP2NUM_ONLYMTB.Text + "." + EthernetSettingsIP3NUM_ONLYMTB.Text + "." + EthernetSettingsIP4NUM_ONLYMTB.Text;
                string Gateway = EthernetSettingsGW1NUM_ONLYMTB.Text + "." + EthernetSettingsGW2NUM_ONLYMTB.Text + "." + EthernetSettingsGW3NUM_ONLYMTB.Text + "." + EthernetSettingsGW4NUM_ONLYMTB.Text;
                string NetMask = EthernetSettingsNM1NUM_ONLYMTB.Text + "." + EthernetSettingsNM2NUM_ONLYMTB.Text + "." + EthernetSettingsNM3NUM_ONLYMTB.Text + "." + EthernetSettingsNM4NUM_ONLYMTB.Text;
                bool DHCP = EthernetSettingsDHCPSwitchButton.Value;

                Multicaster mc = new Multicaster();

                Multicaster.NetworkProperties[] np = mc.GetNetworkProperties();
                int I = mc.GetAdapterIndexOfGivenAdapterDescription(np,"Realtek RTL8168");
                if (I == -1)
                {
                    TopLevelControl.Enabled = true;
                    mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error, Properties.Resources.Ethernet_48px, _formTitle, Translator.GetTranslation("EthernetSettingsNoAdapterMessage","LAN adapter could not be found! Sorry for the circumstances!"), false, false, false, true));
                    return; // adapter with expected description is missing
                }

                np[I].DHCPEnabled = DHCP; // true means dynamic addresses are used - also for other settings 
                np[I].Gateway = Gateway;
                np[I].IPAddress = IPAddress;
                np[I].NetMask = NetMask;
                
                bool adapterSettingsNotApplied = false;

                mc.SetNetworkProperties(np[I]);
                Multicaster.NetworkProperties[] afterSetting = mc.GetNetworkProperties();
                
                // In DHCP mode only the flag is checked. In static mode the gateway, IP and mask
                // must each read back unchanged, and any string difference counts as not applied.
                if (np[I].DHCPEnabled) // in this case the after settings must contain new DHCP values
                {
                    if (afterSetting[I].DHCPEnabled == false)
                    {
                        adapterSettingsNotApplied = true;
                    }
                }
                else // in this case the after settings must contain the new manually set values
                {
                    if (np[I].Gateway != afterSetting[I].Gateway)
                    {
                        adapterSettingsNotApplied = true;
                    }
                    else if (np[I].IPAddress != afterSetting[I].IPAddress)
                    {
                        adapterSettingsNotApplied = true;
                    }
                    else if (np[I].NetMask != afterSetting[I].NetMask)
                    {
                        adapterSettingsNotApplied = true;
                    }
                }

                // Only a verified change is stored. In DHCP mode the static keys keep their old
                // values, and switching DHCP off later shows them again.
                if (! adapterSettingsNotApplied)
                {
                    IniFile.WriteIniFileValue("IPSettingsLAN", "UseDHCP", ((DHCP)?"YES":"NO"), mEmbeddedFormController.GetInifile());

                    if (! DHCP)
                    {
                        IniFile.WriteIniFileValue("IPSettingsLAN", "Gateway", Gateway, mEmbeddedFormController.GetInifile());
                        IniFile.WriteIniFileValue("IPSettingsLAN", "IPAddress", IPAddress, mEmbeddedFormController.GetInifile());
                        IniFile.WriteIniFileValue("IPSettingsLAN", "NetworkMask", NetMask, mEmbeddedFormController.GetInifile());
                    }

                    TopLevelControl.Enabled = true;
                    mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Information, Properties.Resources.Ethernet_48px, _formTitle, Translator.GetTranslation("EthernetSettingsOKMessage","Ethernet settings have been applied!"), false, false, false, true));

					// The page closes right after the confirmation message is shown.
					mEmbeddedFormController.HideEmbeddedForm();
                }
                else // in this case set values back to original values
                {
                    // Rollback: re-applies whatever the ini file holds, with the same defaults the
                    // display code uses for missing keys.
                    np[I].DHCPEnabled = (IniFile.ReadIniFileValue("IPSettingsLAN", "UseDHCP","YES", mEmbeddedFormController.GetInifile()).ToUpper() == "YES");
                    np[I].Gateway = IniFile.ReadIniFileValue("IPSettingsLAN", "Gateway", "172.19.169.254", mEmbeddedFormController.GetInifile());
                    np[I].IPAddress = IniFile.ReadIniFileValue("IPSettingsLAN", "IPAddress", "172.19.200.164", mEmbeddedFormController.GetInifile());
                    np[I].NetMask = IniFile.ReadIniFileValue("IPSettingsLAN", "NetworkMask", "255.255.0.0", mEmbeddedFormController.GetInifile());

                    mc.SetNetworkProperties(np[I]);
                    // Enabled before the message, which is answered in this window; on success the
                    // page is closed above and has no top-level control any more.
                    TopLevelControl.Enabled = true;
                    mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error, Properties.Resources.Ethernet_48px, _formTitle, Translator.GetTranslation("EthernetSettingsNOKMessage","Ethernet settings not possible - please check parameters!"), false, false, false, true));
                }
            }
        }

        #endregion
        
        #region Painting

		/// <summary>
		/// Stretches the wallpaper over the whole client area, then draws the icon at (6,10) and
		/// the title in white at (55,10). It runs once, into the back surface.
		/// </summary>
		private void DrawBackground(Graphics g)
		{
			g.DrawImage(Properties.Resources.QUADELIA_FollowUpPage_wp, this.ClientRectangle, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height, System.Drawing.GraphicsUnit.Pixel);
			g.DrawImage(Properties.Resources.Ethernet_48px, 6,10);
			g.DrawString(_formTitle,new System.Drawing.Font(Properties.Resources.GuiFontName, 26.25f),Brushes.White,55,10);
		}

		/// <summary>
		/// Copies the prepared surface. base.OnPaint is not called, so Paint event subscribers are
		/// not raised.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			_backSurface.Render(e.Graphics);
		}


		#endregion
		
		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on the disposing path; the back surface is disposed on
			// both paths.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			_backSurface.Dispose();
			base.Dispose( disposing );
		}

        #endregion

        #region Standard component stuff

        /// <summary>
        /// Stays null, because InitializeComponent adds nothing to a component container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Highlights the current field. The Keys key reads its LastSelectedControl.
        /// </summary>
        private QUADELIA.Marker marker1;
        /// <summary>
        /// 5-by-5 black panels placed between the octet boxes; they act as the dots of the dotted
        /// notation.
        /// </summary>
        private System.Windows.Forms.Panel EthernetSettingsPanel3;
        private System.Windows.Forms.Panel EthernetSettingsPanel2;
        private System.Windows.Forms.Panel EthernetSettingsPanel1;
        /// <summary>
        /// Octet boxes, numbered left to right within each group.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox EthernetSettingsIP4NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox EthernetSettingsIP3NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox EthernetSettingsIP2NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox EthernetSettingsIP1NUM_ONLYMTB;
        private System.Windows.Forms.Label EthernetSettingsLabelIP;
        private System.Windows.Forms.Panel EthernetSettingsPanel6;
        private System.Windows.Forms.Panel EthernetSettingsPanel5;
        private System.Windows.Forms.Panel EthernetSettingsPanel4;
        private System.Windows.Forms.MaskedTextBox EthernetSettingsNM4NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox EthernetSettingsNM3NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox EthernetSettingsNM2NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox EthernetSettingsNM1NUM_ONLYMTB;
        private System.Windows.Forms.Label EthernetSettingsLabelNetMask;
        private System.Windows.Forms.Label EthernetSettingsLabelDHCP;
        /// <summary>
        /// Holds true for DHCP. Its ValueChanged switches the page between adapter values and
        /// stored values.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton EthernetSettingsDHCPSwitchButton;
        private System.Windows.Forms.Panel EthernetSettingsPanel9;
        private System.Windows.Forms.Panel EthernetSettingsPanel8;
        private System.Windows.Forms.Panel EthernetSettingsPanel7;
        private System.Windows.Forms.MaskedTextBox EthernetSettingsGW4NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox EthernetSettingsGW3NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox EthernetSettingsGW2NUM_ONLYMTB;
        private System.Windows.Forms.MaskedTextBox EthernetSettingsGW1NUM_ONLYMTB;
        private System.Windows.Forms.Label EthernetSettingsGateway;
        private System.Windows.Forms.Label EthernetSettingsChooseAdapterLabel;

        /// <summary>
        /// Creates and places every control and wires their events. The initial texts set here are
        /// normally replaced by UpdateContent.
        /// </summary>
        private void InitializeComponent()
        {
            this.EthernetSettingsPanel3 = new System.Windows.Forms.Panel();
            this.EthernetSettingsPanel2 = new System.Windows.Forms.Panel();
            this.EthernetSettingsPanel1 = new System.Windows.Forms.Panel();
            this.EthernetSettingsIP4NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.EthernetSettingsIP3NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.EthernetSettingsIP2NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.EthernetSettingsIP1NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.EthernetSettingsLabelIP = new System.Windows.Forms.Label();
            this.EthernetSettingsPanel6 = new System.Windows.Forms.Panel();
            this.EthernetSettingsPanel5 = new System.Windows.Forms.Panel();
            this.EthernetSettingsPanel4 = new System.Windows.Forms.Panel();
            this.EthernetSettingsNM4NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.EthernetSettingsNM3NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.EthernetSettingsNM2NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.EthernetSettingsNM1NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.EthernetSettingsLabelNetMask = new System.Windows.Forms.Label();
            this.EthernetSettingsLabelDHCP = new System.Windows.Forms.Label();
            this.EthernetSettingsDHCPSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.EthernetSettingsPanel9 = new System.Windows.Forms.Panel();
            this.EthernetSettingsPanel8 = new System.Windows.Forms.Panel();
            this.EthernetSettingsPanel7 = new System.Windows.Forms.Panel();
            this.EthernetSettingsGW4NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.EthernetSettingsGW3NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.EthernetSettingsGW2NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.EthernetSettingsGW1NUM_ONLYMTB = new System.Windows.Forms.MaskedTextBox();
            this.EthernetSettingsGateway = new System.Windows.Forms.Label();
            this.EthernetSettingsChooseAdapterLabel = new System.Windows.Forms.Label();
            this.marker1 = new QUADELIA.Marker();
            this.SuspendLayout();
            // 
            // EthernetSettingsPanel3
            // 
            this.EthernetSettingsPanel3.BackColor = System.Drawing.Color.Black;
            this.EthernetSettingsPanel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsPanel3.Location = new System.Drawing.Point(572, 189);
            this.EthernetSettingsPanel3.Name = "EthernetSettingsPanel3";
            this.EthernetSettingsPanel3.Size = new System.Drawing.Size(5, 5);
            this.EthernetSettingsPanel3.TabIndex = 68;
            this.EthernetSettingsPanel3.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // EthernetSettingsPanel2
            // 
            this.EthernetSettingsPanel2.BackColor = System.Drawing.Color.Black;
            this.EthernetSettingsPanel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsPanel2.Location = new System.Drawing.Point(475, 189);
            this.EthernetSettingsPanel2.Name = "EthernetSettingsPanel2";
            this.EthernetSettingsPanel2.Size = new System.Drawing.Size(5, 5);
            this.EthernetSettingsPanel2.TabIndex = 67;
            this.EthernetSettingsPanel2.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // EthernetSettingsPanel1
            // 
            this.EthernetSettingsPanel1.BackColor = System.Drawing.Color.Black;
            this.EthernetSettingsPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsPanel1.Location = new System.Drawing.Point(377, 189);
            this.EthernetSettingsPanel1.Name = "EthernetSettingsPanel1";
            this.EthernetSettingsPanel1.Size = new System.Drawing.Size(5, 5);
            this.EthernetSettingsPanel1.TabIndex = 66;
            this.EthernetSettingsPanel1.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // EthernetSettingsIP4NUM_ONLYMTB
            // 
            this.EthernetSettingsIP4NUM_ONLYMTB.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsIP4NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsIP4NUM_ONLYMTB.Location = new System.Drawing.Point(584, 161);
            this.EthernetSettingsIP4NUM_ONLYMTB.Name = "EthernetSettingsIP4NUM_ONLYMTB";
            this.EthernetSettingsIP4NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.EthernetSettingsIP4NUM_ONLYMTB.TabIndex = 65;
            this.EthernetSettingsIP4NUM_ONLYMTB.Tag = "IP address part 4 (000-255)";
            this.EthernetSettingsIP4NUM_ONLYMTB.Text = "0";
            this.EthernetSettingsIP4NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EthernetSettingsIP4NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.EthernetSettingsIP4NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsIP4NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.EthernetSettingsIP4NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsIP4NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // EthernetSettingsIP3NUM_ONLYMTB
            // 
            this.EthernetSettingsIP3NUM_ONLYMTB.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsIP3NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsIP3NUM_ONLYMTB.Location = new System.Drawing.Point(486, 161);
            this.EthernetSettingsIP3NUM_ONLYMTB.Name = "EthernetSettingsIP3NUM_ONLYMTB";
            this.EthernetSettingsIP3NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.EthernetSettingsIP3NUM_ONLYMTB.TabIndex = 64;
            this.EthernetSettingsIP3NUM_ONLYMTB.Tag = "IP address part 3 (000-255)";
            this.EthernetSettingsIP3NUM_ONLYMTB.Text = "0";
            this.EthernetSettingsIP3NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EthernetSettingsIP3NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.EthernetSettingsIP3NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsIP3NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.EthernetSettingsIP3NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsIP3NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // EthernetSettingsIP2NUM_ONLYMTB
            // 
            this.EthernetSettingsIP2NUM_ONLYMTB.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsIP2NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsIP2NUM_ONLYMTB.Location = new System.Drawing.Point(390, 161);
            this.EthernetSettingsIP2NUM_ONLYMTB.Name = "EthernetSettingsIP2NUM_ONLYMTB";
            this.EthernetSettingsIP2NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.EthernetSettingsIP2NUM_ONLYMTB.TabIndex = 63;
            this.EthernetSettingsIP2NUM_ONLYMTB.Tag = "IP address part 2 (000-255)";
            this.EthernetSettingsIP2NUM_ONLYMTB.Text = "0";
            this.EthernetSettingsIP2NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EthernetSettingsIP2NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.EthernetSettingsIP2NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsIP2NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.EthernetSettingsIP2NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsIP2NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // EthernetSettingsIP1NUM_ONLYMTB
            // 
            this.EthernetSettingsIP1NUM_ONLYMTB.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsIP1NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsIP1NUM_ONLYMTB.Location = new System.Drawing.Point(293, 161);
            this.EthernetSettingsIP1NUM_ONLYMTB.Name = "EthernetSettingsIP1NUM_ONLYMTB";
            this.EthernetSettingsIP1NUM_ONLYMTB.PromptChar = ' ';
            this.EthernetSettingsIP1NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.EthernetSettingsIP1NUM_ONLYMTB.TabIndex = 62;
            this.EthernetSettingsIP1NUM_ONLYMTB.Tag = "IP address part 1 (000-255)";
            this.EthernetSettingsIP1NUM_ONLYMTB.Text = "128";
            this.EthernetSettingsIP1NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EthernetSettingsIP1NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.EthernetSettingsIP1NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsIP1NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.EthernetSettingsIP1NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsIP1NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // EthernetSettingsLabelIP
            // 
            this.EthernetSettingsLabelIP.BackColor = System.Drawing.Color.Transparent;
            this.EthernetSettingsLabelIP.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsLabelIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsLabelIP.Location = new System.Drawing.Point(18, 161);
            this.EthernetSettingsLabelIP.Name = "EthernetSettingsLabelIP";
            this.EthernetSettingsLabelIP.Size = new System.Drawing.Size(269, 40);
            this.EthernetSettingsLabelIP.TabIndex = 69;
            this.EthernetSettingsLabelIP.Text = "IP address:";
            this.EthernetSettingsLabelIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EthernetSettingsPanel6
            // 
            this.EthernetSettingsPanel6.BackColor = System.Drawing.Color.Black;
            this.EthernetSettingsPanel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsPanel6.Location = new System.Drawing.Point(573, 250);
            this.EthernetSettingsPanel6.Name = "EthernetSettingsPanel6";
            this.EthernetSettingsPanel6.Size = new System.Drawing.Size(5, 5);
            this.EthernetSettingsPanel6.TabIndex = 77;
            this.EthernetSettingsPanel6.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // EthernetSettingsPanel5
            // 
            this.EthernetSettingsPanel5.BackColor = System.Drawing.Color.Black;
            this.EthernetSettingsPanel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsPanel5.Location = new System.Drawing.Point(475, 250);
            this.EthernetSettingsPanel5.Name = "EthernetSettingsPanel5";
            this.EthernetSettingsPanel5.Size = new System.Drawing.Size(5, 5);
            this.EthernetSettingsPanel5.TabIndex = 76;
            this.EthernetSettingsPanel5.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // EthernetSettingsPanel4
            // 
            this.EthernetSettingsPanel4.BackColor = System.Drawing.Color.Black;
            this.EthernetSettingsPanel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsPanel4.Location = new System.Drawing.Point(377, 250);
            this.EthernetSettingsPanel4.Name = "EthernetSettingsPanel4";
            this.EthernetSettingsPanel4.Size = new System.Drawing.Size(5, 5);
            this.EthernetSettingsPanel4.TabIndex = 75;
            this.EthernetSettingsPanel4.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // EthernetSettingsNM4NUM_ONLYMTB
            // 
            this.EthernetSettingsNM4NUM_ONLYMTB.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsNM4NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsNM4NUM_ONLYMTB.Location = new System.Drawing.Point(584, 222);
            this.EthernetSettingsNM4NUM_ONLYMTB.Name = "EthernetSettingsNM4NUM_ONLYMTB";
            this.EthernetSettingsNM4NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.EthernetSettingsNM4NUM_ONLYMTB.TabIndex = 74;
            this.EthernetSettingsNM4NUM_ONLYMTB.Tag = "Network mask part 4 (000-255)";
            this.EthernetSettingsNM4NUM_ONLYMTB.Text = "0";
            this.EthernetSettingsNM4NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EthernetSettingsNM4NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.EthernetSettingsNM4NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsNM4NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.EthernetSettingsNM4NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsNM4NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // EthernetSettingsNM3NUM_ONLYMTB
            // 
            this.EthernetSettingsNM3NUM_ONLYMTB.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsNM3NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsNM3NUM_ONLYMTB.Location = new System.Drawing.Point(487, 222);
            this.EthernetSettingsNM3NUM_ONLYMTB.Name = "EthernetSettingsNM3NUM_ONLYMTB";
            this.EthernetSettingsNM3NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.EthernetSettingsNM3NUM_ONLYMTB.TabIndex = 73;
            this.EthernetSettingsNM3NUM_ONLYMTB.Tag = "Network mask part 3 (000-255)";
            this.EthernetSettingsNM3NUM_ONLYMTB.Text = "0";
            this.EthernetSettingsNM3NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EthernetSettingsNM3NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.EthernetSettingsNM3NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsNM3NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.EthernetSettingsNM3NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsNM3NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // EthernetSettingsNM2NUM_ONLYMTB
            // 
            this.EthernetSettingsNM2NUM_ONLYMTB.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsNM2NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsNM2NUM_ONLYMTB.Location = new System.Drawing.Point(390, 222);
            this.EthernetSettingsNM2NUM_ONLYMTB.Name = "EthernetSettingsNM2NUM_ONLYMTB";
            this.EthernetSettingsNM2NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.EthernetSettingsNM2NUM_ONLYMTB.TabIndex = 72;
            this.EthernetSettingsNM2NUM_ONLYMTB.Tag = "Network mask part 2 (000-255)";
            this.EthernetSettingsNM2NUM_ONLYMTB.Text = "255";
            this.EthernetSettingsNM2NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EthernetSettingsNM2NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.EthernetSettingsNM2NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsNM2NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.EthernetSettingsNM2NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsNM2NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // EthernetSettingsNM1NUM_ONLYMTB
            // 
            this.EthernetSettingsNM1NUM_ONLYMTB.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsNM1NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsNM1NUM_ONLYMTB.Location = new System.Drawing.Point(293, 222);
            this.EthernetSettingsNM1NUM_ONLYMTB.Name = "EthernetSettingsNM1NUM_ONLYMTB";
            this.EthernetSettingsNM1NUM_ONLYMTB.PromptChar = ' ';
            this.EthernetSettingsNM1NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.EthernetSettingsNM1NUM_ONLYMTB.TabIndex = 71;
            this.EthernetSettingsNM1NUM_ONLYMTB.Tag = "Network mask part 1 (000-255)";
            this.EthernetSettingsNM1NUM_ONLYMTB.Text = "255";
            this.EthernetSettingsNM1NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EthernetSettingsNM1NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.EthernetSettingsNM1NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsNM1NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.EthernetSettingsNM1NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsNM1NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // EthernetSettingsLabelNetMask
            // 
            this.EthernetSettingsLabelNetMask.BackColor = System.Drawing.Color.Transparent;
            this.EthernetSettingsLabelNetMask.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsLabelNetMask.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsLabelNetMask.Location = new System.Drawing.Point(18, 222);
            this.EthernetSettingsLabelNetMask.Name = "EthernetSettingsLabelNetMask";
            this.EthernetSettingsLabelNetMask.Size = new System.Drawing.Size(269, 40);
            this.EthernetSettingsLabelNetMask.TabIndex = 78;
            this.EthernetSettingsLabelNetMask.Text = "Network mask:";
            this.EthernetSettingsLabelNetMask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EthernetSettingsLabelDHCP
            // 
            this.EthernetSettingsLabelDHCP.BackColor = System.Drawing.Color.Transparent;
            this.EthernetSettingsLabelDHCP.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsLabelDHCP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsLabelDHCP.Location = new System.Drawing.Point(18, 346);
            this.EthernetSettingsLabelDHCP.Name = "EthernetSettingsLabelDHCP";
            this.EthernetSettingsLabelDHCP.Size = new System.Drawing.Size(269, 40);
            this.EthernetSettingsLabelDHCP.TabIndex = 79;
            this.EthernetSettingsLabelDHCP.Text = "DHCP usage:";
            this.EthernetSettingsLabelDHCP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EthernetSettingsDHCPSwitchButton
            // 
            // 
            // 
            // 
            this.EthernetSettingsDHCPSwitchButton.BackgroundStyle.Class = "";
            this.EthernetSettingsDHCPSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EthernetSettingsDHCPSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.EthernetSettingsDHCPSwitchButton.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsDHCPSwitchButton.Location = new System.Drawing.Point(293, 346);
            this.EthernetSettingsDHCPSwitchButton.Name = "EthernetSettingsDHCPSwitchButton";
            this.EthernetSettingsDHCPSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsDHCPSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.EthernetSettingsDHCPSwitchButton.OnTextColor = System.Drawing.Color.White;
            this.EthernetSettingsDHCPSwitchButton.Size = new System.Drawing.Size(173, 40);
            this.EthernetSettingsDHCPSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.EthernetSettingsDHCPSwitchButton.SwitchWidth = 40;
            this.EthernetSettingsDHCPSwitchButton.TabIndex = 80;
            this.EthernetSettingsDHCPSwitchButton.ValueChanged += new System.EventHandler(this.EthernetSettingsSwitchButtonDHCP_ValueChanged);
            this.EthernetSettingsDHCPSwitchButton.Enter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsDHCPSwitchButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // EthernetSettingsPanel9
            // 
            this.EthernetSettingsPanel9.BackColor = System.Drawing.Color.Black;
            this.EthernetSettingsPanel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsPanel9.Location = new System.Drawing.Point(573, 308);
            this.EthernetSettingsPanel9.Name = "EthernetSettingsPanel9";
            this.EthernetSettingsPanel9.Size = new System.Drawing.Size(5, 5);
            this.EthernetSettingsPanel9.TabIndex = 86;
            // 
            // EthernetSettingsPanel8
            // 
            this.EthernetSettingsPanel8.BackColor = System.Drawing.Color.Black;
            this.EthernetSettingsPanel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsPanel8.Location = new System.Drawing.Point(475, 308);
            this.EthernetSettingsPanel8.Name = "EthernetSettingsPanel8";
            this.EthernetSettingsPanel8.Size = new System.Drawing.Size(5, 5);
            this.EthernetSettingsPanel8.TabIndex = 85;
            // 
            // EthernetSettingsPanel7
            // 
            this.EthernetSettingsPanel7.BackColor = System.Drawing.Color.Black;
            this.EthernetSettingsPanel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsPanel7.Location = new System.Drawing.Point(377, 308);
            this.EthernetSettingsPanel7.Name = "EthernetSettingsPanel7";
            this.EthernetSettingsPanel7.Size = new System.Drawing.Size(5, 5);
            this.EthernetSettingsPanel7.TabIndex = 84;
            // 
            // EthernetSettingsGW4NUM_ONLYMTB
            // 
            this.EthernetSettingsGW4NUM_ONLYMTB.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsGW4NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsGW4NUM_ONLYMTB.Location = new System.Drawing.Point(584, 280);
            this.EthernetSettingsGW4NUM_ONLYMTB.Name = "EthernetSettingsGW4NUM_ONLYMTB";
            this.EthernetSettingsGW4NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.EthernetSettingsGW4NUM_ONLYMTB.TabIndex = 83;
            this.EthernetSettingsGW4NUM_ONLYMTB.Tag = "Gateway part 4 (000-255)";
            this.EthernetSettingsGW4NUM_ONLYMTB.Text = "0";
            this.EthernetSettingsGW4NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EthernetSettingsGW4NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.EthernetSettingsGW4NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsGW4NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.EthernetSettingsGW4NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsGW4NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // EthernetSettingsGW3NUM_ONLYMTB
            // 
            this.EthernetSettingsGW3NUM_ONLYMTB.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsGW3NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsGW3NUM_ONLYMTB.Location = new System.Drawing.Point(487, 280);
            this.EthernetSettingsGW3NUM_ONLYMTB.Name = "EthernetSettingsGW3NUM_ONLYMTB";
            this.EthernetSettingsGW3NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.EthernetSettingsGW3NUM_ONLYMTB.TabIndex = 82;
            this.EthernetSettingsGW3NUM_ONLYMTB.Tag = "Gateway part 3 (000-255)";
            this.EthernetSettingsGW3NUM_ONLYMTB.Text = "0";
            this.EthernetSettingsGW3NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EthernetSettingsGW3NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.EthernetSettingsGW3NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsGW3NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.EthernetSettingsGW3NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsGW3NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // EthernetSettingsGW2NUM_ONLYMTB
            // 
            this.EthernetSettingsGW2NUM_ONLYMTB.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsGW2NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsGW2NUM_ONLYMTB.Location = new System.Drawing.Point(390, 280);
            this.EthernetSettingsGW2NUM_ONLYMTB.Name = "EthernetSettingsGW2NUM_ONLYMTB";
            this.EthernetSettingsGW2NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.EthernetSettingsGW2NUM_ONLYMTB.TabIndex = 81;
            this.EthernetSettingsGW2NUM_ONLYMTB.Tag = "Gateway  part 2 (000-255)";
            this.EthernetSettingsGW2NUM_ONLYMTB.Text = "0";
            this.EthernetSettingsGW2NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EthernetSettingsGW2NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.EthernetSettingsGW2NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsGW2NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.EthernetSettingsGW2NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsGW2NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // EthernetSettingsGW1NUM_ONLYMTB
            // 
            this.EthernetSettingsGW1NUM_ONLYMTB.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsGW1NUM_ONLYMTB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsGW1NUM_ONLYMTB.Location = new System.Drawing.Point(293, 280);
            this.EthernetSettingsGW1NUM_ONLYMTB.Name = "EthernetSettingsGW1NUM_ONLYMTB";
            this.EthernetSettingsGW1NUM_ONLYMTB.PromptChar = ' ';
            this.EthernetSettingsGW1NUM_ONLYMTB.Size = new System.Drawing.Size(76, 40);
            this.EthernetSettingsGW1NUM_ONLYMTB.TabIndex = 80;
            this.EthernetSettingsGW1NUM_ONLYMTB.Tag = "Gateway part 1 (000-255)";
            this.EthernetSettingsGW1NUM_ONLYMTB.Text = "0";
            this.EthernetSettingsGW1NUM_ONLYMTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EthernetSettingsGW1NUM_ONLYMTB.TextChanged += new System.EventHandler(this.IPSettingsChanged);
            this.EthernetSettingsGW1NUM_ONLYMTB.Enter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsGW1NUM_ONLYMTB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.EthernetSettingsGW1NUM_ONLYMTB.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.EthernetSettingsGW1NUM_ONLYMTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // EthernetSettingsGateway
            // 
            this.EthernetSettingsGateway.BackColor = System.Drawing.Color.Transparent;
            this.EthernetSettingsGateway.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsGateway.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsGateway.Location = new System.Drawing.Point(18, 280);
            this.EthernetSettingsGateway.Name = "EthernetSettingsGateway";
            this.EthernetSettingsGateway.Size = new System.Drawing.Size(269, 40);
            this.EthernetSettingsGateway.TabIndex = 87;
            this.EthernetSettingsGateway.Text = "Gateway:";
            this.EthernetSettingsGateway.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EthernetSettingsChooseAdapterLabel
            // 
            this.EthernetSettingsChooseAdapterLabel.BackColor = System.Drawing.Color.Transparent;
            this.EthernetSettingsChooseAdapterLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthernetSettingsChooseAdapterLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.EthernetSettingsChooseAdapterLabel.Location = new System.Drawing.Point(18, 82);
            this.EthernetSettingsChooseAdapterLabel.Name = "EthernetSettingsChooseAdapterLabel";
            this.EthernetSettingsChooseAdapterLabel.Size = new System.Drawing.Size(644, 32);
            this.EthernetSettingsChooseAdapterLabel.TabIndex = 101;
            this.EthernetSettingsChooseAdapterLabel.Text = "Configure Ethernet adapter.";
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.Location = new System.Drawing.Point(591, 479);
            this.marker1.MarkerSize = 2;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(68, 45);
            this.marker1.Steps = 8;
            this.marker1.TabIndex = 0;
            // 
            // EthernetSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.EthernetSettingsChooseAdapterLabel);
            this.Controls.Add(this.EthernetSettingsPanel9);
            this.Controls.Add(this.EthernetSettingsDHCPSwitchButton);
            this.Controls.Add(this.EthernetSettingsPanel8);
            this.Controls.Add(this.EthernetSettingsLabelDHCP);
            this.Controls.Add(this.EthernetSettingsPanel7);
            this.Controls.Add(this.EthernetSettingsGW4NUM_ONLYMTB);
            this.Controls.Add(this.EthernetSettingsPanel6);
            this.Controls.Add(this.EthernetSettingsGW3NUM_ONLYMTB);
            this.Controls.Add(this.EthernetSettingsPanel5);
            this.Controls.Add(this.EthernetSettingsGW2NUM_ONLYMTB);
            this.Controls.Add(this.EthernetSettingsPanel4);
            this.Controls.Add(this.EthernetSettingsGW1NUM_ONLYMTB);
            this.Controls.Add(this.EthernetSettingsNM4NUM_ONLYMTB);
            this.Controls.Add(this.EthernetSettingsNM3NUM_ONLYMTB);
            this.Controls.Add(this.EthernetSettingsGateway);
            this.Controls.Add(this.EthernetSettingsNM2NUM_ONLYMTB);
            this.Controls.Add(this.EthernetSettingsNM1NUM_ONLYMTB);
            this.Controls.Add(this.EthernetSettingsLabelNetMask);
            this.Controls.Add(this.EthernetSettingsPanel3);
            this.Controls.Add(this.EthernetSettingsPanel2);
            this.Controls.Add(this.EthernetSettingsPanel1);
            this.Controls.Add(this.EthernetSettingsIP4NUM_ONLYMTB);
            this.Controls.Add(this.EthernetSettingsIP3NUM_ONLYMTB);
            this.Controls.Add(this.EthernetSettingsIP2NUM_ONLYMTB);
            this.Controls.Add(this.EthernetSettingsIP1NUM_ONLYMTB);
            this.Controls.Add(this.marker1);
            this.Controls.Add(this.EthernetSettingsLabelIP);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EthernetSettings";
            this.Text = "Ethernet";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
