using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using QUADELIA;
using Xunit;
using static QUADELIA.Tests.Instrument;

namespace QUADELIA.Tests
{
    /// <summary>
    /// Pages of the Device menu (SettingsSystemOnly), opened from their buttons in an
    /// instrument-mode main window started in a temporary working folder.
    /// </summary>
    [Collection("Device")]
    public class DevicePagesTests : IDisposable
    {
        private Instrument.WorkingFolder mFolder = new Instrument.WorkingFolder();
        private MainNavigationForm mWindow;
        private SettingsSystemOnly mMenu;
        private List<string> mMessages = new List<string>();
        private Timer mMessageAnswerer;

        public DevicePagesTests()
        {
            // Notes each message and answers questions with Yes, so the blocking calls return.
            mMessageAnswerer = Instrument.AnswerMessages(() => mWindow, true, mMessages);
            mWindow = Instrument.Start();
            mMenu = new SettingsSystemOnly(mWindow);
            mWindow.ShowEmbeddedForm(mMenu);
        }

        public void Dispose()
        {
            mMessageAnswerer.Dispose();
            mWindow.Close();
            mFolder.Dispose();
        }

        private Form Open(string buttonName)
        {
            return Instrument.Open(mWindow, mMenu, buttonName);
        }

        [Fact]
        public void TerminalShowsTheAnswersOfTheAmplifierAndOfUnknownCommands()
        {
            Form page = Open("SettingsSystemOnlyBtnTerminal");
            foreach (string command in new[] { "IDN?", "XYZ?", "EST?" })
            {
                Find<MaskedTextBox>(page, "TerminalCommandTextBox").Text = command;
                Find<Button>(page, "TerminalSendButton").PerformClick();
            }
            string[] lines = Find<TextBox>(page, "TerminalProtocolTextBox").Lines;
            Assert.Equal(new[] { "", ">IDN?", ">XYZ?", "?", ">EST?", DMPConstants.ERROR_UnknownCommand }, new[] { lines[0], lines[1], lines[3], lines[4], lines[5], lines[6] });
            Assert.StartsWith("SELDAVIK,", lines[2]);
        }

        [Fact]
        public void RenameDeviceSavesTheNameTheDeviceReportsOnReopening()
        {
            Form page = Open("SettingsSystemOnlyBtnDevicename");
            Find<MaskedTextBox>(page, "RenameDeviceDeviceNameTextBox").Text = "Bench 7";
            mWindow.GetButtonF3().PerformClick();
            Assert.Same(mMenu, mWindow.GetEmbeddedFormsStack().Peek());
            Assert.Equal("Bench 7", CommunicationManager.GetDeviceName());
            Assert.Equal("Bench 7", Find<MaskedTextBox>(Open("SettingsSystemOnlyBtnDevicename"), "RenameDeviceDeviceNameTextBox").Text);
        }

        [Fact]
        public void DeviceInformationShowsTheVersionsAndTheOtherConnectedClients()
        {
            Form page = Open("SettingsSystemOnlyBtnInfo");
            Assert.IsType<DeviceInformation>(page);
            Assert.Equal(DMPConstants.VersionNumber, Find<Label>(page, "DeviceInformationSoftwareLabel").Text);
            Assert.Equal("Windows Embedded", Find<Label>(page, "DeviceInformationOSLabel").Text);
            Assert.Equal("QD41000417", Find<Label>(page, "DeviceInformationSerialNumberLabel").Text);
            Label clients = Find<Label>(page, "DeviceInformatioNumberOfConnectedClientsLabel");
            TCPClient other = new TCPClient("127.0.0.1", mWindow.GetTCPPort());
            Assert.True(WaitFor(() => clients.Text == "1"));
            other.Close();
            Assert.True(WaitFor(() => clients.Text == "0"));
        }

        [Fact]
        public void SyncStatusShowsNeitherMasterNorSlaveWithoutSynchronisationPartners()
        {
            // The amplifier's inputs name no synchronisation partner
            Form page = Open("SettingsSystemOnlyBtnSyncStatus");
            Assert.IsType<SyncStatus>(page);
            Assert.True(WaitFor(() => Find<Label>(page, "SyncStatusMasterConnectorInfoLabel").Text == "Master not connected."));
            Assert.Equal("Slave not connected.", Find<Label>(page, "SyncStatusSlaveConnectorInfoLabel").Text);
        }

        [Fact]
        public void CertificateCopyFindsNoCertificateOrAsksForTheUsbStick()
        {
            Directory.CreateDirectory(DMPConstants.CertificateDirectoryOnDMPHW);
            Form page = Open("SettingsSystemOnlyBtnDKDCertificate");
            Click(page, "DKDCertificateSaveToUSBStickButton");
            File.WriteAllText(Path.Combine(DMPConstants.CertificateDirectoryOnDMPHW, "Certificate.pdf"), "certificate");
            Click(page, "DKDCertificateSaveToUSBStickButton");
            Assert.Equal(new[] { "There is no certificate to copy to stick yet!", "Please insert USB stick and try again to copy the certificate!" }, mMessages);
        }

