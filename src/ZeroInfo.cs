/*
 * Holds one channel's zero and tare values in mV/V and in user units. Each constructor parses its
 * string arguments inside a try block, so a parse failure is swallowed and the remaining
 * properties keep their defaults.
 */
using System;

namespace QUADELIA
{
    /// <summary>
    /// This class provides a model for zeroinformation
    /// isn't used yet !!!
    /// </summary>
    public class ZeroInfo
    {
        public double MeasuringRange { get; set; }
        public string ChannelName { get; set; }
        public string UserUnit { get; set; }
        public int NumberOfPostDecimalPlacesOfUserUnit { get; set; }
        public double NullValueInMVPerV { get; set; }
        public double TaraValueInMVPerV { get; set; }
        public double NullValueInUserUnit { get; set; }
        public double TaraValueInUserUnit { get; set; }

        public ZeroInfo(){}

        public ZeroInfo(string ChannelName,
            string UserUnit,
                string NumberOfPostDecimalPlacesOfUnserUnit,
                string NullinMVPerV,
                string NullInUserUnit,
                string TareInMVPerV,
                string TareInUserUnit)
        {
            try
            {
                this.ChannelName = ChannelName;
                this.UserUnit = UserUnit;
                // Assignments run in order, so a bad decimal-places string keeps both names but
                // leaves the decimal places and all four values at 0.
                NumberOfPostDecimalPlacesOfUserUnit = int.Parse(NumberOfPostDecimalPlacesOfUnserUnit);
                NullValueInMVPerV = double.Parse(NullinMVPerV, IFP.Point);
                NullValueInUserUnit = double.Parse(NullInUserUnit, IFP.Point);
                TaraValueInMVPerV = double.Parse(TareInMVPerV, IFP.Point);
                TaraValueInUserUnit = double.Parse(TareInUserUnit, IFP.Point);
            }
            catch (Exception e){}
        }

        public ZeroInfo(
            string MeasuringRangeIndex,
            string ChannelName,
                string NullInADU,
                string TaraInADU)
        {
            try
            {
                // The index is 1-based: "1" gives 2.5 and "3" gives 10.0, while "0" or "4" throws
                // before ChannelName is set.
                MeasuringRange = DMPConstants.MeasuringRange[int.Parse(MeasuringRangeIndex) - 1];
                this.ChannelName = ChannelName;
                // ADU are scaled to mV/V with double division, since integer division would give
                // 0; for example, range 2.5 and 3840000 ADU give 2.5 * 0.5 = 1.25.
                NullValueInMVPerV = MeasuringRange * ((double)int.Parse(NullInADU) / (double)DMPConstants.ADUMax);
                TaraValueInMVPerV = MeasuringRange * ((double)int.Parse(TaraInADU) / (double)DMPConstants.ADUMax);

                // UserUnits not available!!!!!!
            }
            catch (Exception e) { }
        }

    }
}
