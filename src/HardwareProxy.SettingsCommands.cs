using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;

namespace QUADELIA
{
    public partial class HardwareProxy
    {
        /// <summary>
        /// Settings commands that change the device, so only a client with admin rights may send
        /// them. Going back to the measuring signal (ASS2) is always allowed.
        /// </summary>
        private static readonly string[] AdminCommands = { "TAR", "ZER", "ASS", "ASF", "AFS", "ASA", "ZIN", "IAD", "DNM", "BGL", "SLS", "SLL" };

        /// <summary>
        /// Executes and answers the settings commands listed in CommunicationManager.cs for the
        /// channels the current client selected. Returns false for any other mnemonic.
        /// </summary>
        private bool ExecuteSettingsCommand(string[] parameters)
        {
            string answer = DMPConstants.OK;
            parameters[0] = parameters[0].ToUpperInvariant();
            List<int> channels = new List<int>();
            for (int i = 0; i < mFRInfo.NumberOfPhysicallyAvailableMeasurementChannels; i++)
            {
                if ((mCurrentClientInfo.CHS & (1 << i)) != 0) channels.Add(i);
            }

            try
            {
                if (Array.IndexOf(AdminCommands, parameters[0]) >= 0 && !mCurrentClientInfo.HasAdminRights
                    && !(parameters[0] == "ASS" && parameters.Length > 1 && parameters[1] == "2"))
                {
                    answer = Fail(DMPConstants.ERROR_CommandRequiresAdminRights);
                }
                else switch (parameters[0])
                {
                    case "TAR":
                    case "ZER":
                        MeasValLine line = GetLatestMeasurementValuesLine();
                        mCurrentClientInfo.LastErrorChannelMask = 0;
                        foreach (int i in channels)
                        {
                            double measured = line.MeasValsInADU[i] / 7.68e+06 * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                            double nullValue = parameters[0] == "ZER" ? measured : mDMPParams.NullValuesInMVPerV[i];
                            double taraValue = parameters[0] == "ZER" ? mDMPParams.TaraValuesInMVPerV[i] : measured - nullValue;
                            // Only a valid value of the measuring signal (not Cal or Null) can be taken.
                            if (mDMPParams.ASS[i] != 2 || (line.Status[i] & 0xA0) != 0 || line.MeasValsInADU[i] == -8388608
                                || Math.Abs(nullValue) > DMPConstants.MaxMVPerVAllowedForTareAndNull || Math.Abs(taraValue) > DMPConstants.MaxMVPerVAllowedForTareAndNull)
                                mCurrentClientInfo.LastErrorChannelMask |= 1 << i;
                            else
                                SetNullAndTaraOfChannel(i, nullValue, taraValue);
                        }
                        SaveChangedSettings();
                        if (mCurrentClientInfo.LastErrorChannelMask != 0) answer = Fail(DMPConstants.ERROR_CommandNotExecutable);
                        break;
                    case "LEC?":
                        answer = mCurrentClientInfo.LastErrorChannelMask.ToString();
                        break;
                    case "ASS":
                    case "ASF":
                    case "AFS":
                    case "ASA":
                        // The amplifier checks the values; only what it took is kept.
                        if (!AssertSelectedChannelsOfCurrentClientFitToSelectedChannelsOfDMP(mCurrentClientInfo))
                        {
                            answer = Fail(DMPConstants.ERROR_CommandNotExecutable);
                            break;
                        }
                        answer = PipeCommandToDMP(parameters[0] + string.Join(",", parameters, 1, parameters.Length - 1));
                        if (answer != "0") break;
                        foreach (int i in channels)
                        {
                            if (parameters[0] == "ASS") mDMPParams.ASS[i] = int.Parse(parameters[1]);
                            if (parameters[0] == "AFS") mDMPParams.AFS[i] = int.Parse(parameters[1]);
                            if (parameters[0] == "ASF")
                            {
                                DMPParameters.sASF[] filters = parameters[1] == "1" ? mDMPParams.ASF1 : mDMPParams.ASF2;
                                filters[i].FilterFrequency = int.Parse(parameters[2]);
                                filters[i].FilterCharacteristic = int.Parse(parameters[3]);
                            }
                            if (parameters[0] == "ASA")
                            {
                                mDMPParams.ASA[i].ExcitationVoltage = int.Parse(parameters[1]);
                                mDMPParams.ASA[i].InputSensitivity = int.Parse(parameters[2]);
                                // The offsets stay in mV/V; their ADU values follow the new range.
                                SetNullAndTaraOfChannel(i, mDMPParams.NullValuesInMVPerV[i], mDMPParams.TaraValuesInMVPerV[i]);
                            }
                        }
                        SaveChangedSettings();
                        break;
                    case "ZIN?":
                    case "ZIA?":
                        answer = string.Join(",", channels.Select(i => parameters[0] == "ZIN?"
                            ? "\"" + mDMPParams.ChannelNames[i] + "\",\"" + mDMPParams.Unit2[i] + "\"," + mDMPParams.IAD2[i].DecimalPointPosition.ToString() + "," +
                              mDMPParams.NullValuesInMVPerV[i].ToString("F7", IFP.Point) + "," + mDMPParams.NullValuesInUserUnit[i].ToString(IFP.Point) + "," +
                              mDMPParams.TaraValuesInMVPerV[i].ToString("F7", IFP.Point) + "," + mDMPParams.TaraValuesInUserUnit[i].ToString(IFP.Point)
                            : mDMPParams.ASA[i].InputSensitivity.ToString() + ",\"" + mDMPParams.ChannelNames[i] + "\"," + mDMPParams.NullValues[i].ToString() + "," +
                              mDMPParams.TaraValues[i].ToString() + ",\"" + mDMPParams.Unit2[i] + "\""));
                        break;
                    case "ZIN":
                        double[] values = parameters.Skip(1).Select(v => double.Parse(v, IFP.Point)).ToArray();
                        if (values.Length != 2 * channels.Count)
                            answer = Fail(DMPConstants.ERROR_InvalidNumberOfParameters);
                        else if (values.Any(v => Math.Abs(v) > DMPConstants.MaxMVPerVAllowedForTareAndNull))
                            answer = Fail(DMPConstants.ERROR_ParameterValueError);
                        else
                        {
                            for (int k = 0; k < channels.Count; k++) SetNullAndTaraOfChannel(channels[k], values[2 * k], values[2 * k + 1]);
                            SaveChangedSettings();
                        }
                        break;
                    case "IAD?":
                    case "IAD":
                        if (parameters[1] != "1" && parameters[1] != "2")
                        {
                            answer = Fail(DMPConstants.ERROR_ParameterValueError);
                            break;
                        }
                        DMPParameters.sIAD[] adaptations = parameters[1] == "1" ? mDMPParams.IAD1 : mDMPParams.IAD2;
                        if (parameters[0] == "IAD?")
                        {
                            answer = string.Join(",", channels.Select(i => adaptations[i].EndValWithoutDecPoint.ToString() + "," +
                                adaptations[i].DecimalPointPosition.ToString() + "," + adaptations[i].Step.ToString()));
                            break;
                        }
                        int endValue = int.Parse(parameters[2]);
                        int decimals = int.Parse(parameters[3]);
                        int step = int.Parse(parameters[4]);
                        if (endValue < 1 || decimals < 0 || decimals >= DMPConstants.Pow10y.Length || step < 1 || step > DMPConstants.IADSteps.Length)
                        {
                            answer = Fail(DMPConstants.ERROR_ParameterValueError);
                            break;
                        }
                        foreach (int i in channels)
                        {
                            adaptations[i].EndValWithoutDecPoint = endValue;
                            adaptations[i].DecimalPointPosition = decimals;
                            adaptations[i].Step = step;
                        }
                        SaveChangedSettings();
                        break;
                    case "PWD":
                        if (parameters.Length < 2 || parameters[1] != mDMPParams.Password)
                        {
                            answer = Fail(DMPConstants.ERROR_InvalidPassword);
                            break;
                        }
                        // The admin rights belong to one client at a time.
                        foreach (ClientInfo client in myClientList) client.HasAdminRights = false;
                        mCurrentClientInfo.HasAdminRights = true;
                        break;
                    case "SUR?":
                        answer = IniFile.ReadIniFileValue("Startup", "StartWithAdminRights", "YES", Inifile).ToUpper() == "YES" ? "1" : "0";
                        break;
                    case "SUR":
                        if (parameters.Length < 3 || parameters[2] != mDMPParams.Password)
                            answer = Fail(DMPConstants.ERROR_InvalidPassword);
                        else
                            IniFile.WriteIniFileValue("Startup", "StartWithAdminRights", parameters[1] == "1" ? "YES" : "NO", Inifile);
                        break;
                    case "DNM?":
                        answer = "\"" + mDMPParams.DeviceName + "\"";
                        break;
                    case "DNM":
                        mDMPParams.DeviceName = parameters[1];
                        SaveChangedSettings();
                        break;
                    case "BGL?":
                        answer = mDMPParams.BackLightSettings.NormalIntensity.ToString() + "," + mDMPParams.BackLightSettings.DimmedIntensity.ToString() + "," +
                                 mDMPParams.BackLightSettings.SecondsUntilDimming.ToString();
                        break;
                    case "BGL":
                        int normal = int.Parse(parameters[1]);
                        int dimmed = int.Parse(parameters[2]);
                        int seconds = int.Parse(parameters[3]);
                        if (normal < 0 || normal > 100 || dimmed < 0 || dimmed > 100 || seconds < 1 || seconds > 3600)
                        {
                            answer = Fail(DMPConstants.ERROR_ParameterValueError);
                            break;
                        }
                        mDMPParams.BackLightSettings.NormalIntensity = normal;
                        mDMPParams.BackLightSettings.DimmedIntensity = dimmed;
                        mDMPParams.BackLightSettings.SecondsUntilDimming = seconds;
                        // The board's backlight follows the setting at once.
                        Cgos.Open();
                        Cgos.SetBacklightIntensity(normal);
                        SaveChangedSettings();
                        break;
                    case "CLI?":
                        answer = string.Join(",", myClientList.Select(c => c.ClientObject is TcpClient ? (c.ClientObject as TcpClient).Client.RemoteEndPoint.ToString() : "RS232"));
                        break;
                    case "SLN?":
                        answer = string.Join(",", mDMPParams.SlotNames.Select(n => "\"" + n + "\""));
                        break;
                    case "SLS":
                    case "SLL":
                        int slot = int.Parse(parameters[1]);
                        if (slot < 1 || slot > DMPConstants.MaxNumberOfUserSettingIniFiles || parameters.Length < 3)
                        {
                            answer = Fail(DMPConstants.ERROR_ParameterValueError);
                            break;
                        }
                        if (parameters[0] == "SLS")
                        {
                            mDMPParams.SlotNames[slot - 1] = parameters[2];
                            mDMPParams.WriteUserParameters(slot.ToString(), mFRInfo.PhysicallyAvailableMeasurementChannelsMask);
                            mDMPParams.WriteUserChannelNames(slot.ToString(), mFRInfo.PhysicallyAvailableMeasurementChannelsMask);
                        }
                        else if (!File.Exists(DMPConstants.IniFileDirectoryOnDMPHW + "\\" + DMPConstants.IniFileUserSettings.Replace(".ini", slot.ToString() + ".ini")))
                        {
                            answer = Fail(DMPConstants.ERROR_CommandNotExecutable);
                            break;
                        }
                        else
                        {
                            mDMPParams.ReadUserParameters(slot.ToString(), mCurrentClientInfo.CHS);
                            if (parameters[2] == "1") mDMPParams.ReadUserChannelNames(slot.ToString(), mCurrentClientInfo.CHS);
                            AssignDMPParametersTODMPHardware();
                        }
                        SaveChangedSettings();
                        break;
                    default:
                        return false;
                }
            }
            catch (IndexOutOfRangeException)
            {
                answer = Fail(DMPConstants.ERROR_InvalidNumberOfParameters);
            }

            SendAnswerToClient(mCurrentClientInfo, answer);
            return true;
        }

