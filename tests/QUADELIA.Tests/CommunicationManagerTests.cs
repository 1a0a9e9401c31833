using System;
using System.IO;
using System.Threading;
using QUADELIA;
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
        public void ZeroAndTareActOnTheMeasuredValues()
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
            }
            finally
            {
                other.Close();
                CommunicationManager.CommunicationClient = device.Client;
            }
        }
    }
}
