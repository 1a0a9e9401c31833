using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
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
        public Instrument.WorkingFolder Folder;
        public HardwareProxy Proxy;
        public TCPServer Server;
        public int Port;

        public DeviceFixture()
        {
            Folder = new Instrument.WorkingFolder("1 0.5\n2 -1.25\n", false);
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
            Folder.Dispose();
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

        private string Exchange(string command)
        {
            TCPClient client = mDevice.Connect();
            try
            {
                return client.WriteLine(command);
            }
            finally
            {
                client.Close();
            }
        }

        [Fact]
        public void ChannelSelectionIsKeptPerClient()
        {
            TCPClient first = mDevice.Connect(), second = mDevice.Connect();
            Assert.Equal("63", first.WriteLine("CHS?0"));
            Assert.Equal("0", first.WriteLine("CHS5"));
            Assert.Equal("5", first.WriteLine("CHS?1"));
            Assert.Equal("1", second.WriteLine("CHS?1"));
            first.Close();
            second.Close();
        }

        [Fact]
        public void UnknownCommandAndBadMaskAnswerQuestionMarkAndSetTheError()
        {
            TCPClient client = mDevice.Connect();
            Assert.Equal("?", client.WriteLine("CHS64"));
            Assert.Equal(DMPConstants.ERROR_ParameterValueError, client.WriteLine("EST?"));
            Assert.Equal("?", client.WriteLine("QQQ?"));
            Assert.Equal(DMPConstants.ERROR_UnknownCommand, client.WriteLine("EST?"));
            Assert.Equal("0", client.WriteLine("EST?"));
            client.Close();
        }

        [Fact]
        public void ABlankLineFromATerminalIsAnEmptyCommandBetweenTwoWholeOnes()
        {
            TcpClient client = new TcpClient("127.0.0.1", mDevice.Port);
            StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true };
            StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
            writer.Write("CHS?0\r\n\r\nCHS?0\r\n");
            Assert.Equal(new[] { "63", "?", "63" }, new[] { reader.ReadLine(), reader.ReadLine(), reader.ReadLine() });
            client.Close();
        }

        [Fact]
        public void AdminRightsGoToOneClientAndPassOnWhenItLeaves()
        {
            TCPClient first = mDevice.Connect();
            Assert.True(Eventually(() => first.WriteLine("RAR?") == "1"));
            TCPClient second = mDevice.Connect();
            Assert.Equal("0", second.WriteLine("RAR?"));
            first.Close();
            Assert.True(Eventually(() => second.WriteLine("RAR?") == "1"));
            second.Close();
        }

        [Fact]
        public void MeasuredValuesFollowTheAmplifierInputs()
        {
            TCPClient client = mDevice.Connect();
            client.WriteLine("CHS3");
            Assert.Equal("0.500000,1,0,-1.250000,2,0", client.WriteLine("MSV?25"));
            string[] lines = client.WriteLine("MSV?25,3").Split('\r');
            Assert.Equal(new[] { "0.500000,1,0,-1.250000,2,0", "0.500000,1,0,-1.250000,2,0", "0.500000,1,0,-1.250000,2,0" }, lines);
            client.WriteLine("COF1");
            Assert.Equal("0.500000,-1.250000", client.WriteLine("MSV?25"));
            client.Close();
        }

        [Fact]
        public void ContinuousOutputEndsWithTheClientsNextCommand()
        {
            TcpClient client = new TcpClient("127.0.0.1", mDevice.Port);
            StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true };
            StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
            writer.Write("CHS1\r\nMSV?25,0\r\n");
            Thread.Sleep(300);
            writer.Write("CHS?1\r\n");
            Assert.Equal("0", reader.ReadLine());
            string line;
            int values = 0;
            while ((line = reader.ReadLine()) == "0.500000,1,0")
                values++;
            Assert.True(values > 1);
            Assert.Equal("1", line);
            client.Close();
        }

        [Fact]
        public void LinTableConvertsZeroAndTareBothWays()
        {
            TCPClient client = mDevice.Connect();
            client.WriteLine("CHS2");
            Assert.Equal("0", client.WriteLine("LTB3,0,0,1,100,2,300"));
            Assert.Equal("3,0,0,1,100,2,300", client.WriteLine("LTB?"));
            Assert.Equal("50,150", client.WriteLine("WWB?0,0.5,1"));
            Assert.Equal("0.5,1", client.WriteLine("WWB?1,50,150"));
            Assert.Equal("?", client.WriteLine("LTB2,1,0,0,5"));
            Assert.Equal(DMPConstants.ERROR_ParameterValueError, client.WriteLine("EST?"));
            client.Close();
        }

        [Fact]
        public void PasswordChangeIsRefusedWithoutTheCurrentPassword()
        {
            TCPClient client = mDevice.Connect();
            Assert.Equal("?", client.WriteLine("CHP\"wrong\",\"new one\""));
            Assert.Equal(DMPConstants.ERROR_InvalidPassword, client.WriteLine("EST?"));
            client.Close();
        }

        [Fact]
        public void AmplifierQueriesArePipedForTheClientsChannels()
        {
            TCPClient client = mDevice.Connect();
            client.WriteLine("CHS3");
            Assert.Equal(2, client.WriteLine("XST?").Split(',').Length);
            Assert.Equal("?", client.WriteLine("ASF?3"));
            Assert.Equal(DMPConstants.ERROR_ParameterValueError, client.WriteLine("EST?"));
            client.Close();
        }

        [Fact]
        public void DisplayInformationHoldsTheMeasuredValues()
        {
            DisplayInformation information = new DisplayInformation(Exchange("CIN?"));
            Assert.Equal(6, information.NumberOfMeasurementChannels);
            Assert.Equal("0.500000", information.MeasurementValues[2][0]);
        }

        [Fact]
        public void ClientStreamSendsTheRequestedChannelsAsBinaryLines()
        {
            TcpClient client = new TcpClient("127.0.0.1", mDevice.Port);
            NetworkStream stream = client.GetStream();
            byte[] command = Encoding.ASCII.GetBytes("STR3,0,0,1\r\n");
            stream.Write(command, 0, command.Length);
            Assert.Equal("0\r\n", Encoding.ASCII.GetString(Read(stream, 3)));
            Thread.Sleep(100);
            command = Encoding.ASCII.GetBytes("STR?1\r\n");
            stream.Write(command, 0, command.Length);
            Assert.Equal(new byte[] { (byte)'#', (byte)'4', (byte)'0', (byte)'0', (byte)'0', (byte)'8', 0, 0x17, 0x70, 0, 0, 0xC5, 0x68, 0, 13, 10 }, Read(stream, 16));
            client.Close();
        }

        private static byte[] Read(NetworkStream stream, int length)
        {
            byte[] data = new byte[length];
            for (int done = 0; done < length; )
                done += stream.Read(data, done, length - done);
            return data;
        }

        private static bool Eventually(Func<bool> condition)
        {
            for (int i = 0; i < 40 && !condition(); i++)
                Thread.Sleep(100);
            return condition();
        }
    }
}
