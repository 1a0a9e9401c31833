using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using QUADELIA;
using Xunit;
using static QUADELIA.Tests.Instrument;

namespace QUADELIA.Tests
{
    /// <summary>
    /// The Interfaces column of Settings, the on-screen number keypad and the language page, in an
    /// instrument-mode main window started in a temporary working folder.
    /// </summary>
    [Collection("Device")]
    public class InterfacePagesTests : IDisposable
    {
        private Instrument.WorkingFolder mFolder = new Instrument.WorkingFolder();
        private MainNavigationForm mWindow;
        private Timer mMessageCloser;

        public InterfacePagesTests()
        {
            // Confirms every message the pages show, so their blocking calls return.
            mMessageCloser = Instrument.AnswerMessages(() => mWindow, false);
            mWindow = Instrument.Start(false);
        }

        public void Dispose()
        {
            mMessageCloser.Dispose();
            mWindow.Close();
            mWindow.Dispose();
            mFolder.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            return Instrument.Find<T>(mWindow, name);
        }

        private void Click(string name)
        {
            Instrument.Click(mWindow, name);
        }

        /// <summary>
        /// Saves 38400 baud on the RS-232 page, opened from Settings, and waits until the device side's save thread has
        /// written its settings to the ini file.
        /// </summary>
        private void SaveSerialSettingsAndWaitForTheDeviceSave()
        {
            Click("SettingsBtnRS232");
            Find<ComboBox>("RS232SettingsBaudRateComboBox").SelectedItem = "38400";
            mWindow.GetButtonF3().PerformClick();
            Assert.True(WaitFor(() => IniFile.ReadIniFileValue("RS232Settings", "Baudrate", "", mWindow.GetInifile()) == "38400"));
        }

        /// <summary>
        /// Runs test with a veth adapter (name + "0", its peer name + "1") at address, which the WMI
        /// stand-in describes by the instrument's name for it; the adapter is deleted afterwards.
        /// </summary>
        private static void WithAdapter(string name, string description, string address, Action test)
        {
            // Only inside the test namespace of README.md, whose one interface is loopback
            Assert.True(NetworkInterface.GetAllNetworkInterfaces().All(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback));
            Ip("link add " + name + "0 type veth peer name " + name + "1");
            try
            {
                Ip("link set " + name + "0 alias \"" + description + "\"");
                Ip("addr add " + address + " dev " + name + "0");
                Ip("link set " + name + "1 up");
                Ip("link set " + name + "0 up");
                test();
            }
            finally
            {
                Ip("link del " + name + "0");
            }
        }

        /// <summary>
        /// The adapter's settings as the program reads them, found by its description.
        /// </summary>
        private static Multicaster.NetworkProperties Adapter(string description)
        {
            Multicaster multicaster = new Multicaster();
            Multicaster.NetworkProperties[] adapters = multicaster.GetNetworkProperties();
            return adapters[multicaster.GetAdapterIndexOfGivenAdapterDescription(adapters, description)];
        }

        [Fact]
        public void EthernetPageKeepsItsKeysAfterTheNotValidWarning()
        {
            // The namespace has no adapter named "Realtek RTL8168", so the page warns as it opens
            mWindow.GetButtonF1().PerformClick();
            Click("SettingsBtnEthernet");

            Assert.IsType<EthernetSettings>(mWindow.GetEmbeddedFormsStack().Peek());
            Assert.Equal("Back", mWindow.GetButtonF4().Text);
            Assert.True(mWindow.GetButtonF4().Enabled);
            Assert.Equal("Save", mWindow.GetButtonF3().Text);
        }

