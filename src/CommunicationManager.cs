using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using QUADELIA.Enums;

namespace QUADELIA
{
    // Device commands of the settings jobs, answered in HardwareProxy.SettingsCommands.cs for the channels selected
    // with CHS ("0" = done, "?" = failed, EST? gives the error):
    //   TAR / ZER               tare / zero on the current value; LEC? gives the mask of the channels that failed
    //   ASS<1 Cal|2 meas.|3 Null>, ASF<n>,<freq>,<type>, AFS<n>, ASA<excitation>,<sensitivity>
    //   ZIN?                    per channel "name","unit",decimals,null mV/V,null user,tare mV/V,tare user
    //   ZIA?                    per channel range,"name",null ADU,tare ADU,"unit"
    //   ZIN<null>,<tare>,...    null and tare in mV/V, one pair per selected channel
    //   IAD?<range>             per channel end value,decimals,step (range 1 or 2)
    //   IAD<range>,<end value>,<decimals>,<step>   sets them for the selected channels
    //   PWD"<password>"         a correct password gives this client the admin rights
    //   SUR? / SUR<0|1>,"<password>"   start with admin rights
    //   DNM? / DNM"<name>", BGL? / BGL<normal>,<dimmed>,<seconds>, CLI? (connected clients)
    //   SLN? (100 slot names), SLS<slot>,"<name>" (save all channels), SLL<slot>,<names 0|1> (load)
    internal static class CommunicationManager
    {
        public static TCPClient CommunicationClient { get; set; }

        private static string Send(string command)
        {
            return CommunicationClient.WriteLine(command);
        }

        private static bool SendToChannels(int bits, string command)
        {
            Send("CHS" + bits.ToString());
            return Send(command) == "0";
        }

        /// <summary>
        /// Splits a comma list and removes the quotes around its entries.
        /// </summary>
        private static string[] SplitAnswer(string answer)
        {
            return answer.Replace("\"", "").Split(',');
        }

        private static string ClearUnit(string unit)
        {
            int unitIndex = Array.IndexOf(DMPConstants.UnitsCoded, unit);
            return unitIndex >= 0 ? DMPConstants.UnitsClear[unitIndex] : unit;
        }

        public static bool HasAdminRights()
        {
            return Send("RAR?") == "1";
        }

        public static int GetChannelCount()
        {
            int mask = int.Parse(Send("CHS?0"));
            int count = 0;
            for (int i = 0; i < DMPConstants.MaxNumberOfMeasurementChannelsWithoutStatus; i++)
            {
                if ((mask & (1 << i)) != 0) count++;
            }
            return count;
        }

        public static bool SetTara(int bits)
        {
            return SendToChannels(bits, "TAR");
        }

        public static bool SetZero(int bits)
        {
            return SendToChannels(bits, "ZER");
        }

        public static bool ClearPeakValues(int bits)
        {
            return SendToChannels(bits, "CPV");
        }

        public static bool SetCalSignal(int bits)
        {
            return SendToChannels(bits, "ASS1");
        }

        public static bool SetNullSignal(int bits)
        {
            return SendToChannels(bits, "ASS3");
        }

        public static void SetMeasuringSignal(int bits)
        {
            SendToChannels(bits, "ASS2");
        }

        /// <summary>
        /// The 1-based numbers of the channels the last tare or zero failed for.
        /// </summary>
        public static List<int> GetLastErrorChannels()
        {
            int mask = int.Parse(Send("LEC?"));
            List<int> channels = new List<int>();
            for (int i = 0; i < DMPConstants.MaxNumberOfMeasurementChannelsWithoutStatus; i++)
            {
                if ((mask & (1 << i)) != 0) channels.Add(i + 1);
            }
            return channels;
        }

        public static DisplayInformation GetDisplayInformation()
        {
            return new DisplayInformation(Send("CIN?"));
        }

        public static List<Filter> GetBesselFilters()
        {
            return GetFilters(FilterType.Bessel);
        }

        public static List<Filter> GetButterworthFilters()
        {
            return GetFilters(FilterType.Butterworth);
        }

        private static List<Filter> GetFilters(FilterType type)
        {
            string[] frequencies = Send("ASF?0," + ((int)type).ToString()).Split(',');
            List<Filter> filters = new List<Filter>();
            for (int i = 0; i < frequencies.Length; i++)
            {
                filters.Add(new Filter { Name = frequencies[i], FilterIndex = i + 1, FilterType = type });
            }
            return filters;
        }

