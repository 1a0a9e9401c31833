using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QUADELIA;
using QUADELIA.Controls.ConfigurationBar;
using QUADELIA.Controls.MeasurementDisplayPanel;
using QUADELIA.Controls.MeasurementDisplayPanel.Views;
using Xunit;

namespace QUADELIA.Tests
{
    /// <summary>
    /// The measurement page of the main window in instrument mode, in a fresh working folder.
    /// </summary>
    [Collection("Device")]
    public class MeasvalsTests
    {
        private static void WithInstrument(Action<MainNavigationForm, Form> test)
        {
            Instrument.Run(main => test(main, (Form)main.GetEmbeddedFormsStack().Peek()), "1 0.5\n");
        }

        private static Control ShownDisplay(Form measvals)
        {
            return measvals.Controls.Find("panelContent", true)[0].Controls[0];
        }

        [Fact]
        public void PageAndEveryLayoutWithItsConfigBarFitThePageAreaAndFollowTheInputs()
        {
            WithInstrument((main, measvals) =>
            {
                Assert.Equal(new Size(680, 440), measvals.ClientSize);
                for (int layout = 0; layout < 4; layout++)
                {
                    Control display = ShownDisplay(measvals);
                    // The menu key opens the config bar
                    ((IEmbeddedForm)measvals).F4();
                    foreach (Control c in display.Controls)
                        Assert.True(c.Bottom <= 440, layout + " " + c.Name + " " + c.Bounds + " " + c.GetType().Name);
                    ConfigBar bar = (ConfigBar)display.Controls[0];
                    Assert.True(bar.Visible);
                    Assert.Equal(new Rectangle(0, 440 - bar.Height, 680, bar.Height), bar.Bounds);
                    ((IEmbeddedForm)measvals).F4();
                    Assert.False(bar.Visible);
                    // The slot of channel 1 follows its input
                    string input = "1." + (layout + 2);
                    File.WriteAllText("intfac32-inputs.txt", "1 " + input + "\n");
                    BaseMeasurementView view = display.Controls.OfType<MeasurementPanel>().Single(panel => panel.View.ChannelNo == "1").View;
                    Assert.True(Instrument.WaitFor(() => view.MeasurementValue == input + "00000", 3000), layout + " " + view.MeasurementValue);
                    ((IEmbeddedForm)measvals).F2();
                    Application.DoEvents();
                }
            });
        }

        [Fact]
        public void NullSignalOfTheSingleSlotIsLeftByChoosingASignal()
        {
            WithInstrument((main, measvals) =>
            {
                Control display = ShownDisplay(measvals);
                BaseMeasurementView view = ((MeasurementPanel)display.Controls.Find("measPnlTop", true)[0]).View;
                ConfigBar bar = (ConfigBar)display.Controls[display.Controls.Count - 1];
                Func<string, ToolStripMenuItem> item = name => (ToolStripMenuItem)typeof(ConfigBar)
                    .GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bar);

                item("ctxMenuItemNull").PerformClick();
                Assert.True(Instrument.WaitFor(() => view.SignalInfo == BaseMeasurementView.InfoType.Null && view.MeasurementValue == "0.000000", 3000));
                Assert.True(Instrument.WaitFor(() => IniFile.ReadIniFileValue("SignalSelection", "SignalSelect[1]", "", main.GetInifile()) == "3"));
                item("ctxMenuItemAbs").PerformClick();
                Assert.True(Instrument.WaitFor(() => view.SignalInfo == BaseMeasurementView.InfoType.None && view.MeasurementValue == "0.500000", 3000));
            });
        }
    }
}