        [Fact]
        public void StaticAddressSavedOnTheEthernetPageIsShownByTheAdapterAndKeptByLaterSaves()
        {
            WithAdapter("eth", "Realtek RTL8168", "169.254.10.20/16", () =>
            {
                mWindow.GetButtonF1().PerformClick();
                Click("SettingsBtnEthernet");
                Find<SwitchButton>("EthernetSettingsDHCPSwitchButton").Value = false;
                string[] fields = { "IP", "NM", "GW" };
                string[] values = { "169.254.33.44", "255.255.0.0", "169.254.0.1" };
                for (int f = 0; f < 3; f++)
                    for (int part = 0; part < 4; part++)
                        Find<MaskedTextBox>("EthernetSettings" + fields[f] + (part + 1) + "NUM_ONLYMTB").Text = values[f].Split('.')[part];

                mWindow.GetButtonF3().PerformClick();

                Multicaster.NetworkProperties lan = Adapter("Realtek RTL8168");
                Assert.Equal(values, new[] { lan.IPAddress, lan.NetMask, lan.Gateway });
                Assert.False(lan.DHCPEnabled);
                SaveSerialSettingsAndWaitForTheDeviceSave();
                Assert.Equal("169.254.33.44", IniFile.ReadIniFileValue("IPSettingsLAN", "IPAddress", "", mWindow.GetInifile()));
                Assert.Equal("NO", IniFile.ReadIniFileValue("IPSettingsLAN", "UseDHCP", "", mWindow.GetInifile()));
            });
        }

        [Fact]
        public void UsbAddressTypedOnTheKeypadIsSavedToTheAdapterAndTheIniFile()
        {
            WithAdapter("usb", "USB Client Ethernet Device", "169.254.77.1/16", () =>
            {
                mWindow.GetButtonF1().PerformClick();
                Click("SettingsBtnUSB");
                MaskedTextBox part3 = Find<MaskedTextBox>("USBNDISSettingsIP3NUM_ONLYMTB");

                // Number keypad: clear all, 4 2 7, CE takes the 7 back; Back discards, OK keeps
                Raise(part3, "OnMouseUp");
                Click("TextInputFormNUMB9");
                mWindow.GetButtonF4().PerformClick();
                Raise(part3, "OnMouseUp");
                Assert.False(Find<Control>("TextInputFormBA").Visible);
                Click("TextInputFormNUMBDEL");
                Click("TextInputFormNUMB4");
                Click("TextInputFormNUMB2");
                Click("TextInputFormNUMB7");
                Click("TextInputFormNUMBCE");
                mWindow.GetButtonF3().PerformClick();
                Assert.Equal("42", part3.Text);
                mWindow.GetButtonF3().PerformClick();

                Multicaster.NetworkProperties usb = Adapter("USB Client Ethernet Device");
                Assert.Equal("192.168.42.110", usb.IPAddress);
                Assert.Equal("192.168.42.110", IniFile.ReadIniFileValue("IPSettingsUSB", "IPAddress", "", mWindow.GetInifile()));
                Assert.IsType<Settings>(mWindow.GetEmbeddedFormsStack().Peek());
                SaveSerialSettingsAndWaitForTheDeviceSave();
                Assert.Equal("192.168.42.110", IniFile.ReadIniFileValue("IPSettingsUSB", "IPAddress", "", mWindow.GetInifile()));
            });
        }

        [Fact]
        public void SerialSettingsChosenOnTheRs232PageReachTheDevice()
        {
            mWindow.GetButtonF1().PerformClick();
            Click("SettingsBtnRS232");
            Find<ComboBox>("RS232SettingsBaudRateComboBox").SelectedItem = "19200";
            Find<ComboBox>("RS232SettingsParityComboBox").SelectedIndex = 1;

            mWindow.GetButtonF3().PerformClick();

            Assert.IsType<Settings>(mWindow.GetEmbeddedFormsStack().Peek());
            Assert.StartsWith("19200,1,", mWindow.GetTCPClient().WriteLine("BDR?"));
            // The device refuses a baud rate the port does not offer
            Assert.Equal("?", mWindow.GetTCPClient().WriteLine("BDR12345,0,1"));
        }

        [Fact]
        public void ChosenLanguageTakesItsTextsFromTheTableBesideTheProgram()
        {
            string table = Path.Combine(Application.StartupPath, "TranslationTable_IT.txt");
            File.WriteAllText(table, "LanguageSettingsFormF3\r\nConferma\r\n", Encoding.Unicode);
            try
            {
                mWindow.ShowEmbeddedForm(new LanguageSettings(mWindow));
                Find<ComboBox>("LanguageSettingscomboBox1").SelectedItem = "IT";

                mWindow.GetButtonF3().PerformClick();

                Assert.Equal("Conferma", mWindow.GetButtonF3().Text);
                Assert.Equal("IT", IniFile.ReadIniFileValue("Translator", "Language", "", mWindow.GetInifile()));
            }
            finally
            {
                Translator.SetLanguage("EN");
                File.Delete(table);
            }
        }
    }
}
