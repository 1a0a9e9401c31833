using System;
using System.Windows.Forms;
using QUADELIA;
using Xunit;
using static QUADELIA.Tests.Instrument;

namespace QUADELIA.Tests
{
    /// <summary>
    /// The pages on the host stand-ins (kernel32, user32, Cgos), each in an instrument-mode
    /// main window started in a temporary working folder.
    /// </summary>
    [Collection("Device")]
    public class HostStandInTests : IDisposable
    {
        private Instrument.WorkingFolder mFolder = new Instrument.WorkingFolder();
        private MainNavigationForm mWindow;
        private Timer mMessageCloser;

        public HostStandInTests()
        {
            // Confirms every message the pages show, so their blocking calls return.
            mMessageCloser = Instrument.AnswerMessages(() => mWindow, false);
        }

        public void Dispose()
        {
            mMessageCloser.Dispose();
            Stop();
            mFolder.Dispose();
        }

        private MainNavigationForm Start()
        {
            mWindow = Instrument.Start(false);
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
        public void ChosenNormalBrightnessSetsTheBoardBacklightAndIsSaved()
        {
            Start();
            Brightness page = new Brightness(mWindow);
            mWindow.ShowEmbeddedForm(page);

            Find<ComboBox>(page, "BrightnessNormalBrightnessComboBox").SelectedIndex = 41;

            int backlight;
            Assert.Equal(Cgos.errNoError, Cgos.GetBacklightIntensity(out backlight));
            Assert.Equal(42, backlight);
            mWindow.GetButtonF3().PerformClick();
            Assert.Equal(42, CommunicationManager.GetBacklightSettings().NormalIntensity);
        }
    }
}
