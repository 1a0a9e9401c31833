/*
 * Shows the minimum and maximum peak values of one measurement channel, read over the controller's
 * TCP client, and lets a client with admin rights clear them. The constructor draws a static
 * background once into a buffered surface, which OnPaint then copies. It then calls UpdateContent,
 * which sets up the shared F1–F4 buttons, fills the channel list and starts the 250 ms timer. Each
 * tick selects the channel by a one-bit mask, then queries the two peak values into the labels.
 * The clear buttons and the channel list call the tick handler directly to refresh at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    public partial class MinMax : Form, IEmbeddedForm
    {
        void IEmbeddedForm.F1()
        {
            // Polling is stopped before switching to the measurement form, so no tick sends
            // commands while this form is not the active page.
            timer1.Enabled = false;
            mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof (Measvals));            
        }

        void IEmbeddedForm.F2()
        {
        }

        void IEmbeddedForm.F3()
        {
        }

        void IEmbeddedForm.F4()
        {
            // F4 also stops the timer before hiding the form; only UpdateContent turns it back on.
            timer1.Enabled = false;
            mEmbeddedFormController.HideEmbeddedForm();
        }

        void IEmbeddedForm.UpdateContent()
        {
            // Only an exact reply of "1" counts as admin rights. This method only ever enables the
            // clear buttons; disabling them happens in ClientHasAdminRights.
            HasAdminRights = (mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1") ? true : false;

            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("MinMaxF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("MinMaxF2", "");
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;

            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("MinMaxF3", "");
            mEmbeddedFormController.GetButtonF3().Image = null;
            mEmbeddedFormController.GetButtonF3().Enabled = false;

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("MinMaxF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            //Fill channel list
            List<string> ChannelNames = CommunicationManager.GetAllChannelNames();
            // Clearing also drops the placeholder items set in the designer. Entries are numbered
            // from 1, so the name at index 0 is shown as "1: name".
            MinMaxChannelComboBox.Items.Clear();
            for (int Index = 0; Index < ChannelNames.Count; Index++)
            {
                MinMaxChannelComboBox.Items.Add((Index + 1).ToString() + ": " + ChannelNames[Index]);                
            }
            // The stored channel number is 1-based. For example, 3 with five entries selects index
            // 2, while 6 falls back to index 0. Setting SelectedIndex raises SelectedIndexChanged,
            // which polls once and stores the number again.
            if (mEmbeddedFormController.GetLastSelectedChannelNumber() <= MinMaxChannelComboBox.Items.Count)
                MinMaxChannelComboBox.SelectedIndex = mEmbeddedFormController.GetLastSelectedChannelNumber() - 1;
            else
                MinMaxChannelComboBox.SelectedIndex = 0;

            if (HasAdminRights)
            {
                MinMaxDeletePeakValuesOfAllChannelsButton.Enabled = true;
                MinMaxDeletePeakValuesOfSelectedChannelButton.Enabled = true;

            }
            // The timer is started last, after the channel selection exists, because every tick
            // builds its command from SelectedIndex.
            timer1.Enabled = true;
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        private IEmbeddedFormController mEmbeddedFormController = null;
        private List<ZeroInfo> ZeroInfos;
        private bool HasAdminRights;
        /// <summary>
        /// Holds the prerendered background. It is allocated once at the client size from
        /// construction time and released in Dispose.
        /// </summary>
        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private string _formTitle;
       
        public MinMax(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController;
            InitializeComponent();
            _formTitle = Translator.GetTranslation("MinMaxTitle", "Peak Values");
            // Not a top-level window, so the controller can host it as a child control.
            TopLevel = false;

            _backSurfaceContext = BufferedGraphicsManager.Current;

            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);
            // Opaque stops the base class from erasing the background, so the buffered image is
            // the only thing painted behind the child controls.
            SetStyle(ControlStyles.Opaque, true);
            // The background is drawn only here; OnPaint never redraws it, only copies it.
            DrawBackground(_backSurface.Graphics);

            //Translate all captions and messages
            Translator.TranslateControl(this);

            ((IEmbeddedForm) this).UpdateContent();            
        }

        /// <summary>
        /// Hooked to Enter and MouseEnter of the channel list and both clear buttons, so keyboard
        /// focus and mouse hover both move the marker.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl((Control) sender);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(MinMaxChannelComboBox);
            MinMaxChannelComboBox.Focus();
        }

        private void DrawBackground(Graphics g)
        {
            // Stretches the page image over the whole client area, then draws the icon and the
            // translated title in white on top of it.
            g.DrawImage(Properties.Resources.QUADELIA_MinMaxPage, ClientRectangle, 0, 0, ClientRectangle.Width,
                        ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Properties.Resources.MinMaxStorage_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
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

            // Disposed whatever the value of disposing, because the buffer is created in the
            // constructor rather than by the designer container.
            _backSurface.Dispose();
            
            base.Dispose(disposing);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            string command = "";
            {
                // The channel is sent as a bit mask: index 0 gives "CHS1", index 2 gives 1 << 2 =
                // 4, so "CHS4". The replies to this command and to COF0 are ignored.
                command = "CHS" + (1 << MinMaxChannelComboBox.SelectedIndex).ToString();
                mEmbeddedFormController.GetTCPClient().WriteLine(command);
                command = "COF0";
                mEmbeddedFormController.GetTCPClient().WriteLine(command);
            }

            string[] MeasurementStatusResult;
            try
            {
                //Read Minimum Value of Currently Selected Channel
                MeasurementStatusResult = (mEmbeddedFormController.GetTCPClient().WriteLine("MSV?28")).Split(',');
                // A valid reply has three comma-separated fields: the value first and a status
                // number last. A reply of any other length leaves the label unchanged.
                if (MeasurementStatusResult != null && MeasurementStatusResult.Length == 3)
                {
                    //Read and display Measurement Status value
                    if ((Int32.Parse(MeasurementStatusResult[2]) & 128) == 128 )
                    { 
                        //minimum or maximum value of selected channel is not available
                        MinMaxMinimumValueLabel.Text = "--";
                    }
                    else
                    {
                        // For a reply "1.234567,0,0", status 0 & 128 is 0, so "1.234567" is shown.
                        // For "1.234567,0,128" the label shows "--" instead.
                        MinMaxMinimumValueLabel.Text=MeasurementStatusResult[0];
                    }
                }
                //Read Maximum Value of Currently Selected Channel
                MeasurementStatusResult = (mEmbeddedFormController.GetTCPClient().WriteLine("MSV?31")).Split(',');
                if (MeasurementStatusResult != null && MeasurementStatusResult.Length == 3)
                {
                    //Read and display Measurement Status value
                    if ((Int32.Parse(MeasurementStatusResult[2]) & 128) == 128)
                    {
                        //minimum or maximum value of selected channel is not available
                        MinMaxMaximumValueLabel.Text = "--";
                    }
                    else
                    {
                        MinMaxMaximumValueLabel.Text = MeasurementStatusResult[0];
                    }
                }
            }
            catch (Exception)
            {
                // A non-numeric status field or an exception from the client ends up here, and
                // both values are replaced with "--".
                MinMaxMinimumValueLabel.Text = "--";
                MinMaxMaximumValueLabel.Text = "--";
            }
        }

        private void MinMaxDeletePeakValuesOfSelectedChannelButton_Click(object sender, EventArgs e)
        {
            // Returns only if the server does not confirm rights at this moment, even when the
            // user has just been sent to the password form.
            if (!ClientHasAdminRights())
                return;

            string command = "";
            {
                // Selects the channel with the same bit mask as the tick, then clears its peak
                // values with CPV.
                command = "CHS" + (1 << MinMaxChannelComboBox.SelectedIndex).ToString();
                mEmbeddedFormController.GetTCPClient().WriteLine(command);
                command = "CPV";
                mEmbeddedFormController.GetTCPClient().WriteLine(command);
            }
            //Give some time to server to clear peak values
            System.Threading.Thread.Sleep(200);
            // The sleep blocks the UI thread for 200 ms, and then the labels are refreshed at once
            // instead of waiting for the next tick.
            timer1_Tick(null, null);
        }

        private void MinMaxDeletePeakValuesOfAllChannelsButton_Click(object sender, EventArgs e)
        {
            if (!ClientHasAdminRights())
                return;

            // Clears each listed channel in turn; with five entries, the masks sent are 1, 2, 4, 8
            // and 16.
            for (int i = 0; i < MinMaxChannelComboBox.Items.Count; i++)
            {
                string command = "";
                command = "CHS" + (1 << i).ToString();
                mEmbeddedFormController.GetTCPClient().WriteLine(command);
                command = "CPV";
                mEmbeddedFormController.GetTCPClient().WriteLine(command);
            }
            //Give some time to server to clear peak values
            System.Threading.Thread.Sleep(200);
            timer1_Tick(null, null);
        }

        private void MinMaxChannelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Refreseh contents
            timer1_Tick(null, null);
            // Stores the 1-based number so the same channel is preselected the next time
            // UpdateContent fills the list.
            mEmbeddedFormController.SetLastSelectedChannelNumber(MinMaxChannelComboBox.SelectedIndex + 1);
        }

        /// <summary>
        /// Asks the server again rather than trusting HasAdminRights. Yes opens the password form
        /// but still returns false; No disables both clear buttons; any other dialog result leaves
        /// them as they are and returns false.
        /// </summary>
        private bool ClientHasAdminRights()
        {
            //Check if the client has admin rights
            bool RightsVerified = (mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1") ? true : false;

            if (!RightsVerified)
            {
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(Properties.Resources.MinMaxStorage_48px, _formTitle);
                DialogResult RetVal = mEmbeddedFormController.GetLastDialogResult();
                
                if (RetVal == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
                }
                else if (RetVal == DialogResult.No)
                 {
                     MinMaxDeletePeakValuesOfAllChannelsButton.Enabled = false;
                     MinMaxDeletePeakValuesOfSelectedChannelButton.Enabled = false;
                     return false;
                }                
            }
            else
            {
                // Confirmed rights re-enable both buttons, which also undoes an earlier No.
                MinMaxDeletePeakValuesOfAllChannelsButton.Enabled = true;
                MinMaxDeletePeakValuesOfSelectedChannelButton.Enabled = true;
            }
            return RightsVerified;
        }
    }
}
