using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
namespace QUADELIA
{
    public partial class SettingsSystemOnly : Form, IEmbeddedForm
    {
        #region Local Variables    
        // This controller object is supplying an implementation of an IEmbeddedFormController
        // to start and end this embedded Form.
        private IEmbeddedFormController mEmbeddedFormController;
        // For a pattern for double buffering see:
        // http://msdn.microsoft.com/en-us/library/wyw21183%28v=vs.80%29.aspx
        // The first of the two objects is the BufferedGraphics memory
        // for all drawing content that relates to the whole background
        private BufferedGraphicsContext _backSurfaceContext;
        // The second of the two objects is the double buffer containing the background
        private BufferedGraphics _backSurface;
        /// <summary>
        /// This is read by DrawBackground and set once, in the constructor.
        /// </summary>
        private string _formTitle;
        #endregion
        //Constructor
        public SettingsSystemOnly(IEmbeddedFormController formController)
        {
            // This must run first because the buffer below is sized from ClientRectangle, which
            // the designer sets to 680 x 440. The buffer is not reallocated if the form is resized
            // later.
            InitializeComponent();
            // the given and opened controller
            mEmbeddedFormController = formController;
            // some info what to do, when this view is supposed to become focused
            _formTitle = Translator.GetTranslation("SettingsSystemOnlyTopTitle", "Device");
            // The title bar of the parent form is used from this class.
            // This flag marks the search for an title bar in the parent tree
            // as in-active.
            // The position of this embedded form has to be displayed over location (0,0)
            // of the parent form.
            TopLevel = false;
            // For a pattern for double buffering see:
            // http://msdn.microsoft.com/en-us/library/wyw21183%28v=vs.80%29.aspx        
            _backSurfaceContext = BufferedGraphicsManager.Current;
            // Creates the back surface buffer that model real pixels on screen.
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(),
                                                        this.ClientRectangle);
            // For the different form states, the assembled background is painted
            // into the back surface buffer.
            this.SetStyle(ControlStyles.Opaque, true);
            // The background, icon and title are drawn only once, here, into the back buffer.
            // OnPaint just copies that buffer, so _formTitle must be set before this call, and
            // later title changes never reach the screen.
            DrawBackground(_backSurface.Graphics);
            if (!mEmbeddedFormController.IsRunningOnDMP())
            {
                //lässt sich nicht auf Handheld ändern (Sonderrechte)!!
                SettingsSystemOnlyBtnLogging.Enabled = false;
                SettingsSystemOnlyBtnDateTime.Enabled = false;

                //nur berechtigte Geräte
                SettingsSystemOnlyBtnDKDCertificate.Enabled = false;
            }

            // The scan runs on every construction, even when not on the device, where its result
            // is not used.
            List<String> updateCandidates = CommunicationManager.ScanForUpdatePackages();
            // The button is shown only on the device, and only when the scan returns two or more
            // packages. With zero or one package it stays hidden.
            if (mEmbeddedFormController.IsRunningOnDMP() && updateCandidates.Count  > 1)
            {
                //funktioniert auch auf Updates, weil der Button in der Update Liste nicht auftaucht!!
                this.SettingsSystemOnlyBtnUpdate.Visible = true;
            }
            else
            {
                // The designer leaves this button visible, so this branch is what hides it.
                this.SettingsSystemOnlyBtnUpdate.Visible = false;
            }
            // Translation runs after the enable and visibility choices and before UpdateContent
            // sets the function-key texts.
            Translator.TranslateControl(this);
            ((IEmbeddedForm)this).UpdateContent();
        }


        #region Method Todos depending on the keydown event
        // F1 means "display with format view"
        void IEmbeddedForm.F1()
        {            
            mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
        }                            
        // F2 means "Channel Settings"
        void IEmbeddedForm.F2()
        {
            // F2 and F4 both leave this page through the controller, while F3 does nothing.
            mEmbeddedFormController.HideEmbeddedForm();
        }
        // F3 means "System/Setup" view
        // Nothing ToDo
        void IEmbeddedForm.F3()
        {            
        }
        void IEmbeddedForm.F4()
        {
            mEmbeddedFormController.HideEmbeddedForm();                
        }
        
