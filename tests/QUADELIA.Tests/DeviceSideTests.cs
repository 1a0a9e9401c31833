using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using QUADELIA;
using Xunit;

namespace QUADELIA.Tests
{
    /// <summary>
    /// A real HardwareProxy on the amplifier stand-in, in a temporary working folder (the ini files
    /// and the stand-in's input file go there), served by a TCPServer on a free port.
    /// </summary>
    public class DeviceFixture : IDisposable
    {
        public string Folder = Path.Combine(Path.GetTempPath(), "quadelia-device-" + Guid.NewGuid().ToString("N"));
        public HardwareProxy Proxy;
        public TCPServer Server;
        public int Port;
        private string mPreviousFolder = Directory.GetCurrentDirectory();

        public DeviceFixture()
        {
            Directory.CreateDirectory(Folder);
            Directory.SetCurrentDirectory(Folder);
            File.WriteAllText("intfac32-inputs.txt", "1 0.5\n2 -1.25\n");
            Proxy = new HardwareProxy();
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new TCPServer(Proxy, Port);
            Server.Start();
        }

        public TCPClient Connect()
        {
            return new TCPClient("127.0.0.1", Port);
        }

        public void Dispose()
        {
            Server.Stop();
            Proxy.Shutdown();
            Directory.SetCurrentDirectory(mPreviousFolder);
        }
    }

    [Collection("Device")]
    public class DeviceSideTests : IClassFixture<DeviceFixture>
    {
        private DeviceFixture mDevice;

        public DeviceSideTests(DeviceFixture device)
        {
            mDevice = device;
        }

        [Fact]
        public void ChannelSelectionIsKeptPerClient()
        {
            TCPClient client = mDevice.Connect();
            try
            {
                Assert.Equal("63", client.WriteLine("CHS?0"));
                Assert.Equal("0", client.WriteLine("CHS5"));
                Assert.Equal("5", client.WriteLine("CHS?1"));
                Assert.Matches("^[01]$", client.WriteLine("RAR?"));
            }
            finally
            {
                client.Close();
            }
        }

        [Fact]
        public void UnknownCommandAndBadMaskAnswerQuestionMarkAndSetTheError()
        {
            TCPClient client = mDevice.Connect();
            try
            {
                Assert.Equal("?", client.WriteLine("CHS64"));
                Assert.Equal(DMPConstants.ERROR_ParameterValueError, client.WriteLine("EST?"));
                Assert.Equal("?", client.WriteLine("QQQ?"));
                Assert.Equal(DMPConstants.ERROR_UnknownCommand, client.WriteLine("EST?"));
                Assert.Equal("0", client.WriteLine("EST?"));
            }
            finally
            {
                client.Close();
            }
        }
    }
}
