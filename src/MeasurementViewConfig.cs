using System.Collections.Generic;
using QUADELIA.Enums;

namespace QUADELIA
{
    /// <summary>
    /// The slots of one view type, in the order they are shown.
    /// </summary>
    public class MeasurementViewConfig
    {
        public MeasurementViewConfig()
        {
            this.Slots = new List<SlotConfig>();
        }

        public ViewType Type { get; set; }

        public List<SlotConfig> Slots { get; set; }
    }
}