        /// <summary>
        /// Sets the offsets in mV/V and their ADU values in the channel's current measuring range.
        /// </summary>
        private void SetNullAndTaraOfChannel(int channel, double nullInMVPerV, double taraInMVPerV)
        {
            double range = DMPConstants.MeasuringRange[mDMPParams.ASA[channel].InputSensitivity - 1];
            mDMPParams.NullValuesInMVPerV[channel] = nullInMVPerV;
            mDMPParams.TaraValuesInMVPerV[channel] = taraInMVPerV;
            mDMPParams.NullValues[channel] = (int)Math.Round(nullInMVPerV / range * 7.68e+06);
            mDMPParams.TaraValues[channel] = (int)Math.Round(taraInMVPerV / range * 7.68e+06);
        }

        /// <summary>
        /// Recomputes the offsets in the user unit and lets the save thread write the ini file.
        /// </summary>
        private void SaveChangedSettings()
        {
            ComputeNULLAndTARAValuesInUserUnit(ref NullValuesInUserUnit, ref TaraValuesInUserUnit, ref UserScaledValueAtNullMVPerV);
            NullValuesInUserUnit.CopyTo(mDMPParams.NullValuesInUserUnit, 0);
            TaraValuesInUserUnit.CopyTo(mDMPParams.TaraValuesInUserUnit, 0);
            MarkSettingsChanged();
        }
    }
}
