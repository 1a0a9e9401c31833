using System.Collections.Generic;

namespace QUADELIA
{
    internal static class CommunicationManager
    {
        public static TCPClient CommunicationClient { get; set; }

        public static bool HasAdminRights() { return false; }
        public static int GetChannelCount() { return 0; }
        public static bool SetTara(int bits) { return false; }
        public static bool SetZero(int bits) { return false; }
        public static bool ClearPeakValues(int bits) { return false; }
        public static bool SetCalSignal(int bits) { return false; }
        public static bool SetNullSignal(int bits) { return false; }
        public static void SetMeasuringSignal(int bits) { }
        public static List<int> GetLastErrorChannels() { return null; }
        public static DisplayInformation GetDisplayInformation() { return null; }
        public static List<Filter> GetBesselFilters() { return null; }
        public static List<Filter> GetButterworthFilters() { return null; }
        public static Filter GetSelectedFilter(int bits) { return null; }
        public static void SetFilter(int bits, Filter filter) { }
        public static List<string> GetAllChannelNames() { return null; }
        public static void SetChannelName(int bits, string name) { }
        public static List<string> GetAllConnectedClients() { return null; }
        public static List<IndicationAdaptation> GetAllIndicationAdaptations(int range) { return null; }
        public static List<string> GetAllSlotNames() { return null; }
        public static void LoadChannelSettings(int slot, bool overwriteNames) { }
        public static void SaveChannelSettings(int slot, string name) { }
        public static void SelectAllChannels() { }
        public static void SelectSingleChannelOrBunch(int bits) { }
        public static List<ZeroInfo> GetAllZeroInfo() { return null; }
        public static void SetAllZeroInfo(List<ZeroInfo> zeroInfos) { }
        public static List<ZeroInfo> GetAllZeroInfo2() { return null; }
        public static void SetAllZeroInfo2(List<ZeroInfo> zeroInfos) { }
        public static bool GetMeasurementValue(int channel, int msvCode, out string value) { value = ""; return false; }
        public static bool GetHighPrecisionAbsMVPerVMeasurementValue(int channel, out string value) { value = ""; return false; }
        public static List<Excitation> GetExcitationVoltages() { return null; }
        public static Excitation GetSelectedExcitationVoltage(int bits) { return null; }
        public static void SetExcitationVoltage(int bits, Excitation excitation) { }
        public static Backlight GetBacklightSettings() { return null; }
        public static void SetBacklight(Backlight backlight) { }
        public static string GetDeviceName() { return ""; }
        public static void SetDeviceName(string name) { }
        public static string GetSerialNumber() { return ""; }
        public static bool GetDeviceStartUpRights() { return false; }
        public static void SetDeviceStartUpRights(bool admin, string password) { }
        public static bool IsPasswordCorrect(string password) { return false; }
        public static string[] ReadCurrentVersionInfo() { return null; }
        public static List<string> ScanForUpdatePackages() { return null; }
    }
}
