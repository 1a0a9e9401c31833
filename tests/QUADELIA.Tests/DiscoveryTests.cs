using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QUADELIA;
using Xunit;

namespace QUADELIA.Tests
{
    /// <summary>
    /// A PC-mode main window finds the instrument-mode one of the same namespace by multicast,
    /// connects to it and flashes it. Both run in this process, in one temporary working folder.
    /// </summary>
    [Collection("Device")]
    public class DiscoveryTests : IDisposable
    {
        private Instrument.WorkingFolder mFolder = new Instrument.WorkingFolder();
        private MainNavigationForm mInstrument;
        private MainNavigationForm mPc;
        private ChooseDMPToConnectWith mChooser;
        private ComboBox mDevices;

        public DiscoveryTests()
        {
            mInstrument = Instrument.Start(false);
            File.Delete(DMPConstants.OSVersionFile);
            mPc = Instrument.Start(false);
            mChooser = (ChooseDMPToConnectWith)mPc.GetEmbeddedFormsStack().Peek();
            mDevices = Instrument.Find<ComboBox>(mChooser, "ChooseDMPToConnectWithDevicesComboBox");
            // The chooser scans by itself shortly after it is shown
            Instrument.WaitFor(() => mDevices.Items.Count > 0);
        }

        public void Dispose()
        {
            mPc.Close();
            mInstrument.Close();
            mFolder.Dispose();
        }

        private string Label(string name)
        {
            return Instrument.Find<Control>(mChooser, "ChooseDMPToConnectWith" + name + "EmptyLbl").Text;
        }

        [Fact]
        public void ScanListsTheInstrumentAndConnectAndDisconnectUseIt()
        {
            Assert.Equal("DMP-DefaultName (127.0.0.1)", mDevices.Items.Cast<string>().Single());
            Assert.Equal("127.0.0.1", Label("IPAddress"));
            string serial = Label("DeviceType");

            mPc.GetButtonF3().PerformClick();

            Assert.IsType<Measvals>(mPc.GetEmbeddedFormsStack().Peek());
            Assert.Equal(serial, CommunicationManager.GetSerialNumber());
            mPc.GetButtonF3().PerformClick();
            Assert.Same(mChooser, mPc.GetEmbeddedFormsStack().Peek());
        }

        [Fact]
        public void FlashFadesTheInstrumentsBacklightAndRestoresIt()
        {
            Cgos.Open();
            Cgos.SetBacklightIntensity(55);
            int backlight = 55;

            mPc.GetButtonF4().PerformClick();

            Stopwatch watch = Stopwatch.StartNew();
            while (backlight != 100 && watch.ElapsedMilliseconds < 3000)
                Cgos.GetBacklightIntensity(out backlight);
            Assert.Equal(100, backlight);
            Thread.Sleep(1000);
            Cgos.GetBacklightIntensity(out backlight);
            Assert.Equal(55, backlight);
            Cgos.Close();
        }
    }
}
