using System;

namespace QUADELIA.Controls.CustomEventArgs
{
    /// <summary>
    /// Raised by the config bar when a command for the selected channels was chosen.
    /// </summary>
    public class ExecCommandEventArgs : EventArgs
    {
        public enum ExecCommandType
        {
            Zero, Tare, ResetPeakValues, Cal, Null
        }

        public ExecCommandEventArgs(ExecCommandType command)
        {
            this.Command = command;
        }

        public ExecCommandType Command { get; private set; }
    }
}
