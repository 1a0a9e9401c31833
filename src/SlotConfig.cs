using QUADELIA.Controls.MeasurementDisplayPanel.Views;

namespace QUADELIA
{
    /// <summary>
    /// What one slot of a view shows: channel, unit, signal and optional field.
    /// </summary>
    public class SlotConfig
    {
        public string ChannelNo { get; set; }

        public bool IsUserUnit { get; set; }

        public BaseMeasurementView.OptionalField OptionalField { get; set; }

        public BaseMeasurementView.MeasSignalType SignalType { get; set; }
    }
}
