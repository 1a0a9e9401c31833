using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QUADELIA;
using QUADELIA.Controls.MeasurementDisplayPanel;
using QUADELIA.Controls.MeasurementDisplayPanel.Views;
using QUADELIA.Enums;
using Xunit;

namespace QUADELIA.Tests
{
    public class DisplayTests
    {
        private class ClickablePanel : MeasurementPanel
        {
            public void ClickPanel()
            {
                OnClick(EventArgs.Empty);
            }
        }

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

        [Fact]
        public void PanelShowsViewOfItsTypeAndClickTogglesSelection()
        {
            using (Form form = new Form())
            {
                ClickablePanel first = new ClickablePanel { AutoHideFocusMark = true, MeasurementViewType = MeasurementPanel.ViewType.Medium };
                ClickablePanel second = new ClickablePanel { MeasurementViewType = MeasurementPanel.ViewType.Large };
                second.Top = 120;
                form.Controls.Add(first);
                form.Controls.Add(second);
                form.Show();

                Assert.IsType<MediumMeasurementView>(first.View);
                Assert.Equal(first.View.Size, first.Size);
                first.ClickPanel();
                Application.DoEvents();
                Assert.True(first.View.IsSelected);
                Assert.True(first.View.IsMarked);

                second.ClickPanel();
                Application.DoEvents();
                Assert.True(first.View.IsSelected);
                Assert.False(first.View.IsMarked);
                first.ClickPanel();
                Application.DoEvents();
                Assert.False(first.View.IsSelected);
                Assert.True(second.View.IsSelected);
                Assert.True(second.View.IsMarked);
            }
        }

        [Fact]
        public void MarkerFramesTheMarkedControlAndHidesOnNull()
        {
            using (Form form = new Form())
            {
                Button a = new Button { Bounds = new Rectangle(10, 10, 50, 20) };
                Button b = new Button { Bounds = new Rectangle(100, 60, 80, 30) };
                Marker marker = new Marker { FocusColor = Color.Red, MarkerSize = 2, Steps = 4 };
                form.Controls.Add(a);
                form.Controls.Add(b);
                form.Controls.Add(marker);
                form.Show();

                marker.MarkControl(a);
                Assert.Equal(new Rectangle(8, 8, 54, 24), Frame(form, a));
                marker.MarkControl(b);
                for (int i = 0; i < 100 && marker.Top != 58; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                Assert.Equal(new Rectangle(98, 58, 84, 34), Frame(form, b));
                Assert.Same(b, marker.LastSelectedControl);

                marker.MarkControl(null);
                Assert.Equal(Rectangle.Empty, Frame(form, b));
            }
        }

        // The union of the visible marker edges; none may cover the marked control.
        private static Rectangle Frame(Form form, Control marked)
        {
            Rectangle frame = Rectangle.Empty;
            foreach (Control c in form.Controls)
            {
                if (c.Visible && c.BackColor == Color.Red)
                {
                    Assert.False(c.Bounds.IntersectsWith(marked.Bounds));
                    frame = frame.IsEmpty ? c.Bounds : Rectangle.Union(frame, c.Bounds);
                }
            }
            return frame;
        }
    }
}
