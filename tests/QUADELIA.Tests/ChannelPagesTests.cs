using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using QUADELIA;
using Xunit;
using static QUADELIA.Tests.Instrument;

namespace QUADELIA.Tests
{
    /// <summary>
    /// Pages of the Channels menu, each opened from its button of SettingsChannelOnly in the main
    /// window in instrument mode (device side in this process), in a fresh working folder.
    /// </summary>
    [Collection("Device")]
    public class ChannelPagesTests
    {
        private static void WithChannelMenu(Action<MainNavigationForm, SettingsChannelOnly> test)
        {
            Instrument.Run(main =>
            {
                var menu = new SettingsChannelOnly(main);
                main.ShowEmbeddedForm(menu);
                test(main, menu);
            }, "1 0.5\n2 1.25\n3 0\n4 0\n5 0\n6 0\n");
        }

        [Fact]
        public void FilterSaveReachesTheDeviceAndShowsAgain()
        {
            WithChannelMenu((main, menu) =>
            {
                Form page = Open(main, menu, "SettingsChannelOnlyBtnFilter");
                Assert.IsType<FilterSettings>(page);
                ComboBox combo = Find<ComboBox>(page, "FilterSettingsChannel3ComboBox");
                combo.SelectedIndex = combo.Items.Count - 1;
                string chosen = combo.Text;
                Assert.True(main.GetButtonF3().Enabled);
                main.GetButtonF3().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());

                Filter f = CommunicationManager.GetSelectedFilter(4);
                Assert.Equal(((ListItem)combo.SelectedItem).Value, f.ToString());
                page = Open(main, menu, "SettingsChannelOnlyBtnFilter");
                Assert.Equal(chosen, Find<ComboBox>(page, "FilterSettingsChannel3ComboBox").Text);
                main.GetButtonF4().PerformClick();
            });
        }

        [Fact]
        public void ZeroTakesTheMeasuredZeroAndRefusesOffsetsBeyondTheRange()
        {
            WithChannelMenu((main, menu) =>
            {
                // Confirms the warning on the too large tare; answers Yes to leaving with a change
                using (AnswerMessages(() => main, true))
                {
                    Form page = Open(main, menu, "SettingsChannelOnlyBtnZero");
                    Assert.IsType<Zero2>(page);
                    Find<ComboBox>(page, "Zero2ChannelComboBox").SelectedIndex = 1;
                    MaskedTextBox tare = Find<MaskedTextBox>(page, "Zero2TaravalueNUM_ONLYTextBox");
                    tare.Text = "11";
                    main.GetButtonF3().PerformClick();
                    Assert.Same(page, main.GetEmbeddedFormsStack().Peek());

                    tare.Text = "0.25";
                    Thread.Sleep(300);
                    Find<Button>(page, "Zero2MeasureZeroValueButton").PerformClick();
                    double zero = double.Parse(Find<MaskedTextBox>(page, "Zero2ZeroValueNUM_ONLYTextBox").Text, CultureInfo.InvariantCulture);
                    Assert.InRange(zero, 1.2, 1.3);
                    main.GetButtonF3().PerformClick();
                    Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());

                    ZeroInfo info = CommunicationManager.GetAllZeroInfo2()[1];
                    Assert.Equal(zero, info.NullValueInMVPerV, 6);
                    Assert.Equal(0.25, info.TaraValueInMVPerV, 6);
                    page = Open(main, menu, "SettingsChannelOnlyBtnZero");
                    Assert.Equal("0.2500000", Find<MaskedTextBox>(page, "Zero2TaravalueNUM_ONLYTextBox").Text);
                    Find<Button>(page, "Zero2DeleteTaraValueButton").PerformClick();
                    Assert.True(main.GetButtonF3().Enabled);
                    main.GetButtonF4().PerformClick();
                    Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());
                }
            });
        }

        [Fact]
        public void CopyChannelSettingsCopiesTheSourceChannelWithItsName()
        {
            WithChannelMenu((main, menu) =>
            {
                CommunicationManager.SetChannelName(1, "Source");
                List<Filter> filters = CommunicationManager.GetButterworthFilters();
                CommunicationManager.SetFilter(1, filters[0]);

                Form page = Open(main, menu, "SettingsChannelOnlyBtnCopy");
                Assert.IsType<CopyChannelSettings>(page);
                Find<ComboBox>(page, "CopyChannelSettingsChannelComboBox").SelectedIndex = 0;
                Find<Button>(page, "CopyChannelSettingChannelButton5").PerformClick();
                Find<DevComponents.DotNetBar.Controls.SwitchButton>(page, "CopyChannelSettingsOverwriteNamesSwitchButton").Value = true;
                main.GetButtonF3().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());

                Assert.Equal(filters[0].ToString(), CommunicationManager.GetSelectedFilter(16).ToString());
                Assert.Equal("Source", CommunicationManager.GetAllChannelNames()[4]);
                Assert.Equal("Channel4", CommunicationManager.GetAllChannelNames()[3]);
            });
        }

        [Fact]
        public void InformationShowsTheStatusOfEveryChannelOnTheScreen()
        {
            WithChannelMenu((main, menu) =>
            {
                Form page = Open(main, menu, "SettingsChannelOnlyBtnInfo");
                Assert.True(Find<Control>(page, "ChannelInformationPanel").Left >= Find<Label>(page, "ChannelInformationChannelNumber6Label").Right);
                var watch = System.Diagnostics.Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < 1000)
                    Application.DoEvents();
                // The polled cell of channel 1 reaches the screen in the colour of the header label.
                using (var shot = new System.Drawing.Bitmap(2, 1))
                using (var g = System.Drawing.Graphics.FromImage(shot))
                {
                    g.CopyFromScreen(page.PointToScreen(new System.Drawing.Point(451, 183)), System.Drawing.Point.Empty, new System.Drawing.Size(1, 1));
                    g.CopyFromScreen(page.PointToScreen(new System.Drawing.Point(300, 100)), new System.Drawing.Point(1, 0), new System.Drawing.Size(1, 1));
                    Assert.Equal(shot.GetPixel(1, 0), shot.GetPixel(0, 0));
                }
            });
        }
    }
}
