namespace QUADELIA
{
    /// <summary>
    /// The backlight settings of the device: intensities in percent and the idle time until the
    /// display dims.
    /// </summary>
    public class Backlight
    {
        public int NormalIntensity { get; set; }

        public int DimmedIntensity { get; set; }

        public int IdleTimeUntilDimmingInSec { get; set; }
    }
}
