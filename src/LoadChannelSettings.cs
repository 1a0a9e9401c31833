/*
 * Lets the user pick a stored parameter set from the combo box and toggle the channel buttons that
 * mark destination channels, then on F3 sends the channel selection as a bitmask and the one-based
 * slot number to CommunicationManager. The selection state lives only in each button's Image
 * property: the check icon means selected, null means not. A snapshot string of that state, taken
 * on the first UpdateContent, is compared with the current state after every toggle to decide
 * whether F3 is enabled. UpdateContent refreshes the function keys and the admin-dependent
 * enabling on every call, but fills the combo box and shows buttons only on the first call. The
 * background is drawn once into an off-screen buffer and copied to the screen on each paint.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QUADELIA
{
    public partial class LoadChannelSettings : Form, IEmbeddedForm
    {
        /// <summary>
        /// Host of this page; it supplies the F1 to F4 buttons, shows dialogs and other pages, and
        /// returns the answer of the last dialog.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController;
        /// <summary>
        /// Guards the one-time part of UpdateContent so the slot list, the snapshot and the user's
        /// selection survive later refreshes.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated = false;
        /// <summary>
        /// Bound for every loop over ChannelButtons, so only the first NumberOfChannels buttons are
        /// shown, enabled or counted.
        /// </summary>
        private int NumberOfChannels;
        /// <summary>
        /// Buttons in channel order: index i is channel i+1 and bit i of the mask built in
        /// RestoreChannelSettings.
        /// </summary>
        private Button[] ChannelButtons;
        /// <summary>
        /// Selection state captured at first update, e.g. "False,False,False,False," for four
        /// channels with nothing checked.
        /// </summary>
        private string SaveConditionWhenStarted = "";
        private bool AnySettingHasBeenChanged = false;
        /// <summary>
        /// Cached from the "RAR?" reply in UpdateContent; RestoreChannelSettings asks
        /// CommunicationManager again instead of using this.
        /// </summary>
        private bool HasAdminRights;
        /// <summary>
        /// Buffer holding the pre-drawn background, sized to the client rectangle at construction.
        /// </summary>
        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private string _formTitle;

        public LoadChannelSettings(IEmbeddedFormController formController)
        {
            // Constructor
            mEmbeddedFormController = formController;
            // Must run before ChannelButtons is built, because it creates the buttons.
            InitializeComponent();
            ChannelButtons = new Button[] {LoadChannelSettingChannelButton1,
                                           LoadChannelSettingChannelButton2,
                                           LoadChannelSettingChannelButton3,
                                           LoadChannelSettingChannelButton4,
                                           LoadChannelSettingChannelButton5,
                                           LoadChannelSettingChannelButton6};
            this.NumberOfChannels = CommunicationManager.GetChannelCount();

            // Set before DrawBackground, which draws this title into the buffer.
            _formTitle = Translator.GetTranslation("LoadChannelSettingsTitle", "Load Channel Settings");
            // Not top-level so the controller can host the form as a child control.
            TopLevel = false;
            _backSurfaceContext = new BufferedGraphicsContext();
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);
            // Opaque skips background erasing; OnPaint covers the whole area from the buffer.
            SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);
            Translator.TranslateControl(this);
            (this as IEmbeddedForm).UpdateContent();
        }
        
        private void Control_Enter(object sender, EventArgs e)
        {
            // Moves the focus marker to whichever control was focused or hovered.
            marker1.MarkControl(sender as Control);
        }
        
        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            // On first display the marker and keyboard focus start on the slot list.
            marker1.MarkControl(LoadChannelSettingsSlotComboBox);
            LoadChannelSettingsSlotComboBox.Focus();
        }
        
        private void DrawBackground(Graphics g)
        {
            // Wallpaper stretched over the client area, icon at (6,10), title text at (55,10).
            g.DrawImage(Properties.Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Properties.Resources.load_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }
        
        /// <summary>
        /// With admin rights, asks for confirmation before going to the measurement page; without
        /// them nothing could have been loaded, so it leaves directly.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            if (CommunicationManager.HasAdminRights())
            {
                mEmbeddedFormController.ShowEmbeddedForm(
                    new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning, Properties.Resources.load_48px, _formTitle,
                        Translator.GetTranslation("LoadChannelSettingsExitWithoutLoadingQuestion", "Channel settings have not been restored yet! Do you want to leave without restoring channel settings?"),
                        false, true, true, false));
                // Only a Yes answer leaves; any other answer keeps this page open.
                if (mEmbeddedFormController.GetLastDialogResult() == System.Windows.Forms.DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
            else
            {
                // just in case the user has presed F3 or F4 not intention
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }
        }
        
        void IEmbeddedForm.F2()
        {
        }
        
        void IEmbeddedForm.F3()
        {
            RestoreChannelSettings();
        }

        /// <summary>
        /// Same confirmation as F1, but hides this page instead of switching to the measurement
        /// page.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            if (CommunicationManager.HasAdminRights())
            {
                mEmbeddedFormController.ShowEmbeddedForm(
                    new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning, Properties.Resources.load_48px, _formTitle,
                        Translator.GetTranslation("LoadChannelSettingsExitWithoutLoadingQuestion", "Channel settings have not been restored yet! Do you want to leave without restoring channel settings?"),
                        false, true, true, false));
                if (mEmbeddedFormController.GetLastDialogResult() == System.Windows.Forms.DialogResult.Yes)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                }
            }
            else
            {
                // just in case the user has presed F3 or F4 not intention
                mEmbeddedFormController.HideEmbeddedForm();
            }
        }
        
        void IEmbeddedForm.UpdateContent()
        {
            // The device answers "1" to "RAR?" when admin rights are held; any other reply counts
            // as no rights.
            HasAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1";
            mEmbeddedFormController.GetButtonF1().Text    = Translator.GetTranslation("LoadChannelSettingsF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image   = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;
            mEmbeddedFormController.GetButtonF2().Text    = Translator.GetTranslation("LoadChannelSettingsF2", "");
            mEmbeddedFormController.GetButtonF2().Image   = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;
            mEmbeddedFormController.GetButtonF3().Text    = Translator.GetTranslation("LoadChannelSettingsF3", "Load");
            mEmbeddedFormController.GetButtonF3().Image   = Properties.Resources.load;
            // Enabled only when the selection differs from the snapshot; the click handler
            // additionally requires admin rights.
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            mEmbeddedFormController.GetButtonF4().Text    = Translator.GetTranslation("LoadChannelSettingsF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image   = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;
            for (int i = 0; i < NumberOfChannels; i++)
            {
                ChannelButtons[i].Enabled = HasAdminRights;
            }
            LoadChannelSettingsOverwriteNamesSwitchButton.Enabled = HasAdminRights;

            // Everything below runs only on the first call.
            if (contentHasAlreadyBeenUpdated) return;

            // called just once when starting the Load Setting Page 
            for (int i = 0; i < NumberOfChannels; i++)
            {
                ChannelButtons[i].Visible = true;
            }
            List<string> allSlotNames = CommunicationManager.GetAllSlotNames();
            LoadChannelSettingsSlotComboBox.Items.Clear();
            for (int i = 0; i < allSlotNames.Count; i++)
            {
                // Entries read "1: name", "2: name", ...; combo index plus one is the slot number
                // used when loading.
                LoadChannelSettingsSlotComboBox.Items.Add((i+1).ToString() + ": " + allSlotNames[i]);
            }
            
            // Taken before any toggle, so initially unchanged and F3 stays disabled.
            SaveConditionWhenStarted = GetCurrentSaveCondition();

            // Requires at least one slot name; an empty list makes setting index 0 throw.
            LoadChannelSettingsSlotComboBox.SelectedIndex = 0;
            contentHasAlreadyBeenUpdated = true;
        }
        
        Control IEmbeddedForm.GetMarkerControl()
        {
            return this.marker1;
        }
        
        /// <summary>
        /// Returns true only when a load was sent to the device.
        /// </summary>
        private bool RestoreChannelSettings()
        {
            bool hasAdminRights = CommunicationManager.HasAdminRights();
            if (!hasAdminRights)
            {
                // Yes opens the password page, No leaves this page, other answers stay here.
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(Properties.Resources.load_48px, _formTitle);
                DialogResult result = mEmbeddedFormController.GetLastDialogResult();
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
                }
                else if (result == System.Windows.Forms.DialogResult.No)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                }
            }
            else
            {
                // Sets bit i for each checked channel, e.g. channels 1 and 3 checked gives 1 + 4 =
                // 5.
                int selectedChannelBunch = 0;
                for (int i = 0; i < NumberOfChannels; i++)
                {
                    if (ChannelButtons[i].Image != null)
                        selectedChannelBunch += 1 << i;
                }
                // The channel mask is selected before the load call, which then applies to those
                // channels.
                CommunicationManager.SelectSingleChannelOrBunch(selectedChannelBunch);
                // Slot number is the one-based combo position; the switch value decides whether
                // channel names are overwritten too.
                CommunicationManager.LoadChannelSettings(LoadChannelSettingsSlotComboBox.SelectedIndex+1, LoadChannelSettingsOverwriteNamesSwitchButton.Value);
                mEmbeddedFormController.HideEmbeddedForm();
                return true;
            }
            return false;
        }
        
        protected override void OnPaint(PaintEventArgs e)
        {
            // Only copies the buffer; the background is never redrawn after construction.
            _backSurface.Render(e.Graphics);
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Buffer and its context are released whatever the disposing flag.
            _backSurface.Dispose();
            _backSurfaceContext.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared Click handler for all six buttons; toggles the check icon, which is the selection
        /// itself.
        /// </summary>
        private void LoadChannelSettingChannelButton1_Click(object sender, EventArgs e)
        {
            if ((sender as Button).Image == null)
                (sender as Button).Image = Properties.Resources.CheckMedium_icon_v2_48x48;
            else
                (sender as Button).Image = null;
            // Toggling a channel twice restores the snapshot and disables F3 again.
            AnySettingHasBeenChanged = GetCurrentSaveCondition() != SaveConditionWhenStarted;
            mEmbeddedFormController.GetButtonF3().Enabled = HasAdminRights && AnySettingHasBeenChanged;
        }
        
        private void LoadChannelSettingLoadSettingsButton_Click(object sender, EventArgs e)
        {
            // Runs the same load as F3.
            RestoreChannelSettings();
        }

        private void LoadChannelSettingsSlotComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds one "True," or "False," per channel, in channel order, for comparing with the
        /// snapshot.
        /// </summary>
        private string GetCurrentSaveCondition()
        {
            string result = "";
            for (int i = 0; i < NumberOfChannels; i++)
            {
                result += (ChannelButtons[i].Image != null).ToString() + ",";
            }
            return result;
        }
    }
}
