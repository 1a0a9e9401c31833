/*
 * Implements an embedded page whose one action copies every file in a fixed certificate folder to
 * the first ready removable drive. The files go into a folder named after the device name and
 * serial number. The constructor draws the wallpaper, icon and title once into an off-screen
 * buffer, and painting only copies that buffer to the screen. The host controller drives the page
 * through the IEmbeddedForm members and shares four function buttons with it. Every outcome,
 * including failure, is reported by pushing an ErrorMessageForm onto that controller.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using QUADELIA.Properties;

namespace QUADELIA
{
    public class DKDCertificate : Form, IEmbeddedForm
    {
        private IEmbeddedFormController mEmbeddedFormController;

        /// <summary>
        /// Snapshot taken by UpdateContent on its first call; AnyContolChanged compares it with the
        /// current condition to decide whether F3 is enabled.
        /// </summary>
        private string SaveConditionWhenStarted = "";

        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private string _formTitle;

        private bool RecognizingChangesActivated;
        private bool AnySettingHasBeenChanged;

        /// <summary>
        /// Guards the one-time reset in UpdateContent, so showing the page again relabels the
        /// buttons but keeps the snapshot.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated;

        private System.ComponentModel.IContainer components;
        private Marker marker1;
        private Button DKDCertificateSaveToUSBStickButton;
        private Label DKDCertificateDescriptionLabel;

        public DKDCertificate(IEmbeddedFormController formController)
            : base()
        {
            InitializeComponent();
            this.mEmbeddedFormController = formController;
            this._formTitle = Translator.GetTranslation("DKDCertificateTitle", "Certificate");
            // Do any stuff to avoid flickering:
            this.TopLevel = false;
            this._backSurfaceContext = BufferedGraphicsManager.Current;
            // The buffer is sized to the client rectangle as it is at this point, before the form
            // is placed in its host.
            this._backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);
            //
            this.SetStyle(ControlStyles.Opaque, true);

            // Drawn once here; with the Opaque style set above, OnPaint relies on this buffer
            // alone and no background is erased first.
            DrawBackground(this._backSurface.Graphics);
            // Translation runs before UpdateContent, which sets up the shared buttons and takes
            // the first snapshot.
            Translator.TranslateControl(this);
            ((IEmbeddedForm)this).UpdateContent();
        }

        #region IEmbeddedForm Members

        void IEmbeddedForm.F1()
        {
            mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
           
        }

        void IEmbeddedForm.F2()
        {
          
        }

        void IEmbeddedForm.F3()
        {
            // InitNavigationButtons disables F3, and only AnyContolChanged can enable it again, so
            // a press while it is disabled does nothing.
            if (!mEmbeddedFormController.GetButtonF3().Enabled)
                return;
            
            mEmbeddedFormController.HideEmbeddedForm();
        }

        void IEmbeddedForm.F4()
        {
            mEmbeddedFormController.HideEmbeddedForm();
        }

        void IEmbeddedForm.UpdateContent()
        {

            // Runs before the guard, because the host's four buttons are shared and must be
            // relabelled every time this page becomes active.
            InitNavigationButtons();

            if (contentHasAlreadyBeenUpdated)
                return;

            this.contentHasAlreadyBeenUpdated = true;

            // Change recognition is switched off while the flags are reset, so no change handler
            // fires against a half-reset state.
            RecognizingChangesActivated = false;
            AnySettingHasBeenChanged = false;
            RecognizingChangesActivated = true;

            SaveConditionWhenStarted = GetCurrentSaveCondition();
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return this.marker1;
        }

        #endregion

        private void InitNavigationButtons()
        {
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("DKDCertificateF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("DKDCertificateF2", "");
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("DKDCertificateF3", "");
            mEmbeddedFormController.GetButtonF3().Image = null;
            mEmbeddedFormController.GetButtonF3().Enabled = false;
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("DKDCertificateF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;
        }

        private void ShowControls()
        {
            bool abilityToEditGroupAndUserSettings = CommunicationManager.HasAdminRights();

            this.SuspendLayout();
            ResumeLayout();
        }

        private void FillControls()
        {

        }

        # region Drawing stuff

        private void DrawBackground(Graphics g)
        {
            // Stretches the wallpaper over the whole client area, using the source region of the
            // same pixel size from the image's top-left corner.
            g.DrawImage(Resources.QUADELIA_FollowUpPage_wp, this.ClientRectangle, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Resources.certificate48_2colors, 6, 10);
            // The 48-pixel icon starts at x = 6, so it ends at 54, and the title starts one pixel
            // after it at x = 55.
            g.DrawString(_formTitle, new Font(Resources.GuiFontName, 26.25f), System.Drawing.Brushes.White, 55f, 10f);
        }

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
            // The back buffer is released on both the disposing and the finalizer path.
            _backSurface.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        // Checks if any stick is present and copies the certificate files to it.
        private void DKDCertificateSaveToUSBStickButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Lists only the top level of the folder. A missing folder throws, which lands in
                // the catch below and shows the generic copy error.
                string[] files = Directory.GetFiles(@"D:\SELDAVIK_QUADELIA\Documents\Certificate", "*");

                // An existing but empty folder is not an error: an information message is shown
                // and nothing is written to any drive.
                if (files == null || files.Length <= 0)
                {
                    ErrorMessageForm emptyCertificateFileMessage = new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Information, Resources.certificate48_2colors, _formTitle, Translator.GetTranslation("DKDCertificateToSaveToStickWasNotFound", "There is no certificate to copy to stick yet!"));
                    mEmbeddedFormController.ShowEmbeddedForm(emptyCertificateFileMessage);
                    return;
                }
                // Only the first ready removable drive in GetDrives order gets the files; the return
                // after copying ends the loop.
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    if (drive.DriveType == DriveType.Removable && drive.IsReady)   //To check removable drive is there or not
                    {
                        string deviceName = CommunicationManager.GetDeviceName();
                        // Quotes are removed before validation. For a device name "Unit" and
                        // serial "123", dirName becomes "Unit(123)" unless MakeFilenameValid
                        // alters it further.
                        deviceName = deviceName.Replace("\"", "");
                        string serialNumber = CommunicationManager.GetSerialNumber();
                        string dirName = FormatTools.MakeFilenameValid(deviceName + "(" + serialNumber + ")");
                        // RootDirectory.FullName already ends with a separator, such as "E:\", so
                        // plain concatenation gives "E:\Unit(123)".
                        dirName = drive.RootDirectory.FullName + dirName;
                        // Does nothing if the folder already exists, so repeated copies reuse it.
                        System.IO.Directory.CreateDirectory(dirName);

                        long freeSpaceInStick = drive.TotalFreeSpace;

                        for (int i = 0; i < files.Length; i++)
                        {
                            // The overwrite flag lets a second copy to the same stick replace
                            // earlier files instead of throwing.
                            System.IO.File.Copy(files[i], dirName + "\\" + Path.GetFileName(files[i]), true);
                        }


                        ErrorMessageForm saveFilesOnStickSuccessfulMessage = new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Information, Resources.certificate48_2colors, _formTitle, Translator.GetTranslation("DKDCertificateFilesWereSaved", "Certificate has been copied to USB stick!"));
                        mEmbeddedFormController.ShowEmbeddedForm(saveFilesOnStickSuccessfulMessage);
                        return;
                    }

                }

                // Reached only when no drive reports itself as removable and ready.
                ErrorMessageForm noStickFoundMessage = new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error, Resources.certificate48_2colors, _formTitle, Translator.GetTranslation("DKDCertificateNoStickFound", "Please insert USB stick and try again to copy the certificate!"));
                mEmbeddedFormController.ShowEmbeddedForm(noStickFoundMessage);

            }
            catch(Exception)
            {
                // Covers failures in listing, naming, creating the folder or copying. Files copied
                // before the failure stay on the stick.
                ErrorMessageForm saveFilesOnStickErrorMessage = new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error, Resources.certificate48_2colors, _formTitle, Translator.GetTranslation("DKDCertificateUndefinedError", "Could not copy certificate to USB stick. Please insert an USB stick with a valid file system and do not remove it during save operation!"));
                mEmbeddedFormController.ShowEmbeddedForm(saveFilesOnStickErrorMessage);
            }

        }

        private void Control_Enter(object sender, EventArgs e)
        {
            // Wired to both Enter and MouseEnter, so the marker follows either keyboard focus or
            // mouse hover.
            this.marker1.MarkControl((Control)sender);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            // When the page is first shown, the single button gets both the marker and the focus,
            // so a key press can start the copy at once.
            marker1.MarkControl(DKDCertificateSaveToUSBStickButton);
            DKDCertificateSaveToUSBStickButton.Focus();
        }

        private string GetCurrentSaveCondition()
        {

            // Always returns an empty string, so the comparison in AnyContolChanged yields false
            // for every call.
            return "";

        }

        private void AnyContolChanged(object sender, EventArgs e)
        {
            // Events raised during the reset in UpdateContent are ignored.
            if (!RecognizingChangesActivated)
                return;

            AnySettingHasBeenChanged = (SaveConditionWhenStarted != GetCurrentSaveCondition());

            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
        }

        /// <summary>
        /// Builds the marker, the copy button and the description label. It wires the button's
        /// Click, Enter and MouseEnter events and the form's Shown event to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.marker1 = new Marker();
            this.DKDCertificateSaveToUSBStickButton = new System.Windows.Forms.Button();
            this.DKDCertificateDescriptionLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.marker1.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.marker1.Location = new System.Drawing.Point(676, 478);
            this.marker1.MarkerSize = 2;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(56, 45);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            // 
            // DKDCertificateSaveToUSBStickButton
            // 
            this.DKDCertificateSaveToUSBStickButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DKDCertificateSaveToUSBStickButton.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DKDCertificateSaveToUSBStickButton.Location = new System.Drawing.Point(18, 233);
            this.DKDCertificateSaveToUSBStickButton.Name = "DKDCertificateSaveToUSBStickButton";
            this.DKDCertificateSaveToUSBStickButton.Size = new System.Drawing.Size(644, 42);
            this.DKDCertificateSaveToUSBStickButton.TabIndex = 88;
            this.DKDCertificateSaveToUSBStickButton.Text = "Copy certificate  to USB stick";
            this.DKDCertificateSaveToUSBStickButton.UseCompatibleTextRendering = true;
            this.DKDCertificateSaveToUSBStickButton.UseVisualStyleBackColor = false;
            this.DKDCertificateSaveToUSBStickButton.Click += new System.EventHandler(this.DKDCertificateSaveToUSBStickButton_Click);
            this.DKDCertificateSaveToUSBStickButton.Enter += new System.EventHandler(this.Control_Enter);
            this.DKDCertificateSaveToUSBStickButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // DKDCertificateDescriptionLabel
            // 
            this.DKDCertificateDescriptionLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DKDCertificateDescriptionLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DKDCertificateDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DKDCertificateDescriptionLabel.Location = new System.Drawing.Point(18, 82);
            this.DKDCertificateDescriptionLabel.Name = "DKDCertificateDescriptionLabel";
            this.DKDCertificateDescriptionLabel.Size = new System.Drawing.Size(644, 62);
            this.DKDCertificateDescriptionLabel.TabIndex = 93;
            this.DKDCertificateDescriptionLabel.Text = "Please insert USB stick and press the button below to copy certificate to stick.";
            this.DKDCertificateDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DKDCertificate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.DKDCertificateDescriptionLabel);
            this.Controls.Add(this.DKDCertificateSaveToUSBStickButton);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DKDCertificate";
            this.Text = "Logfile Settings";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);

        }

    }
}
