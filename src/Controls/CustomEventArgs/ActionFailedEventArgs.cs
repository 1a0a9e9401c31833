using System;

namespace QUADELIA.Controls.CustomEventArgs
{
    /// <summary>
    /// Raised by a measurement display when a command for the device failed.
    /// </summary>
    public class ActionFailedEventArgs : EventArgs
    {
        public ActionFailedEventArgs(string message)
        {
            this.Message = message;
        }

        public string Message { get; private set; }
    }
}
