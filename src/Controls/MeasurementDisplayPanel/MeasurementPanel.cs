using System.Windows.Forms;
using QUADELIA.Controls.MeasurementDisplayPanel.Views;

namespace QUADELIA.Controls.MeasurementDisplayPanel
{
    public class MeasurementPanel : Control
    {
        public enum ViewType
        {
            Small, Medium, Large
        }

        public ViewType MeasurementViewType { get; set; }
        public bool AutoHideFocusMark { get; set; }
        public BaseMeasurementView View { get; private set; }
    }
}
