/*
 * Shows one of four measurement layouts inside panelContent and maps the four function keys to
 * settings, next layout, disconnect and config bar. The constructor loads the display config from
 * a directory chosen by IsRunningOnDMP, builds all four displays, then UpdateContent sets up the
 * buttons and shows the last-shown layout. Each layout switch and each ConfigChanged event queues
 * SaveConfig on the thread pool, which writes the view configs and active index back under a lock.
 * ActionFailed events are queued as well, then marshalled back to the UI thread to show an error
 * page. RemoveLastDisplay clears the panel before each new display is added, so it holds at most
 * one.
 */
using QUADELIA.Controls;
using QUADELIA.Controls.CustomEventArgs;
using QUADELIA.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace QUADELIA
{
    /// <summary>
    /// This Form presents the measurements. The user can switch between display layouts and open the configuration bar. 
    /// </summary>
    public partial class Measvals : Form, IEmbeddedForm
    {
        private IEmbeddedFormController mEmbeddedFormController;

        /// <summary>
        /// Filled in InitDisplays in a fixed order (single, two, four, six slots), so indexes 0 to
        /// 3 select the layouts.
        /// </summary>
        private List<Control> _measurementDisplays;

        private DisplayConfig _displayConfig;

        /// <summary>
        /// Index into _measurementDisplays; SaveConfig stores it as LastShownView, which
        /// InitDisplays reads back.
        /// </summary>
        private int _activeDisplayIndex;

        private string _configDir = string.Empty;

        /// <summary>
        /// Serializes SaveConfig calls that run at once on pool threads and share _displayConfig.
        /// </summary>
        private object _syncLock = new object();

        public Measvals(IEmbeddedFormController formController)
        {
            InitializeComponent();
            mEmbeddedFormController = formController;
            // A Form can only be added as a child control when it is not top-level.
            TopLevel = false;

            if (mEmbeddedFormController.IsRunningOnDMP())
            {
                _configDir = "D:\\SELDAVIK_QUADELIA\\IniFiles";
            }
            else
            {
                _configDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\SELDAVIK_QUADELIA\\";
            }

            // Must run before UpdateContent, which reads _measurementDisplays and
            // _activeDisplayIndex.
            InitDisplays();

            Translator.TranslateControl(this);

            ((IEmbeddedForm)this).UpdateContent();
        }

        void IEmbeddedForm.F1()
        {
            // The current display is taken out of the panel, and focus handed back, before the
            // settings page replaces this one.
            RemoveLastDisplay();
            mEmbeddedFormController.ShowEmbeddedForm(new Settings(mEmbeddedFormController));
        }

        void IEmbeddedForm.F2()
        {
            int nextDisplayIndex = GetNextMeasurementDisplayIndex();
            ShowMeasurementDisplay(nextDisplayIndex);
        }

        void IEmbeddedForm.F3()
        {
            // InitNavigationButtons disables F3 on DMP, and this check ignores the key there as
            // well.
            if (!mEmbeddedFormController.IsRunningOnDMP())
            {
                RemoveLastDisplay();
                mEmbeddedFormController.GetTCPClient().Close();
                mEmbeddedFormController.HideEmbeddedForm();
            }
        }

        void IEmbeddedForm.F4()
        {
            ToggleConfigurationBar();
        }

        void IEmbeddedForm.UpdateContent()
        {
            InitNavigationButtons();
            ShowMeasurementDisplay(_activeDisplayIndex);
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            // This page offers the controller no marker control.
            return null;
        }

        private void Display_ConfigChanged(object sender, ViewConfigChangedEventArgs e)
        {
            // The save runs on a pool thread rather than the UI thread; the event args carry the
            // changed view config.
            ThreadPool.QueueUserWorkItem(new WaitCallback(SaveConfig), e);
        }

        private void Display_ActionFailed(object sender, ActionFailedEventArgs e)
        {
            // Queued here; ShowErrorDialog marshals back to the UI thread itself.
            ThreadPool.QueueUserWorkItem(new WaitCallback(ShowErrorDialog), e);
        }

        private void InitDisplays()
        {
            this._measurementDisplays = new List<Control>();

            this._displayConfig = DisplayConfigManager.GetDisplayConfig(_configDir);

            var singleSlotDisplay = new MeasValDisplaySingleSlot(this._displayConfig.Views[Enums.ViewType.Slots1]);
            singleSlotDisplay.Visible = false;

            var twoSlotDisplay = new MeasValDisplayTwoSlots(this._displayConfig.Views[Enums.ViewType.Slots2]);
            twoSlotDisplay.Visible = false;

            var fourSlotDisplay = new MeasValDisplayFourSlots(this._displayConfig.Views[Enums.ViewType.Slots4]);
            fourSlotDisplay.Visible = false;

            var sixSlotDisplay = new MeasValDisplaySixSlots(this._displayConfig.Views[Enums.ViewType.Slots6]);
            sixSlotDisplay.Visible = false;

            singleSlotDisplay.ConfigChanged += Display_ConfigChanged;
            twoSlotDisplay.ConfigChanged += Display_ConfigChanged;
            fourSlotDisplay.ConfigChanged += Display_ConfigChanged;
            sixSlotDisplay.ConfigChanged += Display_ConfigChanged;

            singleSlotDisplay.ActionFailed += Display_ActionFailed;
            twoSlotDisplay.ActionFailed += Display_ActionFailed;
            fourSlotDisplay.ActionFailed += Display_ActionFailed;
            sixSlotDisplay.ActionFailed += Display_ActionFailed;

            this._measurementDisplays.Add(singleSlotDisplay);
            this._measurementDisplays.Add(twoSlotDisplay);
            this._measurementDisplays.Add(fourSlotDisplay);
            this._measurementDisplays.Add(sixSlotDisplay);

            // Like the pages (see MainNavigationForm.ShowEmbeddedForm), each display comes scaled
            // up for Mono's default font; it is scaled back with its config bar.
            foreach (ContainerControl display in this._measurementDisplays)
                display.Scale(new SizeF(6F / display.AutoScaleDimensions.Width, 13F / display.AutoScaleDimensions.Height));

            // May be out of range for the list; the first ShowMeasurementDisplay call resets such
            // a value to 0.
            this._activeDisplayIndex = (int)this._displayConfig.LastShownView;
        }

        private void InitNavigationButtons()
        {
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("MeasvalDisplayFormF1", "Settings");
            mEmbeddedFormController.GetButtonF1().Image = Resources.settings;
            mEmbeddedFormController.GetButtonF1().Enabled = true;


            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("MeasvalDisplayFormF2", "Next");
            mEmbeddedFormController.GetButtonF2().Image = Resources.Display_48_px;
            mEmbeddedFormController.GetButtonF2().Enabled = true;

            if (mEmbeddedFormController.IsRunningOnDMP())
            {
                mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("MeasvalDisplayFormF3", "");
                mEmbeddedFormController.GetButtonF3().Image = null;
                mEmbeddedFormController.GetButtonF3().Enabled = false;
            }
            else
            {
                mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("MeasvalDisplayFormF3", "Dis-connect");
                mEmbeddedFormController.GetButtonF3().Image = Resources.Disconnect;
                mEmbeddedFormController.GetButtonF3().Enabled = true;
            }

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("MeasvalDisplayFormF4", "Menu");
            mEmbeddedFormController.GetButtonF4().Image = Resources.menu;
            mEmbeddedFormController.GetButtonF4().Enabled = true;
        }

        private int GetNextMeasurementDisplayIndex()
        {
            // Wraps at the end: with four displays, index 2 gives 3, while 3 or a negative index
            // gives 0. The wrap case leaves the field unchanged, and ShowMeasurementDisplay sets
            // it.
            if (this._activeDisplayIndex < 0 || this._activeDisplayIndex >= this._measurementDisplays.Count - 1)
            {
                return 0;
            }

            return this._activeDisplayIndex = this._activeDisplayIndex + 1;
        }

        private void ShowMeasurementDisplay(int displayIndex)
        {
            // Out-of-range input falls back to the first layout, for example 7 becomes 0.
            if (displayIndex < 0 || displayIndex >= this._measurementDisplays.Count)
            {
                displayIndex = 0;
            }

            this._activeDisplayIndex = displayIndex;

            // Queued without state, so SaveConfig saves only the new LastShownView with the
            // existing views.
            ThreadPool.QueueUserWorkItem(new WaitCallback(SaveConfig));

            RemoveLastDisplay();

            var nextDisplayToShow = _measurementDisplays[displayIndex];
            // Docking to fill makes the display take the whole panel, whatever size it had.
            nextDisplayToShow.Dock = DockStyle.Fill;
            this.panelContent.Controls.Add(nextDisplayToShow);
            nextDisplayToShow.Visible = true;
        }

        private void ToggleConfigurationBar()
        {
            // The cast assumes every display implements IConfigurable; the index is already in
            // range, because the constructor's UpdateContent passed it through
            // ShowMeasurementDisplay.
            var configurableContent = (IConfigurable)this._measurementDisplays[this._activeDisplayIndex];
            configurableContent.ToggleConfigBar();
        }

        private void RemoveLastDisplay()
        {
            if (this.panelContent.Controls.Count > 0)
            {
                // Hidden before removal, so the control is invisible again when it is added back
                // later.
                this.panelContent.Controls[0].Visible = false;
                this.panelContent.Controls.RemoveAt(0);
                // Mono leaves the keyboard focus on the removed display, where the function keys
                // get lost: the page takes it back.
                this.Focus();
            }
        }

        private void SaveConfig(object config)
        {
            lock (this._syncLock)
            {
                var viewConfigArgs = config as ViewConfigChangedEventArgs;

                if (viewConfigArgs != null)
                {
                    // Replaces the view entry keyed by the config's own Type, so each layout owns
                    // one slot.
                    this._displayConfig.Views[viewConfigArgs.Config.Type] = viewConfigArgs.Config;
                }

                // The index is stored as the ViewType with the same number, so the list order in
                // InitDisplays defines what each saved value means.
                this._displayConfig.LastShownView = (Enums.ViewType)this._activeDisplayIndex;

                DisplayConfigManager.SaveDisplayConfig(this._displayConfig, this._configDir);
            }
        }

        private void ShowErrorDialog(object o)
        {
            // Called from a pool thread, so it re-calls itself on the UI thread; Invoke blocks
            // this thread until the page is shown.
            if (this.InvokeRequired)
            {
                this.Invoke(new ParamMethodInvoker(ShowErrorDialog), o);
                return;
            }

            var e = o as ActionFailedEventArgs;
            this.mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(
                                this.mEmbeddedFormController,
                                ErrorMessageType.Error,
                                Resources.measure,
                                "Measure",
                                e.Message,
                                true,
                                false,
                                false,
                                false
                                ));
        }

        /// <summary>
        /// Matches ShowErrorDialog's signature so Invoke can re-call it with its argument.
        /// </summary>
        private delegate void ParamMethodInvoker(object param);
    }
}
