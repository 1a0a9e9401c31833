/*
 * Models one channel tile of a measurement panel as a fixed set of text items, one per ItemType,
 * each holding a string, colors, font and rectangle, plus tile state such as signal type, error,
 * filter settling, selection and marking. The constructor creates every item, lets the derived
 * class lay them out through InitItems, then fills in placeholder text through Reset. Each public
 * setter acts only when the value changes, stores it in the matching item, and asks the container
 * control to invalidate just the affected rectangle, or the whole control when marking changes.
 * The container later calls Draw, which paints the background, the visible items and the selection
 * indicator in that order; derived classes supply the layout, the optional fields bar and the tile
 * Size. Brushes, the string format and the items belong to the view and are released once by
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using QUADELIA.Controls.MeasurementDisplayPanel.Items;

namespace QUADELIA.Controls.MeasurementDisplayPanel.Views
{
    /// <summary>
    /// Derived views must set Size, position every item in InitItems, and assign the selection
    /// indicator image and its two rectangles; drawing and repainting here work only from those
    /// values.
    /// </summary>
    public abstract class BaseMeasurementView : IDisposable
    {
        #region Constants

        /// <summary>
        /// Prefixes are stored on the optional-field items in CraeteItems, separate from the value,
        /// so callers set only the bare reading for Min, Max, T1 to T4 and PeakToPeak.
        /// </summary>
        private const string PREFIX_MIN = "Min: ";
        private const string PREFIX_MAX = "Max: ";
        private const string PREFIX_T1 = "T1: ";
        private const string PREFIX_T2 = "T2: ";
        private const string PREFIX_T3 = "T3: ";
        private const string PREFIX_T4 = "T4: ";
        private const string PREFIX_PEAK_TO_PEAK = "Peak-to-Peak: ";
        /// <summary>
        /// Error texts that the Error setter places in the ErrorMessage item, one for each
        /// ErrorType except None.
        /// </summary>
        private const string ERROR_NO_TRANS = "No Transducer";
        private const string ERROR_TRANS_ERR = "Transducer Error";
        private const string ERROR_OVERFLOW = "Overflow";
        private const string ERROR_INIT = "Initialization";
        private const string DEFAULT_UNIT = "mv/V";

        #endregion

        #region Nested types

        /// <summary>
        /// Tells which optional field to display in bar below bargraph
        /// </summary>
        public enum OptionalField
        {
            /// <summary>
            /// MinMax shows the Min and Max items together, and the MinValue and MaxValue setters
            /// repaint in that mode as well as in their own.
            /// </summary>
            Min, Max, MinMax, PeakToPeak, T1, T2, T3, T4,
            None
        }

        /// <summary>
        /// Summary of Limit Alarm.
        /// </summary>
        public enum InfoType
        {
            Null,   // Limit Alarm not seletec
            Cal,    // Calibration not done
            Warn,   // Limit Alarm enabled
            /// <summary>
            /// None hides the Info item entirely; any other member shows its name, see SignalInfo.
            /// </summary>
            None
        }
            
        /// <summary>
        /// Error type that prevents raw, net, gross reading from being displayed
        /// 
        /// Also, overloading error requires its own enum value because RemoteFsEnums_V1_1.SFSErrorType
        /// currently does not have overloading error type.  SFSErrorType overloading error comes from
        /// the module, however it needs to give the instrument some time to filter out the stabilize
        /// the display value.
        /// </summary>
        public enum ErrorType
        {
            /// <summary>
            /// Any value other than None hides the measurement value and shows the ErrorMessage
            /// item in its place; NoTransducer is drawn dark blue, the others red.
            /// </summary>
            NoTransducer,
            TransducerError,
            Overflow,
            Init,
            None
        }

        /// <summary>
        /// Flag to signify signal using a low or medium Bessel filter
        /// </summary>
        public enum FilterNameType
        {
            /// <summary>
            /// The member name itself becomes the FilterType item's text through Enum.GetName, so
            /// renaming a member changes what is displayed.
            /// </summary>
            BE, BU, None
        }

        /// <summary>
        /// Flag to indicate whether the reading is ABSolute, Gross of Net
        /// </summary>
        public enum MeasSignalType
        {
            /// <summary>
            /// The numbers fix the underlying values, but SignalType writes the member name, not
            /// the number, to the MeasurementType item.
            /// </summary>
            Abs = 0,
            Gross = 1,
            Net = 2,
            None = 3
        }
   
        /// <summary>
        /// Describes the type of display elements that the MeasurementPanel
        /// control may contain.
        /// </summary>
        internal enum ItemType
        {
            /// <summary>
            /// CraeteItems creates exactly one MeasurementItem for each of these eighteen values,
            /// so indexing Items with any of them succeeds until the view is disposed.
            /// </summary>
            ChannelNo,
            ChannelName,
            MeasurementValue,
            MeasurementType,
            Info,
            Unit,
            Excitation,
            SensivityRange,
            FilterType,
            FilterValue,
            ErrorMessage,
            Min,
            Max,
            PeakToPeak,
            T1,
            T2,
            T3,
            T4,
        }

        #endregion Nested types

        #region Fields

        /// <summary>
        /// Changing this recolors the FilterType and FilterValue items yellow, or back to their
        /// normal colors, see IsFilterSetteling.
        /// </summary>
        bool _isFilterSetteling = false;
        bool _isDisposed = false;

        /// <summary>
        /// _isSelected controls only the selection indicator image; _isMarked switches the
        /// background and every item fill to their focus colors.
        /// </summary>
        bool _isSelected = false;
        bool _isMarked = false;

        /// <summary>
        /// Held at None whenever HasOptionalFieldsBar is false, see ShowOptionalField.
        /// </summary>
        OptionalField _showOptional = OptionalField.None;

        /// <summary>
        /// These start at None, the same values Reset assigns, so on a freshly built view those
        /// Reset assignments find no change and leave the items untouched.
        /// </summary>
        MeasSignalType _signalType = MeasSignalType.None;
        FilterNameType _filterType = FilterNameType.None;
        InfoType _signalInfo = InfoType.None;
        ErrorType _error = ErrorType.None;

        // brushes, fonts, colors, string formats used to draw the panel
        Brush _brushBackgroundNormal;
        Brush _brushBackgroundFocus;
        Brush _brushBlue;
        Brush _brushWhite;
        /// <summary>
        /// One StringFormat is shared by every item in DrawItems, which overwrites its alignment
        /// and trimming before each DrawString call.
        /// </summary>
        StringFormat _stringFormat;

        // indicates the selection indicator icon and its rect positions
        protected Image _selectionIndicatorImage;
        /// <summary>
        /// Set by derived classes: IsSelected invalidates the item rectangle, and
        /// DrawSelectionIndicator draws the image into the image rectangle.
        /// </summary>
        protected Rectangle _selectionIndicatorItemRect;
        protected Rectangle _selectionIndicatorImageRect;

        /// <summary>
        /// This palette feeds the brushes created in the constructor and the item colors set in
        /// CraeteItems, IsFilterSetteling and the Error setter.
        /// </summary>
        Color _seldavikColorWhite = Color.White;
        Color _seldavikColorDarkBlue = Color.FromArgb(27, 50, 95); // dark blue
        Color _seldavikColorBlue = Color.FromArgb(130, 160, 219);  // blue
        Color _seldavikColorLightBlue = Color.FromArgb(156, 196, 228);  // light blue
        Color _seldavikColorVeryLightBlue = Color.FromArgb(233, 242, 249); // very light blue
        Color _seldavikColorOrange = Color.FromArgb(242, 108, 79);  // orange
        Color _seldavikColorYellow = Color.Yellow;  // yellow
        Color _seldavikColorGreen = Color.FromArgb(119, 183, 81);  // green
        Color _seldavikColorRed = Color.FromArgb(240, 66, 75);     // red

        #endregion Fields

        #region Constructor / Destructor

        /// <summary>
        /// Order matters: Container must be set before CraeteItems because every item takes
        /// Container.Font, and Reset must run after the items exist because each setter indexes
        /// Items and invalidates through Container.
        /// </summary>
        public BaseMeasurementView(MeasurementPanel controlConainer)
        {
            this.Container = controlConainer;

            // Works on its own copy, which DrawItems mutates and Dispose releases; clearing
            // FormatFlags drops the typographic preset's flags such as NoClip and LineLimit, so
            // text is clipped to each item rectangle.
            _stringFormat = (StringFormat)StringFormat.GenericTypographic.Clone();
            _stringFormat.FormatFlags = 0;

            // Created once and released in Dispose; the normal and focus brushes fill the whole
            // tile, the blue and white brushes draw the edge strips.
            _brushBackgroundNormal = new SolidBrush(this._seldavikColorVeryLightBlue);
            _brushBlue = new SolidBrush(this._seldavikColorLightBlue);
            _brushWhite = new SolidBrush(this._seldavikColorWhite);
            _brushBackgroundFocus = new SolidBrush(this._seldavikColorBlue);

            // CraeteItems ends by calling the abstract InitItems, so a derived override runs
            // before the derived constructor body and can rely only on base-class state and
            // derived field initializers.
            this.CraeteItems();
            this.Reset();

        }

        /// <summary>
        /// Finalizer path: releases the drawing objects when Dispose was never called.
        /// </summary>
        ~BaseMeasurementView()
        {
            Dispose(false);
        }

        #endregion Constructor / Destructor

        #region Properties


        /// <summary>
        /// Gets or sets reference to <see cref="MeasurementPanel">MeasurementPanel</see> control.
        /// </summary>
        internal MeasurementPanel Container
        {
            get;
            set;
        }

        /// <summary>
        /// Keyed store of all display items; Dispose sets it to null, after which every property
        /// that reads it throws.
        /// </summary>
        internal Dictionary<ItemType, MeasurementItem> Items 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Gets or sets the Min alarm value display string
        /// </summary>
        public string MinValue
        {
            get { return this.Items[ItemType.Min].Value; }
            set
            {
                // Equal strings skip the update entirely, so repeating the same reading causes no
                // repaint.
                if (this.Items[ItemType.Min].Value != value)
                {
                    this.Items[ItemType.Min].Value = value;
                    // The value is stored even while hidden, but only a visible Min, in Min or
                    // MinMax mode, is repainted; switching the bar later shows the latest value.
                    if (_showOptional == OptionalField.Min || _showOptional == OptionalField.MinMax)
                    {
                        this.Container.Invalidate(this.Items[ItemType.Min].ItemRectangle);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Max alarm value display string
        /// </summary>
        public string MaxValue
        {
            get { return this.Items[ItemType.Max].Value; }
            set
            {
                if (this.Items[ItemType.Max].Value != value)
                {
                    this.Items[ItemType.Max].Value = value;
                    // Mirrors MinValue: Max is visible in both Max and MinMax modes.
                    if (_showOptional == OptionalField.Max || _showOptional == OptionalField.MinMax)
                    {
                        this.Container.Invalidate(this.Items[ItemType.Max].ItemRectangle);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the peak to peak display string
        /// </summary>
        public string PeakToPeak
        {
            get { return this.Items[ItemType.PeakToPeak].Value; }
            set
            {
                if (this.Items[ItemType.PeakToPeak].Value != value)
                {
                    this.Items[ItemType.PeakToPeak].Value = value;
                    // PeakToPeak, T1, T2, T3 and T4 each repaint only when they are the single
                    // chosen optional field.
                    if (_showOptional == OptionalField.PeakToPeak)
                    {
                        this.Container.Invalidate(this.Items[ItemType.PeakToPeak].ItemRectangle);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the start time 1 display string
        /// </summary>
        public string T1
        {
            get { return this.Items[ItemType.T1].Value; }
            set
            {
                // Same pattern as the other optional fields: the value is always stored, and the
                // repaint happens only when T1 is the chosen optional field.
                if (this.Items[ItemType.T1].Value != value)
                {
                    this.Items[ItemType.T1].Value = value;
                    if (_showOptional == OptionalField.T1)
                    {
                        this.Container.Invalidate(this.Items[ItemType.T1].ItemRectangle);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the duration 1 display string
        /// </summary>
        public string T2
        {
            get { return this.Items[ItemType.T2].Value; }
            set
            {
                if (this.Items[ItemType.T2].Value != value)
                {
                    this.Items[ItemType.T2].Value = value;
                    if (_showOptional == OptionalField.T2)
                    {
                        this.Container.Invalidate(this.Items[ItemType.T2].ItemRectangle);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the start time 2 display string
        /// </summary>
        public string T3
        {
            get { return this.Items[ItemType.T3].Value; }
            set
            {
                if (this.Items[ItemType.T3].Value != value)
                {
                    this.Items[ItemType.T3].Value = value;
                    if (_showOptional == OptionalField.T3)
                    {
                        this.Container.Invalidate(this.Items[ItemType.T3].ItemRectangle);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the duration 2 display string
        /// </summary>
        public string T4
        {
            get { return this.Items[ItemType.T4].Value; }
            set
            {
                if (this.Items[ItemType.T4].Value != value)
                {
                    this.Items[ItemType.T4].Value = value;
                    if (_showOptional == OptionalField.T4)
                    {
                        this.Container.Invalidate(this.Items[ItemType.T4].ItemRectangle);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the channel number display string
        /// </summary>
        public string ChannelNo
        {
            get { return this.Items[ItemType.ChannelNo].Value; }
            set
            {
                if (this.Items[ItemType.ChannelNo].Value != value)
                {
                    this.Items[ItemType.ChannelNo].Value = value;
                    // Repainted on every change with no mode or visibility check, unlike the
                    // optional fields.
                    this.Container.Invalidate(this.Items[ItemType.ChannelNo].ItemRectangle);
                }
            }
        }

        /// <summary>
        /// Gets or sets the channel name display string
        /// </summary>
        public string ChannelName
        {
            get { return this.Items[ItemType.ChannelName].Value; }
            set
            {
                if (this.Items[ItemType.ChannelName].Value != value)
                {
                    this.Items[ItemType.ChannelName].Value = value;
                    this.Container.Invalidate(this.Items[ItemType.ChannelName].ItemRectangle);
                }
            }
        }

        /// <summary>
        /// Gets or sets the excitation display string
        /// </summary>
        public string Excitation
        {
            get { return this.Items[ItemType.Excitation].Value; }
            set
            {
                if (this.Items[ItemType.Excitation].Value != value)
                {
                    this.Items[ItemType.Excitation].Value = value;
                    this.Container.Invalidate(this.Items[ItemType.Excitation].ItemRectangle);
                }
            }
        }

        /// <summary>
        /// Gets or sets the sensitivity range display string
        /// </summary>
        public string SensivityRange
        {
            get { return this.Items[ItemType.SensivityRange].Value; }
            set
            {
                if (this.Items[ItemType.SensivityRange].Value != value)
                {
                    this.Items[ItemType.SensivityRange].Value = value;
                    this.Container.Invalidate(this.Items[ItemType.SensivityRange].ItemRectangle);
                }
            }
        }

        /// <summary>
        /// Gets or sets the filter type display string
        /// </summary>
        public FilterNameType FilterType
        {
            get { return this._filterType; }
            set
            {
                if (this._filterType != value)
                {
                    this._filterType = value;
                    // Enum.GetName returns the member name, so the item shows "BE", "BU" or, for
                    // None, the text "None".
                    this.Items[ItemType.FilterType].Value = Enum.GetName(typeof(FilterNameType), value);
                    this.Container.Invalidate(this.Items[ItemType.FilterType].ItemRectangle);
                }
            }
        }

        /// <summary>
        /// Gets or sets the filter value display string
        /// </summary>
        public string FilterValue
        {
            get { return this.Items[ItemType.FilterValue].Value; }
            set
            {
                if (this.Items[ItemType.FilterValue].Value != value)
                {
                    this.Items[ItemType.FilterValue].Value = value;
                    this.Container.Invalidate(this.Items[ItemType.FilterValue].ItemRectangle);
                }
            }
        }

        /// <summary>
        /// Gets or sets the measurement value display string
        /// </summary>
        public string MeasurementValue
        {
            get { return this.Items[ItemType.MeasurementValue].Value; }
            set
            {
                // Repainted only while visible: while an error hides this item, a new value is
                // stored silently and appears when Error returns to None, which invalidates this
                // rectangle.
                var item = this.Items[ItemType.MeasurementValue];
                if (item.Value != value)
                {
                    item.Value = value;
                    if (item.IsVisible)
                    {
                        this.Container.Invalidate(item.ItemRectangle);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the measurement signal type (abs, gross, net)
        /// </summary>
        public MeasSignalType SignalType
        {
            get { return this._signalType; }
            set
            {
                if (this._signalType != value)
                {
                    this._signalType = value;
                    // Displays the member name, so Net shows as "Net" and None as "None".
                    this.Items[ItemType.MeasurementType].Value = Enum.GetName(typeof(MeasSignalType), value);
                    this.Container.Invalidate(this.Items[ItemType.MeasurementType].ItemRectangle);
                }
            }
        }

        /// <summary>
        /// Gets or sets the summary of all limit alarms
        /// </summary>
        public InfoType SignalInfo
        {
            get { return this._signalInfo; }
            set
            {
                if (this._signalInfo != value)
                {
                    this._signalInfo = value;
                    this.Items[ItemType.Info].Value = Enum.GetName(typeof(InfoType), value);
                    // Visibility follows the value: None hides the Info item, while Null, Cal and
                    // Warn show their names, for example "Warn". The rectangle is invalidated in
                    // both cases, so the area is redrawn whether the item appears or disappears.
                    if (value == InfoType.None)
                    {
                        this.Items[ItemType.Info].IsVisible = false;
                    }
                    else
                    {
                        this.Items[ItemType.Info].IsVisible = true;
                    }
                    this.Container.Invalidate(this.Items[ItemType.Info].ItemRectangle);
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit display string
        /// </summary>
        public string Unit
        {
            get
            {
                return this.Items[ItemType.Unit].Value;
            }
            set
            {
                if (this.Items[ItemType.Unit].Value != value)
                {
                    this.Items[ItemType.Unit].Value = value;
                    this.Container.Invalidate(this.Items[ItemType.Unit].ItemRectangle);
                }
            }
        }

        /// <summary>
        /// Plain flag with no repaint; Reset sets it back to false.
        /// </summary>
        public bool IsUserUnit { get; set; }

        /// <summary>
        /// Gets or sets error type that prevents raw, net, gross reading from being displayed
        /// </summary>
        public ErrorType Error
        {
            get { return this._error; }
            set
            {
                if (this._error != value)
                {
                    this._error = value;
                    var error = this.Items[ItemType.ErrorMessage];
                    // show error if the error type exists
                    if (this._error != ErrorType.None)
                    {
                        // draw red error message
                        error.ForeColor = _seldavikColorRed;
                        // ForeColor was set to red just above, and only NoTransducer replaces it
                        // with dark blue; a value without a case here keeps whatever text the item
                        // already had.
                        switch (value)
                        {
                            case ErrorType.NoTransducer:
                                error.Value = ERROR_NO_TRANS;

                                // draw darkblue
                                error.ForeColor = _seldavikColorDarkBlue;
                                break;
                            case ErrorType.TransducerError:
                                error.Value = ERROR_TRANS_ERR;
                                break;
                            case ErrorType.Overflow:
                                error.Value = ERROR_OVERFLOW;
                                break;
                            case ErrorType.Init:
                                error.Value = ERROR_INIT;
                                break;
                        }

                        // On entering an error, the message replaces the reading and only the
                        // error rectangle is invalidated.
                        error.IsVisible = true;
                        this.Items[ItemType.MeasurementValue].IsVisible = false;
                        this.Container.Invalidate(error.ItemRectangle);
                    }
                    // hide error otherwise
                    else
                    {
                        // On leaving an error, the message is cleared and hidden and the value
                        // item shown again; the value rectangle is invalidated so a reading stored
                        // during the error is painted now.
                        error.Value = string.Empty;
                        error.IsVisible = false;
                        this.Items[ItemType.MeasurementValue].IsVisible = true;

                        this.Container.Invalidate(this.Items[ItemType.MeasurementValue].ItemRectangle);
                    }
                }
            }
        }

        /// <summary>
        /// While true, both filter items use yellow for the normal and the focus background, so the
        /// highlight stays visible whether or not the tile is marked.
        /// </summary>
        public bool IsFilterSetteling
        {
            get { return this._isFilterSetteling; }
            set
            {
                if (this._isFilterSetteling != value)
                {
                    this._isFilterSetteling = value;

                    var item1 = this.Items[ItemType.FilterType];
                    var item2 = this.Items[ItemType.FilterValue];

                    if (value)
                    {
                        item1.BackColor = item1.BackColorFocus = item2.BackColor = item2.BackColorFocus = this._seldavikColorYellow;
                    }
                    else
                    {
                        // Restores the exact colors CraeteItems gave both filter items.
                        item1.BackColor = item2.BackColor = this._seldavikColorVeryLightBlue;
                        item1.BackColorFocus = item2.BackColorFocus = this._seldavikColorBlue;
                    }

                    // One invalidation covers both items: Rectangle.Union gives the smallest
                    // rectangle containing both, for example (0,40,30,20) and (30,40,50,20) give
                    // (0,40,80,20).
                    Rectangle r = Rectangle.Union(item1.ItemRectangle, item2.ItemRectangle);
                    this.Container.Invalidate(r);
                }
            }
        }

        /// <summary>
        /// Gets or sets which optional field to display
        /// </summary>
        public OptionalField ShowOptionalField
        {
            get { return _showOptional; }
            set
            {
                // Views without an optional fields bar accept no choice: the field is forced to
                // None and nothing is repainted.
                if (this.HasOptionalFieldsBar)
                {
                    if (this._showOptional != value)
                    {
                        this._showOptional = value;

                        // The derived class lays out the bar for the new choice and returns the
                        // area that changed, which is then invalidated.
                        Rectangle r = this.SetupOptionalFieldsBar();
                        this.Container.Invalidate(r);
                    }
                }
                else
                {
                    this._showOptional = OptionalField.None;
                }
            }
        }

        /// <summary>
        /// Gets the measurement display panel single item size
        /// </summary>
        public Size Size { get; protected set; }

        public bool IsSelected
        {
            get { return this._isSelected; }
            set
            {
                if (this._isSelected != value)
                {
                    this._isSelected = value;
                    // Only the indicator area is repainted, since the image is the only thing
                    // IsSelected affects.
                    this.Container.Invalidate(this._selectionIndicatorItemRect);
                }
            }
        }

        public bool IsMarked
        {
            get { return this._isMarked; }
            set
            {
                if (this._isMarked != value)
                {
                    this._isMarked = value;
				    // The whole control is invalidated because marking changes the background and
				    // the fill of every visible item.
				    this.Container.Invalidate();		
                }
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Resets the measurement display panel (all values to default)
        /// </summary>
        public void Reset()
        {
            // The enum setters act only on a change, so on a new view these five lines do nothing;
            // on later calls they return the optional bar, filter, info, signal type and error to
            // None, which hides Info and the error message and shows the value again.
            this.ShowOptionalField = OptionalField.None;
            this.FilterType = FilterNameType.None;
            this.SignalInfo = InfoType.None;
            this.SignalType = MeasSignalType.None;
            this.Error = ErrorType.None;

            // Placeholder texts shown until real readings arrive; Unit becomes an empty string.
            this.ChannelNo = "-";
            this.ChannelName = "----";
            this.Excitation = "-- V";
            this.SensivityRange = "-- mV/V";
            this.MeasurementValue = "------";
            this.FilterValue = "-- Hz";
            this.Unit = "";
            this.IsUserUnit = false;
        }

        /// <summary>
        /// Draws the laid out items into the given drawing surface 
        /// </summary>
        /// <param name="g">The drawing surface to draw to</param>
        internal virtual void Draw(Graphics g)
        {
            // The antialiasing hint applies to every DrawString in this pass, including those in
            // derived overrides of DrawItems.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // draw the background first
            this.DrawBackground(g);

            // draw the items
            this.DrawItems(g);

            // draw the selection indicator as the last thing
            this.DrawSelectionIndicator(g);
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization keeps the finalizer from calling Dispose(false) on an
            // object whose resources are already released.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Creates all display items with their default appearance
        /// </summary>
        private void CraeteItems()
        {
            // One item per ItemType, all using the container font; ChannelNo and MeasurementType
            // are light text on dark blue, Info is on orange, and the rest are dark blue text on
            // very light blue with blue as the focus background.
            this.Items = new Dictionary<ItemType, MeasurementItem>();

            this.Items.Add(ItemType.ChannelNo, new MeasurementItem
            {
                ForeColor = _seldavikColorVeryLightBlue,
                BackColor = _seldavikColorDarkBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Center
            });

            // EllipsisPath trims a long channel name in the middle, so its start and end stay
            // visible.
            this.Items.Add(ItemType.ChannelName, new MeasurementItem
            {
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextTrimming = StringTrimming.EllipsisPath
            });

            this.Items.Add(ItemType.Excitation, new MeasurementItem
            {
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font
            });

            this.Items.Add(ItemType.SensivityRange, new MeasurementItem
            {
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Far
            });

            // Character trimming cuts an overlong reading at a character boundary without adding
            // an ellipsis.
            this.Items.Add(ItemType.MeasurementValue, new MeasurementItem
            {
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Far,
                TextTrimming = StringTrimming.Character
            });

            this.Items.Add(ItemType.MeasurementType, new MeasurementItem
            {
                ForeColor = _seldavikColorVeryLightBlue,
                BackColor = _seldavikColorDarkBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Center
            });

            this.Items.Add(ItemType.Info, new MeasurementItem
            {
                ForeColor = _seldavikColorVeryLightBlue,
                BackColor = _seldavikColorOrange,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Center
            });

            this.Items.Add(ItemType.Unit, new MeasurementItem
            {
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Center
            });

            // Optional-field items carry their label in Prefix; their placement comes from
            // InitItems and which ones are shown from ShowOptionalField and the derived bar
            // layout.
            this.Items.Add(ItemType.Min, new MeasurementItem
            {
                Prefix = PREFIX_MIN,
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Center
            });

            this.Items.Add(ItemType.Max, new MeasurementItem
            {
                Prefix = PREFIX_MAX,
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Center
            });

            this.Items.Add(ItemType.T1, new MeasurementItem
            {
                Prefix = PREFIX_T1,
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Center
            });

            this.Items.Add(ItemType.T2, new MeasurementItem
            {
                Prefix = PREFIX_T2,
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Center
            });

            this.Items.Add(ItemType.T3, new MeasurementItem
            {
                Prefix = PREFIX_T3,
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Center
            });

            this.Items.Add(ItemType.T4, new MeasurementItem
            {
                Prefix = PREFIX_T4,
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Center
            });

            this.Items.Add(ItemType.PeakToPeak, new MeasurementItem
            {
                Prefix = PREFIX_PEAK_TO_PEAK,
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Center
            });

            this.Items.Add(ItemType.FilterType, new MeasurementItem
            {
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextTrimming = StringTrimming.Character
            });

            this.Items.Add(ItemType.FilterValue, new MeasurementItem
            {
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Far
            });

            // Starts with dark blue text; the Error setter recolors it for each error type.
            this.Items.Add(ItemType.ErrorMessage, new MeasurementItem
            {
                ForeColor = _seldavikColorDarkBlue,
                BackColor = _seldavikColorVeryLightBlue,
                BackColorFocus = _seldavikColorBlue,
                Font = this.Container.Font,
                TextAlignmentHorz = StringAlignment.Center
            });

            // At this point the items have colors and fonts but no layout, which the derived class
            // supplies.
            this.InitItems();
        }

        #endregion Methods

        #region Virtual methods
        /// <summary>
        /// Draws the item's background on the supplied drawing surface
        /// </summary>
        /// <param name="g">Surface to draw on</param>
        protected virtual void DrawBackground(System.Drawing.Graphics g)
        {
            // A marked tile is filled with the focus brush; in either case the fill covers the
            // whole Size from the origin.
            if (this.IsMarked)
            {
                g.FillRectangle(_brushBackgroundFocus, new Rectangle(0, 0, this.Size.Width, this.Size.Height));
            }
            else
            {
                g.FillRectangle(_brushBackgroundNormal, new Rectangle(0, 0, this.Size.Width, this.Size.Height));
            }

            // Two-pixel blue then white strips run along the top and are mirrored at the bottom;
            // for example, Height 60 puts blue on rows 56 to 57 and white on 58 to 59.
            g.FillRectangle(_brushBlue, new Rectangle(0, 0, this.Size.Width, 2));
            g.FillRectangle(_brushWhite, new Rectangle(0, 2, this.Size.Width, 2));

            g.FillRectangle(_brushBlue, new Rectangle(0, this.Size.Height - 4, this.Size.Width, 2));
            g.FillRectangle(_brushWhite, new Rectangle(0, this.Size.Height - 2, this.Size.Width, 2));
        }

        /// <summary>
        /// Draws all items belonging to this template
        /// </summary>
        /// <param name="g">Surface to draw on</param>
        protected virtual void DrawItems(System.Drawing.Graphics g)
        {
            // iterate on all items, and draw them
            Rectangle rect;
            // Hidden items are skipped entirely; each visible item's fill makes the same marked or
            // unmarked choice as the background.
            foreach (var item in this.Items.Values)
            {
                if (item.IsVisible)
                {
                    rect = item.ItemRectangle;
                    if (this.IsMarked)
                    {
                        g.FillRectangle(item.BackColorFocusBrush, rect);
                    }
                    else
                    {
                        g.FillRectangle(item.BackColorBrush, rect);
                    }

                    // Because the format is shared, all three settings are reassigned for every
                    // item; leaving one out would carry the previous item's setting into this one.
                    this._stringFormat.Alignment = item.TextAlignmentHorz;
                    this._stringFormat.LineAlignment = item.TextAlignmentVert;
                    this._stringFormat.Trimming = item.TextTrimming;

                    // The text is laid out inside the item rectangle and clipped to it, because
                    // FormatFlags was cleared in the constructor.
                    g.DrawString(item.DisplayText, item.Font, item.ForeColorBrush, rect, this._stringFormat);

                }
            }
        }

        /// <summary>
        /// Draws the selection indicator on the supplied drawing surface
        /// </summary>
        /// <param name="g">Surface to draw on</param>
        protected virtual void DrawSelectionIndicator(System.Drawing.Graphics g)
        {
            // the selection is only drawn if the item is to be selected
            if (this.IsSelected)
            {
                // Drawn after the items, so the image sits on top of any item it overlaps.
                g.DrawImage(this._selectionIndicatorImage, this._selectionIndicatorImageRect);
            }
        }

        /// <summary>
        /// Return Rectangle where the image have to be drawed to be centered in the measurement panel item rectangle.
        /// </summary>
        /// <param name="itemRect">Measurement item rectangle.</param>
        /// <param name="img">Image that have to be centered.</param>
        /// <returns></returns>
        protected virtual Rectangle CalcSelectionIndicatorImageRectangle(Rectangle itemRect, Image img)
        {
            // Centers with integer division: item (10,20,40,30) and a 16x16 image give
            // (22,27,16,16); an odd difference rounds toward zero, and an image larger than the
            // item gets a negative offset. A null image yields an empty rectangle at the origin.
            if (img != null)
                return new Rectangle(itemRect.X + ((itemRect.Width - img.Width) / 2), itemRect.Y + ((itemRect.Height - img.Height) / 2), img.Width, img.Height);
            else
                return new Rectangle();
        }

        /// <summary>
        /// Releases the same resources on both the Dispose() and finalizer paths, and _isDisposed
        /// turns later calls into no-ops; Items is disposed, cleared and nulled, so no property
        /// that reads Items may be used afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this._isDisposed)
            {
                this._brushBackgroundNormal.Dispose();
                this._brushBlue.Dispose();
                this._brushWhite.Dispose();
                this._brushBackgroundFocus.Dispose();
                this._stringFormat.Dispose();

                foreach (var item in this.Items.Values)
                {
                    item.Dispose();
                }
                this.Items.Clear();
                this.Items = null;

                this._isDisposed = true;
            }
        }

        /// <summary>
        /// Hide all optional fields
        /// </summary>
        protected virtual void HideAllOptionalFields()
        {
            // Hides the seven optional-field items (Min, Max, PeakToPeak and T1 to T4) and leaves
            // every other item and _showOptional unchanged, so a caller can then show only the
            // chosen ones.
            foreach (var item in this.Items)
            {
                if (item.Key == ItemType.Max ||
                    item.Key == ItemType.Min ||
                    item.Key == ItemType.PeakToPeak ||
                    item.Key == ItemType.T1 ||
                    item.Key == ItemType.T2 ||
                    item.Key == ItemType.T3 ||
                    item.Key == ItemType.T4
                    )
                {
                    item.Value.IsVisible = false;
                }
            }
        }

        #endregion Virtual methods

        #region Abstract methods
        /// <summary>
        /// When this is false, ShowOptionalField always stays None and SetupOptionalFieldsBar is
        /// never called from it.
        /// </summary>
        public abstract bool HasOptionalFieldsBar { get; }
        /// <summary>
        /// Called from the base constructor after all eighteen items exist and before Reset; it
        /// must set every item rectangle, and derived state it reads must already be set by field
        /// initializers.
        /// </summary>
        internal abstract void InitItems();
        /// <summary>
        /// Called only when the chosen optional field changes on a view that has a bar; it returns
        /// the rectangle the container must repaint.
        /// </summary>
        internal abstract Rectangle SetupOptionalFieldsBar();
        #endregion Abstract methods
    }
}
