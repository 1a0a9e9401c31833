/*
 * An embedded form, hosted inside another window, that lets the user choose which of three groups
 * to reset: channel, device and interface settings. It then sends one command per chosen group
 * over the controller's TCP client. The controller drives it through the F1–F4 soft keys and
 * UpdateContent. UpdateContent relabels those keys, queries admin rights and, on its first call
 * only, records the three switch values. A shared ValueChanged handler compares the live values
 * against that record to set AnySettingHasBeenChanged. That flag enables F3 and makes F1 and F4
 * ask before discarding changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    public partial class FactorySettings : Form, IEmbeddedForm
    {
        private IEmbeddedFormController mEmbeddedFormController;
        /// <summary>
        /// Set after the first UpdateContent, so later calls refresh the soft keys and the admin
        /// state but keep the original snapshot.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated = false;
        /// <summary>
        /// Result of the last query in UpdateContent, used only to enable the switches.
        /// SaveSettings asks CommunicationManager again instead of reading this field.
        /// </summary>
        private bool HasAdminRights = false;
        /// <summary>
        /// While false, the ValueChanged handler ignores switch changes. It starts false, so
        /// nothing counts as a change before the first snapshot is taken.
        /// </summary>
        private bool RecognizingChangesActivated = false;
        private bool AnySettingHasBeenChanged = false;
        /// <summary>
        /// Comma-joined switch values captured once in UpdateContent, for example
        /// "False,False,False".
        /// </summary>
        private String SaveConditionWhenStarted = "";
        /// <summary>
        /// Back buffer filled once in the constructor and copied to the screen in OnPaint.
        /// </summary>
        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private String _formTitle;

        public FactorySettings(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController;
            InitializeComponent();

            _formTitle = Translator.GetTranslation("FactorySettingsTitle", "Reset to Factory Settings");

            // Must be false so the form can be parented as a child control of the hosting form.
            TopLevel = false;
            _backSurfaceContext = new BufferedGraphicsContext();
            // The buffer takes the client area set by InitializeComponent (680 x 440), so this
            // must run after that call. It is never reallocated on resize.
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(),
                        this.ClientRectangle);

            // Opaque skips background erasing, because OnPaint copies the whole buffer over the
            // client area.
            SetStyle(ControlStyles.Opaque, true);

            // The background is drawn only here, so a later change to _formTitle would not reach
            // the screen.
            DrawBackground(_backSurface.Graphics);

            Translator.TranslateControl(this);
            (this as IEmbeddedForm).UpdateContent();
        }

        void IEmbeddedForm.F1()
        {
            // With unsaved switch changes, the discard dialog must return Yes before moving on to
            // Measvals; any other answer keeps this form open.
            if (AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.FactorySettings_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
            else
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }
        }


        void IEmbeddedForm.F2()
        {
        }

        void IEmbeddedForm.F3()
        {
            // The reset proceeds only while F3 is enabled, and UpdateContent and the ValueChanged
            // handler tie that to AnySettingHasBeenChanged.
            if (!mEmbeddedFormController.GetButtonF3().Enabled)
            {
                return;
            }

            SaveSettings();
        }

        void IEmbeddedForm.F4()
        {
            // Same discard check as F1, but a Yes closes this form instead of switching to
            // Measvals.
            if (AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.FactorySettings_48px, _formTitle);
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

        void IEmbeddedForm.UpdateContent()
        {
            // Sends a query line over the TCP client and treats exactly "1" as admin rights. Any
            // other reply disables the switches below.
            HasAdminRights = (mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1");

            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("FactorySettingsF1", "Measure"); ;
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("FactorySettingsF2", "Keys");
            mEmbeddedFormController.GetButtonF2().Image = Properties.Resources.keyboard;
            mEmbeddedFormController.GetButtonF2().Enabled = false;

            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("FactorySettingsF3", "Reset"); ;
            mEmbeddedFormController.GetButtonF3().Image = Properties.Resources.FactorySettings;
            // On the first call the flag is still false, so F3 starts disabled.
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("FactorySettingsF4", "Back"); ;
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            FactorySettingsChannelSwitchButton.Enabled = HasAdminRights;
            FactorySettingsSystemSwitchButton.Enabled = HasAdminRights;
            // The interface switch is offered only when running on the DMP, and even then only
            // with admin rights.
            if (mEmbeddedFormController.IsRunningOnDMP())
            {
                FactorySettingsCommunicationSwitchButton.Enabled = HasAdminRights;
            }
            else
            {
                FactorySettingsCommunicationSwitchButton.Enabled = false;
            }

            // Everything below this point runs once per form instance.
            if (contentHasAlreadyBeenUpdated)
            {
                return;
            }


            // Recognition stays off while the baseline is read, then turns on so later toggles are
            // compared with it.
            RecognizingChangesActivated = false;
            SaveConditionWhenStarted = GetCurrentSaveCondition();
            RecognizingChangesActivated = true;

            contentHasAlreadyBeenUpdated = true;
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }



        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl((Control)sender);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            // Focus starts on the channel switch, the top row of the layout.
            marker1.MarkControl(FactorySettingsChannelSwitchButton);
            FactorySettingsChannelSwitchButton.Focus();
        }


        private void DrawBackground(Graphics g)
        {
            // Stretches the wallpaper over the client area, then draws the icon and the translated
            // title at fixed pixel offsets.
            g.DrawImage(Properties.Resources.QUADELIA_FollowUpPage_wp,
                    this.ClientRectangle,
                    0, 0,
                    this.ClientRectangle.Width, this.ClientRectangle.Height,
                    GraphicsUnit.Pixel);
            g.DrawImage(Properties.Resources.FactorySettings_48px, 6, 10);
            g.DrawString(_formTitle,
                            new Font(Properties.Resources.GuiFontName, 26.25f),
                            Brushes.White,
                            55, 10);

        }

        /// <summary>
        /// Returns true only when the reset was confirmed and sent. Without admin rights it offers
        /// the password form on Yes or closes this form on No; any other answer returns false and
        /// leaves the form open. With admin rights it asks for confirmation first.
        /// </summary>
        private bool SaveSettings()
        {
            bool hasAdminRights = CommunicationManager.HasAdminRights();
            if (!hasAdminRights)
            {
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(Properties.Resources.FactorySettings_48px, _formTitle);
                DialogResult dialogResult = mEmbeddedFormController.GetLastDialogResult();
                if (dialogResult == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
                    return false;
                }
                else if (dialogResult == DialogResult.No)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                    return false;
                }
            }
            else
            {
                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController,
                        ErrorMessageType.Warning,
                        Properties.Resources.FactorySettings_48px,
                        _formTitle,
                        Translator.GetTranslation("FactorySettingsReallyOverwriteQuestion", "This will reset the selected components of your DMP. Do you really want to reset these settings?"),
                        false, true, true, true));
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    // Selects all channels, then sends one reset command for each switch set to
                    // Reset, in channel, device, interface order, and closes the form.
                    CommunicationManager.SelectAllChannels();

                    if (FactorySettingsChannelSwitchButton.Value)
                    {
                        mEmbeddedFormController.GetTCPClient().WriteLine("DRS1");
                    }
                    if (FactorySettingsSystemSwitchButton.Value)
                    {
                        mEmbeddedFormController.GetTCPClient().WriteLine("DRS2");
                    }
                    if (FactorySettingsCommunicationSwitchButton.Value)
                    {
                        mEmbeddedFormController.GetTCPClient().WriteLine("DRS3");
                    }

                    mEmbeddedFormController.HideEmbeddedForm();
                    return true;
                }
            }
            return false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only copies the prebuilt buffer; nothing is redrawn on each paint.
            _backSurface.Render(e.Graphics);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The buffer and its context are released on every Dispose call. The buffer goes first
            // because it was allocated from the context.
            _backSurface.Dispose();
            _backSurfaceContext.Dispose();
            base.Dispose(disposing);
        }

        private String GetCurrentSaveCondition()
        {
            // The order is channel, interface, device, and it only has to match between the
            // snapshot and later calls. For example, toggling only the channel switch from
            // "False,False,False" gives "True,False,False", which differs, so F3 enables; toggling
            // it back restores equality and disables F3.
            return
                FactorySettingsChannelSwitchButton.Value.ToString() + "," +
                FactorySettingsCommunicationSwitchButton.Value.ToString() + "," +
                FactorySettingsSystemSwitchButton.Value.ToString();
        }

        /// <summary>
        /// Despite its name, this handler is wired to the ValueChanged event of all three switches
        /// in InitializeComponent.
        /// </summary>
        private void FactorySettingsChannelSwitchButton_ValueChanged(object sender, EventArgs e)
        {
            if (RecognizingChangesActivated)
            {
                AnySettingHasBeenChanged = !(SaveConditionWhenStarted.Equals(GetCurrentSaveCondition()));
                mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            }
        }
    }
}
