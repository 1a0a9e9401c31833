using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

using QUADELIA.Enums;

using QUADELIA.Controls.MeasurementDisplayPanel;
using QUADELIA.Controls.MeasurementDisplayPanel.Views;
using QUADELIA.Controls.ConfigurationBar;
using QUADELIA.Controls.CustomEventArgs;

namespace QUADELIA.Controls
{
    /// <summary>
    /// A control for displaying the measurement values of a single channel.
    /// </summary>
    public partial class MeasValDisplaySingleSlot : UserControl, IConfigurable
    {
        private const string FILTER_UNIT = "Hz";
        private const string DEFAULT_MEASVAL_UNIT = "mV/V";
        private const string TEMPERATURE_UNIT = "°C";

        private System.Threading.Timer _timer;
        private ConfigBar _configBar;
        private MeasurementDisplayPanel.MeasurementPanel _measurementPanel;

        private Dictionary<FilterType, List<Filter>> _filters;

        /// <summary>
        /// Delegate for the event which is thrown if a configuration change of this control should be published to
        /// the containing instance. (E.g. DMP41MainForm)
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments, containing the configuration of this measurement control.</param>
        public delegate void ConfigChangedEventHandler(object sender, ViewConfigChangedEventArgs e);
        /// <summary>
        /// Event which is thrown if a configuration change of this control should be published to
        /// the containing instance. (E.g. DMP41MainForm)
        /// </summary>
        public event ConfigChangedEventHandler ConfigChanged;

        /// <summary>
        /// Delegate for the event which is thrown if something wents wrong on executing a command from this controls context menu.
        /// E.g. if Tare/Zero was started but failed.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments, containing the reason if something went wrong.</param>
        public delegate void ActionFailedEventHandler(object sender, ActionFailedEventArgs e);
        /// <summary>
        /// Event which is thrown if something wents wrong on executing a command from this controls context menu.
        /// E.g. if Tare/Zero was started but failed.
        /// </summary>
        public event ActionFailedEventHandler ActionFailed;

