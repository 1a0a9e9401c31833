using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using QUADELIA;
using QUADELIA.Controls.ConfigurationBar;
using Xunit;

namespace QUADELIA.Tests
{
    /// <summary>
    /// The pages on the host stand-ins (kernel32, user32, Cgos, Wmi), each in an instrument-mode
    /// main window started in a temporary working folder.
    /// </summary>
    [Collection("Device")]
    public class HostStandInTests : IDisposable
    {
        private string mPreviousFolder = Directory.GetCurrentDirectory();
        private string mFolder = Path.Combine(Path.GetTempPath(), "quadelia-host-" + Guid.NewGuid().ToString("N"));
        private MainNavigationForm mWindow;
        private Timer mMessageCloser = new Timer { Interval = 100 };

        public HostStandInTests()
        {
            Directory.CreateDirectory(mFolder);
            Directory.SetCurrentDirectory(mFolder);
            File.WriteAllText(DMPConstants.OSVersionFile, "Windows Embedded\r\n");
            // Confirms every message the pages show, so their blocking calls return.
            mMessageCloser.Tick += (s, e) =>
            {
                if (mWindow != null && mWindow.GetEmbeddedFormsStack().Peek() is ErrorMessageForm)
                    ((IEmbeddedForm)mWindow.GetEmbeddedFormsStack().Peek()).F4();
            };
            mMessageCloser.Start();
        }

        public void Dispose()
        {
            mMessageCloser.Dispose();
            Stop();
            Directory.SetCurrentDirectory(mPreviousFolder);
            Directory.Delete(mFolder, true);
        }

        private MainNavigationForm Start()
        {
            mWindow = new MainNavigationForm();
            mWindow.Show();
            Application.DoEvents();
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

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static void Ip(string arguments)
        {
            Process ip = Process.Start(new ProcessStartInfo("ip", arguments) { UseShellExecute = false });
            ip.WaitForExit();
            Assert.Equal(0, ip.ExitCode);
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
