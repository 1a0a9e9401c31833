using System.IO;
using QUADELIA;
using QUADELIA.Controls.MeasurementDisplayPanel.Views;
using QUADELIA.Enums;
using Xunit;

namespace QUADELIA.Tests
{
    public class DisplayTests
    {
        [Fact]
        public void DisplayLayoutSavedIsReadBack()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            DisplayConfig config = DisplayConfigManager.GetDisplayConfig(dir);
            config.LastShownView = ViewType.Slots4;
            SlotConfig slot = config.Views[ViewType.Slots4].Slots[2];
            slot.ChannelNo = "6";
            slot.IsUserUnit = true;
            slot.OptionalField = BaseMeasurementView.OptionalField.T3;
            slot.SignalType = BaseMeasurementView.MeasSignalType.Net;

            DisplayConfigManager.SaveDisplayConfig(config, dir);
            DisplayConfig read = DisplayConfigManager.GetDisplayConfig(dir);

            Assert.Equal(ViewType.Slots4, read.LastShownView);
            Assert.Equal(config.Views.Count, read.Views.Count);
            foreach (MeasurementViewConfig view in config.Views.Values)
            {
                MeasurementViewConfig back = read.Views[view.Type];
                Assert.Equal(view.Slots.Count, back.Slots.Count);
                for (int i = 0; i < view.Slots.Count; i++)
                {
                    Assert.Equal(view.Slots[i].ChannelNo, back.Slots[i].ChannelNo);
                    Assert.Equal(view.Slots[i].IsUserUnit, back.Slots[i].IsUserUnit);
                    Assert.Equal(view.Slots[i].OptionalField, back.Slots[i].OptionalField);
                    Assert.Equal(view.Slots[i].SignalType, back.Slots[i].SignalType);
                }
            }
            Assert.Equal("6", read.Views[ViewType.Slots4].Slots[2].ChannelNo);
            Directory.Delete(dir, true);
        }
    }
}
