using QUADELIA.Enums;

namespace QUADELIA
{
    /// <summary>
    /// The measurement display layout that DisplayConfigManager saves to DisplayConfig.xml: the
    /// last shown view and the slot configuration of every view.
    /// </summary>
    public class DisplayConfig
    {
        public DisplayConfig()
        {
            this.Views = new ViewConfigDictionary();
        }

        public ViewType LastShownView { get; set; }

        public ViewConfigDictionary Views { get; set; }
    }
}
