using System;
using System.Collections.Generic;
using System.Threading;

namespace QUADELIA
{
    /// <summary>
    /// Command dispatcher: text from each client (TCP or RS-232) is split into commands, and each
    /// command is executed for that client and answered with one line. Commands run one at a time
    /// for all clients, under mCommandLock.
    /// </summary>
    public partial class HardwareProxy
    {
        private object mCommandLock = new object();
        private Dictionary<object, string> mReceivedRemainders = new Dictionary<object, string>();

        public void HandleReceivedText(object client, string text)
        {
            lock (mCommandLock)
            {
                string remainder;
                mReceivedRemainders.TryGetValue(client, out remainder);
                string[] commands = myCommandExtractorTool.ExtractCommands(remainder + text, out remainder);
                mReceivedRemainders[client] = remainder;
                ClientInfo clientInfo = FindClientInfo(client);
                if (commands == null || clientInfo == null)
                    return;
                foreach (string command in commands)
                    ExecuteCommand(clientInfo, command);
            }
        }

        /// <summary>
        /// The amplifier's IDN? answer: SELDAVIK,&lt;type&gt;,&lt;serial number&gt;,&lt;firmware&gt;.
        /// </summary>
        public string GetIdentification()
        {
            return mDMPHardware.SendCommand("IDN?");
        }

        /// <summary>
        /// Ends the save thread (saving a pending change first), removes all clients and stops the
        /// ring buffer, so the process can exit.
        /// </summary>
        public void Shutdown()
        {
            mKeepOnRunningSaveSettingsThread = false;
            mSaveIniFileThread.Join();
            if (mSaveCurrentSettingsIsNecessary)
            {
                mDMPParams.WriteLatestParameters();
                mDMPParams.WriteLatestChannelNames();
                mSaveCurrentSettingsIsNecessary = false;
            }
            RemoveAllClients();
        }

        /// <summary>
        /// Flags the settings for the save thread, which writes them a second after the last change.
        /// </summary>
        private void MarkSettingsChanged()
        {
            mSaveCurrentSettingsIsNecessary = true;
            mSaveIniFileStopWatch.Restart();
        }

        private ClientInfo FindClientInfo(object client)
        {
            lock (myClientList)
            {
                return myClientList.Find(c => c.ClientObject == client);
            }
        }

        /// <summary>
        /// Drops what the dispatcher keeps for a client that is removed.
        /// </summary>
        private void ForgetClient(object client)
        {
            lock (mCommandLock)
            {
                mReceivedRemainders.Remove(client);
            }
        }

        private void ExecuteCommand(ClientInfo clientInfo, string command)
        {
            mCurrentClientInfo = clientInfo;
            clientInfo.CurrentCommand = command;
            string[] parameters = myCommandExtractorTool.ExtractParameters(command);
            string answer;
            try
            {
                answer = ExecuteCommand(parameters);
            }
            catch (FormatException)
            {
                answer = Fail(DMPConstants.ERROR_InvalidParameter);
            }
            catch (OverflowException)
            {
                answer = Fail(DMPConstants.ERROR_InvalidParameter);
            }
            if (answer != null)
                SendAnswerToClient(clientInfo, answer);
        }

        /// <summary>
        /// Executes one command of mCurrentClientInfo. Returns the answer line, or null when the
        /// command has sent its answer itself.
        /// </summary>
        private string ExecuteCommand(string[] p)
        {
            ClientInfo ci = mCurrentClientInfo;
            string mnemonic = p.Length > 0 ? p[0].ToUpperInvariant() : "";
            switch (mnemonic)
            {
                case "RAR?":
                    if (p.Length != 1) return Fail(DMPConstants.ERROR_InvalidNumberOfParameters);
                    return ci.HasAdminRights ? "1" : "0";
                case "CHS":
                    if (p.Length != 2) return Fail(DMPConstants.ERROR_InvalidNumberOfParameters);
                    int mask = int.Parse(p[1]);
                    if (mask <= 0 || (mask & ~mFRInfo.PhysicallyAvailableMeasurementChannelsMask) != 0) return Fail(DMPConstants.ERROR_ParameterValueError);
                    ci.CHS = mask;
                    return DMPConstants.OK;
                case "CHS?":
                    if (p.Length != 2) return Fail(DMPConstants.ERROR_InvalidNumberOfParameters);
                    if (p[1] == "0") return mFRInfo.PhysicallyAvailableMeasurementChannelsMask.ToString();
                    if (p[1] == "1") return ci.CHS.ToString();
                    return Fail(DMPConstants.ERROR_ParameterValueError);
                case "EST?":
                    string error = ci.LastErrorNumberString;
                    ci.LastErrorNumberString = DMPConstants.OK;
                    return error;
            }
            if (p.Length > 0 && ExecuteSettingsCommand(p))
                return null;
            return Fail(DMPConstants.ERROR_UnknownCommand);
        }

        private string Fail(string error)
        {
            mCurrentClientInfo.LastErrorNumberString = error;
            return DMPConstants.NOK;
        }
    }
}
