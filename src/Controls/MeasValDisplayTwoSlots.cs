/*
 * Shows live readings in two stacked measurement panels and lets the user reconfigure selected
 * panels or run channel commands through a config bar kept hidden at the bottom. The constructor
 * wires the bar's events, caches the Bessel and Butterworth filter lists from
 * CommunicationManager, gathers the two designer panels into _measurementPanels and applies the
 * given MeasurementViewConfig; the timer it creates stays stopped until the control becomes
 * visible. While visible, each timer tick moves onto the UI thread, reads one DisplayInformation
 * snapshot and pushes channel data, readings and status bits into every panel's view. Config bar
 * selections change the selected views and then raise ConfigChanged with a config rebuilt from the
 * views, while failed channel commands raise ActionFailed with a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QUADELIA.Controls.ConfigurationBar;
using QUADELIA.Controls.CustomEventArgs;
using QUADELIA.Controls.MeasurementDisplayPanel;
using QUADELIA.Controls.MeasurementDisplayPanel.Views;
using QUADELIA.Enums;

namespace QUADELIA.Controls
{
    public partial class MeasValDisplayTwoSlots : UserControl, IConfigurable
    {
        #region constants

        /// <summary>
        /// Appended after a space to the formatted filter name in ShowChannelValues.
        /// </summary>
        private const string FILTER_UNIT = "Hz";
        /// <summary>
        /// Shown as the unit whenever the view is not set to user units.
        /// </summary>
        private const string DEFAULT_MEASVAL_UNIT = "mV/V";
        /// <summary>
        /// Appended after a space to each of the four temperature strings, including the "--"
        /// placeholder.
        /// </summary>
        private const string TEMPERATURE_UNIT = "°C";

        #endregion

        #region variables

        /// <summary>
        /// A System.Threading.Timer, so its callback runs on a pool thread and UpdateValues
        /// re-posts itself to the UI thread. It is created with -1 due time and period, so it does
        /// nothing until StartMeasValTimer.
        /// </summary>
        private System.Threading.Timer _timer;

        /// <summary>
        /// Fixed order: index 0 is the top panel and index 1 the bottom one. Slot i of a config
        /// maps to panel i, and index 0 is the panel that receives focus.
        /// </summary>
        private List<MeasurementPanel> _measurementPanels;
        /// <summary>
        /// Filter lists keyed by filter type; ShowChannelValues picks a channel's filter by its
        /// 1-based FilterIndex within the list for that type.
        /// </summary>
        private Dictionary<FilterType, List<Filter>> _filters;

        #endregion

        #region Events and Delegates

        /// <summary>
        /// Raised after every config bar selection, carrying a config rebuilt from the current
        /// views.
        /// </summary>
        public delegate void ConfigChangedEventHandler(object sender, ViewConfigChangedEventArgs e);
        public event ConfigChangedEventHandler ConfigChanged;

        /// <summary>
        /// Raised when a channel command reports failure; the event args carry a message naming the
        /// channel or channels.
        /// </summary>
        public delegate void ActionFailedEventHandler(object sender, ActionFailedEventArgs e);
        public event ActionFailedEventHandler ActionFailed;

        #endregion

        #region ConfigurationBar

        /// <summary>
        /// Replaced by a new instance in the constructor, which places it against the bottom edge,
        /// hides it and subscribes to its events.
        /// </summary>
        private ConfigBar _configBar = new ConfigBar();

        #region Public Methods

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="config"></param>
        public MeasValDisplayTwoSlots(MeasurementViewConfig config)
        {
            // Must run first so measPnlTop and measPnlBottom exist before they are gathered and
            // configured, and so this.Size already holds the designer height used to place the
            // bar.
            InitializeComponent();

            //
            // ConfigurationBar
            //
            _configBar = new ConfigBar();
            // Bottom-aligns the bar: with the designer height of 440 and a bar height of h, its
            // top edge sits at 440 - h.
            _configBar.Location = new System.Drawing.Point(0, this.Size.Height - _configBar.Height);
            // Read once here for the bar; ChannelExists queries the count again on every update.
            _configBar.ChannelCount = CommunicationManager.GetChannelCount();
            this.Controls.Add(_configBar);
            _configBar.Visible = false;
            _configBar.ExecCommand += configBar_ExecCommand;
            _configBar.ConfigItemSelected += _configBar_ConfigItemSelected;

            //
            // Filters
            //
            _filters = new Dictionary<FilterType, List<Filter>>();
            // Both lists are fetched once and kept for the life of the control.
            List<Filter> besselFilters = CommunicationManager.GetBesselFilters();
            List<Filter> butterworthFilters = CommunicationManager.GetButterworthFilters();
            _filters.Add(FilterType.Bessel, besselFilters);
            _filters.Add(FilterType.Butterworth, butterworthFilters);

            //
            // initialize measurement panels
            //
            _measurementPanels = new List<MeasurementPanel>() { measPnlTop, measPnlBottom };

            //
            // set config
            //
            this.SetConfig(config);

            //
            // timer for updating value
            //
            _timer = new System.Threading.Timer(this.UpdateValues, null, -1, -1);
        }

        /// <summary>
        /// Toogles the visibility of the ConfigurationBar
        /// </summary>
        public void ToggleConfigBar()
        {
            // Hiding moves focus back to the top panel, so keyboard input goes to a panel and not
            // to the bar being hidden.
            if (_configBar.Visible)
            {
                _configBar.HideAnimated();
                this._measurementPanels[0].Focus();
            }
            else
            {
                _configBar.ShowAnimated();
            }
        }

        #endregion

        #endregion

        #region IConfigurable Members

        /// <summary>
        /// Gets the view type
        /// </summary>
        public ViewType Type
        {
            // Fixed at Slots2, the only type that SetConfig applies and the type GetConfig writes.
            get { return ViewType.Slots2; }
        }

        /// <summary>
        /// Gets the view configuration
        /// </summary>
        public MeasurementViewConfig Config
        {
            // Built anew on each read, so a caller gets a snapshot of the views at that moment.
            get { return this.GetConfig(); }
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Besides the designer components, the update timer is disposed here as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // dispose the measurement value update timer
            _timer.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the currently displayed values from all slots
        /// </summary>
        /// <returns></returns>
        public List<string> GetCurrentlyDisplayedMeasurementValues()
        {
            // Values are added in panel order, top first. If reading a view throws, the values
            // gathered so far are returned.
            List<string> values = new List<string>();

            try
            {
                foreach (MeasurementPanel panel in this._measurementPanels)
                {
                    // The string last written by ShowMeasurementValues, or whatever the view holds
                    // after a Reset.
                    values.Add(panel.View.MeasurementValue);
                }
            }
            catch (Exception)
            {
            }

            return values;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Invokes the ConfigChanged event
        /// </summary>
        private void OnConfigChanged()
        {
            // The config is built only when at least one handler is attached.
            if (this.ConfigChanged != null)
            {
                MeasurementViewConfig config = this.GetConfig();

                ViewConfigChangedEventArgs eventArgs = new ViewConfigChangedEventArgs(config);
                // Handlers run synchronously on the calling thread, here the UI thread of the
                // config bar event.
                this.ConfigChanged(this, eventArgs);
            }
        }

        /// <summary>
        /// Invokes the ActionFailed event
        /// </summary>
        /// <param name="e"></param>
        private void OnActionFailed(ActionFailedEventArgs e)
        {
            // No handler attached means the failure is dropped without notice.
            if (this.ActionFailed != null)
            {
                this.ActionFailed(this, e);
            }
        }

        /// <summary>
        /// Returns the current configuration of the control.
        /// </summary>
        /// <returns></returns>
        private MeasurementViewConfig GetConfig()
        {
            MeasurementViewConfig conf = new MeasurementViewConfig();
            // Slots are added in panel order, so slot 0 describes the top panel and slot 1 the
            // bottom one.
            conf.Type = ViewType.Slots2;

            for (int i = 0; i < this._measurementPanels.Count; i++)
            {
                // Only channel, unit choice, signal type and optional field are saved; readings
                // and status are rebuilt by the timer.
                SlotConfig slot = new SlotConfig();
                slot.ChannelNo = this._measurementPanels[i].View.ChannelNo;
                slot.IsUserUnit = this._measurementPanels[i].View.IsUserUnit;
                slot.SignalType = this._measurementPanels[i].View.SignalType;
                slot.OptionalField = this._measurementPanels[i].View.ShowOptionalField;
                conf.Slots.Add(slot);
            }

            return conf;
        }

        /// <summary>
        /// Sets the configuration of the measurement panels
        /// </summary>
        /// <param name="viewConf"></param>
        private void SetConfig(MeasurementViewConfig viewConf)
        {
            try
            {
                // Only a Slots2 config is applied; any other type resets both views to their empty
                // state.
                if (viewConf.Type == ViewType.Slots2)
                {
                    // Loops over the config's slots, with slot i written into panel i. A config
                    // with one slot leaves the bottom panel as it was; with more than two, index 2
                    // throws and the catch ends the loop after both panels are set.
                    for (int i = 0; i < viewConf.Slots.Count; i++)
                    {
                        SlotConfig slot = viewConf.Slots[i];
                        this._measurementPanels[i].View.ChannelNo = slot.ChannelNo;
                        this._measurementPanels[i].View.SignalType = slot.SignalType;
                        this._measurementPanels[i].View.IsUserUnit = slot.IsUserUnit;
                        this._measurementPanels[i].View.ShowOptionalField = slot.OptionalField;
                    }
                }
                else
                {
                    foreach (MeasurementPanel panel in this._measurementPanels)
                    {
                        panel.View.Reset();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raised when config item of config bar changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _configBar_ConfigItemSelected(object sender, ConfigItemSelectedEventArgs e)
        {
            // The selection is applied to every selected panel, so with both selected both change
            // at once. With none selected nothing changes, but ConfigChanged is still raised
            // below.
            foreach (MeasurementPanel panel in _measurementPanels)
            {
                if (panel.View.IsSelected)
                {
                    switch (e.Category)
                    {
                        case ConfigItemSelectedEventArgs.ConfigCategory.Channel:
                            {
                                if (e.SelectedItemId == -1)
                                    panel.View.Reset(); // Channel set to "-- Select Chanel --"
                                else
                                {
                                    // A panel getting its first channel starts with the Abs
                                    // signal; a panel that already had one keeps its signal type
                                    // when the channel changes.
                                    if (IsPanelEmpty(panel)) // no channel was assigned to panel before
                                        panel.View.SignalType = BaseMeasurementView.MeasSignalType.Abs;
                                    // The item id is the channel number itself, stored as text;
                                    // UpdateValues and GetSelectedChannels parse it back.
                                    panel.View.ChannelNo = e.SelectedItemId.ToString();
                                }
                            }
                            break;
                        case ConfigItemSelectedEventArgs.ConfigCategory.Unit:
                            // Item id 101 selects user units; any other id selects the default
                            // unit.
                            panel.View.IsUserUnit = (e.SelectedItemId == 101);
                            break;
                        case ConfigItemSelectedEventArgs.ConfigCategory.Signal:
                            {
                                // Breaks only out of the switch, so an empty panel is skipped and
                                // the loop goes on to the next panel.
                                if (IsPanelEmpty(panel))
                                    break;

                                // check if some special signal type is active and reset it
                                if (panel.View.SignalInfo == BaseMeasurementView.InfoType.Cal ||
                                    panel.View.SignalInfo == BaseMeasurementView.InfoType.Null)
                                {
                                    // While the view shows Cal or Null info, the channel is first
                                    // switched back to the measuring signal. The single-channel
                                    // mask is built as in ConvertChannelNumberToID, e.g. channel 3
                                    // gives 4.
                                    int channels = ConvertChannelNumberToID(int.Parse(panel.View.ChannelNo));
                                    CommunicationManager.SetMeasuringSignal(channels);
                                }

                                // measurement signal selected
                                switch (e.SelectedItemId)
                                {
                                    // Ids 100, 101 and 102 map to Abs, Gross and Net; any other id
                                    // leaves the signal type as it was.
                                    case 100:
                                        panel.View.SignalType = BaseMeasurementView.MeasSignalType.Abs; break;
                                    case 101:
                                        panel.View.SignalType = BaseMeasurementView.MeasSignalType.Gross; break;
                                    case 102:
                                        panel.View.SignalType = BaseMeasurementView.MeasSignalType.Net; break;
                                }
                            }
                            break;
                        case ConfigItemSelectedEventArgs.ConfigCategory.OptionalFields:
                            {
                                // if no channel is assigned to panel, the view should show no optional fields
                                if (IsPanelEmpty(panel))
                                    break;

                                // Ids 100 to 108 map in order to the nine OptionalField values;
                                // any other id leaves the field as it was.
                                switch (e.SelectedItemId)
                                {
                                    case 100: panel.View.ShowOptionalField = BaseMeasurementView.OptionalField.None; break;
                                    case 101: panel.View.ShowOptionalField = BaseMeasurementView.OptionalField.Min; break;
                                    case 102: panel.View.ShowOptionalField = BaseMeasurementView.OptionalField.Max; break;
                                    case 103: panel.View.ShowOptionalField = BaseMeasurementView.OptionalField.MinMax; break;
                                    case 104: panel.View.ShowOptionalField = BaseMeasurementView.OptionalField.PeakToPeak; break;
                                    case 105: panel.View.ShowOptionalField = BaseMeasurementView.OptionalField.T1; break;
                                    case 106: panel.View.ShowOptionalField = BaseMeasurementView.OptionalField.T2; break;
                                    case 107: panel.View.ShowOptionalField = BaseMeasurementView.OptionalField.T3; break;
                                    case 108: panel.View.ShowOptionalField = BaseMeasurementView.OptionalField.T4; break;
                                }
                            }
                            break;
                    }
                }
            }

            // View configuration of control has changed
            OnConfigChanged();
        }

        /// <summary>
        /// ConfigBar command triggers event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void configBar_ExecCommand(object sender, ExecCommandEventArgs e)
        {

            // Without admin rights every command is ignored; ToggleConfigBarItemsVisibility also
            // hides the command buttons in that case.
            if (CommunicationManager.HasAdminRights())
            {
                // Grouped by channel, so two selected panels on the same channel count as one
                // entry.
                Dictionary<int, List<MeasurementPanel>> selectedPanels = GetSelectedChannels();
                // Nothing happens when no selected panel has a parseable channel.
                if (selectedPanels.Count > 0)
                {
                    // All selected channels are folded into one bit mask, e.g. channels 1 and 3
                    // give 1 + 4 = 5, so one call acts on all of them.
                    int channels = ConvertChannelNumberToID(selectedPanels.Keys.ToList());

                    bool success = true;
                    // Tare, Zero and ResetPeakValues report their result directly; a false result
                    // leads to the generic failure message below.
                    switch (e.Command)
                    {
                        case ExecCommandEventArgs.ExecCommandType.Tare:
                            success = CommunicationManager.SetTara(channels); break;
                        case ExecCommandEventArgs.ExecCommandType.Zero:
                            success = CommunicationManager.SetZero(channels); break;
                        case ExecCommandEventArgs.ExecCommandType.ResetPeakValues:
                            success = CommunicationManager.ClearPeakValues(channels); break;
                        case ExecCommandEventArgs.ExecCommandType.Cal:
                        case ExecCommandEventArgs.ExecCommandType.Null:
                            {
                                // cal/null signal can only be set if one channel is selected
                                if (selectedPanels.Count == 1)
                                {
                                    // Cal and Null are sent only when exactly one distinct channel
                                    // is selected; otherwise nothing is sent and nothing is
                                    // reported.
                                    if (e.Command == ExecCommandEventArgs.ExecCommandType.Cal)
                                        success = CommunicationManager.SetCalSignal(channels);
                                    else
                                        success = CommunicationManager.SetNullSignal(channels);

                                    // On success, every selected panel showing that channel is set
                                    // back to Abs.
                                    if (success)
                                    {
                                        // reset signalType of panel to ABS
                                        KeyValuePair<int, List<MeasurementPanel>> pair = selectedPanels.First();
                                        foreach (MeasurementPanel panel in pair.Value)
                                            panel.View.SignalType = BaseMeasurementView.MeasSignalType.Abs;
                                    }
                                    else
                                    {
                                        // the command failed
                                        string channelString = "This task could not be executed for channel:\n " + selectedPanels.First().Key;
                                        // Reports the selected channel number itself instead of
                                        // the error list from CommunicationManager.
                                        OnActionFailed(new ActionFailedEventArgs(channelString));
                                    }
                                }
                                // Forced to true so the generic failure report below is skipped
                                // for Cal and Null, whether they succeeded, failed or were not
                                // sent.
                                success = true;
                            }
                            break;
                    }

                    if (!success)
                    {
                        // the command failed
                        var errorChannels = CommunicationManager.GetLastErrorChannels();
                        // The channels come from CommunicationManager's last error list, joined
                        // with commas.
                        OnActionFailed(new ActionFailedEventArgs("This task could not be executed for channel(s):\n " + string.Join(",", errorChannels)));
                    }
                }
            }
        }

        /// <summary>
        /// Method updates the measurement value display and status information
        /// Called on a time basis
        /// </summary>
        /// <param name="o"></param>
        private void UpdateValues(Object o)
        {
            // Any exception ends this tick quietly; the timer keeps its period and the next tick
            // tries again.
            try
            {
                // The tick runs on the UI thread: the config bar and the views are controls, their
                // setters repaint and swap brushes, and GDI+ (libgdiplus under Mono) is not safe
                // across threads.
                if (InvokeRequired)
                {
                    // BeginInvoke queues the same method with the same argument on the UI thread
                    // and returns without waiting; the queued call passes the check and runs the
                    // body below.
                    BeginInvoke(new Action<object>(UpdateValues), o);
                    return;
                }
                // Refreshed on every tick so the command buttons follow changes in admin rights
                // and panel selection.
                ToggleConfigBarItemsVisibility();

                // One snapshot per tick serves both panels, so they show data from the same read.
                DisplayInformation info = CommunicationManager.GetDisplayInformation();

                int channelNumber;
                Indizes infoIndizes;
                foreach (MeasurementPanel measPanel in _measurementPanels)
                {
                    // show info for empty slots
                    if (!int.TryParse(measPanel.View.ChannelNo, out channelNumber))
                    {
                        measPanel.View.Reset();
                        continue;
                    }

                    // if the channel does not exist, the method returns false
                    if (!ChannelExists(channelNumber))
                    {
                        measPanel.View.Reset();
                        continue;
                    }

                    // The indices depend on the view's signal type and unit choice. Each of the
                    // three Show calls has its own catch, so a failure in one does not skip the
                    // others.
                    infoIndizes = CalcDisplayInfoArrayIndizes(measPanel);

                    ShowChannelValues(info, channelNumber, measPanel);

                    ShowMeasurementValues(info, infoIndizes, channelNumber, measPanel);

                    ShowChannelStatus(info, infoIndizes, channelNumber, measPanel);

                }
            }
            catch
            { }
        }

        /// <summary>
        /// Shows channel information
        /// </summary>
        /// <param name="info">Dispay information containing the info to display</param>
        /// <param name="channelNo">Channel number</param>
        /// <param name="measPanel">Measurement panel</param>
        private void ShowChannelValues(DisplayInformation info, int channelNo, MeasurementPanel measPanel)
        {
            try
            {
                // Channel numbers start at 1 and the per-channel arrays at 0: channel 1 reads
                // element 0.
                int arrayIndex = channelNo - 1;

                measPanel.View.ChannelName = info.ChannelNames[arrayIndex];

                Excitation excitation = info.Excitations[arrayIndex];
                measPanel.View.Excitation = excitation.ExcitationName;
                measPanel.View.SensivityRange = excitation.SensivityName;

                Filter filter = info.Filters[arrayIndex];
                // The enum is converted by its numeric value into the view's filter name type.
                measPanel.View.FilterType = (BaseMeasurementView.FilterNameType)filter.FilterType;
                // FilterIndex starts at 1: index 3 reads the third entry of the list for that
                // filter type, and " Hz" is appended to its formatted name.
                measPanel.View.FilterValue = this._filters[filter.FilterType][filter.FilterIndex - 1].FormattedName + " " + FILTER_UNIT;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Shows measurement values
        /// </summary>
        /// <param name="info">Dispay information containing the info to display</param>
        /// <param name="infoIndizes">Indizes of necessary measurement value informations</param>
        /// <param name="channelNo">Channel number</param>
        /// <param name="measPanel">Measurement panel</param>
        private void ShowMeasurementValues(DisplayInformation info, Indizes infoIndizes, int channelNo, MeasurementPanel measPanel)
        {
            try
            {
                int arrayIndex = channelNo - 1;

                // unit
                measPanel.View.Unit = measPanel.View.IsUserUnit ? info.UserUnits[arrayIndex] : DEFAULT_MEASVAL_UNIT;

                // actual value
                measPanel.View.MeasurementValue = info.MeasurementValues[infoIndizes.IndexMeasurementValue][arrayIndex];

                // min, max, peak2peak
                int status = info.Status[infoIndizes.IndexMeasurementValue][arrayIndex];
                // Bit 7 of the reading's status, the transducer error bit in ShowChannelStatus,
                // replaces min, max and peak-to-peak with "--"; the current value is still shown.
                if (IsBitSet(status, 7))
                {
                    measPanel.View.MinValue = "--";
                    measPanel.View.MaxValue = "--";
                    measPanel.View.PeakToPeak = "--";
                }
                else
                {
                    // Min and max rows lie 3 and 6 rows after the value row, and peak-to-peak has
                    // a row of its own, all computed in CalcDisplayInfoArrayIndizes.
                    measPanel.View.MinValue = info.MeasurementValues[infoIndizes.IndexMinValue][arrayIndex];
                    measPanel.View.MaxValue = info.MeasurementValues[infoIndizes.IndexMaxValue][arrayIndex];
                    measPanel.View.PeakToPeak = info.MeasurementValues[infoIndizes.IndexPeak2PeakValue][arrayIndex];
                }

                // temperatures
                string temp1 = info.Temperatures[0].Status == 0 ? info.Temperatures[0].MeasurementValue : "--";
                string temp2 = info.Temperatures[1].Status == 0 ? info.Temperatures[1].MeasurementValue : "--";
                string temp3 = info.Temperatures[2].Status == 0 ? info.Temperatures[2].MeasurementValue : "--";
                string temp4 = info.Temperatures[3].Status == 0 ? info.Temperatures[3].MeasurementValue : "--";

                // The four temperatures come from indices 0 to 3 and are the same for every panel;
                // a nonzero status gives "--", so the view shows "-- °C".
                measPanel.View.T1 = temp1 + " " + TEMPERATURE_UNIT;
                measPanel.View.T2 = temp2 + " " + TEMPERATURE_UNIT;
                measPanel.View.T3 = temp3 + " " + TEMPERATURE_UNIT;
                measPanel.View.T4 = temp4 + " " + TEMPERATURE_UNIT;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Shows status information of channel
        /// </summary>
        /// <param name="info">Dispay information containing the info to display</param>
        /// <param name="channelNo">Channel number</param>
        /// <param name="measPanel">Measurement panel</param>
        private void ShowChannelStatus(DisplayInformation info, Indizes infoIndizes, int channelNo, MeasurementPanel measPanel)
        {

            try
            {
                // Same 1-based to 0-based shift as in the other Show methods.
                int arrayIndex = channelNo - 1;

                // status of measurement value
                int status = info.Status[infoIndizes.IndexMeasurementValue][arrayIndex];
                // Bits 4 to 7 of the reading's status are read together; bit 7 decides how bits 4
                // to 6 are interpreted below.
                bool transducerError = IsBitSet(status, 7);
                bool init = IsBitSet(status, 6);
                bool overflow = IsBitSet(status, 5);
                bool transducerFault = IsBitSet(status, 4);
                bool filterSettles = false;
                BaseMeasurementView.InfoType infoType = BaseMeasurementView.InfoType.None;

                if (transducerError)
                {
                    // With bit 7 set, the first set bit of 6, 5 and 4, in that order, picks the
                    // error, and none of them gives NoTransducer. E.g. status 160 (bits 7 and 5)
                    // gives Overflow.
                    if (init)
                        measPanel.View.Error = BaseMeasurementView.ErrorType.Init;
                    else if (overflow)
                        measPanel.View.Error = BaseMeasurementView.ErrorType.Overflow;
                    else if (transducerFault)
                        measPanel.View.Error = BaseMeasurementView.ErrorType.TransducerError;
                    else
                        measPanel.View.Error = BaseMeasurementView.ErrorType.NoTransducer;
                }
                else
                {
                    // Without bit 7, bit 4 means the filter is settling, and bit 6 or bit 5 gives
                    // a Warn info instead of an error.
                    measPanel.View.Error = BaseMeasurementView.ErrorType.None;

                    filterSettles = transducerFault;

                    if (init || overflow)
                        infoType = BaseMeasurementView.InfoType.Warn;
                    else
                        infoType = BaseMeasurementView.InfoType.None;
                }

                // check null/cal
                bool isNull = IsBitSet(status, 8);
                // Bit 8 alone gives Null and bits 8 and 9 together give Cal, overriding any Warn;
                // bit 9 without bit 8 changes nothing. E.g. status 768 (bits 8 and 9) gives Cal.
                bool isCal = IsBitSet(status, 9);
                if (isNull)
                {
                    if (isCal)
                        infoType = BaseMeasurementView.InfoType.Cal;
                    else
                        infoType = BaseMeasurementView.InfoType.Null;
                }

                // Written after all checks, so the view receives one final value for each field
                // per tick.
                measPanel.View.IsFilterSetteling = filterSettles;
                measPanel.View.SignalInfo = infoType;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Calculates the indizes on which informations of DisplayInformation.MeasurementValues can be found
        /// </summary>
        /// <param name="measPanel"></param>
        /// <returns></returns>
        private Indizes CalcDisplayInfoArrayIndizes(MeasurementPanel measPanel)
        {
            // Rows of MeasurementValues: the value row is 0 for Gross, 1 for Net and 2 for Abs,
            // min and max sit 3 and 6 rows further, and peak-to-peak is row 9. User units shift
            // every row by 10, e.g. Net with user units gives value 11, min 14, max 17,
            // peak-to-peak 19.
            Indizes indizes = new Indizes();

            // select measurement value
            BaseMeasurementView.MeasSignalType measSignal = measPanel.View.SignalType;
            bool userUnit = measPanel.View.IsUserUnit;
            // Stays 0, the Gross row, if the signal type matches none of the three cases.
            int indexMeasurementValue = 0;
            int indexPeak2PeakValue = 9;

            // measurement signal selected
            switch (measSignal)
            {
                case BaseMeasurementView.MeasSignalType.Abs:
                    indexMeasurementValue = 2; break;
                case BaseMeasurementView.MeasSignalType.Gross:
                    indexMeasurementValue = 0; break;
                case BaseMeasurementView.MeasSignalType.Net:
                    indexMeasurementValue = 1; break;
            }

            // set array indices for special unit
            if (userUnit)
            {
                indexMeasurementValue += 10;
                indexPeak2PeakValue += 10;
            }

            // fill indices
            indizes.IndexMeasurementValue = indexMeasurementValue;
            indizes.IndexPeak2PeakValue = indexPeak2PeakValue;
            indizes.IndexMinValue = indexMeasurementValue + 3;
            indizes.IndexMaxValue = indexMeasurementValue + 6;

            return indizes;
        }

        /// <summary>
        /// Checks if one channel is selected that exists in QUADELIA
        /// If a channel is selected, all exec commands are enabled (tare, zero, cal, null, peak)
        /// </summary>   
        private void ToggleConfigBarItemsVisibility()
        {
            // The same admin check gates command execution in configBar_ExecCommand.
            bool isAdmin = CommunicationManager.HasAdminRights();
                        
            // Toggle exec items
            _configBar.ShowExecButtons(isAdmin);

            if (isAdmin)
            {
                // if only one channel is selected, show cal/null
                Dictionary<int, List<MeasurementPanel>> selectedPanels = GetSelectedChannels();
                // Cal and Null are offered only for one distinct selected channel, the same rule
                // configBar_ExecCommand applies; two selected panels on the same channel still
                // count as one.
                if (selectedPanels.Count == 1)
                {                   
                    _configBar.ShowSpecialSignalItems(true);
                }
                else
                {
                    _configBar.ShowSpecialSignalItems(false);
                }
            }
            else
            {
                _configBar.ShowSpecialSignalItems(false);
            }
        }

        /// <summary>
        /// Returns a dictionary with all selected panels
        /// Key: Channel number
        /// Value: List of corresponding panels
        /// </summary>
        private Dictionary<int, List<MeasurementPanel>> GetSelectedChannels()
        {
            Dictionary<int, List<MeasurementPanel>> dict = new Dictionary<int, List<MeasurementPanel>>();
            int channelNo;

            foreach (MeasurementPanel panel in this._measurementPanels)
            {
                // Selected panels whose channel text does not parse as an int are left out.
                if (panel.View.IsSelected && int.TryParse(panel.View.ChannelNo, out channelNo))
                {
                    // The first panel on a channel creates its list; later panels on the same
                    // channel are appended to it.
                    if (!dict.ContainsKey(channelNo))
                        dict.Add(channelNo, new List<MeasurementPanel>());
                    dict[channelNo].Add(panel);
                }
            }

            return dict;
        }

        /// <summary>
        /// Checks if the panel does not have a channel assigned
        /// </summary>
        /// <param name="panel"></param>
        /// <returns></returns>
        private bool IsPanelEmpty(MeasurementPanel panel)
        {
            int channel;
            // Surrounding whitespace is ignored; any text that does not parse as an int counts as
            // no channel.
            return int.TryParse(panel.View.ChannelNo.Trim(), out channel) == false;
        }

        /// <summary>
        /// e.g. channel numbers m, n, o ==> 2^(m-1) + 2^(n-1) + 2^(o-1)
        /// </summary>
        /// <param name="channels"></param>
        /// <returns></returns>
        private int ConvertChannelNumberToID(List<int> channels)
        {
            // Each channel number n sets bit n - 1, e.g. [1, 3] gives 1 + 4 = 5. A repeated number
            // would be added twice, but callers pass dictionary keys or a single number.
            int id = 0;

            foreach (int number in channels)
            {
                id += 1 << (number - 1);
            }

            return id;
        }

        /// <summary>
        /// Single-channel form, e.g. channel 2 gives mask 2.
        /// </summary>
        private int ConvertChannelNumberToID(int channelNo)
        {
            List<int> channels = new List<int>();
            channels.Add(channelNo);
            return ConvertChannelNumberToID(channels);
        }

        /// <summary>
        /// Checks if the bit at position bitPosition is set e.g. (number & 32) > 0 --> bit at position 5 set
        /// </summary>
        /// <param name="number"></param>
        /// <param name="bitPosition"></param>
        /// <returns></returns>
        private bool IsBitSet(int number, int bitPosition)
        {
            // E.g. bit position 7 gives 128, so status 160 tests true and status 32 tests false.
            int power = 1 << bitPosition;
            return (number & power) != 0;
        }

        /// <summary>
        /// Checks if the given channel (parameter) does exist in QUADELIA
        /// E.g. if a 4 channel QUADELIA is available, and channel number is 5 -> false
        /// </summary>
        /// <param name="channelNo"></param>
        /// <returns></returns>
        private bool ChannelExists(int channelNo)
        {
            try
            {
                // Queried on every call, so once per panel per tick; valid numbers run from 1 to
                // the count. If the query throws, the channel is treated as missing.
                int max = CommunicationManager.GetChannelCount();
                if (channelNo > max || channelNo < 1)
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Starts the timer, that updates the display of values
        /// </summary>
        private void StartMeasValTimer()
        {
            // First tick right away, then one every 250 ms.
            this._timer.Change(0, 250);
        }

        /// <summary>
        /// Stops the timer, that updates the display of values
        /// </summary>
        private void StopMeasValTimer()
        {
            // Both values -1 disable the timer without disposing it, so StartMeasValTimer can
            // restart it later.
            this._timer.Change(-1, -1);
        }

        #region UI events

        /// <summary>
        /// Raised when control is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MeasValDisplayTwoSlots_Load(object sender, EventArgs e)
        {
            // set focus to first MeasurementPanel when control is loaded
            this._measurementPanels[0].Focus();
        }

        /// <summary>
        /// Raised when visiblity of control changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MeasValDisplayTwoSlots_VisibleChanged(object sender, EventArgs e)
        {
            // Visibility drives the timer, so values are read from CommunicationManager only while
            // the control is shown.
            if (this.Visible)
            {
                this._measurementPanels[0].Focus();
                StartMeasValTimer();
            }
            else
            {
                StopMeasValTimer();
                // Hides the bar at once, without the animation used by ToggleConfigBar, so the
                // control is shown again with the bar closed.
                _configBar.Hide();
            }
        }

        #endregion

        #endregion

    }
}
