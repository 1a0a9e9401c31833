/*
 * Lets the user pick a Bessel or Butterworth filter for each channel and writes the choices
 * through CommunicationManager. The constructor paints the background once into a buffered
 * surface. It gathers the combo boxes and labels into parallel arrays indexed by zero-based
 * channel, then calls UpdateContent. UpdateContent fills and shows the controls only on its first
 * call and takes a snapshot of the selections. Edits are compared against that snapshot to decide
 * whether Save (F3) is enabled and whether leaving via F1 or F4 asks to discard. Each channel
 * index i is passed to CommunicationManager as the bit code 1 << i.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    public partial class FilterSettings : Form, IEmbeddedForm
    {
        private readonly IEmbeddedFormController mEmbeddedFormController;
        /// <summary>
        /// Combo boxes in channel order; index 0 is channel 1, and LBA holds the matching labels at
        /// the same indices.
        /// </summary>
        private readonly ComboBox[] CBA;
        private readonly Label[] LBA;
        /// <summary>
        /// Set in ShowControls; saving, the change snapshot and marker restoring only consider
        /// indices below this count.
        /// </summary>
        private int _channelCount;
        private readonly BufferedGraphicsContext _backSurfaceContext;
        /// <summary>
        /// Painted once in the constructor; OnPaint only copies it to the screen.
        /// </summary>
        private readonly BufferedGraphics _backSurface;
        private readonly string _formTitle;
        private string SaveConditionWhenStarted = "";
        /// <summary>
        /// Kept false while FillControls sets DataSource and SelectedValue, because those raise
        /// SelectedIndexChanged before the snapshot exists.
        /// </summary>
        private bool RecognizingChangesActivated;
        private bool AnySettingHasBeenChanged;
        /// <summary>
        /// Makes UpdateContent fill the controls only once, so later calls keep the user's unsaved
        /// selections.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated;


        public FilterSettings(IEmbeddedFormController formController)
        {
            //
            // This call is required by the designer.
            //
            InitializeComponent();

            //
            // Dock the EmbeddedForm in the user control area
            //
            mEmbeddedFormController = formController;
            // Must be set before DrawBackground runs, because the headline draws this title.
            _formTitle = Translator.GetTranslation("FilterSettingsTitle", "Filter"); // Filter
            TopLevel = false;

            //
            // Set up surface for custom drawing
            //
            _backSurfaceContext = BufferedGraphicsManager.Current;
            // The buffer is sized to the client rectangle at construction (680x440), so the
            // background is not redrawn if the size changes later.
            _backSurface = _backSurfaceContext.Allocate(CreateGraphics(), ClientRectangle);
            // With Opaque set, the background is not erased before painting, so the whole area
            // comes from the buffered image.
            SetStyle(ControlStyles.Opaque, true);

            DrawBackground(_backSurface.Graphics);

            //
            // Prepare for channel text fields
            //
            CBA = new[]
                {
                    FilterSettingsChannel1ComboBox,
                    FilterSettingsChannel2ComboBox,
                    FilterSettingsChannel3ComboBox,
                    FilterSettingsChannel4ComboBox,
                    FilterSettingsChannel5ComboBox,
                    FilterSettingsChannel6ComboBox
                };
            LBA = new[]
                {
                    FilterSettingsChannel1Label,
                    FilterSettingsChannel2Label,
                    FilterSettingsChannel3Label,
                    FilterSettingsChannel4Label,
                    FilterSettingsChannel5Label,
                    FilterSettingsChannel6Label
                };

            // Apply translations to the form
            Translator.TranslateControl(this);

            // The form has been prepared, so fill and show its content.
            ((IEmbeddedForm)this).UpdateContent();
        }

        #region INTERFACE IEmbeddedForm

        /// <summary>
        /// Goes to Measvals if it is on the stack; with unsaved changes, it only does so when the
        /// discard dialog returns Yes.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            if (!AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                return;
            }

            mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.Filter_48px, _formTitle);
            if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }
        }

        void IEmbeddedForm.F2()
        {
        }

        /// <summary>
        /// Closes the form directly, or after a Yes in the discard dialog when there are unsaved
        /// changes.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            if (!AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.HideEmbeddedForm();
                return;
            }

            mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.Filter_48px, _formTitle);
            if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
            {
                mEmbeddedFormController.HideEmbeddedForm();
            }
        }

        /// <summary>
        /// Returns without saving while the F3 button is disabled, which is the case until a
        /// selection differs from the snapshot.
        /// </summary>
        void IEmbeddedForm.F3()
        {
            if (!mEmbeddedFormController.GetButtonF3().Enabled)
                return;

            SaveSettings();
        }

        void IEmbeddedForm.UpdateContent()
        {
            // Runs on every call because the F1–F4 buttons belong to the controller and get
            // relabeled when other forms are shown.
            InitNavigationButtons();
            if (contentHasAlreadyBeenUpdated)
                return;

            contentHasAlreadyBeenUpdated = true;
            RecognizingChangesActivated = false;
            AnySettingHasBeenChanged = false;
            FillControls();
            ShowControls();
            RecognizingChangesActivated = true;

            // Taken after ShowControls, because _channelCount is needed first; for example,
            // selected indices 0, 4 and 2 on three channels give "042".
            SaveConditionWhenStarted = GetCurrentSaveCondition();
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }
        #endregion  

        private void InitNavigationButtons()
        {
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("FilterSettingsF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("FilterSettingsF2", "");
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;

            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("FilterSettingsF3", "Save");
            mEmbeddedFormController.GetButtonF3().Image = Properties.Resources.SaveChannelSettings_32px;
            // Save is enabled only while the current selections differ from the snapshot.
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("FilterSettingsF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;
        }

        private void ShowControls()
        {
            _channelCount = CommunicationManager.GetChannelCount();
            bool hasAdminRights = CommunicationManager.HasAdminRights();

            SuspendLayout();

            // Show the required channel bars, enable them if has admin rights
            for (int channel = 0; channel < CBA.Length; channel++)
            {
                // For example, with a count of 4, rows 1–4 are shown and rows 5–6 are hidden;
                // combo boxes are editable only with admin rights.
                bool channelNumberUsedForThisDmp = channel < _channelCount;
                CBA[channel].Visible = channelNumberUsedForThisDmp;
                LBA[channel].Visible = channelNumberUsedForThisDmp;
                CBA[channel].Enabled = channelNumberUsedForThisDmp && hasAdminRights;
            }

            ResumeLayout();
        }

        private void FillControls()
        {
            List<string> channelNameList = CommunicationManager.GetAllChannelNames();
            List<Filter> allBesselFilters = CommunicationManager.GetBesselFilters();
            List<Filter> allButterworthFilters = CommunicationManager.GetButterworthFilters();

            // CB items ListItem(DisplayText, Value, Value2)
            var cbItems = new List<ListItem>();
            for (int i = 0; i < allBesselFilters.Count; i++)
            {
                // Bessel entries come first, then Butterworth, so the position of an entry depends
                // on how many Bessel filters there are; Value2 keeps the Filter object for saving.
                cbItems.Add(new ListItem("BE " + allBesselFilters[i].Name + " Hz", allBesselFilters[i].ToString(), allBesselFilters[i]));
            }
            for (int i = 0; i < allButterworthFilters.Count; i++)
            {
                cbItems.Add(new ListItem("BU " + allButterworthFilters[i].Name + " Hz", allButterworthFilters[i].ToString(), allButterworthFilters[i]));
            }

            // Fill the controls
            for (int channel = 0; channel < channelNameList.Count; channel++)
            {
                // Label shows the channel name
                LBA[channel].Text = channelNameList[channel] + ":";

                // Prepare ComboBox according to the actual measuring range
                CBA[channel].Items.Clear();
                // Each combo box gets its own copy of the list; if they shared one instance in the
                // same BindingContext, they would share a position, and choosing a filter in one
                // would change all of them.
                CBA[channel].DataSource = new List<ListItem>(cbItems);
                CBA[channel].DisplayMember = "DisplayText";
                CBA[channel].ValueMember = "Value";

                // Show the currently valid values in the combo box
                int channelAsBitCode = (1 << channel);
                Filter f = CommunicationManager.GetSelectedFilter(channelAsBitCode);
                // Matches against ValueMember, so it selects the item whose Filter.ToString()
                // equals that of the current filter.
                CBA[channel].SelectedValue = f.ToString();
            }
        }

        private void SaveSettings()
        {
            //
            // Ask for admin rights
            //
            bool hasAdminRights = CommunicationManager.HasAdminRights();
            // Without admin rights, nothing is written; Yes opens the password form, No closes
            // this form, and any other answer stays here.
            if (!hasAdminRights)
            {
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(Properties.Resources.Filter_48px, _formTitle);
                DialogResult dr = mEmbeddedFormController.GetLastDialogResult();
                if (dr == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
                    return;
                }
                if (dr == DialogResult.No)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                    return;
                }
            }
            else
            {
                // Writes the filter from each visible channel's selected item, then closes the
                // form.
                for (int channel = 0; channel < _channelCount; channel++)
                {
                    ListItem li = (ListItem)CBA[channel].SelectedItem;
                    var filter = (Filter)li.Value2;
                    var channelAsBitCode = (1 << channel);

                    CommunicationManager.SetFilter(channelAsBitCode, filter);
                }
                mEmbeddedFormController.HideEmbeddedForm();
            }
        }

        /// <summary>
        /// Scales the wallpaper to the client area, then draws the icon and title on top of it.
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            // Drawing the background
            g.DrawImage(Properties.Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);

            // Headline icon
            g.DrawImage(Properties.Resources.Filter_48px, 6, 10);

            // Headline text
            g.DrawString(_formTitle, new Font(Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Prevent blinking
            _backSurface.Render(e.Graphics);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Released whatever the value of disposing, because it was allocated in the
            // constructor.
            _backSurface.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Moves the marker to the control, and records the 1-based number of the combo box so the
        /// marker can return to it when the form is shown again.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl((Control)sender);

            // Checks the exact type; only visible channels are searched, matching on Name.
            if (sender.GetType() == typeof(ComboBox))
            {
                for (int channel = 0; channel < _channelCount; channel++)
                {
                    if ((sender as ComboBox).Name == CBA[channel].Name)
                    {
                        mEmbeddedFormController.SetLastSelectedChannelNumber(channel + 1);
                        break;
                    }
                }
            }
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            // For example, if the last channel was 3 and four channels exist, CBA[2] is marked; if
            // the last channel is beyond the count, channel 1 is marked.
            if (mEmbeddedFormController.GetLastSelectedChannelNumber() <= _channelCount)
            {
                marker1.MarkControl(CBA[mEmbeddedFormController.GetLastSelectedChannelNumber() - 1]);
                return;
            }

            marker1.MarkControl(FilterSettingsChannel1ComboBox);
        }

        /// <summary>
        /// Raised by both SelectedIndexChanged and DropDownClosed. Compares against the snapshot
        /// rather than setting a flag, so choosing the original value again disables Save.
        /// </summary>
        private void FilterSettingsChanged(object sender, EventArgs e)
        {
            if (RecognizingChangesActivated)
            {
                AnySettingHasBeenChanged = SaveConditionWhenStarted != GetCurrentSaveCondition();
                mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            }

            marker1.MarkControl(sender as Control);
        }

        /// <summary>
        /// Joins the selected indices of the visible channels in order, with no separator.
        /// </summary>
        private string GetCurrentSaveCondition()
        {
            string s = "";
            for (int channel = 0; channel < _channelCount; channel++)
            {
                s += CBA[channel].SelectedIndex.ToString();
            }
            return s;
        }
    }
}
