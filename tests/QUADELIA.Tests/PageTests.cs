using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using QUADELIA;
using Xunit;

namespace QUADELIA.Tests
{
    /// <summary>
    /// The pages Precision, TID and DateTimeSettings, each opened from its menu button of the main
    /// window in instrument mode (device side in this process), in a fresh working folder.
    /// </summary>
    [Collection("Device")]
    public class PageTests
    {
        private static void WithInstrument(Action<MainNavigationForm> test)
        {
            string oldFolder = Directory.GetCurrentDirectory();
            string folder = Path.Combine(Path.GetTempPath(), "PageTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            File.WriteAllText(DMPConstants.OSVersionFile, "Windows Embedded\r\n");
            MainNavigationForm main = null;
            try
            {
                main = new MainNavigationForm();
                main.Show();
                Application.DoEvents();
                CommunicationManager.IsPasswordCorrect(DMPConstants.DefaultPassword);
                test(main);
            }
            finally
            {
                if (main != null) main.Close();
                Directory.SetCurrentDirectory(oldFolder);
                Directory.Delete(folder, true);
            }
        }

        private static Form OpenFromMenu(MainNavigationForm main, Form menu, string buttonName)
        {
            ((Button)menu.Controls.Find(buttonName, true)[0]).PerformClick();
            return (Form)main.GetEmbeddedFormsStack().Peek();
        }

        private static T Find<T>(Form page, string name) where T : Control
        {
            return (T)page.Controls.Find(name, true)[0];
        }

        [Fact]
        public void PrecisionWritesTheIndicationAdaptationOfTheChosenChannel()
        {
            WithInstrument(main =>
            {
                var menu = new SettingsChannelOnly(main);
                main.ShowEmbeddedForm(menu);
                Form page = OpenFromMenu(main, menu, "SettingsChannelOnlyBtnPrecision");
                Assert.IsType<Precision>(page);

                Find<ComboBox>(page, "PrecisionChannelComboBox").SelectedIndex = 1;
                Find<MaskedTextBox>(page, "PrecisionEndValue2NUM_ONLYTextBox").Text = "500.0";
                Find<ComboBox>(page, "PrecisionDecimalPlaces2ComboBox").SelectedIndex = 1;
                Find<ComboBox>(page, "PrecisionStep2ComboBox").SelectedIndex = 2;
                main.GetButtonF3().PerformClick();

                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());
                IndicationAdaptation adaptation = CommunicationManager.GetAllIndicationAdaptations(2)[1];
                Assert.Equal(new[] { 5000, 1, 3 }, new[] { adaptation.DisplayEndValue, adaptation.PostDecimalPlaces, adaptation.Step });

                page = OpenFromMenu(main, menu, "SettingsChannelOnlyBtnPrecision");
                Assert.Equal("500.0", Find<MaskedTextBox>(page, "PrecisionEndValue2NUM_ONLYTextBox").Text);
                main.GetButtonF4().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());
            });
        }

        [Fact]
        public void TIDShowsPerChannelWhetherTheDeviceReportsATransducerIdentification()
        {
            WithInstrument(main =>
            {
                var menu = new SettingsChannelOnly(main);
                main.ShowEmbeddedForm(menu);
                Form page = OpenFromMenu(main, menu, "SettingsChannelOnlyBtnTID");
                Assert.IsType<TID>(page);

                // The amplifier stand-in has no transducer with identification on any channel.
                List<string> names = CommunicationManager.GetAllChannelNames();
                for (int c = 1; c <= CommunicationManager.GetChannelCount(); c++)
                {
                    Assert.Equal(c.ToString() + ": " + names[c - 1], Find<Label>(page, "TIDChannel" + c + "Label").Text);
                    Assert.Equal("No TID", Find<Label>(page, "TIDState" + c + "Label").Text);
                }
                main.GetButtonF4().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());
            });
        }

        [Fact]
        public void DateTimeSettingsSetsTheLocalTimeOfTheInstrument()
        {
            WithInstrument(main =>
            {
                var menu = new SettingsSystemOnly(main);
                main.ShowEmbeddedForm(menu);
                Form page = OpenFromMenu(main, menu, "SettingsSystemOnlyBtnDateTime");
                Assert.IsType<DateTimeSettings>(page);

                Find<MaskedTextBox>(page, "DateTimeSettingsDateNUM_ONLYTextBox").Text = "2031-02-03";
                Find<MaskedTextBox>(page, "DateTimeSettingsTimeTextBox").Text = "04:05:06";
                main.GetButtonF3().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());

                page = OpenFromMenu(main, menu, "SettingsSystemOnlyBtnDateTime");
                Assert.Equal("2031-02-03", Find<MaskedTextBox>(page, "DateTimeSettingsDateNUM_ONLYTextBox").Text);
                Assert.StartsWith("04:05:0", Find<MaskedTextBox>(page, "DateTimeSettingsTimeTextBox").Text);
                main.GetButtonF4().PerformClick();
                Assert.Same(menu, main.GetEmbeddedFormsStack().Peek());
            });
        }
    }
}
