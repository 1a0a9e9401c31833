/*
 * A six-slot control that shows live readings for up to six channels and refreshes them from
 * CommunicationManager every 250 ms while it is visible. The constructor adds a hidden config bar,
 * caches the Bessel and Butterworth filter tables, gathers the six designer panels into one list
 * and then applies the initial config, which indexes that list. Config bar selections change the
 * selected panels' views and raise ConfigChanged, and exec commands act on a bitmask of the
 * selected channels and raise ActionFailed on failure. Each timer tick moves to the UI thread,
 * reads one DisplayInformation snapshot and fills every panel from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QUADELIA.Controls.CustomEventArgs;
using QUADELIA.Controls.ConfigurationBar;
using QUADELIA.Controls.MeasurementDisplayPanel;
using QUADELIA.Controls.MeasurementDisplayPanel.Views;

namespace QUADELIA.Controls
{
    public partial class MeasValDisplaySixSlots: UserControl, IConfigurable
    {
        public delegate void ConfigChangedEventHandler(object sender, ViewConfigChangedEventArgs e);
        public delegate void ActionFailedEventHandler(object sender, ActionFailedEventArgs e);
        /// <summary>
        /// Raised after every config bar item selection, carrying a fresh snapshot built by
        /// GetConfig.
        /// </summary>
        public event ConfigChangedEventHandler ConfigChanged;
        /// <summary>
        /// Carries a message naming the channel or channels for which a command did not succeed.
        /// </summary>
        public event ActionFailedEventHandler ActionFailed;

        /// <summary>
        /// Appended after a space to the filter's formatted name in ShowChannelValues.
        /// </summary>
        private const string FILTER_UNIT = "Hz";
        /// <summary>
        /// Shown as the unit whenever a view is not set to the user unit.
        /// </summary>
        private const string DEFAULT_MEASVAL_UNIT = "mV/V";

        /// <summary>
        /// Created stopped; VisibleChanged starts and stops it, and its callbacks arrive on a
        /// thread-pool thread.
        /// </summary>
        private System.Threading.Timer _timer;
        private ConfigBar _configBar;
        /// <summary>
        /// Fixed order, panel 1 to 6, so index i here is slot i in GetConfig and SetConfig.
        /// </summary>
        private List<MeasurementPanel> _measurementPanels;
        /// <summary>
        /// Per filter type, a list that is indexed by the device's one-based FilterIndex minus one.
        /// </summary>
        private Dictionary<QUADELIA.Enums.FilterType, List<Filter>> _filters;

        public MeasValDisplaySixSlots(MeasurementViewConfig config)
        {
            this.InitializeComponent();
            _configBar = new ConfigBar();
            // Placed against the bottom edge, over the lower panels, using the designer size of
            // 680 x 440.
            _configBar.Location = new Point(0, this.Size.Height - _configBar.Height);
            // The channel count is read once here; later changes are not passed to the bar.
            _configBar.ChannelCount = CommunicationManager.GetChannelCount();
            _configBar.ShowOptionalMenu(false);
            this.Controls.Add(_configBar);
            _configBar.Visible = false;
            _configBar.ExecCommand += configBar_ExecCommand;
            _configBar.ConfigItemSelected += _configBar_ConfigItemSelected;

            _filters = new Dictionary<QUADELIA.Enums.FilterType, List<Filter>>();
            List<Filter> filtersBessel = CommunicationManager.GetBesselFilters();
            List<Filter> filtersButterworth = CommunicationManager.GetButterworthFilters();
            _filters.Add(QUADELIA.Enums.FilterType.Bessel, filtersBessel);
            _filters.Add(QUADELIA.Enums.FilterType.Butterworth, filtersButterworth);
            // Must exist before SetConfig runs, because SetConfig indexes this list.
            _measurementPanels = new List<MeasurementPanel>() { measPnl1, measPnl2, measPnl3, measPnl4, measPnl5, measPnl6 };

            this.SetConfig(config);
            // Due time and period are both Infinite, so no tick runs until VisibleChanged starts
            // the timer.
            this._timer = new System.Threading.Timer(UpdateValues, null, Timeout.Infinite, Timeout.Infinite);
        }

        

        /// <summary>
        /// Hiding the bar moves focus back to the first panel; showing it leaves focus where it is.
        /// </summary>
        public void ToggleConfigBar()
        {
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

        #region private event handlers

        /// <summary>
        /// The config is only built when someone is subscribed.
        /// </summary>
        private void OnConfigChanged()
        {
            if (this.ConfigChanged != null)
            {
                MeasurementViewConfig config = this.GetConfig();
                ViewConfigChangedEventArgs ea = new ViewConfigChangedEventArgs(config);
                this.ConfigChanged(this, ea);
            }
        }

        private void OnActionFailed(ActionFailedEventArgs e)
        {
            if (this.ActionFailed != null)
            {
                this.ActionFailed(this, e);
            }
        }

        #endregion

        #region private methods
        /// <summary>
        /// Builds one SlotConfig per panel in list order, so the result always has six slots and
        /// type Slots6.
        /// </summary>
        private MeasurementViewConfig GetConfig()
        {
            MeasurementViewConfig conf = new MeasurementViewConfig();
            conf.Type = QUADELIA.Enums.ViewType.Slots6;
            for (int i = 0; i < _measurementPanels.Count; i++)
            {
                var p = new SlotConfig();
                p.ChannelNo = _measurementPanels[i].View.ChannelNo;
                p.IsUserUnit = _measurementPanels[i].View.IsUserUnit;
                p.SignalType = _measurementPanels[i].View.SignalType;
                p.OptionalField = _measurementPanels[i].View.ShowOptionalField;
                conf.Slots.Add(p);
            }
            return conf;
        }

        /// <summary>
        /// For Slots6, slot i is copied into panel i; slots beyond the sixth throw, and the catch
        /// keeps the first six applied, while fewer slots leave the remaining panels as they were.
        /// Any other type resets every panel, and a null config ends in the empty catch with no
        /// change.
        /// </summary>
        private void SetConfig(MeasurementViewConfig viewConf)
        {
            try
            {
                if (viewConf.Type == QUADELIA.Enums.ViewType.Slots6)
                {
                    for (int i = 0; i < viewConf.Slots.Count; i++)
                    {
                        SlotConfig conf = viewConf.Slots[i];
                        _measurementPanels[i].View.ChannelNo = conf.ChannelNo;
                        _measurementPanels[i].View.SignalType = conf.SignalType;
                        _measurementPanels[i].View.IsUserUnit = conf.IsUserUnit;
                        _measurementPanels[i].View.ShowOptionalField = conf.OptionalField;
                    }
                }
                else
                {
                    foreach (var p in _measurementPanels)
                    {
                        p.View.Reset();
                    }
                }
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary>
        /// Applies the chosen item to every selected panel, then raises ConfigChanged once, even
        /// when no panel is selected.
        /// </summary>
        private void _configBar_ConfigItemSelected(object sender, ConfigItemSelectedEventArgs e)
        {
            foreach (var p in _measurementPanels)
            {
                if (p.View.IsSelected)
                {
                    switch (e.Category)
                    {
                        case ConfigItemSelectedEventArgs.ConfigCategory.OptionalFields:
                            // do nothing
                            break;
                        case ConfigItemSelectedEventArgs.ConfigCategory.Channel:
                            // An item id of -1 clears the slot.
                            if (e.SelectedItemId == -1)
                            {
                                p.View.Reset();
                            }
                            else
                            {
                                if (IsPanelEmpty(p))
                                    p.View.SignalType = BaseMeasurementView.MeasSignalType.Abs; // if channel was empty, set signal type to absolute
                                // The number is not checked against the channel count here; the
                                // next UpdateValues tick resets a view whose channel does not
                                // exist.
                                p.View.ChannelNo = e.SelectedItemId.ToString();
                            }
                            break;
                        case ConfigItemSelectedEventArgs.ConfigCategory.Unit:
                            // Any id other than 101 selects the default unit.
                            p.View.IsUserUnit = (e.SelectedItemId == 101);
                            break;
                        case ConfigItemSelectedEventArgs.ConfigCategory.Signal:
                            // Panels without a channel ignore signal changes.
                            if (!IsPanelEmpty(p))
                            {
                                // When a cal or null signal is active, the channel is switched
                                // back to its measuring signal first, using a one-bit id, for
                                // example channel 3 gives 4.
                                if (p.View.SignalInfo == BaseMeasurementView.InfoType.Cal || p.View.SignalInfo == BaseMeasurementView.InfoType.Null)
                                {
                                    int id = ConvertChannelNumberToID(int.Parse(p.View.ChannelNo));
                                    CommunicationManager.SetMeasuringSignal(id);
                                }
                                // Ids other than 100, 101 and 102 leave the signal type as it was.
                                switch (e.SelectedItemId) //set signal type of View accordingly
                                {
                                    case 100:
                                        p.View.SignalType = BaseMeasurementView.MeasSignalType.Abs;
                                        break;
                                    case 101:
                                        p.View.SignalType = BaseMeasurementView.MeasSignalType.Gross;
                                        break;
                                    case 102:
                                        p.View.SignalType = BaseMeasurementView.MeasSignalType.Net;
                                        break;
                                }
                            }
                            break;
                    }
                }
            }
            this.OnConfigChanged();
        }

        /// <summary>
        /// Acts only with admin rights and at least one selected panel with a numeric channel. All
        /// distinct selected channels go into one bitmask so a single call covers them, for example
        /// channels 1 and 3 give 1 + 4 = 5.
        /// </summary>
        private void configBar_ExecCommand(object sender, ExecCommandEventArgs e)
        {
            

            if (CommunicationManager.HasAdminRights())
            {
                Dictionary<int, List<MeasurementPanel>> selectedChannels = this.GetSelectedChannels();
                if (selectedChannels.Count > 0)
                {
                    int id = ConvertChannelNumberToID(selectedChannels.Keys.ToList());
                    bool result = true;
                    switch (e.Command)
                    {
                        case ExecCommandEventArgs.ExecCommandType.Tare:
                            result = CommunicationManager.SetTara(id);
                            break;
                        case ExecCommandEventArgs.ExecCommandType.Zero:
                            result = CommunicationManager.SetZero(id);
                            break;
                        case ExecCommandEventArgs.ExecCommandType.ResetPeakValues:
                            result = CommunicationManager.ClearPeakValues(id);
                            break;
                        case ExecCommandEventArgs.ExecCommandType.Cal:
                        case ExecCommandEventArgs.ExecCommandType.Null:
                            if (selectedChannels.Count == 1) // only possible if exactly one channel is selected
                            {
                                if (e.Command == ExecCommandEventArgs.ExecCommandType.Cal)
                                {
                                    result = CommunicationManager.SetCalSignal(id);
                                }
                                else
                                {
                                    result = CommunicationManager.SetNullSignal(id);
                                }
                                // On success every panel showing that channel switches to
                                // absolute, since several panels can share one channel.
                                if (result == true)
                                {
                                    var list = selectedChannels.First();
                                    foreach (var p in list.Value)
                                    {
                                        p.View.SignalType = BaseMeasurementView.MeasSignalType.Abs; // if Null or Cal was set, signal change to Absolute
                                    }
                                }
                                else
                                {
                                    // The Cal and Null path reports its failure here with the
                                    // channel number itself.
                                    this.OnActionFailed(new ActionFailedEventArgs("This task could not be executed for channel:\n " + selectedChannels.First().Key));
                                }
                            }
                            // Reset so the generic failure message below is not raised a second
                            // time; with more than one channel selected, Cal and Null do nothing
                            // and report nothing.
                            result = true;
                            break;
                    }

                    // The generic failure path asks CommunicationManager which channels failed.
                    if (result == false)
                    {
                        List<int> failedChannels = CommunicationManager.GetLastErrorChannels();
                        this.OnActionFailed(new ActionFailedEventArgs("This task could not be executed for channel(s):\n " + String.Join(",", failedChannels)));
                    }
                }
            }
        }
        #endregion


        #region Measurement Value Updating
        /// <summary>
        /// Timer callback: a panel whose channel is not numeric or is outside 1 to the channel
        /// count is reset; otherwise the array indices are worked out from its signal type and unit
        /// and the view is filled. Exceptions are swallowed, so one bad tick does not stop later
        /// ones.
        /// </summary>
        private void UpdateValues(object o)
        {
            try
            {
                // The tick runs on the UI thread: the config bar and the views are controls, their
                // setters repaint and swap brushes, and GDI+ (libgdiplus under Mono) is not safe
                // across threads.
                if (this.InvokeRequired)
                {
                    // BeginInvoke queues the call and returns at once, so the timer thread is not
                    // blocked while the UI thread runs the tick.
                    this.BeginInvoke(new Action<object>(UpdateValues), o);
                    return;
                }
                // Refreshed each tick, so changes in admin rights or in the selection show up
                // within 250 ms.
                this.ToggleConfigBarItemsVisibility();
                // One snapshot per tick is shared by all six panels, so they show values from the
                // same read.
                DisplayInformation info = CommunicationManager.GetDisplayInformation();
                foreach (var p in _measurementPanels)
                {

                    int channelNo;
                    if (Int32.TryParse(p.View.ChannelNo, out channelNo))
                    {
                        if (this.ChannelExists(channelNo))
                        {
                            var indizes = this.CalcDisplayInfoArrayIndizes(p); // get indizes of the array of which values should be accessed
                            this.ShowChannelValues(info, channelNo, p);
                            this.ShowMeasurementValues(info, indizes, channelNo, p);
                            this.ShowChannelStatus(info, indizes, channelNo, p);
                        }
                        else
                        {
                            p.View.Reset();
                        }
                    }
                    else
                    {
                        p.View.Reset();
                    }
                }
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary>
        /// Per-channel arrays are indexed by channel number minus one, so channel 1 is index 0. The
        /// filter type is cast straight to the view's enum, which relies on matching numeric
        /// values. If a lookup throws, fields set before it keep their new values.
        /// </summary>
        private void ShowChannelValues(DisplayInformation info, int channelNo, MeasurementPanel measPanel)
        {
            try
            {
                int index = channelNo - 1;
                measPanel.View.ChannelName = info.ChannelNames[index];
                var excitation = info.Excitations[index];
                measPanel.View.Excitation = excitation.ExcitationName;
                measPanel.View.SensivityRange = excitation.SensivityName;
                var filter = info.Filters[index];
                measPanel.View.FilterType = (BaseMeasurementView.FilterNameType)filter.FilterType;
                // FilterIndex is one-based: an index of 1 picks the first entry in that type's
                // list.
                measPanel.View.FilterValue = _filters[filter.FilterType][filter.FilterIndex - 1].FormattedName + " " + FILTER_UNIT;
            }
            catch
            {
                // do nothing
            }
        }
        /// <summary>
        /// The outer index chooses the row of values from the Indizes, the inner one the channel;
        /// in user unit the row is shifted by ten, for example Net gives row 11.
        /// </summary>
        private void ShowMeasurementValues(DisplayInformation info, Indizes infoIndizes, int channelNo, MeasurementPanel measPanel)
        {
            try
            {
                int index = channelNo - 1;
                // The user-unit text comes per channel from the device; otherwise the fixed
                // default is shown.
                measPanel.View.Unit = (measPanel.View.IsUserUnit) ? info.UserUnits[index] : DEFAULT_MEASVAL_UNIT;

                measPanel.View.MeasurementValue = info.MeasurementValues[infoIndizes.IndexMeasurementValue][index]; // [0] = Brutto, [1] = Netto, [2] = Abs
            }
            catch
            {
                // do nothing
            }
        }
        /// <summary>
        /// Reads the channel's status word from the row chosen by the same IndexMeasurementValue.
        /// With bit 7 set, the error is picked in order of bits 6, 5 and 4, or NoTransducer if none
        /// of them is set. Without bit 7, bit 4 marks filter settling and bit 6 or 5 gives a
        /// warning. Bit 8 then overrides the signal info with Cal if bit 9 is set, else Null.
        /// Example: 384 sets bits 8 and 7, giving NoTransducer and Null.
        /// </summary>
        private void ShowChannelStatus(DisplayInformation info, Indizes infoIndizes, int channelNo, MeasurementPanel measPanel)
        {
            try
            {
                int index = channelNo - 1;
                int status = info.Status[infoIndizes.IndexMeasurementValue][index];
                bool splError = IsBitSet(status, 7);
                bool splInit = IsBitSet(status, 6);
                bool splOverflow = IsBitSet(status, 5);
                bool splTraOffError = IsBitSet(status, 4);
                bool isFilterSettling = false;
                BaseMeasurementView.InfoType signalInfo = BaseMeasurementView.InfoType.None;

                if (splError)
                {
                    if (splInit)
                    {
                        measPanel.View.Error = BaseMeasurementView.ErrorType.Init;
                    }
                    else if (splOverflow)
                    {
                        measPanel.View.Error = BaseMeasurementView.ErrorType.Overflow;
                    }
                    else if (splTraOffError)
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
                    measPanel.View.Error = BaseMeasurementView.ErrorType.None;
                    isFilterSettling = splTraOffError;
                    if (splInit || splOverflow)
                    {
                        signalInfo = BaseMeasurementView.InfoType.Warn;
                    }
                    else
                    {
                        signalInfo = BaseMeasurementView.InfoType.None;
                    }
                }

                bool splCalIsActive = IsBitSet(status, 8);
                bool splCalNotNull = IsBitSet(status, 9);

                if (splCalIsActive)
                {
                    if (splCalNotNull)
                    {
                        signalInfo = BaseMeasurementView.InfoType.Cal;
                    }
                    else
                    {
                        signalInfo = BaseMeasurementView.InfoType.Null;
                    }
                }
                // Both are written only here, after the status bits are read, so a throw on the
                // status read leaves them unchanged.
                measPanel.View.IsFilterSetteling = isFilterSettling;
                measPanel.View.SignalInfo = signalInfo;
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary>
        /// Abs maps to row 2, Gross to 0 and Net to 1, and any other type keeps 0; the user unit
        /// adds 10 to the value row and to the peak-to-peak row 9. Min and max are the value row
        /// plus 3 and plus 6. Example: Gross in user unit gives value 10, min 13, max 16 and
        /// peak-to-peak 19.
        /// </summary>
        private Indizes CalcDisplayInfoArrayIndizes(MeasurementPanel measPanel)
        {
            Indizes indizes = new Indizes();
            var signalType = measPanel.View.SignalType;
            bool isUserUnit = measPanel.View.IsUserUnit;

            int indexMeasVal = 0;
            int indexPeak2PeakVal = 9;

            switch (signalType)
            {
                case BaseMeasurementView.MeasSignalType.Abs:
                    indexMeasVal = 2;
                    break;
                case BaseMeasurementView.MeasSignalType.Gross:
                    indexMeasVal = 0;
                    break;
                case BaseMeasurementView.MeasSignalType.Net:
                    indexMeasVal = 1;
                    break;
            }

            if (isUserUnit)
            {
                indexMeasVal += 10;
                indexPeak2PeakVal += 10;
            }

            indizes.IndexMeasurementValue = indexMeasVal;
            indizes.IndexPeak2PeakValue = indexPeak2PeakVal;
            indizes.IndexMinValue = indexMeasVal + 3;
            indizes.IndexMaxValue = indexMeasVal + 6;

            return indizes;
        }

        /// <summary>
        /// Special-signal items are shown only with admin rights and exactly one distinct selected
        /// channel; two selected panels on the same channel count as one.
        /// </summary>
        private void ToggleConfigBarItemsVisibility()
        {
            bool userRightsExist = CommunicationManager.HasAdminRights();
            _configBar.ShowExecButtons(userRightsExist);
            if (userRightsExist)
            {
                // special signals can only be set if channel is only channel selected
                Dictionary<int, List<MeasurementPanel>> selectedChannels = this.GetSelectedChannels();
                if (selectedChannels.Count == 1)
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

        // returns List of channel number(int) and corresponding MeasurementPanel
        private Dictionary<int, List<MeasurementPanel>> GetSelectedChannels()
        {
            Dictionary<int, List<MeasurementPanel>> channels = new Dictionary<int, List<MeasurementPanel>>();
            int num;
            foreach (var p in _measurementPanels)
            {
                // Selected panels with a non-numeric channel are skipped, and panels that share a
                // channel are grouped under one key.
                if (p.View.IsSelected && int.TryParse(p.View.ChannelNo, out num))
                {
                    if (!channels.ContainsKey(num))
                    {
                        channels.Add(num, new List<MeasurementPanel>());
                    }
                    channels[num].Add(p);
                }
            }
            return channels;
        }

        /// <summary>
        /// A panel counts as empty when its channel number does not parse as an integer, such as an
        /// empty string.
        /// </summary>
        private bool IsPanelEmpty(MeasurementPanel panel)
        {
            int channel;
            return !Int32.TryParse(panel.View.ChannelNo.Trim(), out channel);
        }

        /// <summary>
        /// Sets bit c - 1 for each channel and adds them up: channel 1 gives 1, 2 gives 2 and 3
        /// gives 4. The list is expected to hold distinct channels, as the dictionary keys passed
        /// in do.
        /// </summary>
        private int ConvertChannelNumberToID(List<int> channels)
        {
            int id = 0;
            foreach (var c in channels)
            {
                id += 1 << (c - 1);
            }
            return id;
        }

        private int ConvertChannelNumberToID(int channelNo)
        {
            List<int> channels = new List<int>();
            channels.Add(channelNo);
            return this.ConvertChannelNumberToID(channels);
        }

        /// <summary>
        /// Bit 0 is the lowest bit, so IsBitSet(128, 7) is true.
        /// </summary>
        private bool IsBitSet(int number, int bitPosition)
        {
            int mask = 1 << bitPosition;
            return ((number & mask) != 0);
        }

        /// <summary>
        /// Checks if the given channel number is valid by checking against the configured channel total count
        /// </summary>
        private bool ChannelExists(int channelNo)
        {
            // The valid range is 1 to the count, inclusive; the count is fetched on each call, and
            // any exception counts as not existing, so the panel is reset.
            try
            {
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

        #endregion

        /// <summary>
        /// Matches the type written by GetConfig.
        /// </summary>
        public QUADELIA.Enums.ViewType Type
        {
            get
            {
                return QUADELIA.Enums.ViewType.Slots6;
            }
        }

        /// <summary>
        /// Builds a new config from the panels on every read.
        /// </summary>
        public MeasurementViewConfig Config
        {
            get
            {
                return GetConfig();
            }
        }

        /// <summary>
        /// Returns one string per panel in panel order; if a read throws, the values gathered so
        /// far are returned.
        /// </summary>
        public List<string> GetCurrentlyDisplayedMeasurementValues()
        {
            List<string> measurementValues = new List<string>();
            try
            {
                foreach (var p in _measurementPanels)
                {
                    measurementValues.Add(p.View.MeasurementValue);
                }
            }
            catch(Exception)
            {
                // do nothing
            }

            return measurementValues;
        }

        private void StartMeasValTimer()
        {
            // The first tick runs at once, then one every 250 ms.
            _timer.Change(0, 250);
        }

        private void StopMeasValTimer()
        {
            _timer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The timer is disposed whatever the disposing flag is, so no more ticks are
            // scheduled.
            _timer.Dispose();
            base.Dispose(disposing);
        }

        private void MeasValDisplaySixSlots_Load(object sender, EventArgs e)
        {
            // Focus starts on the first panel.
            _measurementPanels[0].Focus();
        }

        private void MeasValDisplaySixSlots_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding stops polling and hides the bar without animation; showing focuses the first
            // panel again and restarts polling at once.
            if (!this.Visible)
            {
                this.StopMeasValTimer();
                _configBar.Hide();
            }
            else
            {
                _measurementPanels[0].Focus();
                this.StartMeasValTimer();
            }
        }
        
    }
}
