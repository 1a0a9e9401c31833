/*
 * Starts the Windows Forms main window and routes unhandled exceptions from UI and non-UI threads
 * to one dialog. That dialog offers to start the same executable again and then exits.
 */
using System;
using System.Windows.Forms;

namespace QUADELIA
{
    static class Program
    {
        private static string ErrorMessage = "";
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Non-UI exceptions come through here with a null sender and arguments and show the
            // last stored ErrorMessage.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(LastRescueExceptionHandler);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            try
            {
                Application.Run(new MainNavigationForm());
            }
            catch (Exception e)
            {
                ErrorMessage = e.Message;
                LastRescueExceptionHandler(null, null);
            }
        }

        private static void LastRescueExceptionHandler(Object sender, UnhandledExceptionEventArgs args)
        {
            // Choosing Yes ends logging before a new process of this executable starts, so the new
            // instance does not share the open log.
            if (MessageBox.Show("Connection to DMP device is lost and this client will be closed now!" + System.Environment.NewLine + System.Environment.NewLine + "(Error message: " + ErrorMessage + ")" + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine + "Do you want to restart this QUADELIA client?", "QUADELIA Connection lost", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, false) == DialogResult.Yes)
            {
                Logger.EndLogging();
                System.Diagnostics.Process newprocess = new System.Diagnostics.Process();
                newprocess.StartInfo.FileName = Application.ExecutablePath;
                newprocess.Start();
            }
            // Exits whether or not a new instance was started.
            Application.Exit();
        }
        public static void Application_ThreadException(Object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            ErrorMessage = e.Exception.Message;
            LastRescueExceptionHandler(null, null);
        }
    }
}
