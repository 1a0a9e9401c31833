/*
 * Event data carrying the MeasurementViewConfig that changed; the parameterless constructor leaves
 * Config null until it is set.
 */
using System;
using QUADELIA.Controls.MeasurementDisplayPanel;

namespace QUADELIA
{
    public class ViewConfigChangedEventArgs : EventArgs 
    {
        public ViewConfigChangedEventArgs() { }
 
        public ViewConfigChangedEventArgs(MeasurementViewConfig config)
        {
            this.Config = config;
        }

        public MeasurementViewConfig Config {get; set;}

    }
}