        /// <summary>
        /// The filter the channel uses now: AFS? names the active one of its two filters.
        /// </summary>
        public static Filter GetSelectedFilter(int bits)
        {
            Send("CHS" + bits.ToString());
            string[] fields = Send("ASF?" + Send("AFS?")).Split(',');
            return new Filter { FilterIndex = int.Parse(fields[1]), FilterType = fields[2] == "0" ? FilterType.Bessel : FilterType.Butterworth };
        }

        public static void SetFilter(int bits, Filter filter)
        {
            Send("CHS" + bits.ToString());
            Send("ASF" + Send("AFS?") + "," + filter.FilterIndex.ToString() + "," + ((int)filter.FilterType).ToString());
        }

        public static List<string> GetAllChannelNames()
        {
            SelectAllChannels();
            return new List<string>(SplitAnswer(Send("UCC?")));
        }

        public static void SetChannelName(int bits, string name)
        {
            SendToChannels(bits, "UCC\"" + name.Replace("\"", "") + "\"");
        }

        public static List<string> GetAllConnectedClients()
        {
            return new List<string>(SplitAnswer(Send("CLI?")));
        }

        public static List<IndicationAdaptation> GetAllIndicationAdaptations(int range)
        {
            SelectAllChannels();
            string[] fields = Send("IAD?" + range.ToString()).Split(',');
            List<IndicationAdaptation> adaptations = new List<IndicationAdaptation>();
            for (int i = 0; i + 2 < fields.Length; i += 3)
            {
                adaptations.Add(new IndicationAdaptation(fields[i], fields[i + 1], fields[i + 2]));
            }
            return adaptations;
        }

        public static List<string> GetAllSlotNames()
        {
            return new List<string>(SplitAnswer(Send("SLN?")));
        }

        /// <summary>
        /// Loads the slot into the channels selected before.
        /// </summary>
        public static void LoadChannelSettings(int slot, bool overwriteNames)
        {
            Send("SLL" + slot.ToString() + "," + (overwriteNames ? "1" : "0"));
        }

        public static void SaveChannelSettings(int slot, string name)
        {
            Send("SLS" + slot.ToString() + ",\"" + name.Replace("\"", "") + "\"");
        }

        public static void SelectAllChannels()
        {
            Send("CHS" + Send("CHS?0"));
        }

        public static void SelectSingleChannelOrBunch(int bits)
        {
            Send("CHS" + bits.ToString());
        }

        public static List<ZeroInfo> GetAllZeroInfo()
        {
            SelectAllChannels();
            string[] fields = Send("ZIN?").Split(',');
            List<ZeroInfo> zeroInfos = new List<ZeroInfo>();
            for (int i = 0; i + 6 < fields.Length; i += 7)
            {
                zeroInfos.Add(new ZeroInfo(fields[i].Replace("\"", ""), ClearUnit(fields[i + 1].Replace("\"", "")), fields[i + 2], fields[i + 3], fields[i + 4], fields[i + 5], fields[i + 6]));
            }
            return zeroInfos;
        }

        public static void SetAllZeroInfo(List<ZeroInfo> zeroInfos)
        {
            SelectAllChannels();
            string command = "ZIN";
            foreach (ZeroInfo zeroInfo in zeroInfos)
            {
                command += zeroInfo.NullValueInMVPerV.ToString("F7", IFP.Point) + "," + zeroInfo.TaraValueInMVPerV.ToString("F7", IFP.Point) + ",";
            }
            Send(command.TrimEnd(','));
        }

        public static List<ZeroInfo> GetAllZeroInfo2()
        {
            SelectAllChannels();
            string[] fields = Send("ZIA?").Split(',');
            List<ZeroInfo> zeroInfos = new List<ZeroInfo>();
            for (int i = 0; i + 4 < fields.Length; i += 5)
            {
                ZeroInfo zeroInfo = new ZeroInfo(fields[i], fields[i + 1].Replace("\"", ""), fields[i + 2], fields[i + 3]);
                zeroInfo.UserUnit = ClearUnit(fields[i + 4].Replace("\"", ""));
                zeroInfos.Add(zeroInfo);
            }
            return zeroInfos;
        }

        public static void SetAllZeroInfo2(List<ZeroInfo> zeroInfos)
        {
            SetAllZeroInfo(zeroInfos);
        }