        /// <summary>
        /// Constructor of the control.
        /// </summary>
        /// <param name="config">The initial configuration of the control.</param>
		public MeasValDisplaySingleSlot(MeasurementViewConfig config)
        {
            InitializeComponent();

            // create and initialize the ConfigBar
            _configBar = new ConfigBar();
            // Uses the designer size set by InitializeComponent (680 x 440) to place the bar along
            // the bottom edge.
            _configBar.Location = new Point(0, this.Size.Height - _configBar.Height);
            // The channel count is read once for the bar; ChannelExists queries it again on every
            // call.
            _configBar.ChannelCount = CommunicationManager.GetChannelCount(); 
            this.Controls.Add(_configBar);
            // Stays hidden until ToggleConfigBar shows it.
            _configBar.Visible = false;

            // wire up events of ConfigBar
            _configBar.ExecCommand += new ConfigBar.ExecCommandEventHandler(configBar_ExecCommand);
            _configBar.ConfigItemSelected += new ConfigBar.ConfigItemSelectedEventHandler(configBar_ConfigItemSelected);

            _filters = new Dictionary<FilterType, List<Filter>>();
            var besselFilters = CommunicationManager.GetBesselFilters();
            var butterworthFilters = CommunicationManager.GetButterworthFilters();
            // Only these two types are keyed. Both lists are read once, at construction.
            _filters.Add(FilterType.Bessel, besselFilters);
            _filters.Add(FilterType.Butterworth, butterworthFilters);

            // Must be assigned before SetConfig, which reads and writes this panel's view.
            _measurementPanel = measPnlTop;
            SetConfig(config); // apply initial configuration

            // Created disarmed. The VisibleChanged handler arms it with an immediate first tick
            // and disarms it again when the control is hidden.
            _timer = new System.Threading.Timer(UpdateValues, null, Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Handle the ConfigBar and show/hide it on demend.
        /// </summary>
        public void ToggleConfigBar()
        {
            if (_configBar.Visible)
            {
                _configBar.HideAnimated();
            }
            else
            {
                _configBar.ShowAnimated();
            }
        }


        #region ### Interface IConfigurable ###
        /// <summary>
        /// Get the type of this control.
        /// </summary>
        public ViewType Type
        {
            get { return ViewType.Slots1; }
        }

        /// <summary>
        /// Get the current configuration of this control.
        /// </summary>
		public MeasurementViewConfig Config
        {
            get { return GetConfig(); }
        }

        /// <summary>
        /// Obtain a list of all the measurement values which are currently displayed in this control.
        /// </summary>
        /// <returns>A list with all the currently displayed measurement values.</returns>
        public List<string> GetCurrentlyDisplayedMeasurementValues()
        {
            var measurementValues = new List<string>();
            try
            {
                // If reading the value throws, an empty list is returned instead of a one-item
                // list.
                measurementValues.Add(_measurementPanel.View.MeasurementValue);
            }
            catch (Exception) { }
            return measurementValues;

        }
        #endregion



        #region ### private methods ###
        /// <summary>
        /// Publishes a change of the configuration of this control.
        /// </summary>
        private void OnConfigChanged()
        {
            if (ConfigChanged != null)
            {
                var config = GetConfig();
                var e = new ViewConfigChangedEventArgs(config);
                ConfigChanged(this, e);
            }
        }

        /// <summary>
        /// Publishes a problem on the execution of a action which was invoked from this control.
        /// </summary>
        /// <param name="e"></param>
        private void OnActionFailed(ActionFailedEventArgs e)
        {
            if (ActionFailed != null)
            {
                ActionFailed(this, e);
            }
        }

        /// <summary>
        /// Obtain the current configuration of the control.
        /// </summary>
        /// <returns>The current configuration of the control.</returns>
        private MeasurementViewConfig GetConfig()
        {
            var conf = new MeasurementViewConfig();
            // Always builds exactly one slot from the current view, which is the shape SetConfig
            // reads back.
            conf.Type = ViewType.Slots1;
            var slotConfig = new SlotConfig();
            slotConfig.ChannelNo = _measurementPanel.View.ChannelNo;
            slotConfig.IsUserUnit = _measurementPanel.View.IsUserUnit;
            slotConfig.SignalType = _measurementPanel.View.SignalType;
            slotConfig.OptionalField = _measurementPanel.View.ShowOptionalField;
            conf.Slots.Add(slotConfig);
            
            return conf;
        }

        /// <summary>
        /// Apply the given configuration to the control.
        /// </summary>
        /// <param name="viewConf">Configuration to apply.</param>
        private void SetConfig(MeasurementViewConfig viewConf)
        {
            try
            {
                // Only a one-slot config is applied, and only from its first slot; any other type
                // clears the view. Exceptions are swallowed: a config without slots leaves the
                // view as it was, and a failure partway leaves the earlier fields applied.
                if (viewConf.Type == ViewType.Slots1)
                {
                    var slotConfig = viewConf.Slots[0];
                    _measurementPanel.View.ChannelNo = slotConfig.ChannelNo;
                    _measurementPanel.View.SignalType = slotConfig.SignalType;
                    _measurementPanel.View.IsUserUnit = slotConfig.IsUserUnit;
                    _measurementPanel.View.ShowOptionalField = slotConfig.OptionalField;
                }
                else
                {
                    _measurementPanel.View.Reset();
                }
            }
            catch {}
        }
        #endregion



        #region ### private event handlers ###
        /// <summary>
        /// Handle incoming events when something on the ConfigBar is clicked/changed.
        /// </summary>
        /// <param name="sender">reference to the sender, the ConfigurationBar</param>
        /// <param name="e">arguments of the fired event</param>
        private void configBar_ConfigItemSelected(object sender,
            ConfigItemSelectedEventArgs e)
        {
            // Channel, SignalType or Unit (and maybe OptionalFileds) where changed

            switch (e.Category)
            {
                case ConfigItemSelectedEventArgs.ConfigCategory.Channel:
                    // apply selected channel
                    // -1 value means not channel is selected
                    if (e.SelectedItemId == -1)
                    {
                        _measurementPanel.View.Reset();
                    }
                    else
                    {
                        // when the panel was empty and no other signal type is choosen
                        // then display ABS signal
                        if (IsPanelEmpty(_measurementPanel))
                        {
                            // Set before ChannelNo, so that once the panel holds a channel number
                            // its first update already uses the Abs rows.
                            _measurementPanel.View.SignalType = BaseMeasurementView.MeasSignalType.Abs;
                        }
                        _measurementPanel.View.ChannelNo = e.SelectedItemId.ToString();
                    }
                    break;

                case ConfigItemSelectedEventArgs.ConfigCategory.Unit:
                    // toggle between standard unit and user unit 
                    if (e.SelectedItemId == 101)
                    {
                        _measurementPanel.View.IsUserUnit = true;
                    }
                    else
                    {
                        _measurementPanel.View.IsUserUnit = false;
                    }
                    break;

                case ConfigItemSelectedEventArgs.ConfigCategory.Signal:
                    int channelID = -1;
                    // An empty panel ignores the signal selection, but the config change is still
                    // published below.
                    if (!IsPanelEmpty(_measurementPanel))
                    {
                        // only switch back to the measuring signal if a Cal or Null signal is shown
                        if (_measurementPanel.View.SignalInfo == BaseMeasurementView.InfoType.Cal
                            || _measurementPanel.View.SignalInfo == BaseMeasurementView.InfoType.Null
                            )
                        {
                            channelID = ConvertChannelNumberToID(int.Parse(_measurementPanel.View.ChannelNo));
                            CommunicationManager.SetMeasuringSignal(channelID);
                        }
                            
                        // apply selected signal type
                        switch (e.SelectedItemId)
                        {
                            case 100:
                                _measurementPanel.View.SignalType = BaseMeasurementView.MeasSignalType.Abs;
                                break;

                            case 101:
                                _measurementPanel.View.SignalType = BaseMeasurementView.MeasSignalType.Gross;
                                break;

                            case 102:
                                _measurementPanel.View.SignalType = BaseMeasurementView.MeasSignalType.Net;
                                break;
                        }
                    }
                    break;

                case ConfigItemSelectedEventArgs.ConfigCategory.OptionalFields:
                    if (!IsPanelEmpty(_measurementPanel))
                    {
                        // apply selected optional field
                        switch (e.SelectedItemId)
                        {
                            case 100:
                                _measurementPanel.View.ShowOptionalField = BaseMeasurementView.OptionalField.None;
                                break;
                            case 101:
                                _measurementPanel.View.ShowOptionalField = BaseMeasurementView.OptionalField.Min;
                                break;
                            case 102:
                                _measurementPanel.View.ShowOptionalField = BaseMeasurementView.OptionalField.Max;
                                break;
                            case 103:
                                _measurementPanel.View.ShowOptionalField = BaseMeasurementView.OptionalField.MinMax;
                                break;
                            case 104:
                                _measurementPanel.View.ShowOptionalField = BaseMeasurementView.OptionalField.PeakToPeak;
                                break;
                            case 105:
                                _measurementPanel.View.ShowOptionalField = BaseMeasurementView.OptionalField.T1;
                                break;
                            case 106:
                                _measurementPanel.View.ShowOptionalField = BaseMeasurementView.OptionalField.T2;
                                break;
                            case 107:
                                _measurementPanel.View.ShowOptionalField = BaseMeasurementView.OptionalField.T3;
                                break;
                            case 108:
                                _measurementPanel.View.ShowOptionalField = BaseMeasurementView.OptionalField.T4;
                                break;
                        }
                    }
                    break;
            }

            // Raised after every selection, including selections that changed nothing.
            OnConfigChanged();
        }


        /// <summary>
        /// Handle incoming events when an execution button on the ConfigBar is clicked.
        /// </summary>
        /// <param name="sender">reference to the sender, the ConfigurationBar</param>
        /// <param name="e">arguments of the fired event</param>
        private void configBar_ExecCommand(object sender, ExecCommandEventArgs e)
        {
            int selectedChannel;
            bool isParsable = Int32.TryParse(_measurementPanel.View.ChannelNo, out selectedChannel);
            // Without admin rights, or without a numeric channel in 1..channel count, the command
            // is dropped and no ActionFailed is raised.
            if (CommunicationManager.HasAdminRights() && isParsable && ChannelExists(selectedChannel))
            {
                int channelID = this.ConvertChannelNumberToID(selectedChannel);
                // Starts as true, so a command type not listed below counts as success.
                bool result = true;
                switch (e.Command)
                {
                    case ExecCommandEventArgs.ExecCommandType.Tare:
                        result = CommunicationManager.SetTara(channelID);
                        break;
                    case ExecCommandEventArgs.ExecCommandType.Zero:
                        result = CommunicationManager.SetZero(channelID);
                        break;
                    case ExecCommandEventArgs.ExecCommandType.ResetPeakValues:
                        result = CommunicationManager.ClearPeakValues(channelID);
                        break;
                    case ExecCommandEventArgs.ExecCommandType.Cal:
                        result = CommunicationManager.SetCalSignal(channelID);
                        // The display switches to Abs whether or not the call succeeded; the Null
                        // case below does the same.
                        _measurementPanel.View.SignalType = BaseMeasurementView.MeasSignalType.Abs;
                        break;
                    case ExecCommandEventArgs.ExecCommandType.Null:
                        result = CommunicationManager.SetNullSignal(channelID);
                        _measurementPanel.View.SignalType = BaseMeasurementView.MeasSignalType.Abs;
                        break;
                }
                if (!result)
                {
                    // not successfull -> publish an event which can be catched by the containing component - the mainform of QUADELIA
                    OnActionFailed(new ActionFailedEventArgs("This task could not be executed for channel: " + selectedChannel));
                }
            }
        }
        #endregion



        #region ### private methods for updating the measurement values
        /// <summary>
        /// The method which is called by each interval of a timer.
        /// Obtain the current displayInfo and fill the fields of the measurement panel with them.
        /// </summary>
        /// <param name="o"></param>
        private void UpdateValues(object o)
        {
            
            try
            {
                // The tick runs on the UI thread: the config bar and the view are controls, their
                // setters repaint and swap brushes, and GDI+ (libgdiplus under Mono) is not safe
                // across threads.
                if (InvokeRequired)
                {
                    BeginInvoke(new Action<object>(UpdateValues), o);
                    return;
                }
                // set enable state of context menu items
                ToggleConfigBarItemsVisibility();

                // Fetched on every tick, even for an empty panel. An exception here ends the tick
                // with the view unchanged.
                var displayInfo = CommunicationManager.GetDisplayInformation();

                int channelNo;
                bool isParsable = Int32.TryParse(_measurementPanel.View.ChannelNo, out channelNo);
                if (isParsable)
                {
                    // only display something if the channel exists
                    if (ChannelExists(channelNo))
                    {
                        // declare the indizes for accessing the different values in the displayInfo 2-dimensional array
                        var dispInfoIndizes = CalcDisplayInfoArrayIndizes(_measurementPanel);

                        // show the channel-specific values of this panel
                        ShowChannelValues(displayInfo, channelNo);

                        // show the measurement values for the selected signaltype
                        ShowMeasurementValues(displayInfo, dispInfoIndizes, channelNo);

                        // show different states like filter is changed, but not settled yet, status of the MMAC board, ...
                        ShowChannelStatus(displayInfo, dispInfoIndizes, channelNo);
                    }
                    else // channel not exists
                    {
                        // An out-of-range channel, e.g. 5 on a four-channel device, clears the
                        // view on every tick.
                        _measurementPanel.View.Reset();
                    }
                }
                else // no channel available
                {
                    _measurementPanel.View.Reset();
                }
            }
            catch { }
        }

        /// <summary>
        /// obtain measurement values of a channel
        /// </summary>
        /// <param name="info"></param>
        private void ShowChannelValues(DisplayInformation info, int channelNo)
        {
            try
            {
                // Channel numbers start at 1 and the arrays at 0, so channel 1 reads index 0.
                int arrIdx = channelNo - 1;

                // channel name
                _measurementPanel.View.ChannelName = info.ChannelNames[arrIdx];

                // excitation
                var excitation = info.Excitations[arrIdx];
                _measurementPanel.View.Excitation = excitation.ExcitationName;

                // sensivity
                _measurementPanel.View.SensivityRange = excitation.SensivityName;

                // filters
                var filter = info.Filters[arrIdx];
                // The cast relies on FilterNameType using the same numeric values as FilterType.
                _measurementPanel.View.FilterType = (BaseMeasurementView.FilterNameType)filter.FilterType;
                // FilterIndex is 1-based into the list for its type. A type other than Bessel or
                // Butterworth, or an index outside the list, throws after the name, excitation and
                // sensitivity are already set. The catch then leaves the previous filter text in
                // place.
                _measurementPanel.View.FilterValue = _filters[filter.FilterType][filter.FilterIndex - 1].FormattedName + " " + FILTER_UNIT;
            }
            catch {}
        }

        /// <summary>
        /// obtain measurement values of the selected signal, max- and min-values, temperature values
        /// </summary>
        /// <param name="info"></param>
        /// <param name="infoIndizes"></param>
        private void ShowMeasurementValues(DisplayInformation info, Indizes infoIndizes, int channelNo)
        {
            try
            {
                int arrIdx = channelNo - 1;

                // unit (depends on signal type) mV/V or e.g. N.m,...
                _measurementPanel.View.Unit = _measurementPanel.View.IsUserUnit ? info.UserUnits[arrIdx] : DEFAULT_MEASVAL_UNIT;

                // measurement value
                _measurementPanel.View.MeasurementValue = info.MeasurementValues[infoIndizes.IndexMeasurementValue][arrIdx];
                // For example, a Net value in user unit takes its status from row 11.
                int channelStatus = info.Status[infoIndizes.IndexMeasurementValue][arrIdx];
                // BIT 7 == 1 -> peak-values are invalid, because channel not exists, measurement stream is down,...
                if (IsBitSet(channelStatus, 7))
                {
                    // Only the peak fields are blanked here; the measurement value set above is
                    // still shown.
                    _measurementPanel.View.MinValue = "--";
                    _measurementPanel.View.MaxValue = "--";
                    _measurementPanel.View.PeakToPeak = "--";
                }
                else
                {
                    _measurementPanel.View.MinValue = info.MeasurementValues[infoIndizes.IndexMinValue][arrIdx];
                    _measurementPanel.View.MaxValue = info.MeasurementValues[infoIndizes.IndexMaxValue][arrIdx];
                    _measurementPanel.View.PeakToPeak = info.MeasurementValues[infoIndizes.IndexPeak2PeakValue][arrIdx];
                }

                // temperature values
                string T1 = info.Temperatures[0].Status == 0 ? info.Temperatures[0].MeasurementValue : "--";
                string T2 = info.Temperatures[1].Status == 0 ? info.Temperatures[1].MeasurementValue : "--";
                string T3 = info.Temperatures[2].Status == 0 ? info.Temperatures[2].MeasurementValue : "--";
                string T4 = info.Temperatures[3].Status == 0 ? info.Temperatures[3].MeasurementValue : "--";

                _measurementPanel.View.T1 = T1 + " " + TEMPERATURE_UNIT;
                _measurementPanel.View.T2 = T2 + " " + TEMPERATURE_UNIT;
                _measurementPanel.View.T3 = T3 + " " + TEMPERATURE_UNIT;
                _measurementPanel.View.T4 = T4 + " " + TEMPERATURE_UNIT;
            }
            catch {}
        }

        /// <summary>
        /// obtain different states like filter is changed, but not settled yet, status of the MMAC board, ...
        /// </summary>
        /// <param name="info"></param>
        /// <param name="infoIndizes"></param>
        private void ShowChannelStatus(DisplayInformation info, Indizes infoIndizes, int channelNo)
        {
            // channel status
            // general: 1 == bit is set, 0 == bit is not set;

            try
            {
                int arrIdx = channelNo - 1;

                // now fetch status of measurement channel and display them
                int channelStatus = info.Status[infoIndizes.IndexMeasurementValue][arrIdx];
                bool hasError = IsBitSet(channelStatus, 7); // BIT 7 == 1: an error on the MMAC board has occurred; BIT 7 == 0: no error on the MMAC board is presend
                bool isInitializing = IsBitSet(channelStatus, 6); // BIT 6 == 1: MMAC board still in initialising
                bool isOLR = IsBitSet(channelStatus, 5); // BIT 5 == 1: channel overload
                bool isTransducerError = IsBitSet(channelStatus, 4);
                bool isFilterChangeInProgress = false;

                // Stays None while bit 7 is set, so a warning only appears without a board error.
                // A fed Cal or Null signal below overrides either value.
                BaseMeasurementView.InfoType signalInfo = BaseMeasurementView.InfoType.None;

                if (hasError)
                {
                    // Priority when bit 7 is set: initialising first, then overload, then
                    // transducer error. If none of bits 6, 5 or 4 is set, the error is shown as no
                    // transducer.
                    if (isInitializing)
                    {
                        _measurementPanel.View.Error = BaseMeasurementView.ErrorType.Init;
                    }
                    else if (isOLR)
                    {
                        _measurementPanel.View.Error = BaseMeasurementView.ErrorType.Overflow;
                    }
                    else if (isTransducerError)
                    {
                        _measurementPanel.View.Error = BaseMeasurementView.ErrorType.TransducerError;
                    }
                    else
                    {
                        _measurementPanel.View.Error = BaseMeasurementView.ErrorType.NoTransducer;
                    }
                }
                else
                {
                    _measurementPanel.View.Error = BaseMeasurementView.ErrorType.None;

                    // no error on MMAC -> examine the states FILTERSETTLING, INIT, OVERLOADRANGE
                    isFilterChangeInProgress = isTransducerError;

                    if (isInitializing || isOLR)
                    {
                        signalInfo = BaseMeasurementView.InfoType.Warn;
                    }
                    else
                    {
                        signalInfo = BaseMeasurementView.InfoType.None;
                    }
                }

                // check if CAL or NULL signal is fed/shown (by clicking command in 'Show Signal as' context menu, or clicking in context menu the 'CAL' resp. 'NULL' buttons
                bool isCalNulSignalInfo = IsBitSet(channelStatus, 8);
                bool isCalInfo = IsBitSet(channelStatus, 9);
                if (isCalNulSignalInfo)
                {
                    if (isCalInfo)
                    {
                        // CAL signal is fed
                        signalInfo = BaseMeasurementView.InfoType.Cal;
                    }
                    else
                    {
                        // NUL signal is fed
                        signalInfo = BaseMeasurementView.InfoType.Null;
                    }
                }

                _measurementPanel.View.IsFilterSetteling = isFilterChangeInProgress;
                _measurementPanel.View.SignalInfo = signalInfo;
            }
            catch {}
        }

        /// <summary>
        /// This method calculates the correct indizes for accessing the information values
        /// in the received DisplayInfo-object
        /// ATTENTION: 'IndexStatus' isn't set, because they are the same in every signal type.
        /// Example: Index for Net::Measurement Value = 1
        /// </summary>
        /// <param name="measPanel">The panel which should be checked</param>
        /// <returns>All indizes for accessing the different values in the two-dimensional array.</returns>
        private Indizes CalcDisplayInfoArrayIndizes(MeasurementDisplayPanel.MeasurementPanel measPanel)
        {
            var infoIndizes = new Indizes();

            MeasurementDisplayPanel.Views.BaseMeasurementView.MeasSignalType signalType = measPanel.View.SignalType;
            bool isUserUnit = measPanel.View.IsUserUnit;

            // Row layout per unit block: rows 0..2 hold the value (Gross, Net, Abs), 3..5 the min,
            // 6..8 the max and 9 the peak-to-peak. The user-unit block repeats this layout ten
            // rows higher.
            int offset = 0; // using gross signal as default; 
            // There is only one peak-to-peak row per unit block, so this index ignores the signal
            // type.
            int p2pOffset = 9; // for peak to peak due to different index
            switch (signalType) // offset is depended from signal type... 
            {
                case MeasurementDisplayPanel.Views.BaseMeasurementView.MeasSignalType.Abs:
                    offset = 2;
                    break;
                case MeasurementDisplayPanel.Views.BaseMeasurementView.MeasSignalType.Gross:
                    offset = 0;
                    break;
                case MeasurementDisplayPanel.Views.BaseMeasurementView.MeasSignalType.Net:
                    offset = 1;
                    break;
            }

            // same for standard unit and user unit and for peak to peak (needed for updating PeaktoPeak value)
            if (isUserUnit)
            {
                offset += 10; // offset of measValue between user-/default-unit
                p2pOffset += 10;
            }

            
            // Example: Net in user unit gives value row 11, min 14, max 17 and peak-to-peak 19.
            // Abs in standard unit gives 2, 5, 8 and 9.
            infoIndizes.IndexMeasurementValue = offset;
            infoIndizes.IndexPeak2PeakValue = p2pOffset;
            // Offsets for Max and Min Values in the SC-Array
            infoIndizes.IndexMinValue = offset + 3;
            infoIndizes.IndexMaxValue = offset + 6;

            return infoIndizes;
        }
        #endregion



        #region ### private helper methods ###
        /// <summary>
        /// Ensure that all the items in the ConfigBar are visible.
        /// Note: The special signal items will only be visible, when a channel is selected AND the administrator modus is activated.
        /// </summary>
        private void ToggleConfigBarItemsVisibility()
        {
            bool isAdminMode = CommunicationManager.HasAdminRights();
            _configBar.ShowExecButtons(isAdminMode);
            // The special signal items need both admin rights and a numeric channel number; the
            // exec buttons need admin rights only.
            if (isAdminMode)
            {
                int selectedChannel = this.GetSelectedChannel();
                if (selectedChannel != -1)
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
        /// Get the currently selected/displayed channel in this control.
        /// </summary>
        private int GetSelectedChannel()
        {
            int channel;
            // Empty or non-numeric text fails to parse and is reported as -1.
            bool success = Int32.TryParse(_measurementPanel.View.ChannelNo, out channel);
            if (success)
            {
                return channel;
            }

            // not valid
            return -1;
        }


        /// <summary>
        /// Check if the given panel contains a (valid) channel number or not.
        /// </summary>
        /// <param name="panel">Reference to the panel to check.</param>
        /// <returns>True if there was no value/channel number set, false otherwise</returns>
        private bool IsPanelEmpty(MeasurementDisplayPanel.MeasurementPanel panel)
        {
            int dummy;

            // Any integer counts as a channel here, including 0. The range is checked separately
            // by ChannelExists.
            bool isEmpty = Int32.TryParse(panel.View.ChannelNo.Trim(), out dummy) == false;
            return isEmpty;
        }


        /// <summary>
        /// Check if the specified bit is set in the specified number.
        /// </summary>
        /// <param name="number">Number containing the bits which should be checked.</param>
        /// <param name="bitPosition">Number of bit which should be checked.</param>
        /// <returns>True if the specified bit is set, false otherwise.</returns>
        private bool IsBitSet(int number, int bitPosition)
        {
            // bitPosition is expected in 0..31. C# uses only the low five bits of the shift count,
            // so 32 would test bit 0.
            int mask = 1 << bitPosition;
            return ((number & mask) != 0);
        }


        /// <summary>
        /// Convert a channel number to the corresponding ID which is used to
        /// communicate with the device. The ID is generated by shifting a selected bit. 
        ///   Example: Channel No = 3; IDBits = 0000000100
        ///            Channel No = 5; IDBits = 0000010000
        /// </summary>
        /// <param name="channelNo">The channel number.</param>
        /// <returns>The corresponding channel ID.</returns>
        private int ConvertChannelNumberToID(int channelNo)
        {
            // Subtraction binds tighter than the shift, so this is 1 << (channelNo - 1): channel 1
            // gives 1, channel 3 gives 4 (binary 100), channel 8 gives 128. Callers pass 1-based
            // numbers; 0 would give a shift count of -1, which C# masks to 31.
            return (1 << channelNo - 1);
        }


        /// <summary>
        /// Check if the given channel number is an existing channel or not by counting the channels on the device.
        /// </summary>
        /// <param name="channelNo">Channel Number to analyse.</param>
        /// <returns>True if channel exists, false otherwise</returns>
        private bool ChannelExists(int channelNo)
        {
            try
            {
                // obtain the number of channels on device
                int noOfChannelsOnDevice = CommunicationManager.GetChannelCount();

                // Valid channels run from 1 to the device count. If the count query fails, the
                // catch below reports the channel as missing.
                if ((channelNo > noOfChannelsOnDevice) || (channelNo < 1))
                {
                    // channel not exists one the device
                    return false;
                }
                else
                {
                    // channel exists
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion


        #region ### Start-/StopTimer-Methods ###
        /// <summary>
        /// Starts the timer which is responsible for updating the measurement values.
        /// </summary>
        private void StartMeasValTimer()
        {
            // A due time of 0 fires at once, then every 250 ms, which is four updates per second.
            _timer.Change(0, 250);
        }

        /// <summary>
        /// Stops the timer which is responsible for updating the measurement values.
        /// </summary>
        private void StopMeasValTimer()
        {
            // Infinite due time and period disarm the timer without disposing it, so a later show
            // can restart it.
            _timer.Change(Timeout.Infinite, Timeout.Infinite);
        }


        /// <summary>
        /// Dispose the used components of this control.
        /// </summary>
        /// <param name="disposing">Is this method called manually or through the .NET garbage collector? True if manually.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            _timer.Dispose();

            base.Dispose(disposing);
        }

        #endregion


        #region ### Event handlers ###
        /// <summary>
        /// Is called when the visibility changes, e.g. around tab switching.
        /// When visible: Start the timer for measurement value updates.
        /// When hidden: Stop the timer for measurement value updates, because no measurement value should be displayed.</summary>
        /// <param name="sender">The event sender, which is this user control.</param>
        /// <param name="e">The event arguments.</param>
        private void MeasValDisplaySingleSlot_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == false)
            {
                StopMeasValTimer();
                // Hidden at once without animation, so a control that is shown again starts with
                // the bar closed.
                _configBar.Hide();
            }
            else
            {
                StartMeasValTimer();
            }
        }
        #endregion
    }
}
