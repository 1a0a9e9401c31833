using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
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
                    // The device refuses an offset beyond the range as well
                    main.GetTCPClient().WriteLine("CHS2");
                    Assert.Equal("?", main.GetTCPClient().WriteLine("ZIN10.2,0"));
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
                Find<SwitchButton>(page, "CopyChannelSettingsOverwriteNamesSwitchButton").Value = true;
                // Back, and No to discarding the marks: the page returns with Copy still enabled
                using (System.Windows.Forms.Timer no = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    no.Tick += (s, e) => { if (main.GetEmbeddedFormsStack().Peek() is ErrorMessageForm) main.GetButtonF3().PerformClick(); };
                    no.Start();
                    main.GetButtonF4().PerformClick();
                }
                Assert.Same(page, main.GetEmbeddedFormsStack().Peek());
                main.GetButtonF3().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());

                Assert.Equal(filters[0].ToString(), CommunicationManager.GetSelectedFilter(16).ToString());
                Assert.Equal("Source", CommunicationManager.GetAllChannelNames()[4]);
                Assert.Equal("Channel4", CommunicationManager.GetAllChannelNames()[3]);
            });
        }

        /// <summary>
        /// The channel's value in mV/V, once MSV? gives a valid one.
        /// </summary>
        private static double Value(int channel, int msvCode)
        {
            string value = null;
            Assert.True(WaitFor(() => CommunicationManager.GetMeasurementValue(channel, msvCode, out value)));
            return double.Parse(value, IFP.Point);
        }

        [Fact]
        public void RangeAndExcitationReachTheAmplifierAndTheIniFileAndTheValueStaysInMVPerV()
        {
            WithChannelMenu((main, menu) =>
            {
                Form page = Open(main, menu, "SettingsChannelOnlyBtnExcitation");
                Assert.IsType<ExcitationSettings>(page);
                // 10.0 V excitation, 5.0 mV/V range
                Find<ComboBox>(page, "ExcitationSettingsChannel2ComboBox").SelectedIndex = 7;
                main.GetButtonF3().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());

                Assert.Equal("32", CommunicationManager.GetSelectedExcitationVoltage(2).ToString());
                Assert.Equal(1.25, Value(2, DMPConstants.MSV_ABSmVV), 4);
                Assert.True(WaitFor(() => IniFile.ReadIniFileValue("SensorAdaptation", "InputSensitivity[2]", "", main.GetInifile()) == "2"));
                Assert.Equal("3", IniFile.ReadIniFileValue("SensorAdaptation", "ExcitationVoltage[2]", "", main.GetInifile()));
            });
        }

        [Fact]
        public void LinearisationTableAndUserUnitGiveTheScaledValue()
        {
            WithChannelMenu((main, menu) =>
            {
                Form page = Open(main, menu, "SettingsChannelOnlyBtnScaling");
                Assert.IsType<ScalingLinearSettings>(page);
                // Channel 1 (0.5 mV/V): the second point 2.5 mV/V becomes 250
                Find<MaskedTextBox>(page, "ScalingLinearSettingsY2NUM_ONLYTextBox").Text = "250";
                ComboBox unit = Find<ComboBox>(page, "ScalingLinearSettingsUnitComboBox");
                unit.SelectedIndex = unit.FindStringExact("-User defined:-");
                Raise(unit, "OnSelectionChangeCommitted", EventArgs.Empty);
                Click(main, "TextInputFormBK");
                Click(main, "TextInputFormBP");
                main.GetButtonF3().PerformClick();
                Assert.Same(page, main.GetEmbeddedFormsStack().Peek());
                main.GetButtonF3().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());

                Assert.Equal(50, Value(1, DMPConstants.MSV_BruttoUnit2), 3);
                main.GetTCPClient().WriteLine("CHS1");
                Assert.Equal("2,\"kp\"", main.GetTCPClient().WriteLine("ENU?2"));
            });
        }

        [Fact]
        public void ChannelNameSavedOnItsPageIsListedAndReachesTheIniFile()
        {
            WithChannelMenu((main, menu) =>
            {
                Form page = Open(main, menu, "SettingsChannelOnlyBtnName");
                Assert.IsType<ChannelNameSettings>(page);
                Find<MaskedTextBox>(page, "ChannelNameSettingsTextBox3").Text = "Left arm";
                main.GetButtonF3().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());

                Assert.Equal(new[] { "Channel1", "Channel2", "Left arm", "Channel4", "Channel5", "Channel6" }, CommunicationManager.GetAllChannelNames());
                Assert.True(WaitFor(() => IniFile.ReadIniFileValue("Channelnames", "Channel[3]", "", main.GetInifile()) == "Left arm"));
            });
        }

        [Fact]
        public void PeakValuesFollowTheInputsAndAreClearedForOneChannelOrAll()
        {
            WithChannelMenu((main, menu) =>
            {
                Form page = Open(main, menu, "SettingsChannelOnlyBtnMinMax");
                Assert.IsType<MinMax>(page);
                Label minimum = Find<Label>(page, "MinMaxMinimumValueLabel");
                Label maximum = Find<Label>(page, "MinMaxMaximumValueLabel");
                File.WriteAllText("intfac32-inputs.txt", "1 1.0\n2 2.0\n");
                Assert.True(WaitFor(() => maximum.Text == "1.000000"));
                File.WriteAllText("intfac32-inputs.txt", "1 0.5\n2 1.25\n");
                Assert.True(WaitFor(() => Math.Abs(Value(2, DMPConstants.MSV_ABSmVV) - 1.25) < 1e-4));
                Assert.Equal("0.500000", minimum.Text);

                Click(page, "MinMaxDeletePeakValuesOfSelectedChannelButton");
                Assert.True(WaitFor(() => maximum.Text == "0.500000"));
                Find<ComboBox>(page, "MinMaxChannelComboBox").SelectedIndex = 1;
                Assert.Equal("2.000000", maximum.Text);
                Click(page, "MinMaxDeletePeakValuesOfAllChannelsButton");
                Assert.True(WaitFor(() => maximum.Text == "1.250000"));
            });
        }

        [Fact]
        public void ChannelSettingsSavedInASlotAreLoadedBackWithTheirName()
        {
            WithChannelMenu((main, menu) =>
            {
                List<Filter> filters = CommunicationManager.GetButterworthFilters();
                CommunicationManager.SetFilter(16, filters[0]);
                CommunicationManager.SetChannelName(16, "Bridge");
                Form page = Open(main, menu, "SettingsChannelOnlyBtnSaveSettings");
                Assert.IsType<SaveChannelSettings>(page);
                Find<ComboBox>(page, "SaveChannelSettingsSlotComboBox").SelectedIndex = 2;
                Find<MaskedTextBox>(page, "SaveChannelSettingsTextBox").Text = "Bridge A";
                main.GetButtonF3().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());

                CommunicationManager.SetFilter(16, filters[1]);
                CommunicationManager.SetChannelName(16, "Changed");
                page = Open(main, menu, "SettingsChannelOnlyBtnLoadSettings");
                ComboBox slots = Find<ComboBox>(page, "LoadChannelSettingsSlotComboBox");
                slots.SelectedIndex = 2;
                Assert.Equal("3: Bridge A", slots.Text);
                Find<Button>(page, "LoadChannelSettingChannelButton5").PerformClick();
                Find<SwitchButton>(page, "LoadChannelSettingsOverwriteNamesSwitchButton").Value = true;
                main.GetButtonF3().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());

                Assert.Equal(filters[0].ToString(), CommunicationManager.GetSelectedFilter(16).ToString());
                Assert.Equal("Bridge", CommunicationManager.GetAllChannelNames()[4]);
                // A slot never saved is refused
                Assert.Equal("?", main.GetTCPClient().WriteLine("SLL42,0"));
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