        [Fact]
        public void ChangedPasswordReplacesTheOldOneForTheLoginAndTheStartUpRights()
        {
            Form page = Open("SettingsSystemOnlyBtnPassword");
            Click(page, "PasswordChangePasswordButton");
            Form change = (Form)mWindow.GetEmbeddedFormsStack().Peek();
            Assert.IsType<PasswordChangeForm>(change);
            Find<MaskedTextBox>(change, "PasswordChangeFormCurrentPasswordTextBox").Text = "1234";
            Find<MaskedTextBox>(change, "PasswordChangeFormNewPassword1TextBox").Text = "abcd";
            Find<MaskedTextBox>(change, "PasswordChangeFormNewPassword2TextBox").Text = "abcd";
            mWindow.GetButtonF3().PerformClick();
            Assert.Same(page, mWindow.GetEmbeddedFormsStack().Peek());

            MaskedTextBox password = Find<MaskedTextBox>(page, "PasswordFormPasswordTextBox");
            password.Text = "1234";
            mWindow.GetButtonF3().PerformClick();
            Assert.Same(page, mWindow.GetEmbeddedFormsStack().Peek());
            password.Text = "abcd";
            Find<SwitchButton>(page, "PasswordFormStartAsAdminSwitchButton").Value = false;
            mWindow.GetButtonF3().PerformClick();
            Assert.Same(mMenu, mWindow.GetEmbeddedFormsStack().Peek());
            Assert.Equal(new[] { "Password has been changed!", "Sorry... wrong password!" }, mMessages);
            Assert.False(CommunicationManager.GetDeviceStartUpRights());
        }

        [Fact]
        public void F5OpensTheHelpOfTheCurrentPageAtItsFile()
        {
            Open("SettingsSystemOnlyBtnInfo");
            Raise(mWindow, "OnKeyDown", new KeyEventArgs(Keys.F5));
            Form help = (Form)mWindow.GetEmbeddedFormsStack().Peek();
            Assert.IsType<HelpForm>(help);
            Assert.Equal(Path.Combine(Application.StartupPath, "Help", "EN", "DeviceInformation.htm"), Find<Label>(help, "HelpFormDummyLabel").Text.Replace('\\', '/'));
            // The file ships beside the program
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(HelpForm).Assembly.Location), "Help", "EN", "DeviceInformation.htm")));
        }

        [Fact]
        public void FactorySettingsResetsChannelsDeviceAndInterfacesAfterTheQuestion()
        {
            CommunicationManager.SetDeviceName("Bench 7");
            CommunicationManager.SetBacklight(new Backlight { NormalIntensity = 30, DimmedIntensity = 10, IdleTimeUntilDimmingInSec = 60 });
            IniFile.WriteIniFileValue("IPSettingsLAN", "IPAddress", "169.254.33.44", mWindow.GetInifile());
            CommunicationManager.SetChannelName(16, "Fifth");
            Form page = Open("SettingsSystemOnlyBtnFactorySettings");
            Find<SwitchButton>(page, "FactorySettingsChannelSwitchButton").Value = true;
            Find<SwitchButton>(page, "FactorySettingsSystemSwitchButton").Value = true;
            Find<SwitchButton>(page, "FactorySettingsCommunicationSwitchButton").Value = true;
            mWindow.GetButtonF3().PerformClick();
            Assert.Same(mMenu, mWindow.GetEmbeddedFormsStack().Peek());
            Assert.Equal("DMP-DefaultName", CommunicationManager.GetDeviceName());
            Assert.Equal("Channel5", CommunicationManager.GetAllChannelNames()[4]);
            int backlight;
            Cgos.GetBacklightIntensity(out backlight);
            Assert.Equal(75, backlight);
            Assert.Equal(DMPConstants.IPSettingsLANIPAddress, IniFile.ReadIniFileValue("IPSettingsLAN", "IPAddress", "", mWindow.GetInifile()));
        }

        [Fact]
        public void LoggingSwitchedOnWritesTheCommandLogOfThisProcess()
        {
            // A stored size of 100 MB, as MainNavigationForm reads [Logging] MaxFileSizeInMB
            Logger.MaxFileSize = 100 * 1024 * 1024;
            Form page = Open("SettingsSystemOnlyBtnLogging");
            Find<SwitchButton>(page, "LogfileSettingsActivateLoggingSwitchButton").Value = true;
            Find<SwitchButton>(page, "LogfileSettingsLogTCPSwitchButton").Value = true;
            mWindow.GetButtonF3().PerformClick();
            Assert.Same(mMenu, mWindow.GetEmbeddedFormsStack().Peek());
            Assert.True(Logger.IsLogging);
            Assert.Equal(100 * 1024 * 1024, Logger.MaxFileSize);
            CommunicationManager.GetDeviceName();
            Logger.EndLogging();
            Assert.Contains("DNM?", File.ReadAllText(DMPConstants.LogFileFullPathAndFilename));
            Assert.Equal("YES", IniFile.ReadIniFileValue("Logging", "Active", "", mWindow.GetInifile()));
        }

        [Fact]
        public void SoftwareUpdateSendsTheFirstPackageToTheAmplifier()
        {
            string[] packages = { Path.Combine(Application.StartupPath, "QUADELIA_Test_A.hex"), Path.Combine(Application.StartupPath, "QUADELIA_Test_B.hex") };
            // 16 words from byte address 0x10000 on, the first the update sends
            string data = ":020000040001F9\r\n:10000000000102030405060708090A0B0C0D0E0F78\r\n:10001000101112131415161718191A1B1C1D1E1F68\r\n" +
                          ":10002000202122232425262728292A2B2C2D2E2F58\r\n:10003000303132333435363738393A3B3C3D3E3F48\r\n:00000001FF\r\n";
            try
            {
                foreach (string package in packages)
                    File.WriteAllText(package, data);
                mWindow.HideEmbeddedForm();
                mMenu = new SettingsSystemOnly(mWindow);
                mWindow.ShowEmbeddedForm(mMenu);
                Form page = Open("SettingsSystemOnlyBtnUpdate");
                Assert.IsType<SoftwareUpdate>(page);
                mWindow.GetButtonF3().PerformClick();
                Assert.Contains("DMP has been updated successfully!", mMessages);
                Assert.IsType<Measvals>(mWindow.GetEmbeddedFormsStack().Peek());
            }
            finally
            {
                foreach (string package in packages)
                    File.Delete(package);
            }
        }
    }
}
