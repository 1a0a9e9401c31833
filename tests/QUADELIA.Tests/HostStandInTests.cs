using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using QUADELIA;
using QUADELIA.Controls.ConfigurationBar;
using Xunit;
using static QUADELIA.Tests.Instrument;

namespace QUADELIA.Tests
{
    /// <summary>
    /// The pages on the host stand-ins (kernel32, user32, Cgos, Wmi), each in an instrument-mode
    /// main window started in a temporary working folder.
    /// </summary>
    [Collection("Device")]
    public class HostStandInTests : IDisposable
    {
        private Instrument.WorkingFolder mFolder = new Instrument.WorkingFolder();
        private MainNavigationForm mWindow;
        private Timer mMessageCloser;

        public HostStandInTests()
        {
            // Confirms every message the pages show, so their blocking calls return.
            mMessageCloser = Instrument.AnswerMessages(() => mWindow, false);
        }

        public void Dispose()
        {
            mMessageCloser.Dispose();
            Stop();
            mFolder.Dispose();
        }

        private MainNavigationForm Start()
        {
            mWindow = Instrument.Start(false);
            return mWindow;
        }

        private void Stop()
        {
            if (mWindow == null)
                return;
            mWindow.Close();
            mWindow.Dispose();
            mWindow = null;
        }

        [Fact]
        public void LanguageSavedOnItsPageIsTakenAtTheNextStart()
        {
            Start();
            LanguageSettings page = new LanguageSettings(mWindow);
            mWindow.ShowEmbeddedForm(page);
            Find<ComboBox>(page, "LanguageSettingscomboBox1").SelectedItem = "FR";
            ((IEmbeddedForm)page).F3();
            Stop();
            Translator.SetLanguage("EN");

            Start();

            Assert.Equal("FR", Translator.CurrentLanguage);
            Translator.SetLanguage("EN");
        }

        [Fact]
        public void MenuKeyOpensAndClosesTheConfigBar()
        {
            Start();
            Measvals page = (Measvals)mWindow.GetEmbeddedFormsStack().Peek();
            Control display = Find<Panel>(page, "panelContent").Controls[0];
            ConfigBar bar = display.Controls.OfType<ConfigBar>().Single();

            ((IEmbeddedForm)page).F4();
            Assert.True(bar.Visible);
            ((IEmbeddedForm)page).F4();
            Assert.False(bar.Visible);
        }

        [Fact]
        public void ChoosingANormalBrightnessSetsTheBoardBacklight()
        {
            Start();
            Brightness page = new Brightness(mWindow);
            mWindow.ShowEmbeddedForm(page);

            Find<ComboBox>(page, "BrightnessNormalBrightnessComboBox").SelectedIndex = 41;

            int backlight;
            Assert.Equal(Cgos.errNoError, Cgos.GetBacklightIntensity(out backlight));
            Assert.Equal(42, backlight);
        }

        [Fact]
        public void StaticAddressSavedOnTheEthernetPageIsShownByTheAdapter()
        {
            // Only inside the test namespace of README.md, whose one interface is loopback
            Assert.True(NetworkInterface.GetAllNetworkInterfaces().All(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback));
            Ip("link add eth0 type veth peer name eth1");
            try
            {
                Ip("link set eth0 alias \"Realtek RTL8168\"");
                Ip("addr add 169.254.10.20/16 dev eth0");
                Ip("link set eth1 up");
                Ip("link set eth0 up");
                Start();
                EthernetSettings page = new EthernetSettings(mWindow);
                mWindow.ShowEmbeddedForm(page);
                Find<SwitchButton>(page, "EthernetSettingsDHCPSwitchButton").Value = false;
                string[] fields = { "IP", "NM", "GW" };
                string[] values = { "169.254.33.44", "255.255.0.0", "169.254.0.1" };
                for (int f = 0; f < 3; f++)
                    for (int part = 0; part < 4; part++)
                        Find<MaskedTextBox>(page, "EthernetSettings" + fields[f] + (part + 1) + "NUM_ONLYMTB").Text = values[f].Split('.')[part];

                ((IEmbeddedForm)page).F3();

                Multicaster multicaster = new Multicaster();
                Multicaster.NetworkProperties[] adapters = multicaster.GetNetworkProperties();
                Multicaster.NetworkProperties lan = adapters[multicaster.GetAdapterIndexOfGivenAdapterDescription(adapters, "Realtek RTL8168")];
                Assert.Equal(values, new[] { lan.IPAddress, lan.NetMask, lan.Gateway });
                Assert.False(lan.DHCPEnabled);
            }
            finally
            {
                Ip("link del eth0");
            }
        }
    }
}
