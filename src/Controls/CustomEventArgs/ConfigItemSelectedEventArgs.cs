using System;

namespace QUADELIA.Controls.CustomEventArgs
{
    /// <summary>
    /// Raised by the config bar when an item of one of its categories was chosen.
    /// </summary>
    public class ConfigItemSelectedEventArgs : EventArgs
    {
        public enum ConfigCategory
        {
            Channel, Unit, Signal, OptionalFields
        }

        public ConfigItemSelectedEventArgs(ConfigCategory category, string itemName, int selectedItemId)
        {
            this.Category = category;
            this.ItemName = itemName;
            this.SelectedItemId = selectedItemId;
        }

        public ConfigCategory Category { get; private set; }

        public string ItemName { get; private set; }

        public int SelectedItemId { get; private set; }
    }
}