        /// <summary>
        /// One MSV? value of the channel. False when it failed or its status marks it invalid
        /// (bit 7) or overloaded (bit 5).
        /// </summary>
        public static bool GetMeasurementValue(int channel, int msvCode, out string value)
        {
            Send("CHS" + (1 << (channel - 1)).ToString());
            Send("COF0");
            string[] fields = Send("MSV?" + msvCode.ToString()).Split(',');
            value = fields[0];
            return fields.Length == 3 && (int.Parse(fields[2]) & 0xA0) == 0;
        }

        /// <summary>
        /// The absolute value in mV/V with 7 decimals, computed from the ADU value and the
        /// channel's measuring range instead of the display resolution.
        /// </summary>
        public static bool GetHighPrecisionAbsMVPerVMeasurementValue(int channel, out string value)
        {
            if (!GetMeasurementValue(channel, DMPConstants.MSV_ADU, out value)) return false;
            string[] sensitivity = Send("ASA?0").Split(',');
            value = (double.Parse(value, IFP.Point) / DMPConstants.ADUMax * DMPConstants.MeasuringRange[int.Parse(sensitivity[1]) - 1]).ToString("F7", IFP.Point);
            return true;
        }

        /// <summary>
        /// Every excitation of the ASA?1 table (4 characters each) with each of the three
        /// sensitivities.
        /// </summary>
        public static List<Excitation> GetExcitationVoltages()
        {
            int count = Send("ASA?1").Replace("\"", "").Split(',')[0].Length / 4;
            List<Excitation> excitations = new List<Excitation>();
            for (int e = 1; e <= count; e++)
            {
                for (int s = 1; s <= DMPConstants.MeasuringRange.Length; s++)
                {
                    excitations.Add(new Excitation { ExcitationIndex = e, SensivityIndex = s });
                }
            }
            return excitations;
        }

        public static Excitation GetSelectedExcitationVoltage(int bits)
        {
            Send("CHS" + bits.ToString());
            string[] fields = Send("ASA?0").Split(',');
            return new Excitation { ExcitationIndex = int.Parse(fields[0]), SensivityIndex = int.Parse(fields[1]) };
        }

        public static void SetExcitationVoltage(int bits, Excitation excitation)
        {
            SendToChannels(bits, "ASA" + excitation.ExcitationIndex.ToString() + "," + excitation.SensivityIndex.ToString());
        }

        public static Backlight GetBacklightSettings()
        {
            string[] fields = Send("BGL?").Split(',');
            return new Backlight { NormalIntensity = int.Parse(fields[0]), DimmedIntensity = int.Parse(fields[1]), IdleTimeUntilDimmingInSec = int.Parse(fields[2]) };
        }

        public static void SetBacklight(Backlight backlight)
        {
            Send("BGL" + backlight.NormalIntensity.ToString() + "," + backlight.DimmedIntensity.ToString() + "," + backlight.IdleTimeUntilDimmingInSec.ToString());
        }

        public static string GetDeviceName()
        {
            return Send("DNM?").Replace("\"", "");
        }

        public static void SetDeviceName(string name)
        {
            Send("DNM\"" + name.Replace("\"", "") + "\"");
        }

        public static string GetSerialNumber()
        {
            return ReadCurrentVersionInfo()[5];
        }

        public static bool GetDeviceStartUpRights()
        {
            return Send("SUR?") == "1";
        }

        public static void SetDeviceStartUpRights(bool admin, string password)
        {
            Send("SUR" + (admin ? "1" : "0") + ",\"" + password.Replace("\"", "") + "\"");
        }

        public static bool IsPasswordCorrect(string password)
        {
            return Send("PWD\"" + password.Replace("\"", "") + "\"") == "0";
        }

        /// <summary>
        /// The VIN? fields: software, hardware, FPGA, firmware, OS and serial number.
        /// </summary>
        public static string[] ReadCurrentVersionInfo()
        {
            return SplitAnswer(Send("VIN?"));
        }

        /// <summary>
        /// The update packages (Intel HEX files) beside the executable, as full paths.
        /// </summary>
        public static List<string> ScanForUpdatePackages()
        {
            List<string> packages = new List<string>(Directory.GetFiles(Application.StartupPath, "*.hex"));
            packages.Sort();
            return packages;
        }
    }
}