        // For an explanation see the header comment in "IEmbeddedForm" explaining
        // prepareAndReset
        void IEmbeddedForm.UpdateContent()
        {
            // The last marked control is read before the function keys are reset and is marked
            // again afterwards, so coming back to this page keeps the highlight. If nothing has
            // been marked yet, no control is marked here.
            Control markedControl = marker1.LastSelectedControl;
            InitNavigationButtons();
            if (markedControl != null)
            {
                marker1.MarkControl(markedControl);
            }
        }
        // Returns an object that
        // has the current keyboard focus.
        // This object can then be
        // colored by using the marker
        // and marker action provided by 
        // the given controller.
        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }
        private void InitNavigationButtons()
        {
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("SettingsSystemOnlyF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("SettingsSystemOnlyF2", "");
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;
            // F3's Enabled state is not set here, so it keeps whatever state the previously shown
            // page left it in.
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("SettingsSystemOnlyF3", "");
            mEmbeddedFormController.GetButtonF3().Image = null;
            mEmbeddedFormController.GetButtonF4().Enabled = false;
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("SettingsSystemOnlyF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;
        }
        #endregion

        #region OwnerDrawBackground
        private void DrawBackground(Graphics g)
        {
            g.DrawImage(Properties.Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0,
                ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Properties.Resources.System_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Properties.Resources.GuiFontName, 26.25f),
                Brushes.White, 55, 10);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // With ControlStyles.Opaque the background is not erased before painting, so the
            // buffer has to cover the whole client area.
            _backSurface.Render(e.Graphics);
        }
        #endregion
        #region Clean up any resources being used
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Don't keep excessive memory alive
            _backSurface.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region event handlers
        /// <summary>
        /// Each handler creates a new page on every click and passes it the same controller.
        /// </summary>
        private void SettingsSystemOnlyBtnPassword_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
        }

        private void SettingsSystemOnlyBtnLogging_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new LoggerSettings(mEmbeddedFormController));
        }

        private void SettingsSystemOnlyBtnTerminal_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new Terminal(mEmbeddedFormController));
        }

        private void SettingsSystemOnlyBtnInfo_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new DeviceInformation(mEmbeddedFormController));
        }

        private void SettingsSystemOnlyBtnBrightness_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new Brightness(mEmbeddedFormController));
        }

        private void SettingsSystemOnlyBtnDevicename_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new RenameDevice(mEmbeddedFormController));
        }

        private void SettingsSystemOnlyBtnDateTime_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new DateTimeSettings(mEmbeddedFormController));
        }

        private void SettingsSystemOnlyBtnFactorySettings_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new FactorySettings(mEmbeddedFormController));
        }

        private void SettingsSystemOnlyBtnSyncStatus_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new SyncStatus(mEmbeddedFormController));
        }

        private void SettingsSystemOnlyBtnUpdate_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new SoftwareUpdate(mEmbeddedFormController));
        }

        private void SettingsSystemOnlyBtnDKDCertificate_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new DKDCertificate(mEmbeddedFormController));
        }

        #endregion
        #region event handlers for controls

        private void Control_Enter(object sender, EventArgs e)
        {
            // This handler is wired to both Enter and MouseEnter of every button, so keyboard
            // focus and pointer hover move the same marker. The cast holds because only buttons
            // are wired to it.
            marker1.MarkControl((Control)sender);
        }


        /// <summary>
        /// Is called everytime we shown this FO, make sure we always start at top and the selected HMI is highlighted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            // mark Btn after each activation
            marker1.MarkControl(SettingsSystemOnlyBtnPassword);
            // focus can not be ensured without it
            SettingsSystemOnlyBtnPassword.Focus();
        }
        #endregion

    }
}
