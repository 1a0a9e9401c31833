/*
 * Shows live readings in four measurement slots and lets the user choose each slot's channel,
 * unit, signal and optional field through a config bar that starts hidden. A threading timer is
 * created stopped, started at 250 ms when the control becomes visible and stopped when it is
 * hidden. Each tick moves to the UI thread, fetches one DisplayInformation snapshot and writes
 * channel data, values and decoded status bits into every panel whose channel number is valid.
 * Config bar selections change the selected panels' views and raise ConfigChanged with a fresh
 * snapshot from GetConfig. Exec commands send tare, zero, peak reset, cal or null for the selected
 * channels as one bit mask, and the order of the panel list fixes slot order for GetConfig and
 * SetConfig.
 */
namespace QUADELIA.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using QUADELIA.Enums;
    using QUADELIA.Controls.ConfigurationBar;
    using QUADELIA.Controls.MeasurementDisplayPanel;
    using QUADELIA.Controls.MeasurementDisplayPanel.Views;
    using QUADELIA.Controls.CustomEventArgs;
    using System.Threading;

    /// <summary>
    /// Provides a measurement value display with four slots.
    /// </summary>
    public partial class MeasValDisplayFourSlots : UserControl, IConfigurable
    {
        #region [Members]

        /// <summary>
        /// Appended after a space to the formatted filter name in ShowChannelValues, so a filter
        /// name "10" is shown as "10 Hz".
        /// </summary>
        private const string FILTER_UNIT = "Hz";
        /// <summary>
        /// Unit shown whenever a panel's IsUserUnit is false; otherwise the unit comes from
        /// DisplayInformation.UserUnits for that channel.
        /// </summary>
        private const string DEFAULT_MEASVAL_UNIT = "mV/V";
        /// <summary>
        /// Appended to each of the four temperature strings, including the "--" placeholder, so a
        /// reading with non-zero status shows "-- °C".
        /// </summary>
        private const string TEMPERATURE_UNIT = "°C";

        /// <summary>
        /// Timer to reflesh the display data
        /// </summary>
        private System.Threading.Timer _timer;

        /// <summary>
        /// Created in the constructor rather than in InitializeComponent and added hidden at the
        /// bottom edge; its two events are the path for every user change to slot settings and for
        /// every device command.
        /// </summary>
        private QUADELIA.Controls.ConfigurationBar.ConfigBar _configBar;
        /// <summary>
        /// Holds the four panels in slot order, so index 0 is slot 1; GetConfig, SetConfig and the
        /// focus calls all depend on this order.
        /// </summary>
        private List<MeasurementDisplayPanel.MeasurementPanel> _measurementPanels;
        /// <summary>
        /// Filled once in the constructor with the bessel and butterworth lists; ShowChannelValues
        /// looks up a channel's filter name by type and at position FilterIndex minus one.
        /// </summary>
        private Dictionary<FilterType, List<Filter>> _filters;

        #endregion

        #region [Events]

        /// <summary>
        /// Raised after any config bar selection; the args carry a new MeasurementViewConfig built
        /// from the panels' current state.
        /// </summary>
        public delegate void ConfigChangedEventHandler(object sender, ViewConfigChangedEventArgs e);
        public event ConfigChangedEventHandler ConfigChanged;

        /// <summary>
        /// Raised when a device command reports failure, with a message naming the affected channel
        /// or channels.
        /// </summary>
        public delegate void ActionFailedEventHandler(object sender, ActionFailedEventArgs e);
        public event ActionFailedEventHandler ActionFailed;

        #endregion

        /// <summary>
        /// Order matters here: the panel list must exist before SetConfig applies the slots, and
        /// the timer is created stopped, so no values are fetched until VisibleChanged starts it.
        /// </summary>
        public MeasValDisplayFourSlots(MeasurementViewConfig config)
        {
            InitializeComponent();

            // initialize config bar
            _configBar = new ConfigurationBar.ConfigBar();
            // Places the bar flush with the bottom edge; with the designer height of 440 and, say,
            // a 40 high bar, Y is 400.
            _configBar.Location = new System.Drawing.Point(0, this.Size.Height - _configBar.Height);
            _configBar.ChannelCount = CommunicationManager.GetChannelCount();
            this.Controls.Add(_configBar);
            _configBar.Visible = false;
            _configBar.ExecCommand += new ConfigurationBar.ConfigBar.ExecCommandEventHandler(configBar_ExecCommand);
            _configBar.ConfigItemSelected += new ConfigurationBar.ConfigBar.ConfigItemSelectedEventHandler(_configBar_ConfigItemSelected);

            // get a list of all bessel and butterworth filter for later usage.
            _filters = new Dictionary<FilterType, List<Filter>>();
            // Fetched once here; every later tick reuses these lists for filter names instead of
            // querying again.
            var bessel = CommunicationManager.GetBesselFilters();
            var butterworth = CommunicationManager.GetButterworthFilters();
            _filters.Add(FilterType.Bessel, bessel);
            _filters.Add(FilterType.Butterworth, butterworth);

            // fill list with measurement view panels
            _measurementPanels = new List<MeasurementPanel> { measPnl1, measPnl2, measPnl3, measPnl4 };

            // set initial config
            SetConfig(config);

            // create a timer to update the displayed values cyclic.
            _timer = new System.Threading.Timer(new TimerCallback(UpdateValues), null, Timeout.Infinite, Timeout.Infinite);
        }

        #region [Methods]
        /// <summary>
        /// Toggles the visibility of the config bar.
        /// </summary>
        public void ToggleConfigBar()
        {
            // Hiding hands focus back to the first slot; showing leaves focus where it is.
            if (_configBar.Visible)
            {
                _configBar.HideAnimated();
                _measurementPanels[0].Focus();
            }
            else
            {
                _configBar.ShowAnimated();
            }
        }
        #endregion

        #region [Properties]

        /// <summary>
        /// Gets the view type of the control.
        /// </summary>
        public ViewType Type
        {
            // Fixed value; GetConfig writes the same type into every snapshot it builds.
            get { return ViewType.Slots4; }
        }

        /// <summary>
        /// Gets the configuration on this control.
        /// </summary>
        public MeasurementViewConfig Config
        {
            // Each read builds a new snapshot with new slot objects, so changing the returned
            // config does not change the panels.
            get { return GetConfig(); }
        }

        #endregion

        #region [Methods]

        /// <summary>
        /// Returns one string per panel in slot order, as currently set on each view; if reading a
        /// view throws, the values gathered so far are returned without the rest.
        /// </summary>
        public List<string> GetCurrentlyDisplayedMeasurementValues()
        {
            var measurementValues = new List<string>();
            try
            {
                foreach (var pnl in _measurementPanels)
                {
                    measurementValues.Add(pnl.View.MeasurementValue);
                }
            }
            catch (Exception)
            {
            }
            return measurementValues;
        }

        private void OnConfigChanged()
        {
            // The handler is copied to a local before the null check, and the config snapshot is
            // only built when someone is subscribed.
            ConfigChangedEventHandler eventHandler = ConfigChanged;
            if (eventHandler != null)
            {
                MeasurementViewConfig config = GetConfig();
                ViewConfigChangedEventArgs e = new ViewConfigChangedEventArgs(config);
                eventHandler(this, e);
            }
        }

        private void OnActionFailed(ActionFailedEventArgs e)
        {
            ActionFailedEventHandler eventHandler = ActionFailed;
            if (eventHandler != null)
            {
                eventHandler(this, e);
            }
        }

        private MeasurementViewConfig GetConfig()
        {
            MeasurementViewConfig newConf = new MeasurementViewConfig();
            // Slots are added in panel order, one per panel.
            newConf.Type = ViewType.Slots4;

            for (int i = 0; i < _measurementPanels.Count; i++)
            {
                // Copies exactly the four per-slot settings that SetConfig reads back, so a config
                // from GetConfig passed to SetConfig restores the same layout.
                SlotConfig slotConf = new SlotConfig();
                slotConf.ChannelNo = _measurementPanels[i].View.ChannelNo;
                slotConf.IsUserUnit = _measurementPanels[i].View.IsUserUnit;
                slotConf.SignalType = _measurementPanels[i].View.SignalType;
                slotConf.OptionalField = _measurementPanels[i].View.ShowOptionalField;
                newConf.Slots.Add(slotConf);
            }
            return newConf;
        }

        private void SetConfig(MeasurementViewConfig viewConf)
        {
            try
            {
                // Configs for any other view type are not mapped; every panel is reset to empty
                // instead.
                if (viewConf.Type == ViewType.Slots4)
                {
                    // Slot i goes to panel i; a config with fewer than four slots leaves the
                    // remaining panels as they were.
                    for (int i = 0; i < viewConf.Slots.Count; i++)
                    {
                        SlotConfig slotConf = viewConf.Slots[i];
                        _measurementPanels[i].View.ChannelNo = slotConf.ChannelNo;
                        _measurementPanels[i].View.SignalType = slotConf.SignalType;
                        _measurementPanels[i].View.IsUserUnit = slotConf.IsUserUnit;
                        _measurementPanels[i].View.ShowOptionalField = slotConf.OptionalField;
                    }
                }
                else
                {
                    foreach (var pnl in _measurementPanels)
                    {
                        pnl.View.Reset();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies one config bar choice to every selected panel, then raises ConfigChanged once,
        /// even when no panel is selected.
        /// </summary>
        private void _configBar_ConfigItemSelected(object sender, ConfigItemSelectedEventArgs e)
        {
            int channelID;
            foreach (var measPnl in _measurementPanels)
            {
                if (measPnl.View.IsSelected)
                {
                    switch (e.Category)
                    {
                        case ConfigItemSelectedEventArgs.ConfigCategory.Channel:
                            // An id of -1 clears the slot; the continue moves on to the next panel
                            // of the foreach, skipping the rest of this case.
                            if (e.SelectedItemId == -1)
                            {
                                measPnl.View.Reset();
                                continue;
                            }
                            // A newly filled slot starts on the Abs signal type; a slot that
                            // already had a channel keeps its signal type when moved to another
                            // channel.
                            if (IsPanelEmpty(measPnl))
                            {
                                measPnl.View.SignalType = BaseMeasurementView.MeasSignalType.Abs;
                            }
                            measPnl.View.ChannelNo = e.SelectedItemId.ToString();
                            break;
                        case ConfigItemSelectedEventArgs.ConfigCategory.Unit:
                            // Id 101 selects the user unit; any other id switches back to the
                            // default unit.
                            measPnl.View.IsUserUnit = e.SelectedItemId == 101;
                            break;
                        case ConfigItemSelectedEventArgs.ConfigCategory.Signal:
                            // Signal choices are ignored for a slot without a channel, which also
                            // keeps the int.Parse below from seeing non-numeric text.
                            if (IsPanelEmpty(measPnl))
                            {
                                continue;
                            }
                            // When the panel currently shows a cal or null special signal,
                            // SetMeasuringSignal is sent for that channel's bit before the signal
                            // type is changed; e.g. channel 3 sends 4.
                            if (measPnl.View.SignalInfo == BaseMeasurementView.InfoType.Cal || measPnl.View.SignalInfo == BaseMeasurementView.InfoType.Null)
                            {
                                channelID = ConvertChannelNumberToID(int.Parse(measPnl.View.ChannelNo));
                                CommunicationManager.SetMeasuringSignal(channelID);
                            }
                            // Ids 100, 101 and 102 map to Abs, Gross and Net; any other id leaves
                            // the signal type unchanged.
                            switch (e.SelectedItemId)
                            {
                                case 100:
                                    measPnl.View.SignalType = BaseMeasurementView.MeasSignalType.Abs;
                                    break;
                                case 101:
                                    measPnl.View.SignalType = BaseMeasurementView.MeasSignalType.Gross;
                                    break;
                                case 102:
                                    measPnl.View.SignalType = BaseMeasurementView.MeasSignalType.Net;
                                    break;
                            }
                            break;
                        case ConfigItemSelectedEventArgs.ConfigCategory.OptionalFields:
                            if (!IsPanelEmpty(measPnl))
                            {
                                // Ids 100 to 108 map in order to None, Min, Max, MinMax,
                                // PeakToPeak and T1 to T4; an unknown id leaves the field as it
                                // was.
                                switch (e.SelectedItemId)
                                {
                                    case 100:
                                        measPnl.View.ShowOptionalField = BaseMeasurementView.OptionalField.None;
                                        break;
                                    case 101:
                                        measPnl.View.ShowOptionalField = BaseMeasurementView.OptionalField.Min;
                                        break;
                                    case 102:
                                        measPnl.View.ShowOptionalField = BaseMeasurementView.OptionalField.Max;
                                        break;
                                    case 103:
                                        measPnl.View.ShowOptionalField = BaseMeasurementView.OptionalField.MinMax;
                                        break;
                                    case 104:
                                        measPnl.View.ShowOptionalField = BaseMeasurementView.OptionalField.PeakToPeak;
                                        break;
                                    case 105:
                                        measPnl.View.ShowOptionalField = BaseMeasurementView.OptionalField.T1;
                                        break;
                                    case 106:
                                        measPnl.View.ShowOptionalField = BaseMeasurementView.OptionalField.T2;
                                        break;
                                    case 107:
                                        measPnl.View.ShowOptionalField = BaseMeasurementView.OptionalField.T3;
                                        break;
                                    case 108:
                                        measPnl.View.ShowOptionalField = BaseMeasurementView.OptionalField.T4;
                                        break;
                                }
                            }
                            break;
                    }
                }
            }
            OnConfigChanged();
        }

        /// <summary>
        /// Acts only when the user has admin rights and at least one selected panel holds a numeric
        /// channel; otherwise the command is dropped without raising ActionFailed.
        /// </summary>
        private void configBar_ExecCommand(object sender, ExecCommandEventArgs e)
        {
            if (!CommunicationManager.HasAdminRights())
            {
                return;
            }
            var selectedChannels = GetSelectedChannels();
            if (selectedChannels.Count <= 0)
            {
                return;
            }
            // All distinct selected channels form one bit mask, e.g. channels 1 and 3 give 1 + 4 =
            // 5, so tare, zero and peak reset reach every selected channel in a single call.
            int channelID = ConvertChannelNumberToID(selectedChannels.Keys.ToList());
            bool success = true;
            switch (e.Command)
            {
                case ExecCommandEventArgs.ExecCommandType.Tare:
                    success = CommunicationManager.SetTara(channelID);
                    break;
                case ExecCommandEventArgs.ExecCommandType.Zero:
                    success = CommunicationManager.SetZero(channelID);
                    break;
                case ExecCommandEventArgs.ExecCommandType.ResetPeakValues:
                    success = CommunicationManager.ClearPeakValues(channelID);
                    break;
                case ExecCommandEventArgs.ExecCommandType.Cal:
                case ExecCommandEventArgs.ExecCommandType.Null:
                    // Cal and null are only sent when the selection covers exactly one distinct
                    // channel, the same condition under which ToggleConfigBarItemsVisibility shows
                    // those items; several panels on that one channel still count as one.
                    if (selectedChannels.Count == 1)
                    {
                        if (e.Command == ExecCommandEventArgs.ExecCommandType.Cal)
                        {
                            success = CommunicationManager.SetCalSignal(channelID);
                        }
                        else
                        {
                            success = CommunicationManager.SetNullSignal(channelID);
                        }
                        if (success)
                        {
                            var channel = selectedChannels.First();
                            // On success every selected panel showing that channel is switched to
                            // Abs.
                            foreach (var meas in channel.Value)
                            {
                                meas.View.SignalType = BaseMeasurementView.MeasSignalType.Abs;
                            }
                        }
                        else
                        {
                            OnActionFailed(new ActionFailedEventArgs(
                                "This task could not be executed for channel:\n " + selectedChannels.First().Key));
                        }
                    }
                    // Set to true so the generic message below is not raised for cal or null; a
                    // failure there has already been reported with the single channel's number.
                    success = true;
                    break;
            }
            if (!success)
            {
                // The message lists the channels that CommunicationManager reports for the last
                // error, joined by commas, rather than the selected channels.
                var errChannels = CommunicationManager.GetLastErrorChannels();
                OnActionFailed(new ActionFailedEventArgs("This task could not be executed for channel(s):\n "
                    + String.Join(",", errChannels)));
            }
        }

        /// <summary>
        /// Timer callback; it first runs on a thread pool thread and re-enters itself on the UI
        /// thread. Any exception during a tick is swallowed, so the next period still runs.
        /// </summary>
        private void UpdateValues(Object o)
        {
            try
            {
                // The tick runs on the UI thread: the config bar and the views are controls, their
                // setters repaint and swap brushes, and GDI+ (libgdiplus under Mono) is not safe
                // across threads.
                if (InvokeRequired)
                {
                    // BeginInvoke posts the call without waiting, so the pool thread returns at
                    // once and the update runs when the UI message loop picks it up.
                    BeginInvoke(new Action<object>(UpdateValues), o);
                    return;
                }
                // Command visibility is refreshed on every tick, so it follows selection and admin
                // right changes within one 250 ms period.
                ToggleConfigBarItemsVisibility();
                // One snapshot per tick feeds all four panels, so they show readings from the same
                // fetch.
                DisplayInformation info = CommunicationManager.GetDisplayInformation();

                int channelNo;
                Indizes infoIndizes;
                foreach (var pnl in _measurementPanels)
                {
                    // Panels with non-numeric channel text, or a channel outside 1 to the device's
                    // channel count, are reset rather than left showing the last values.
                    if (Int32.TryParse(pnl.View.ChannelNo, out channelNo))
                    {
                        if (ChannelExists(channelNo))
                        {
                            // The indices depend on each panel's signal type and unit choice, so
                            // two panels on the same channel can show different rows of the same
                            // snapshot.
                            infoIndizes = CalcDisplayInfoArrayIndizes(pnl);
                            ShowChannelValues(info, channelNo, pnl);
                            ShowMeasurementValues(info, infoIndizes, channelNo, pnl);
                            ShowChannelStatus(info, infoIndizes, channelNo, pnl);
                        }
                        else
                        {
                            pnl.View.Reset();
                        }
                    }
                    else
                    {
                        pnl.View.Reset();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes the channel values from the DisplayInformation object to the channel panel.
        /// </summary>
        private void ShowChannelValues(DisplayInformation info, int channelNo, MeasurementPanel measPanel)
        {
            try
            {
                // Channel numbers start at 1, while the info arrays are indexed from 0.
                int i = channelNo - 1;
                measPanel.View.ChannelName = info.ChannelNames[i];
                Excitation exc = info.Excitations[i];
                measPanel.View.Excitation = exc.ExcitationName;
                measPanel.View.SensivityRange = exc.SensivityName;
                Filter filter = info.Filters[i];
                // Cast by underlying value from the communication filter type to the view's enum.
                measPanel.View.FilterType = (MeasurementDisplayPanel.Views.BaseMeasurementView.FilterNameType)filter.FilterType;
                // FilterIndex starts at 1 in this lookup, so index 1 takes the first entry of the
                // list fetched in the constructor. If the lookup throws, the catch leaves the
                // fields set above in place and the filter value unchanged.
                measPanel.View.FilterValue = _filters[filter.FilterType][filter.FilterIndex - 1].FormattedName + " " + FILTER_UNIT;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the measurement values from the DisplayInformation object to the channel panel.
        /// </summary>
        private void ShowMeasurementValues(DisplayInformation info, Indizes infoIndizes, int channelNo, MeasurementPanel measPanel)
        {
            try
            {
                int i = channelNo - 1;

                // unit
                measPanel.View.Unit = measPanel.View.IsUserUnit ? info.UserUnits[i] : DEFAULT_MEASVAL_UNIT;

                // MeasurementValues and Status are indexed first by the row from
                // CalcDisplayInfoArrayIndizes and then by channel.
                measPanel.View.MeasurementValue = info.MeasurementValues[infoIndizes.IndexMeasurementValue][i];
                int status = info.Status[infoIndizes.IndexMeasurementValue][i];
                // Bit 7 is the bit ShowChannelStatus treats as a transducer error; while it is
                // set, min, max and peak-to-peak show "--" but the main value is still copied.
                if (IsBitSet(status, 7))
                {
                    measPanel.View.MinValue = "--";
                    measPanel.View.MaxValue = "--";
                    measPanel.View.PeakToPeak = "--";
                }
                else
                {
                    measPanel.View.MinValue = info.MeasurementValues[infoIndizes.IndexMinValue][i];
                    measPanel.View.MaxValue = info.MeasurementValues[infoIndizes.IndexMaxValue][i];
                    measPanel.View.PeakToPeak = info.MeasurementValues[infoIndizes.IndexPeak2PeakValue][i];
                }

                // Temperatures are taken from the first four entries regardless of the panel's
                // channel, so every panel shows the same four readings; a non-zero status shows
                // "--".
                string t1 = info.Temperatures[0].Status == 0 ?
                    info.Temperatures[0].MeasurementValue : "--";
                string t2 = info.Temperatures[1].Status == 0 ?
                    info.Temperatures[1].MeasurementValue : "--";
                string t3 = info.Temperatures[2].Status == 0 ?
                    info.Temperatures[2].MeasurementValue : "--";
                string t4 = info.Temperatures[3].Status == 0 ?
                    info.Temperatures[3].MeasurementValue : "--";

                measPanel.View.T1 = t1 + " " + TEMPERATURE_UNIT;
                measPanel.View.T2 = t2 + " " + TEMPERATURE_UNIT;
                measPanel.View.T3 = t3 + " " + TEMPERATURE_UNIT;
                measPanel.View.T4 = t4 + " " + TEMPERATURE_UNIT;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows all channel status informations.
        /// </summary>
        private void ShowChannelStatus(DisplayInformation info, Indizes infoIndizes,
            int channelNo, MeasurementPanel measPanel)
        {
            try
            {
                int i = channelNo - 1;
                // Only the status of the row holding the panel's main value is decoded, so the
                // status follows the chosen signal type and unit.
                int status = info.Status[infoIndizes.IndexMeasurementValue][i];
                bool transducerError = IsBitSet(status, 7);
                bool initializing = IsBitSet(status, 6);
                bool overflow = IsBitSet(status, 5);
                bool transducerFault = IsBitSet(status, 4);

                // measurement value error state
                bool filterSetteling = false;
                BaseMeasurementView.InfoType info_type = BaseMeasurementView.InfoType.None;
                // With bit 7 set, the error type is picked by priority: bit 6 first, then 5, then
                // 4, and NoTransducer when none of them is set. E.g. status 144 has bits 7 and 4
                // set, giving TransducerError.
                if (transducerError)
                {
                    if (initializing)
                    {
                        measPanel.View.Error = BaseMeasurementView.ErrorType.Init;
                    }
                    else if (overflow)
                    {
                        measPanel.View.Error = BaseMeasurementView.ErrorType.Overflow;
                    }
                    else if (transducerFault)
                    {
                        measPanel.View.Error = BaseMeasurementView.ErrorType.TransducerError;
                    }
                    else
                    {
                        measPanel.View.Error = BaseMeasurementView.ErrorType.NoTransducer;
                    }
                }
                else
                {
                    // Without bit 7 the same lower bits have milder meanings: bit 4 marks the
                    // filter as settling, and bit 6 or 5 raises a warning.
                    measPanel.View.Error = BaseMeasurementView.ErrorType.None;
                    filterSetteling = transducerFault;
                    if (initializing || overflow)
                    {
                        info_type = BaseMeasurementView.InfoType.Warn;
                    }
                    else
                    {
                        info_type = BaseMeasurementView.InfoType.None;
                    }
                }

                // measurement value information
                bool special = IsBitSet(status, 8);
                bool calNull = IsBitSet(status, 9);
                // Bit 8 overrides any warning: with bit 9 also set the info is Cal, otherwise
                // Null. E.g. status 768 sets bits 8 and 9 and gives Cal, while 256 gives Null. The
                // Signal case of _configBar_ConfigItemSelected reads this SignalInfo on a later
                // selection.
                if (special)
                {
                    if (calNull)
                    {
                        info_type = BaseMeasurementView.InfoType.Cal;
                    }
                    else
                    {
                        info_type = BaseMeasurementView.InfoType.Null;
                    }
                }

                measPanel.View.IsFilterSetteling = filterSetteling;
                measPanel.View.SignalInfo = info_type;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Picks rows of the snapshot arrays for a panel: the main value row is 0 for Gross, 1 for
        /// Net and 2 for Abs; min and max sit 3 and 6 rows further on, peak-to-peak is row 9, and
        /// the user unit shifts all four by 10. E.g. Net in user units gives 11, 14, 17 and 19, and
        /// Abs in the default unit gives 2, 5, 8 and 9.
        /// </summary>
        private Indizes CalcDisplayInfoArrayIndizes(MeasurementPanel measPanel)
        {
            Indizes newIndizes = new Indizes();
            var signaltype = measPanel.View.SignalType;
            var isUserUnit = measPanel.View.IsUserUnit;

            // A signal type not matched below keeps base 0, the same rows as Gross.
            int indexBase = 0;
            int indexPeak2Peak = 9;
            switch (signaltype)
            {
                case BaseMeasurementView.MeasSignalType.Abs:
                    indexBase = 2;
                    break;
                case BaseMeasurementView.MeasSignalType.Gross:
                    indexBase = 0;
                    break;
                case BaseMeasurementView.MeasSignalType.Net:
                    indexBase = 1;
                    break;
            }
            if (isUserUnit)
            {
                indexBase += 10;
                indexPeak2Peak += 10;
            }
            newIndizes.IndexMeasurementValue = indexBase;
            newIndizes.IndexPeak2PeakValue = indexPeak2Peak;
            newIndizes.IndexMinValue = indexBase + 3;
            newIndizes.IndexMaxValue = indexBase + 6;

            return newIndizes;
        }

        /// <summary>
        /// hides/shows commands if a valid channel is selected and current user has admin rights.
        /// </summary>
        private void ToggleConfigBarItemsVisibility()
        {
            // Exec buttons follow admin rights alone; the special signal items appear only for an
            // admin with exactly one distinct channel selected.
            bool showItems = CommunicationManager.HasAdminRights();
            _configBar.ShowExecButtons(showItems);
            if (showItems)
            {
                var selectedChannls = GetSelectedChannels();
                if (selectedChannls.Count == 1)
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
        /// Groups selected panels by their numeric channel; panels with non-numeric channel text
        /// are skipped, and two panels on one channel share a key, so Count is the number of
        /// distinct channels.
        /// </summary>
        private Dictionary<Int32, List<MeasurementPanel>> GetSelectedChannels()
        {
            Dictionary<Int32, List<MeasurementPanel>> selectedChannels = new Dictionary<Int32, List<MeasurementPanel>>();
            int channelNo;
            foreach (var meas in _measurementPanels)
            {
                if (meas.View.IsSelected && int.TryParse(meas.View.ChannelNo, out channelNo))
                {
                    if (!selectedChannels.ContainsKey(channelNo))
                    {
                        selectedChannels.Add(channelNo, new List<MeasurementPanel>());
                    }
                    selectedChannels[channelNo].Add(meas);
                }
            }
            return selectedChannels;
        }

        /// <summary>
        /// Determines whether the given panel is empty (no signal assigned).
        /// </summary>
        /// <returns>True if no signal is assigned to the given panel, otherwise False.</returns>
        private bool IsPanelEmpty(MeasurementPanel panel)
        {
            int temp;
            // Whitespace around the number is trimmed, so " 3 " counts as assigned; any text that
            // does not parse as an int marks the slot as empty.
            return !Int32.TryParse(panel.View.ChannelNo.Trim(), out temp);
        }

        /// <summary>
        /// Converts given list of channel numbers into a channels ID according to the following schema:
        /// ChannelNo 1 = 1, ChannelNo 2 = 2, ChannelNo 3 = 4, ChannelNo 4 = 8, ChannelNo 5 = 16, ...
        /// </summary>
        private int ConvertChannelNumberToID(List<int> channels)
        {
            // Each channel n adds bit n-1; keys from GetSelectedChannels are distinct, so no bit
            // is added twice there. E.g. channels 2 and 4 give 2 + 8 = 10.
            int channelID = 0;
            foreach (var channel in channels)
            {
                channelID += (1 << (channel - 1));
            }
            return channelID;
        }

        /// <summary>
        /// Converts given channel number into a channels ID according to the following schema:
        /// ChannelNo 1 = 1, ChannelNo 2 = 2, ChannelNo 3 = 4, ChannelNo 4 = 8, ChannelNo 5 = 16, ...
        /// </summary>
        private int ConvertChannelNumberToID(int channelNo)
        {
            // Wraps the single number in a list for the overload above, so channel 3 yields 4.
            List<int> channels = new List<int>();
            channels.Add(channelNo);
            return ConvertChannelNumberToID(channels);
        }

        private bool IsBitSet(int number, int bitPosition)
        {
            // Positions count from zero, so IsBitSet(128, 7) is true and IsBitSet(128, 6) is
            // false.
            int bitMask = 1 << bitPosition;
            return ((number & bitMask) != 0);
        }

        private bool ChannelExists(int channelNo)
        {
            try
            {
                // The count is queried on every call, so each tick asks once per panel with a
                // numeric channel; a failed query counts the channel as missing and the panel is
                // reset.
                int channelCount = CommunicationManager.GetChannelCount();
                if (channelNo > channelCount || channelNo < 1)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void StartMeasValTimer()
        {
            // The first tick runs at once, then one every 250 ms.
            _timer.Change(0, 250);
        }

        private void StopMeasValTimer()
        {
            // Infinite due time and period stop further callbacks without disposing the timer, so
            // StartMeasValTimer can restart it.
            _timer.Change(Timeout.Infinite, Timeout.Infinite);
        }
        #endregion

        #region [Events]

        private void MeasValDisplayFourSlots_Load(object sender, EventArgs e)
        {
            // Puts focus on the first slot when the control first loads.
            _measurementPanels[0].Focus();
        }

        private void MeasValDisplayFourSlots_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding stops the timer and hides the config bar without animation; showing again
            // refocuses the first slot and restarts updates with an immediate tick.
            if (!this.Visible)
            {
                StopMeasValTimer();
                _configBar.Hide();
                return;
            }
            _measurementPanels[0].Focus();
            StartMeasValTimer();
        }
        #endregion

    }
}
