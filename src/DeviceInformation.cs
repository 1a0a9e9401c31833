/*
 * Shows the device's version details and a live count of connected clients as a non-top-level form
 * hosted by an embedded-form controller. The constructor builds the layout, paints the background
 * once into an off-screen buffer that OnPaint only copies out, and then fills the labels through
 * UpdateContent. UpdateContent queries the device over the controller's TCP client and reassigns
 * the four shared function buttons. F1 and F4 stop the polling timer before handing navigation
 * back to the controller, while the timer, ticking every 300 ms, refreshes the client count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    public partial class DeviceInformation : Form, IEmbeddedForm
    {
        /// <summary>
        /// Supplies the TCP client, the shared F1–F4 buttons and the navigation used by this form.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController;
        /// <summary>
        /// Lets the one-time setup at the end of UpdateContent run only once, while later calls
        /// still refresh the buttons and version labels.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated = false;
        private bool HasAdminRights;
        private bool RecognizingChangesActivated = false;
        private bool AnySettingHasBeenChanged = false;
        private BufferedGraphicsContext _backSurfaceContext;
        /// <summary>
        /// Holds the background drawn once in the constructor; OnPaint renders only this buffer,
        /// and Dispose releases it.
        /// </summary>
        private BufferedGraphics _backSurface;
        private string _formTitle;
        private string SaveConditionWhenStarted = "";

        public DeviceInformation(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController;
            InitializeComponent();
            _formTitle = Translator.GetTranslation("DeviceInformationTitle", "Information");
            TopLevel = false;

            _backSurfaceContext = BufferedGraphicsManager.Current;
            // Allocated after InitializeComponent so the buffer matches the designer's 680x440
            // client size.
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);
            // Opaque suppresses the default background erase, so only the buffered image is
            // painted.
            this.SetStyle(ControlStyles.Opaque, true);

            DrawBackground(_backSurface.Graphics);
            Translator.TranslateControl(this);
            ((IEmbeddedForm)this).UpdateContent();
        }

        void IEmbeddedForm.F1()
        {
            // Stops polling before navigating away so the tick handler does not keep querying
            // while the form is not shown.
            DeviceInfoTimerToCheckNumerOfConnectedClients.Enabled = false;
            mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
        }

        void IEmbeddedForm.F2()
        {

        }

        void IEmbeddedForm.F3()
        {

        }

        void IEmbeddedForm.F4()
        {
            DeviceInfoTimerToCheckNumerOfConnectedClients.Enabled = false;
            mEmbeddedFormController.HideEmbeddedForm();
        }

        void IEmbeddedForm.UpdateContent()
        {
            // The admin flag is true only when the reply is exactly "1".
            HasAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1";
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("DeviceInformationF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("DeviceInformationF2", "");
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("DeviceInformationF3", "");
            mEmbeddedFormController.GetButtonF3().Image = null;
            mEmbeddedFormController.GetButtonF3().Enabled = false;
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("DeviceInformationF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            // The reply is split on commas, and exactly six fields map in order to software,
            // hardware, FPGA, firmware, OS and serial; for example "\"1.2\"" becomes 1.2. Any
            // other field count leaves the labels as they were, initially "?".
            string[] lines = mEmbeddedFormController.GetTCPClient().WriteLine("VIN?").Split(',');

            if (lines.Length == 6)
            {
                DeviceInformationSoftwareLabel.Text = lines[0].Replace("\"","");
                DeviceInformationIHWLabel.Text = lines[1].Replace("\"", "");
                DeviceInformationFPGALabel.Text = lines[2].Replace("\"", "");
                DeviceInformationFWLabel.Text = lines[3].Replace("\"", "");
                DeviceInformationOSLabel.Text = lines[4].Replace("\"", "");
                DeviceInformationSerialNumberLabel.Text = lines[5].Replace("\"", "");
            }


            if (contentHasAlreadyBeenUpdated)
            {
                return;
            }

            // Change tracking is switched off while the starting snapshot is taken, then switched
            // back on.
            RecognizingChangesActivated = false;
            SaveConditionWhenStarted = GetCurrentSaveCondition();
            RecognizingChangesActivated = true;
            contentHasAlreadyBeenUpdated = true;
            // Puts the marker on the hidden dummy button.
            marker1.MarkControl(DeviceinformationDummyButton);
            DeviceinformationDummyButton.Focus();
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
            // Clears the marker when the form is first shown.
            marker1.MarkControl(null);
        }

        private  void DrawBackground(Graphics g)
        {
            // Stretches the wallpaper over the whole client area, then draws the icon at (6,10)
            // and the white title at (55,10).
            g.DrawImage(Properties.Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);

            g.DrawImage(Properties.Resources.Info_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            _backSurface.Render(e.Graphics);
        }

        private string GetCurrentSaveCondition()
        {
            return "";
        }

        private void DeviceInformationDeviceNameLabel_DoubleClick(object sender, EventArgs e)
        {
            // Tries to set a centered wallpaper and ignores any failure, then starts explorer and
            // ends the whole process with exit code 0.
            Wallpaper wp = new Wallpaper();
            try
            {
                wp.SetWallpaper(@"c:\windows\wallpaper.bmp", Wallpaper.Style.Centered);
            }
            catch (Exception)
            {

            }

            System.Diagnostics.Process.Start("explorer.exe");
            Environment.Exit(0);
        }

        private void DeviceInfoTimerToCheckNumerOfConnectedClients_Tick(object sender, EventArgs e)
        {
            List<string> list = CommunicationManager.GetAllConnectedClients();
            // Shows the list size minus one, so 3 entries display 2 and an empty list displays -1.
            DeviceInformatioNumberOfConnectedClientsLabel.Text = (list.Count - 1).ToString();
        }

    }

}
