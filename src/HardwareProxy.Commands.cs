using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace QUADELIA
{
    /// <summary>
    /// Command dispatcher: text from each client (TCP or RS-232) is split into commands, and each
    /// command is executed for that client and answered with one line. Commands run one at a time
    /// for all clients, under mCommandLock. Channel-bound commands act on the client's CHS mask.
    /// </summary>
    public partial class HardwareProxy
    {
        private static readonly int[] SerialBaudrates = { 300, 600, 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
        private const int SerialDataBits = 8;

        private object mCommandLock = new object();
        private Dictionary<object, string> mReceivedRemainders = new Dictionary<object, string>();
        private Dictionary<object, Thread> mMSVThreads = new Dictionary<object, Thread>();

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
        /// Sets the port up with the BDR settings: baud rate, parity index (System.IO.Ports.Parity)
        /// and stop bits.
        /// </summary>
        internal void ConfigureSerialPort(SerialPort port)
        {
            port.BaudRate = mDMPParams.BDR.Baudrate;
            port.Parity = (Parity)mDMPParams.BDR.Parity;
            port.StopBits = (StopBits)mDMPParams.BDR.StopBits;
            port.DataBits = SerialDataBits;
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
                mMSVThreads.Remove(client);
            }
        }

        private void ExecuteCommand(ClientInfo clientInfo, string command)
        {
            // A continuous MSV? output of this client ends with its next command.
            Thread msvThread;
            if (mMSVThreads.TryGetValue(clientInfo.ClientObject, out msvThread))
            {
                // Set again until it ends: the worker clears the flag when it starts.
                do
                    clientInfo.MSVStopMeasuring = true;
                while (!msvThread.Join(10));
                mMSVThreads.Remove(clientInfo.ClientObject);
            }
            mCurrentClientInfo = clientInfo;
            clientInfo.CurrentCommand = command;
            string[] parameters = myCommandExtractorTool.ExtractParameters(command);
            string answer;
            try
            {
                answer = ExecuteCommand(parameters);
            }
            catch (Exception e)
            {
                Logger.WriteLogEntry(this, "HardwareProxy", Logger.LoggingType.ERROR, "Command " + command + " failed: " + e.Message);
                answer = Fail(e is FormatException || e is OverflowException ? DMPConstants.ERROR_InvalidParameter : DMPConstants.ERROR_UnexpectedError);
            }
            if (answer != null)
                SendAnswerToClient(clientInfo, answer);
        }

        /// <summary>
        /// Executes one command of mCurrentClientInfo. Returns the answer line, or null when the
        /// command has sent its answer itself.
        /// </summary>
        private string ExecuteCommand(string[] parameters)
        {
            ClientInfo clientInfo = mCurrentClientInfo;
            string mnemonic = parameters.Length > 0 ? parameters[0].ToUpperInvariant() : "";
            // Commands with a fixed parameter count (the mnemonic included); -1 = checked below.
            int count = -1;
            switch (mnemonic)
            {
                case "RAR?":
                case "EST?":
                case "UCC?":
                case "LTB?":
                case "CPV":
                case "BDR?":
                case "RS2?":
                case "VIN?":
                case "CIN?":
                    count = 1;
                    break;
                case "CHS":
                case "CHS?":
                case "COF":
                case "CMR":
                case "UCC":
                case "CPC":
                case "DRS":
                case "ISR":
                    count = 2;
                    break;
                case "ENU":
                case "CHP":
                case "TEX":
                    count = 3;
                    break;
                case "WWB?":
                case "BDR":
                    count = 4;
                    break;
                case "STR":
                    count = 5;
                    break;
            }
            if (count >= 0 && parameters.Length != count)
                return Fail(DMPConstants.ERROR_InvalidNumberOfParameters);

            switch (mnemonic)
            {
                case "RAR?":
                    return clientInfo.HasAdminRights ? "1" : "0";
                case "EST?":
                    string error = clientInfo.LastErrorNumberString;
                    clientInfo.LastErrorNumberString = DMPConstants.OK;
                    return error;
                case "CHS":
                    int mask = int.Parse(parameters[1]);
                    if (mask <= 0 || (mask & ~mFRInfo.PhysicallyAvailableMeasurementChannelsMask) != 0)
                        return Fail(DMPConstants.ERROR_ParameterValueError);
                    clientInfo.CHS = mask;
                    return DMPConstants.OK;
                case "CHS?":
                    if (parameters[1] == "0") return mFRInfo.PhysicallyAvailableMeasurementChannelsMask.ToString();
                    if (parameters[1] == "1") return clientInfo.CHS.ToString();
                    return Fail(DMPConstants.ERROR_ParameterValueError);
                case "COF":
                    int format = int.Parse(parameters[1]);
                    if (format < 0 || format > 5) return Fail(DMPConstants.ERROR_ParameterValueError);
                    clientInfo.COF = format;
                    return DMPConstants.OK;
                case "CMR":
                    int range = int.Parse(parameters[1]);
                    if (range != 1 && range != 2) return Fail(DMPConstants.ERROR_ParameterValueError);
                    foreach (int i in SelectedChannels(clientInfo)) clientInfo.CMR[i] = range;
                    return DMPConstants.OK;
                case "ISR":
                    int step = int.Parse(parameters[1]);
                    if (step < 1) return Fail(DMPConstants.ERROR_ParameterValueError);
                    clientInfo.ISR = step;
                    return DMPConstants.OK;
                case "TEX":
                    int code = int.Parse(parameters[2]);
                    if ((parameters[1] != "1" && parameters[1] != "2") || code < 1 || code > 127) return Fail(DMPConstants.ERROR_ParameterValueError);
                    if (parameters[1] == "1") clientInfo.TEX1 = ((char)code).ToString(); else clientInfo.TEX2 = ((char)code).ToString();
                    return DMPConstants.OK;
                case "MSV?":
                    return ExecuteMSV(clientInfo, parameters);
                case "STR":
                case "STR?":
                    return ExecuteSTR(clientInfo, parameters);
                case "WWB?":
                    return ConvertZeroAndTare(clientInfo, parameters);
                case "LTB?":
                    int channel = SelectedChannels(clientInfo)[0];
                    string table = mDMPParams.LTB[channel].NumberOfPoints.ToString();
                    for (int k = 0; k < mDMPParams.LTB[channel].NumberOfPoints; k++)
                        table += "," + mDMPParams.LTB[channel].X[k].ToString(IFP.Point) + "," + mDMPParams.LTB[channel].Y[k].ToString(IFP.Point);
                    return table;
                case "LTB":
                    return SetLinTable(clientInfo, parameters);
                case "UCC?":
                    string names = "";
                    foreach (int i in SelectedChannels(clientInfo)) names += (names == "" ? "" : ",") + "\"" + mDMPParams.ChannelNames[i] + "\"";
                    return names;
                case "UCC":
                    if (parameters[1].Contains(",")) return Fail(DMPConstants.ERROR_ParameterValueError);
                    foreach (int i in SelectedChannels(clientInfo)) mDMPParams.ChannelNames[i] = parameters[1];
                    MarkSettingsChanged();
                    return DMPConstants.OK;
                case "ENU?":
                    if (parameters.Length > 2) return Fail(DMPConstants.ERROR_InvalidNumberOfParameters);
                    int unitChannel = SelectedChannels(clientInfo)[0];
                    int unitRange = parameters.Length == 2 ? int.Parse(parameters[1]) : clientInfo.CMR[unitChannel];
                    if (unitRange != 1 && unitRange != 2) return Fail(DMPConstants.ERROR_ParameterValueError);
                    return unitRange + ",\"" + (unitRange == 1 ? mDMPParams.Unit1[unitChannel] : mDMPParams.Unit2[unitChannel]) + "\"";
                case "ENU":
                    if ((parameters[1] != "1" && parameters[1] != "2") || parameters[2] == "" || parameters[2].Contains(",")) return Fail(DMPConstants.ERROR_ParameterValueError);
                    foreach (int i in SelectedChannels(clientInfo))
                    {
                        if (parameters[1] == "1") mDMPParams.Unit1[i] = parameters[2]; else mDMPParams.Unit2[i] = parameters[2];
                    }
                    MarkSettingsChanged();
                    return DMPConstants.OK;
                case "CPV":
                    // The peak values are kept per ring buffer slot, one slot per measured channel.
                    int slot = 0;
                    for (int i = 0; i < DMPConstants.MaxNumberOfMeasurementChannelsWithoutStatus; i++)
                    {
                        if ((mFRInfo.MeasurementChannelsToMeasureMask & (1 << i)) == 0) continue;
                        if ((clientInfo.CHS & (1 << i)) != 0)
                        {
                            mFRInfo.MinValueOfChannel[slot] = Int32.MaxValue;
                            mFRInfo.MaxValueOfChannel[slot] = Int32.MinValue;
                        }
                        slot++;
                    }
                    return DMPConstants.OK;
                case "CPC":
                    int source = int.Parse(parameters[1]);
                    if (source < 1 || source > mFRInfo.NumberOfPhysicallyAvailableMeasurementChannels) return Fail(DMPConstants.ERROR_ParameterValueError);
                    mDMPParams.CopyCurrentChannelSettings(source, clientInfo.CHS);
                    ApplyChannelSettings();
                    return DMPConstants.OK;
                case "DRS":
                    if (parameters[1] == "1")
                    {
                        mDMPParams.ReadFactoryParameters(clientInfo.CHS);
                        mDMPParams.ReadFactoryChannelNames(clientInfo.CHS);
                        ApplyChannelSettings();
                    }
                    else if (parameters[1] == "2")
                    {
                        mDMPParams.ReadFactorySystemSettings();
                        // The board's backlight follows the reset setting at once, as with BGL.
                        Cgos.Open();
                        Cgos.SetBacklightIntensity(mDMPParams.BackLightSettings.NormalIntensity);
                    }
                    else if (parameters[1] == "3")
                    {
                        mDMPParams.ReadFactoryHardwareSettings();
                        mDMPParams.WriteLatestIPSettings();
                        ConfigureSerialClients();
                    }
                    else
                        return Fail(DMPConstants.ERROR_ParameterValueError);
                    MarkSettingsChanged();
                    return DMPConstants.OK;
                case "BDR?":
                    return mDMPParams.BDR.Baudrate + "," + mDMPParams.BDR.Parity + "," + mDMPParams.BDR.StopBits + "," + SerialDataBits;
                case "BDR":
                    int baudrate = int.Parse(parameters[1]);
                    int parity = int.Parse(parameters[2]);
                    int stopBits = int.Parse(parameters[3]);
                    if (Array.IndexOf(SerialBaudrates, baudrate) < 0 || parity < 0 || parity > 2 || stopBits < 1 || stopBits > 2)
                        return Fail(DMPConstants.ERROR_ParameterValueError);
                    mDMPParams.BDR.Baudrate = baudrate;
                    mDMPParams.BDR.Parity = parity;
                    mDMPParams.BDR.StopBits = stopBits;
                    MarkSettingsChanged();
                    ConfigureSerialClients();
                    return DMPConstants.OK;
                case "RS2?":
                    lock (myClientList)
                        return myClientList.Exists(c => c.ClientObject is RS232Server) ? "1" : "0";
                case "VIN?":
                    string[] identification = mDMPHardware.SendCommand("IDN?").Split(',');
                    string os = File.Exists(DMPConstants.OSVersionFile) ? File.ReadAllText(DMPConstants.OSVersionFile).Trim() : "";
                    // Software, hardware, FPGA (the amplifier reports none), firmware, OS, serial number.
                    return DMPConstants.VersionNumber + "," + mDMPHardware.DeviceName.TrimEnd('\0') + ",," +
                           (identification.Length == 4 ? identification[3] : "") + "," + os + "," + mDMPHardware.SerialNumber.TrimEnd('\0');
                case "CHP":
                    if (parameters[1] != mDMPParams.Password) return Fail(DMPConstants.ERROR_InvalidPassword);
                    if (parameters[2] == "") return Fail(DMPConstants.ERROR_ParameterValueError);
                    mDMPParams.Password = parameters[2];
                    MarkSettingsChanged();
                    return DMPConstants.OK;
                case "CIN?":
                    return BuildDisplayInformation();
                case "IDN?":
                case "XST?":
                case "SYN?":
                case "UPD":
                case "RES":
                case "ASF?":
                case "AFS?":
                case "ASA?":
                    // Tables and states only the amplifier has.
                    if (!AssertSelectedChannelsOfCurrentClientFitToSelectedChannelsOfDMP(clientInfo))
                        return Fail(DMPConstants.ERROR_CommandNotExecutable);
                    return PipeCommandToDMP(clientInfo.CurrentCommand);
            }
            if (parameters.Length > 0 && ExecuteSettingsCommand(parameters))
                return null;
            return Fail(DMPConstants.ERROR_UnknownCommand);
        }

        private string Fail(string error)
        {
            mCurrentClientInfo.LastErrorNumberString = error;
            return DMPConstants.NOK;
        }

        /// <summary>
        /// Indexes of the client's selected channels, lowest first (never empty: CHS is at least 1).
        /// </summary>
        private List<int> SelectedChannels(ClientInfo clientInfo)
        {
            List<int> channels = new List<int>();
            for (int i = 0; i < mFRInfo.NumberOfPhysicallyAvailableMeasurementChannels; i++)
            {
                if ((clientInfo.CHS & (1 << i)) != 0) channels.Add(i);
            }
            return channels;
        }

        private void ApplyChannelSettings()
        {
            AssignDMPParametersTODMPHardware();
            SaveChangedSettings();
        }

        private void ConfigureSerialClients()
        {
            lock (myClientList)
            {
                foreach (ClientInfo tmpClientInfo in myClientList)
                {
                    if (tmpClientInfo.ClientObject is RS232Server) ConfigureSerialPort((tmpClientInfo.ClientObject as RS232Server).mSerialPort);
                }
            }
        }

        /// <summary>
        /// MSV?[signal][,count]: count lines of the signal (1 if left out, 0 = until the client's
        /// next command), one line every ISR lines, values separated by TEX1 and lines by TEX2.
        /// A single line is answered here; more lines are sent by a worker thread.
        /// </summary>
        private string ExecuteMSV(ClientInfo clientInfo, string[] parameters)
        {
            if (parameters.Length > 3) return Fail(DMPConstants.ERROR_InvalidNumberOfParameters);
            int signal = parameters.Length > 1 ? int.Parse(parameters[1]) : clientInfo.MSVSignalNumber;
            int responses = parameters.Length > 2 ? int.Parse(parameters[2]) : 1;
            if ((signal != DMPConstants.MSV_Brutto && signal != DMPConstants.MSV_Netto && (signal < DMPConstants.MSV_BruttoDyn || signal > DMPConstants.MSV_ADU)) || responses < 0)
                return Fail(DMPConstants.ERROR_ParameterValueError);
            clientInfo.MSVSignalNumber = signal;
            clientInfo.MSVNumberOfResponses = responses;
            if (responses == 1)
            {
                MSVWorker(clientInfo);
                return null;
            }
            Thread msvThread = new Thread(MSVWorker);
            msvThread.IsBackground = true;
            mMSVThreads[clientInfo.ClientObject] = msvThread;
            msvThread.Start(clientInfo);
            return null;
        }

        /// <summary>
        /// STR&lt;mask&gt;,&lt;status 0|1&gt;,0,&lt;rate&gt; starts the client's stream from now on:
        /// the channels of mask, the line status if asked, every rate-th line. STR? answers the
        /// number of lines ready, STR?n sends n of them as a #4 binary block.
        /// </summary>
        private string ExecuteSTR(ClientInfo clientInfo, string[] parameters)
        {
            if (parameters[0].ToUpperInvariant() == "STR")
            {
                int mask = int.Parse(parameters[1]);
                int rate = int.Parse(parameters[4]);
                if (mask <= 0 || (mask & ~mFRInfo.MeasurementChannelsToMeasureMask) != 0 || (parameters[2] != "0" && parameters[2] != "1") || parameters[3] != "0" || rate < 1)
                    return Fail(DMPConstants.ERROR_ParameterValueError);
                clientInfo.STR_ChannelMask = mask;
                clientInfo.STR_GetStatusChannel = parameters[2] == "1";
                clientInfo.STR_TransmissionRate = rate;
                clientInfo.STR_NumberOfRequestedChannels = (clientInfo.STR_GetStatusChannel && mFRInfo.AppendStatusToMeasval) ? 1 : 0;
                for (int i = 0; i < DMPConstants.MaxNumberOfMeasurementChannelsWithoutStatus; i++)
                {
                    if ((mask & (1 << i)) != 0) clientInfo.STR_NumberOfRequestedChannels++;
                }
                clientInfo.StartOfMeasvalLines = mRingbufferWriteToPosition;
                return DMPConstants.OK;
            }
            if (clientInfo.STR_ChannelMask == 0) return Fail(DMPConstants.ERROR_CommandNotExecutable);
            if (parameters.Length > 2) return Fail(DMPConstants.ERROR_InvalidNumberOfParameters);
            int entries = (mRingbufferWriteToPosition - clientInfo.StartOfMeasvalLines + DMPConstants.RingbufferSize) % DMPConstants.RingbufferSize;
            clientInfo.STR_NumberOfMeasvalLinesAvailableForClient = entries / mFRInfo.NumberOfChannelsToMeasure / clientInfo.STR_TransmissionRate;
            if (parameters.Length == 1) return clientInfo.STR_NumberOfMeasvalLinesAvailableForClient.ToString();
            int lines = int.Parse(parameters[1]);
            if (lines < 0 || lines > clientInfo.STR_NumberOfMeasvalLinesAvailableForClient || lines * clientInfo.STR_NumberOfRequestedChannels * 4 > 9999)
                return Fail(DMPConstants.ERROR_ParameterValueError);
            byte[] block;
            int length = BuildBinarySTRResponse(out block, lines);
            SendAnswerToClient(clientInfo, block, length);
            return null;
        }

        /// <summary>
        /// WWB?0,zero,tare converts mV/V to the user unit of the lowest selected channel, WWB?1 back;
        /// the tare is taken on top of the zero, as in ComputeNULLAndTARAValuesInUserUnit.
        /// </summary>
        private string ConvertZeroAndTare(ClientInfo clientInfo, string[] parameters)
        {
            int channel = SelectedChannels(clientInfo)[0];
            double zero = double.Parse(parameters[2], IFP.Point);
            double zeroAndTare = zero + double.Parse(parameters[3], IFP.Point);
            if (parameters[1] == "0")
            {
                DoLinTableUserScalingForOneMeasval(ref zero, channel);
                DoLinTableUserScalingForOneMeasval(ref zeroAndTare, channel);
            }
            else if (parameters[1] == "1")
            {
                DoInverseLinTableScalingForOneUserScaledValue(ref zero, channel);
                DoInverseLinTableScalingForOneUserScaledValue(ref zeroAndTare, channel);
            }
            else
                return Fail(DMPConstants.ERROR_ParameterValueError);
            return zero.ToString(IFP.Point) + "," + (zeroAndTare - zero).ToString(IFP.Point);
        }

        /// <summary>
        /// LTB&lt;n&gt;,x1,y1,...,xn,yn: 2 to 11 points, X ascending within the LTBX limits, for
        /// every selected channel.
        /// </summary>
        private string SetLinTable(ClientInfo clientInfo, string[] parameters)
        {
            int points = parameters.Length > 1 ? int.Parse(parameters[1]) : 0;
            if (points < 2 || points > DMPConstants.LTBMaxPoints) return Fail(DMPConstants.ERROR_ParameterValueError);
            if (parameters.Length != 2 + 2 * points) return Fail(DMPConstants.ERROR_InvalidNumberOfParameters);
            double[] xValues = new double[points];
            double[] yValues = new double[points];
            for (int k = 0; k < points; k++)
            {
                xValues[k] = double.Parse(parameters[2 + 2 * k], IFP.Point);
                yValues[k] = double.Parse(parameters[3 + 2 * k], IFP.Point);
                if (xValues[k] < DMPConstants.LTBXMin || xValues[k] > DMPConstants.LTBXMax || (k > 0 && xValues[k] <= xValues[k - 1]))
                    return Fail(DMPConstants.ERROR_ParameterValueError);
            }
            foreach (int i in SelectedChannels(clientInfo))
            {
                mDMPParams.LTB[i].NumberOfPoints = points;
                Array.Copy(xValues, mDMPParams.LTB[i].X, points);
                Array.Copy(yValues, mDMPParams.LTB[i].Y, points);
            }
            SaveChangedSettings();
            return DMPConstants.OK;
        }

        /// <summary>
        /// CIN?: all channels in the layout DisplayInformation parses, 14 + 49n fields, taken from
        /// the newest ring buffer line; the 21 value blocks are MSV signals 23 to 43.
        /// </summary>
        private string BuildDisplayInformation()
        {
            int numberOfChannels = mFRInfo.NumberOfPhysicallyAvailableMeasurementChannels;
            int position = mRingbufferWriteToPosition;
            MeasValLine line = GetMeasValLine(position);
            List<string> fields = new List<string>();
            fields.Add(numberOfChannels.ToString());
            fields.Add(line.MeasvalLineStatus.ToString());
            for (int t = 0; t < DMPConstants.NumberOfTemperatureChannels; t++)
            {
                fields.Add((line.TemperatureValues[t] / 100.0).ToString("F2", IFP.Point));
                fields.Add(line.TemperatureStatus[t].ToString());
            }
            for (int i = 0; i < numberOfChannels; i++) fields.Add(mDMPParams.ChannelNames[i]);
            for (int i = 0; i < numberOfChannels; i++)
            {
                DMPParameters.sASF filter = mDMPParams.AFS[i] == 2 ? mDMPParams.ASF2[i] : mDMPParams.ASF1[i];
                fields.Add(filter.FilterCharacteristic.ToString());
                fields.Add(filter.FilterFrequency.ToString());
            }
            for (int i = 0; i < numberOfChannels; i++)
            {
                fields.Add(mDMPParams.ASA[i].ExcitationVoltage.ToString());
                fields.Add(mDMPParams.ASA[i].InputSensitivity.ToString());
            }
            for (int i = 0; i < numberOfChannels; i++) fields.Add(mDMPParams.Unit2[i]);
            for (int i = 0; i < numberOfChannels; i++) fields.Add(line.Status[i].ToString());
            ClientInfo blockClient = new ClientInfo(null);
            blockClient.CHS = mFRInfo.PhysicallyAvailableMeasurementChannelsMask;
            blockClient.COF = 1;
            for (int signal = DMPConstants.MSV_BruttomVV; signal <= DMPConstants.MSV_ADU; signal++)
            {
                MeasValLine block = GetMeasValLine(position);
                blockClient.MSVSignalNumber = signal;
                GenerateMSVQueryResult(blockClient, block, NullValuesInUserUnit, TaraValuesInUserUnit);
                fields.Add(FormatMSVQueryASCIIResult(blockClient, block));
                for (int i = 0; i < numberOfChannels; i++) fields.Add(block.Status[i].ToString());
            }
            return string.Join(",", fields);
        }
    }
}
