/*
 * Contract for a view exposing its layout, config, and config-bar toggle.
 */
using System;

namespace QUADELIA
{
    public interface IConfigurable
    {
       void ToggleConfigBar();
       QUADELIA.Enums.ViewType Type { get; }
       MeasurementViewConfig Config { get; }
    }
}
