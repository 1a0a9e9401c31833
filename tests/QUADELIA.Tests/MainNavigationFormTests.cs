using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QUADELIA;
using Xunit;

namespace QUADELIA.Tests
{
    [Collection("Device")]
    public class MainNavigationFormTests
    {
        [Fact]
        public void PcStartShowsTheChooserAsRootThatHideNeverRemoves()
        {
            RunInFolder(false, form =>
            {
                Assert.False(form.IsRunningOnDMP());
                Assert.IsType<ChooseDMPToConnectWith>(form.GetEmbeddedFormsStack().Single());
                form.HideEmbeddedForm();
                Assert.IsType<ChooseDMPToConnectWith>(form.GetEmbeddedFormsStack().Single());
            });
        }

        [Fact]
        public void SettingsPasswordPageKeyboardDiscardQuestionAndBack()
        {
            RunInFolder(true, form =>
            {
                Assert.IsType<Measvals>(form.GetEmbeddedFormsStack().Peek());
                form.GetButtonF1().PerformClick();
                Assert.IsType<Settings>(form.GetEmbeddedFormsStack().Peek());
                Click(form, "SettingsBtnPassword");
                Assert.IsType<PasswordForm>(form.GetEmbeddedFormsStack().Peek());

                // A tap (mouse down and up) opens one keyboard, whose OK writes into the text box
                MaskedTextBox textBox = (MaskedTextBox)Find(form, "PasswordFormPasswordTextBox");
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
            });
        }

        /// <summary>
        /// Starts the main window in a fresh working folder (instrument mode with the OS marker
        /// file) on an STA thread, runs the test and closes the window.
        /// </summary>
        private static void RunInFolder(bool instrument, Action<MainNavigationForm> test)
        {
            string oldFolder = Directory.GetCurrentDirectory();
            string folder = Path.Combine(Path.GetTempPath(), "i6-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                MainNavigationForm form = null;
                try
                {
                    if (instrument)
                        File.WriteAllText(Path.Combine(folder, @"C:\os-version.txt"), "Windows Embedded\r\n");
                    form = new MainNavigationForm();
                    form.Show();
                    test(form);
                }
                catch (Exception e)
                {
                    failure = e;
                }
                if (form != null)
                    form.Close();
            });
            thread.SetApartmentState(ApartmentState.STA);
            Directory.SetCurrentDirectory(folder);
            try
            {
                thread.Start();
                thread.Join();
            }
            finally
            {
                Directory.SetCurrentDirectory(oldFolder);
            }
            if (failure != null)
                throw new Exception("Failed", failure);
        }

        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        private static void Click(Form form, string name)
        {
            ((Button)Find(form, name)).PerformClick();
        }

        private static void Raise(Control control, string method)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }
    }
}
