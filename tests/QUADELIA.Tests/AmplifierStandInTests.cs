using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using QUADELIA;
using Xunit;

namespace QUADELIA.Tests
{
    /// <summary>
    /// Measured values of a HardwareProxy on the amplifier stand-in, read by a client over TCP,
    /// while the test edits the stand-in's input file in a temporary working folder.
    /// </summary>
    [Collection("Device")]
    public class AmplifierStandInTests : DeviceFixture
    {
        private TCPClient mClient;

        public AmplifierStandInTests() : base("1 0.5\n")
        {
            mClient = Connect();
            Assert.Equal("0", mClient.WriteLine("CHS1"));
            Assert.Equal("0", mClient.WriteLine("COF0"));
        }

        public override void Dispose()
        {
            mClient.Close();
            base.Dispose();
        }

        /// <summary>
        /// The fields of the first MSV?25 answer (absolute mV/V, then status) within 0.001 mV/V
        /// of the expected value, or the last one after five seconds.
        /// </summary>
        private string[] WaitForAbsMVPerV(double expected)
        {
            Stopwatch watch = Stopwatch.StartNew();
            string[] fields;
            do
            {
                Thread.Sleep(50);
                fields = mClient.WriteLine("MSV?25").Split(',');
            }
            while (Math.Abs(double.Parse(fields[0], IFP.Point) - expected) > 0.001 && watch.ElapsedMilliseconds < 5000);
            Assert.Equal(expected, double.Parse(fields[0], IFP.Point), 3);
            return fields;
        }

        [Fact]
        public void MeasuredValueFollowsTheInputFile()
        {
            WaitForAbsMVPerV(0.5);
            File.WriteAllText("intfac32-inputs.txt", "1 -1.25\n");
            WaitForAbsMVPerV(-1.25);
        }

        [Fact]
        public void InputBeyondTheRangeIsClampedAndFlaggedUntilTheRangeIsRaised()
        {
            File.WriteAllText("intfac32-inputs.txt", "1 3.0\n");
            // 2.5 mV/V range: the 24-bit limit 8388607 counts is 2.7306 mV/V
            string[] fields = WaitForAbsMVPerV(2.7306);
            Assert.NotEqual(0, int.Parse(fields[fields.Length - 1]) & 0x20);

            Assert.Equal("0", mClient.WriteLine("ASA2,2"));
            fields = WaitForAbsMVPerV(3.0);
            Assert.Equal(0, int.Parse(fields[fields.Length - 1]) & 0x20);
        }
    }
}
