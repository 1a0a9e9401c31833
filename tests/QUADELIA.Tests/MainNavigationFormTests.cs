using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QUADELIA;
using Xunit;
using static QUADELIA.Tests.Instrument;

namespace QUADELIA.Tests
{
    [Collection("Device")]
    public class MainNavigationFormTests
    {
        [Fact]
        public void PcStartShowsTheChooserAsRootThatHideNeverRemoves()
        {
            Instrument.Run(form =>
            {
                Assert.False(form.IsRunningOnDMP());
                Assert.IsType<ChooseDMPToConnectWith>(form.GetEmbeddedFormsStack().Single());
                form.HideEmbeddedForm();
                Assert.IsType<ChooseDMPToConnectWith>(form.GetEmbeddedFormsStack().Single());
            }, instrument: false, login: false);
        }

        [Fact]
        public void SettingsPasswordPageKeyboardDiscardQuestionAndBack()
        {
            Instrument.Run(form =>
            {
                Assert.IsType<Measvals>(form.GetEmbeddedFormsStack().Peek());
                form.GetButtonF1().PerformClick();
                Assert.IsType<Settings>(form.GetEmbeddedFormsStack().Peek());
                Click(form, "SettingsBtnPassword");
                Assert.IsType<PasswordForm>(form.GetEmbeddedFormsStack().Peek());

                // A tap (mouse down and up) opens one keyboard, whose OK writes into the text box
                MaskedTextBox textBox = Find<MaskedTextBox>(form, "PasswordFormPasswordTextBox");
                Raise(textBox, "OnMouseDown");
                Raise(textBox, "OnMouseUp");
                Assert.Single(form.GetEmbeddedFormsStack().OfType<TextInputForm>());
                Click(form, "TextInputFormBA");
                Click(form, "TextInputFormBB");
                form.GetButtonF3().PerformClick();
                Assert.IsType<PasswordForm>(form.GetEmbeddedFormsStack().Peek());
                Assert.Equal("ab", textBox.Text.ToLower());

                // Back with a change asks first: No stays on the page, Yes leaves it
                form.BeginInvoke((MethodInvoker)(() => form.GetButtonF3().PerformClick()));
                form.GetButtonF4().PerformClick();
                Assert.Equal(DialogResult.No, form.GetLastDialogResult());
                Assert.IsType<PasswordForm>(form.GetEmbeddedFormsStack().Peek());
                form.BeginInvoke((MethodInvoker)(() => form.GetButtonF2().PerformClick()));
                form.GetButtonF4().PerformClick();
                Assert.Equal(DialogResult.Yes, form.GetLastDialogResult());
                Assert.IsType<Settings>(form.GetEmbeddedFormsStack().Peek());
                Assert.Equal("Measure", form.GetButtonF1().Text);
                Assert.True(textBox.IsDisposed);
            }, login: false);
        }

        [Fact]
        public void ExitLikeApplicationExitEndsTheDeviceSideAndTheNextStartBringsItUp()
        {
            using (new WorkingFolder())
            {
                MainNavigationForm main = Start();
                Func<string, string, Thread> thread = (partName, threadName) =>
                {
                    object part = typeof(MainNavigationForm).GetField(partName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                    return (Thread)part.GetType().GetField(threadName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(part);
                };

                // Mono's Application.Exit raises FormClosing, then disposes the window without FormClosed
                FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { closing });
                Assert.False(closing.Cancel);
                main.Dispose();
                Assert.True(thread("mMulticastServer", "mMulticasterWorkerThread").Join(2000));
                Assert.True(thread("mHardwareProxy", "mRingbufferWorkerThread").Join(2000));
                Assert.True(thread("mHardwareProxy", "mSaveIniFileThread").Join(2000));

                // The port is free again: the next start in the same folder serves it
                main = Start();
                try
                {
                    Assert.IsType<Measvals>(main.GetEmbeddedFormsStack().Peek());
                    Assert.True(CommunicationManager.IsPasswordCorrect(DMPConstants.DefaultPassword));
                }
                finally
                {
                    main.Close();
                }
            }
        }
    }
}
