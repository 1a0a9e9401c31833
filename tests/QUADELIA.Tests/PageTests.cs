using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QUADELIA;
using Xunit;
using static QUADELIA.Tests.Instrument;

namespace QUADELIA.Tests
{
    /// <summary>
    /// The pages Precision, TID and DateTimeSettings, each opened from its menu button of the main
    /// window in instrument mode (device side in this process), in a fresh working folder.
    /// </summary>
    [Collection("Device")]
    public class PageTests
    {
        [Fact]
        public void PrecisionWritesTheIndicationAdaptationOfTheChosenChannel()
        {
            Instrument.Run(main =>
            {
                var menu = new SettingsChannelOnly(main);
                main.ShowEmbeddedForm(menu);
                Form page = Open(main, menu, "SettingsChannelOnlyBtnPrecision");
                Assert.IsType<Precision>(page);

                Find<ComboBox>(page, "PrecisionChannelComboBox").SelectedIndex = 1;
                Find<MaskedTextBox>(page, "PrecisionEndValue2NUM_ONLYTextBox").Text = "500.0";
                Find<ComboBox>(page, "PrecisionDecimalPlaces2ComboBox").SelectedIndex = 1;
                Find<ComboBox>(page, "PrecisionStep2ComboBox").SelectedIndex = 2;
                main.GetButtonF3().PerformClick();

                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());
                IndicationAdaptation adaptation = CommunicationManager.GetAllIndicationAdaptations(2)[1];
                Assert.Equal(new[] { 5000, 1, 3 }, new[] { adaptation.DisplayEndValue, adaptation.PostDecimalPlaces, adaptation.Step });
                // The device refuses a step beyond its table
                Assert.Equal("?", main.GetTCPClient().WriteLine("IAD2,50000,2,11"));

                page = Open(main, menu, "SettingsChannelOnlyBtnPrecision");
                Assert.Equal("500.0", Find<MaskedTextBox>(page, "PrecisionEndValue2NUM_ONLYTextBox").Text);
                main.GetButtonF4().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());
            });
        }

        [Fact]
        public void TIDShowsPerChannelTheTransducerIdentificationTheDeviceReports()
        {
            Instrument.Run(main =>
            {
                var menu = new SettingsChannelOnly(main);
                main.ShowEmbeddedForm(menu);
                Form page = Open(main, menu, "SettingsChannelOnlyBtnTID");
                Assert.IsType<TID>(page);

                // The amplifier's transducer on channel 2 has an identification, the one on 3 a faulty one.
                List<string> names = CommunicationManager.GetAllChannelNames();
                for (int c = 1; c <= CommunicationManager.GetChannelCount(); c++)
                {
                    Assert.Equal(c.ToString() + ": " + names[c - 1], Find<Label>(page, "TIDChannel" + c + "Label").Text);
                    Assert.Equal(c == 2 ? "TID detected" : c == 3 ? "TID error" : "No TID", Find<Label>(page, "TIDState" + c + "Label").Text);
                }
                main.GetButtonF4().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());
            }, "tid 2 detected\ntid 3 error\n");
        }

        [Fact]
        public void DateTimeSettingsSetsTheLocalTimeOfTheInstrument()
        {
            Instrument.Run(main =>
            {
                var menu = new SettingsSystemOnly(main);
                main.ShowEmbeddedForm(menu);
                Form page = Open(main, menu, "SettingsSystemOnlyBtnDateTime");
                Assert.IsType<DateTimeSettings>(page);

                Find<MaskedTextBox>(page, "DateTimeSettingsDateNUM_ONLYTextBox").Text = "2031-02-03";
                Find<MaskedTextBox>(page, "DateTimeSettingsTimeTextBox").Text = "04:05:06";
                main.GetButtonF3().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());

                page = Open(main, menu, "SettingsSystemOnlyBtnDateTime");
                Assert.Equal("2031-02-03", Find<MaskedTextBox>(page, "DateTimeSettingsDateNUM_ONLYTextBox").Text);
                Assert.StartsWith("04:05:0", Find<MaskedTextBox>(page, "DateTimeSettingsTimeTextBox").Text);
                main.GetButtonF4().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());
            });
        }
    }
}
