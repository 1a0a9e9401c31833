using System;
using System.IO;
using System.Threading;
using QUADELIA;
using QUADELIA.Enums;
using Xunit;

namespace QUADELIA.Tests
{
    /// <summary>
    /// CommunicationManager over a real TCPClient, TCPServer and HardwareProxy on the amplifier
    /// stand-in, in a temporary working folder.
    /// </summary>
    [Collection("Device")]
    public class CommunicationManagerTests : IClassFixture<CommunicationManagerTests.ClientFixture>
    {
        /// <summary>
        /// The device with one connection that the tests share.
        /// </summary>
        public class ClientFixture : DeviceFixture
        {
            public TCPClient Client;

            public ClientFixture()
            {
                Client = Connect();
            }
        }

        private readonly ClientFixture device;

        public CommunicationManagerTests(ClientFixture device)
        {
            this.device = device;
            CommunicationManager.CommunicationClient = device.Client;
            Assert.True(CommunicationManager.IsPasswordCorrect("1234"));
        }

        private static void SetInputs(string lines)
        {
            File.WriteAllText("intfac32-inputs.txt", lines);
        }

        private static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 80; i++)
            {
                if (condition()) return true;
                Thread.Sleep(50);
            }
            return false;
        }

        private static double Value(int channel, int msvCode)
        {
            string value = null;
            Assert.True(WaitFor(() => CommunicationManager.GetMeasurementValue(channel, msvCode, out value)));
            return double.Parse(value, IFP.Point);
        }

        private static bool Near(int channel, int msvCode, double expected)
        {
            return Math.Abs(Value(channel, msvCode) - expected) < 1e-4;
        }

        [Fact]
        public void ZeroTareAndPeakResetActOnTheMeasuredValues()
        {
            SetInputs("1 1.0\n");
            Assert.True(WaitFor(() => Near(1, DMPConstants.MSV_ABSmVV, 1.0)));

            Assert.True(CommunicationManager.SetZero(1));
            Assert.True(Near(1, DMPConstants.MSV_BruttomVV, 0.0));

            SetInputs("1 1.5\n");
            Assert.True(WaitFor(() => Near(1, DMPConstants.MSV_BruttomVV, 0.5)));
            Assert.True(CommunicationManager.SetTara(1));
            Assert.True(Near(1, DMPConstants.MSV_NettomVV, 0.0));
            Assert.True(Near(1, DMPConstants.MSV_BruttomVV, 0.5));

            SetInputs("1 0.2\n");
            Assert.True(WaitFor(() => Near(1, DMPConstants.MSV_ABSmVV, 0.2)));
            Assert.True(Value(1, DMPConstants.MSV_MaxAbsmVV) > 1.4);
            Assert.True(CommunicationManager.ClearPeakValues(1));
            Assert.True(WaitFor(() => Near(1, DMPConstants.MSV_MaxAbsmVV, 0.2)));
        }

        [Fact]
        public void CalAndNullSignalsAreShownAndBlockTareUntilTheMeasuringSignalIsBack()
        {
            SetInputs("2 0.5\n");
            Assert.True(CommunicationManager.SetCalSignal(2));
            Assert.True(WaitFor(() => CommunicationManager.GetDisplayInformation().StatusOfMeasurementValueLine >> 27 == (2 << 1 | 1)));
            Assert.True(WaitFor(() => Near(2, DMPConstants.MSV_ABSmVV, 2.0)));

            Assert.False(CommunicationManager.SetTara(2 | 4));
            Assert.Equal(new[] { 2 }, CommunicationManager.GetLastErrorChannels());

            Assert.True(CommunicationManager.SetNullSignal(2));
            Assert.True(WaitFor(() => CommunicationManager.GetDisplayInformation().StatusOfMeasurementValueLine >> 27 == (2 << 1)));
            Assert.True(WaitFor(() => Near(2, DMPConstants.MSV_ABSmVV, 0.0)));

            CommunicationManager.SetMeasuringSignal(2);
            Assert.True(WaitFor(() => CommunicationManager.GetDisplayInformation().StatusOfMeasurementValueLine >> 27 == 0));
            Assert.True(WaitFor(() => Near(2, DMPConstants.MSV_ABSmVV, 0.5)));
        }
            [Fact]
        public void FilterAndExcitationAreSetAndReadBack()
        {
            var butterworth = CommunicationManager.GetButterworthFilters();
            Assert.Equal(12, butterworth.Count);
            Assert.Equal(14, CommunicationManager.GetBesselFilters().Count);
            CommunicationManager.SetFilter(2, butterworth[3]);
            Assert.Equal(FilterType.Butterworth, CommunicationManager.GetSelectedFilter(2).FilterType);
            Assert.Equal(4, CommunicationManager.GetSelectedFilter(2).FilterIndex);
            // An index beyond the table is refused by the amplifier and changes nothing.
            CommunicationManager.SetFilter(2, new Filter { FilterType = FilterType.Butterworth, FilterIndex = 13 });
            Assert.Equal(4, CommunicationManager.GetSelectedFilter(2).FilterIndex);

            SetInputs("4 0.125\n");
            var excitations = CommunicationManager.GetExcitationVoltages();
            Assert.Equal(9, excitations.Count);
            CommunicationManager.SetExcitationVoltage(8, excitations[7]);
            Assert.Equal("32", CommunicationManager.GetSelectedExcitationVoltage(8).ToString());
            // The proxy scales with the new measuring range, so the value in mV/V stays.
            Assert.True(WaitFor(() => Near(4, DMPConstants.MSV_ABSmVV, 0.125)));
        }

        [Fact]
        public void ChannelNamesAreSetAndListed()
        {
            CommunicationManager.SetChannelName(4, "Load cell");
            var names = CommunicationManager.GetAllChannelNames();
            Assert.Equal(CommunicationManager.GetChannelCount(), names.Count);
            Assert.Equal(6, names.Count);
            Assert.Equal("Load cell", names[2]);
        }

        [Fact]
        public void ZeroInfoRoundTripsAndOutOfRangeValuesAreRefused()
        {
            var infos = CommunicationManager.GetAllZeroInfo();
            Assert.Equal(6, infos.Count);
            infos[4].NullValueInMVPerV = 0.1234567;
            infos[4].TaraValueInMVPerV = -0.5;
            CommunicationManager.SetAllZeroInfo(infos);

            var back = CommunicationManager.GetAllZeroInfo();
            Assert.Equal(0.1234567, back[4].NullValueInMVPerV, 7);
            Assert.Equal(-0.5, back[4].TaraValueInMVPerV, 7);
            // Default scaling 2.5 mV/V = 1000000 ppm.
            Assert.Equal(49382.68, back[4].NullValueInUserUnit, 2);
            Assert.Equal("ppm", back[4].UserUnit);

            var infos2 = CommunicationManager.GetAllZeroInfo2();
            Assert.Equal(0.1234567, infos2[4].NullValueInMVPerV, 6);
            Assert.Equal(2.5, infos2[4].MeasuringRange);
            infos2[4].NullValueInMVPerV = 10.2;
            CommunicationManager.SetAllZeroInfo2(infos2);
            Assert.Equal(0.1234567, CommunicationManager.GetAllZeroInfo()[4].NullValueInMVPerV, 7);
        }

        [Fact]
        public void ChannelSettingsAreSavedInASlotAndLoadedBack()
        {
            CommunicationManager.SetExcitationVoltage(16, new Excitation { ExcitationIndex = 1, SensivityIndex = 3 });
            string name = CommunicationManager.GetAllChannelNames()[4];
            CommunicationManager.SaveChannelSettings(3, "Bridge A");
            var slots = CommunicationManager.GetAllSlotNames();
            Assert.Equal(100, slots.Count);
            Assert.Equal("Bridge A", slots[2]);

            CommunicationManager.SetExcitationVoltage(16, new Excitation { ExcitationIndex = 2, SensivityIndex = 1 });
            CommunicationManager.SetChannelName(16, "Changed");
            CommunicationManager.SelectSingleChannelOrBunch(16);
            CommunicationManager.LoadChannelSettings(3, true);
            Assert.Equal("13", CommunicationManager.GetSelectedExcitationVoltage(16).ToString());
            Assert.Equal(name, CommunicationManager.GetAllChannelNames()[4]);

            Assert.Equal("?", device.Client.WriteLine("SLL42,0"));
        }

        [Fact]
        public void OnlyTheRightPasswordGivesAdminRightsAndTheyBelongToOneClient()
        {
            TCPClient other = device.Connect();
            try
            {
                CommunicationManager.CommunicationClient = other;
                Assert.False(CommunicationManager.IsPasswordCorrect("4321"));
                Assert.False(CommunicationManager.HasAdminRights());
                Assert.Equal("?", other.WriteLine("TAR"));
                Assert.Equal(DMPConstants.ERROR_CommandRequiresAdminRights, other.WriteLine("EST?"));

                Assert.True(CommunicationManager.IsPasswordCorrect("1234"));
                Assert.True(CommunicationManager.HasAdminRights());
                Assert.Equal("0", device.Client.WriteLine("RAR?"));

                Assert.True(CommunicationManager.GetDeviceStartUpRights());
                CommunicationManager.SetDeviceStartUpRights(false, "4321");
                Assert.True(CommunicationManager.GetDeviceStartUpRights());
                CommunicationManager.SetDeviceStartUpRights(false, "1234");
                Assert.False(CommunicationManager.GetDeviceStartUpRights());
                CommunicationManager.SetDeviceStartUpRights(true, "1234");
            }
            finally
            {
                other.Close();
                CommunicationManager.CommunicationClient = device.Client;
            }
        }

        [Fact]
        public void ConnectedClientsAreListed()
        {
            int count = CommunicationManager.GetAllConnectedClients().Count;
            TCPClient other = device.Connect();
            Assert.True(WaitFor(() => CommunicationManager.GetAllConnectedClients().Count == count + 1));
            other.Close();
            Assert.True(WaitFor(() => CommunicationManager.GetAllConnectedClients().Count == count));
        }

        [Fact]
        public void DeviceNameIsSavedAndSerialNumberAndVersionsAreRead()
        {
            CommunicationManager.SetDeviceName("Test rig 7");
            Assert.Equal("Test rig 7", CommunicationManager.GetDeviceName());
            Assert.True(WaitFor(() => File.ReadAllText(@"D:\SELDAVIK_QUADELIA\IniFiles\DMP41CurrentSettings.ini").Contains("Test rig 7")));

            string[] versions = CommunicationManager.ReadCurrentVersionInfo();
            Assert.Equal(6, versions.Length);
            Assert.Equal("QD41000417", versions[5]);
            Assert.Equal("QD41000417", CommunicationManager.GetSerialNumber());
        }

        [Fact]
        public void BacklightIsSetOnTheBoardAndInvalidValuesAreRefused()
        {
            CommunicationManager.SetBacklight(new Backlight { NormalIntensity = 80, DimmedIntensity = 10, IdleTimeUntilDimmingInSec = 120 });
            Backlight backlight = CommunicationManager.GetBacklightSettings();
            Assert.Equal(new[] { 80, 10, 120 }, new[] { backlight.NormalIntensity, backlight.DimmedIntensity, backlight.IdleTimeUntilDimmingInSec });
            int intensity;
            Cgos.Open();
            Cgos.GetBacklightIntensity(out intensity);
            Assert.Equal(80, intensity);

            CommunicationManager.SetBacklight(new Backlight { NormalIntensity = 50, DimmedIntensity = 10, IdleTimeUntilDimmingInSec = 0 });
            Assert.Equal(80, CommunicationManager.GetBacklightSettings().NormalIntensity);
        }

        [Fact]
        public void IndicationAdaptationsAreReadAndSetPerChannel()
        {
            var range2 = CommunicationManager.GetAllIndicationAdaptations(2);
            Assert.Equal(6, range2.Count);
            CommunicationManager.SelectSingleChannelOrBunch(32);
            Assert.Equal("0", device.Client.WriteLine("IAD2,50000,2,3"));
            Assert.Equal("?", device.Client.WriteLine("IAD2,50000,2,11"));

            var changed = CommunicationManager.GetAllIndicationAdaptations(2);
            Assert.Equal(new[] { 50000, 2, 3 }, new[] { changed[5].DisplayEndValue, changed[5].PostDecimalPlaces, changed[5].Step });
            Assert.Equal(range2[0].DisplayEndValue, changed[0].DisplayEndValue);
        }
    }
}
