/*
 * Holds the full parameter set of a multi-channel measuring device in memory and moves it to and
 * from INI files. The constructor sizes every per-channel array from MaxMeasurementChannels. The
 * public read and write methods pick one of three settings files and pass it to a private worker,
 * which walks the channels selected by a bit mask. A flag separates device-wide settings from
 * per-channel amplifier settings: the latest-settings file carries both, user files carry channel
 * settings only, and the factory file is read in separate channel, system and hardware parts.
 * CopyCurrentChannelSettings works only in memory, copying one channel's settings onto other
 * channels.
 */
using System;
using System.Windows.Forms;


namespace QUADELIA
{
    /// <summary>
    /// All fields are public and shared by the read, write and copy methods. The arrays are
    /// allocated once in the constructor and afterwards only filled in place, so a caller holding
    /// an array reference sees the values from later reads.
    /// </summary>
    public class DMPParameters
    {
        /// <summary>
        /// Sizes every per-channel array in InitVariables and bounds every channel loop. Set it
        /// only through the constructor: changing it later does not resize the arrays, and the
        /// loops would then index past their ends.
        /// </summary>
        public int MaxMeasurementChannels;

        /// <summary>
        /// Joined to the file names by plain string concatenation, so it has to end with a
        /// directory separator.
        /// </summary>
        private const string IniFilePath = "D:\\SELDAVIK_QUADELIA\\IniFiles\\";
        /// <summary>
        /// Target of all "Latest" methods; the only file that carries both the device-wide and the
        /// per-channel parameters together.
        /// </summary>
        private const string CurrentSettingsFile = "DMP41CurrentSettings.ini";
        /// <summary>
        /// Only ever read here, never written; its channel, system and hardware parts are loaded by
        /// separate methods.
        /// </summary>
        private const string FactorySettingsFile = "DMP41FactorySettings.ini";
        /// <summary>
        /// Base name for user parameter sets: the caller's Filename is inserted before the
        /// extension (see ReadUserParameters).
        /// </summary>
        private const string UserSettingsFile = "DMP41UserSettings.ini";

        /// <summary>
        /// The channel count must be known here because InitVariables allocates every per-channel
        /// array from it before any file is read.
        /// </summary>
        public DMPParameters(int MaxMeasurementChannels)
        {
            this.MaxMeasurementChannels = MaxMeasurementChannels;

            InitVariables();
        }

        public struct sBDR
        {
            public int Baudrate;
            public int Parity;
            public int StopBits;
        }

        public struct sIPSettings
        {
            public string Gateway;
            public string NetworkMask;
            public string IPAddress;
            public bool UseDHCP;
        }
  
        public struct sBGL
        {
            public int NormalIntensity;
            public int SecondsUntilDimming;
            public int DimmedIntensity;
        }

        public struct sIAD
        {
            public int EndValWithoutDecPoint;
            public int DecimalPointPosition;
            public int Step;
        }

        public struct sPVS
        {
            public int Active;
            public int Signal;
        }

        /// <summary>
        /// One table per channel. X and Y are parallel arrays of capacity
        /// DMPConstants.LTBMaxPoints, and only the first NumberOfPoints entries are read, written
        /// or copied.
        /// </summary>
        public struct sLTB
        {
            public double[] X;
            public double[] Y;
            public int NumberOfPoints;
        }

        public struct sASA
        {
            public int InputSensitivity;
            public int ExcitationVoltage;
        }

        public struct sASF
        {
            public int FilterFrequency;
            public int FilterCharacteristic;
        }

        /// <summary>
        /// Each array holds four entries per channel, filled by index p from 0 to 3 in the read,
        /// write and copy loops.
        /// </summary>
        public struct sALV
        {
            public int[] Active;
            public int[] Signal;
            public int[] ADUClose;
            public int[] ADUOpen;
        }

        public string Password;
        public string DeviceName;
        /// <summary>
        /// Filled and saved only by the channel-name methods, never by ReadParameters or
        /// WriteParameters, and not copied by CopyCurrentChannelSettings.
        /// </summary>
        public string[] ChannelNames;
        public int[] NullValues;
        public int[] TaraValues;
        public double[] NullValuesInMVPerV;
        public double[] TaraValuesInMVPerV;
        public double[] NullValuesInUserUnit;
        public double[] TaraValuesInUserUnit;
        public int[] SignReversal;
        public string[] Unit1;
        public string[] Unit2;
        public sIAD[] IAD1;
        public sIAD[] IAD2;
        /// <summary>
        /// A fixed ten-entry table shared by all channels; no file method reads or writes it.
        /// </summary>
        public int[] IADStepValue;
        public sPVS[] PVS1;
        public sPVS[] PVS2;
        public sLTB[] LTB;
        public int[] AFS;
        public int[] ASS;
        public sASA[] ASA;
        public sASF[] ASF1;
        public sASF[] ASF2;
        public sALV[] ALV;
        public sBDR BDR;
        public sIPSettings IPSettingsLAN;
        public sIPSettings IPSettingsUSB;
        public int IPSettingsCommonPort;
        public sBGL BackLightSettings;
        /// <summary>
        /// Always 100 entries, independent of MaxMeasurementChannels, and stored under keys "1" to
        /// "100".
        /// </summary>
        public string[] SlotNames;
        
        /// <summary>
        /// Must run before any read or copy, because ReadParameters and CopyCurrentChannelSettings
        /// index straight into these arrays and nested arrays without allocating them.
        /// </summary>
        private void InitVariables()
        {
            BDR = new sBDR();
            IPSettingsLAN = new sIPSettings();
            IPSettingsUSB = new sIPSettings();

            ChannelNames = new string[MaxMeasurementChannels];

            NullValues = new int[MaxMeasurementChannels];
            TaraValues = new int[MaxMeasurementChannels];
            NullValuesInMVPerV = new double[MaxMeasurementChannels];
            TaraValuesInMVPerV = new double[MaxMeasurementChannels];
            NullValuesInUserUnit = new double[MaxMeasurementChannels];
            TaraValuesInUserUnit = new double[MaxMeasurementChannels];
            SignReversal = new int[MaxMeasurementChannels];
            Unit1 = new string[MaxMeasurementChannels];
            Unit2 = new string[MaxMeasurementChannels];
            IAD1 = new sIAD[MaxMeasurementChannels];
            IAD2 = new sIAD[MaxMeasurementChannels];
            // Fixed values set here and never changed by any other method in the class.
            IADStepValue = new int[] { 1,2,5,10,20,50,100,200,500,1000 };
            
            PVS1 = new sPVS[MaxMeasurementChannels];
            PVS2 = new sPVS[MaxMeasurementChannels];

            LTB = new sLTB[MaxMeasurementChannels];

            // Each sLTB element starts with null X and Y arrays, so without this loop the first
            // assignment to LTB[i].X[0] in ReadParameters would throw NullReferenceException.
            for (int i = 0; i < MaxMeasurementChannels; i++)
            {
                LTB[i].X = new double[DMPConstants.LTBMaxPoints];
                LTB[i].Y = new double[DMPConstants.LTBMaxPoints];
            }

            AFS = new int[MaxMeasurementChannels];

            ASS = new int[MaxMeasurementChannels];
            ASA  = new sASA[MaxMeasurementChannels];
            ASF1 = new sASF[MaxMeasurementChannels];
            ASF2 = new sASF[MaxMeasurementChannels];

            ALV  = new sALV[MaxMeasurementChannels];

            // Same reason as the LTB loop: the four-entry limit switch arrays must exist before
            // ReadParameters writes to ALV[i].Active[p].
            for (int i = 0; i < MaxMeasurementChannels; i++)
            {
                ALV[i].Active = new int[4];
                ALV[i].Signal = new int[4];
                ALV[i].ADUOpen = new int[4];
                ALV[i].ADUClose = new int[4];
            }

            SlotNames = new string[100];
            BackLightSettings = new sBGL();
        }

        /// <summary>
        /// Loads values from one INI file into the fields. Each call to IniFile.ReadIniFileValue
        /// passes a section, a key, a fallback text and the file, and the text is parsed into the
        /// field. Text that is not a number makes int.Parse or double.Parse throw, which leaves the
        /// fields read before it updated and the later ones unchanged. SelectedChannelsMask picks
        /// the channels: bit i selects array index i.
        /// </summary>
        private void ReadParameters(string InifileName, bool AmplifierParamsOnly, int SelectedChannelsMask)
        {
            int i;

            // With AmplifierParamsOnly true, this whole block of device-wide settings is skipped,
            // so the serial, network, backlight, device name, password and slot name fields keep
            // their current values.
            if (AmplifierParamsOnly==false)
            {
                BDR.Baudrate = int.Parse(IniFile.ReadIniFileValue("RS232Settings", "Baudrate", "9600", InifileName));
                BDR.Parity = int.Parse(IniFile.ReadIniFileValue("RS232Settings", "Parity", "2", InifileName));
                BDR.StopBits    = int.Parse(IniFile.ReadIniFileValue("RS232Settings", "StopBits", "1", InifileName));

                Password             = IniFile.ReadIniFileValue("Password", "AdminPassword", DMPConstants.DefaultPassword, InifileName);

                DeviceName           = IniFile.ReadIniFileValue("Device", "Name", "DMP-DefaultName", InifileName);

                IPSettingsLAN.Gateway     = IniFile.ReadIniFileValue("IPSettingsLAN","Gateway", "172.19.169.254", InifileName);
                IPSettingsLAN.IPAddress   = IniFile.ReadIniFileValue("IPSettingsLAN","IPAddress", "172.19.200.164", InifileName);
                IPSettingsLAN.NetworkMask = IniFile.ReadIniFileValue("IPSettingsLAN", "NetworkMask", "255.255.0.0", InifileName);
                // ToUpper makes the test case-insensitive: "yes" and "Yes" give true, and any
                // other text, including "NO", gives false.
                IPSettingsLAN.UseDHCP     = IniFile.ReadIniFileValue("IPSettingsLAN", "UseDHCP", "YES", InifileName).ToUpper() == "YES";

                IPSettingsUSB.Gateway     = IniFile.ReadIniFileValue("IPSettingsUSB", "Gateway", "172.19.169.254", InifileName);
                IPSettingsUSB.IPAddress   = IniFile.ReadIniFileValue("IPSettingsUSB", "IPAddress", "192.168.30.110", InifileName);
                IPSettingsUSB.NetworkMask = IniFile.ReadIniFileValue("IPSettingsUSB", "NetworkMask", "255.255.255.0", InifileName);
                IPSettingsUSB.UseDHCP     = IniFile.ReadIniFileValue("IPSettingsUSB", "UseDHCP", "NO", InifileName).ToUpper() == "YES";


                IPSettingsCommonPort = int.Parse(IniFile.ReadIniFileValue("IPSettingsCommon", "Port", "1234", InifileName));

                BackLightSettings.NormalIntensity = int.Parse(IniFile.ReadIniFileValue("BacklightSettings", "NormalIntensity", "75", InifileName));
                BackLightSettings.DimmedIntensity = int.Parse(IniFile.ReadIniFileValue("BacklightSettings", "DimmedIntensity", "15", InifileName));
                BackLightSettings.SecondsUntilDimming = int.Parse(IniFile.ReadIniFileValue("BacklightSettings", "SecondsUntilDimming", "60", InifileName));

                // The fallback for each slot name is its own 1-based number, so with no stored
                // entry slot index 0 is named "1" and index 99 is named "100".
                for (i=0;i<100;i++)
                {
                     SlotNames[i] = IniFile.ReadIniFileValue("Slotnames", (i+1).ToString(), (i+1).ToString(), InifileName);
                }

            }

            // Keys use 1-based channel numbers while arrays use 0-based indices. For example, mask
            // 5 (binary 101) reads indices 0 and 2 from keys such as "NullValue[1]" and
            // "NullValue[3]". Unselected channels keep their in-memory values.
            for (i = 0; i < MaxMeasurementChannels; i++)
            {
                if ((SelectedChannelsMask & (1 << i)) != 0)
                {
                    NullValues[i] = int.Parse(IniFile.ReadIniFileValue("NullValues", "NullValue[" + (i + 1).ToString() + "]", "0", InifileName));
                    TaraValues[i] = int.Parse(IniFile.ReadIniFileValue("TaraValues", "TaraValue[" + (i + 1).ToString() + "]", "0", InifileName));
                    // Floating-point values are parsed with the IFP.Point format provider, the
                    // same one WriteParameters passes to ToString, so the written text parses back
                    // to the same value.
                    NullValuesInMVPerV[i] = double.Parse(IniFile.ReadIniFileValue("Nullvalues", "NullValuesInMVPerV[" + (i + 1).ToString() + "]", "0.0", InifileName), IFP.Point);
                    NullValuesInUserUnit[i] = double.Parse(IniFile.ReadIniFileValue("Nullvalues", "NullValuesInUserUnit[" + (i + 1).ToString() + "]", "0.0", InifileName), IFP.Point);
                    TaraValuesInMVPerV[i] = double.Parse(IniFile.ReadIniFileValue("TaraValues", "TaraValuesInMVPerV[" + (i + 1).ToString() + "]", "0.0", InifileName), IFP.Point);
                    TaraValuesInUserUnit[i] = double.Parse(IniFile.ReadIniFileValue("TaraValues", "TaraValuesInUserUnit[" + (i + 1).ToString() + "]", "0.0", InifileName), IFP.Point);

                    SignReversal[i] = int.Parse(IniFile.ReadIniFileValue("SignReversals", "SignReversal[" + (i + 1).ToString() + "]", "1", InifileName));
                    Unit1[i] = IniFile.ReadIniFileValue("UnitsRange1", "Unit[" + (i + 1).ToString() + "]", "mV/V", InifileName);
                    Unit2[i] = IniFile.ReadIniFileValue("UnitsRange2", "Unit[" + (i + 1).ToString() + "]", "ppm", InifileName);

                    IAD1[i].EndValWithoutDecPoint = int.Parse(IniFile.ReadIniFileValue("IAD1Values", "EndValWithoutDecPoint[" + (i + 1).ToString() + "]", "2500000", InifileName));
                    IAD1[i].DecimalPointPosition = int.Parse(IniFile.ReadIniFileValue("IAD1Values", "DecimalPointPosition[" + (i + 1).ToString() + "]", "6", InifileName));
                    IAD1[i].Step = int.Parse(IniFile.ReadIniFileValue("IAD1Values", "Step[" + (i + 1).ToString() + "]", "2", InifileName));

                    IAD2[i].EndValWithoutDecPoint = int.Parse(IniFile.ReadIniFileValue("IAD2Values", "EndValWithoutDecPoint[" + (i + 1).ToString() + "]", "1000000", InifileName));
                    IAD2[i].DecimalPointPosition = int.Parse(IniFile.ReadIniFileValue("IAD2Values", "DecimalPointPosition[" + (i + 1).ToString() + "]", "0", InifileName));
                    IAD2[i].Step = int.Parse(IniFile.ReadIniFileValue("IAD2Values", "Step[" + (i + 1).ToString() + "]", "1", InifileName));

                    PVS1[i].Active = int.Parse(IniFile.ReadIniFileValue("PVS1Values", "Active[" + (i + 1).ToString() + "]", "1", InifileName));
                    PVS1[i].Signal = int.Parse(IniFile.ReadIniFileValue("PVS1Values", "Signal[" + (i + 1).ToString() + "]", "1", InifileName));

                    PVS2[i].Active = int.Parse(IniFile.ReadIniFileValue("PVS2Values", "Active[" + (i + 1).ToString() + "]", "1", InifileName));
                    PVS2[i].Signal = int.Parse(IniFile.ReadIniFileValue("PVS2Values", "Signal[" + (i + 1).ToString() + "]", "-1", InifileName));

                    // The first two table points are always read, with their own fallbacks,
                    // whatever NumberOfPoints says. The loop then continues from index 2. For
                    // example, NumberOfPoints 4 fills indices 0 to 3 from keys X[1] to X[4] and
                    // Y[1] to Y[4]. Points beyond the first two fall back to 0.0.
                    LTB[i].NumberOfPoints = int.Parse(IniFile.ReadIniFileValue("LinTable", "LinTable[" + (i + 1).ToString() + "].NumberOfPoints", "2", InifileName));
                    LTB[i].X[0] = double.Parse(IniFile.ReadIniFileValue("LinTable", "LinTable[" + (i + 1).ToString() + "].X[1]", "0.0", InifileName), IFP.Point);
                    LTB[i].Y[0] = double.Parse(IniFile.ReadIniFileValue("LinTable", "LinTable[" + (i + 1).ToString() + "].Y[1]", "0.0", InifileName), IFP.Point);
                    LTB[i].X[1] = double.Parse(IniFile.ReadIniFileValue("LinTable", "LinTable[" + (i + 1).ToString() + "].X[2]", "2.5", InifileName), IFP.Point);
                    LTB[i].Y[1] = double.Parse(IniFile.ReadIniFileValue("LinTable", "LinTable[" + (i + 1).ToString() + "].Y[2]", "1000000", InifileName), IFP.Point);
                    // Runs zero times when NumberOfPoints is 2 or less, so a table of fewer than
                    // two points still ends up with X[0], X[1], Y[0] and Y[1] set.
                    for (int p = 2; p < LTB[i].NumberOfPoints; p++)
                    {

                        LTB[i].X[p] = double.Parse(IniFile.ReadIniFileValue("LinTable", "LinTable[" + (i + 1).ToString() + "].X[" + (p + 1).ToString() + "]", "0.0", InifileName), IFP.Point);
                        LTB[i].Y[p] = double.Parse(IniFile.ReadIniFileValue("LinTable", "LinTable[" + (i + 1).ToString() + "].Y[" + (p + 1).ToString() + "]", "0.0", InifileName), IFP.Point);

                    }

                    AFS[i]   = int.Parse(IniFile.ReadIniFileValue("FilterSelection", "FilterSelect[" + (i + 1).ToString() + "]", "1", InifileName));
                    ASS[i]   = int.Parse(IniFile.ReadIniFileValue("SignalSelection", "SignalSelect[" + (i + 1).ToString() + "]", "2", InifileName));

                    ASA[i].ExcitationVoltage = int.Parse(IniFile.ReadIniFileValue("SensorAdaptation", "ExcitationVoltage[" + (i + 1).ToString() + "]", "2", InifileName));
                    ASA[i].InputSensitivity  = int.Parse(IniFile.ReadIniFileValue("SensorAdaptation", "InputSensitivity[" + (i + 1).ToString() + "]", "1", InifileName));

                    ASF1[i].FilterFrequency       = int.Parse(IniFile.ReadIniFileValue("SignalFiltering1", "FilterFrequency[" + (i + 1).ToString() + "]", "7", InifileName));
                    ASF1[i].FilterCharacteristic  = int.Parse(IniFile.ReadIniFileValue("SignalFiltering1", "FilterCharacteristic[" + (i + 1).ToString() + "]", "0", InifileName));

                    ASF2[i].FilterFrequency       = int.Parse(IniFile.ReadIniFileValue("SignalFiltering2", "FilterFrequency[" + (i + 1).ToString() + "]", "7", InifileName));
                    ASF2[i].FilterCharacteristic  = int.Parse(IniFile.ReadIniFileValue("SignalFiltering2", "FilterCharacteristic[" + (i + 1).ToString() + "]", "0", InifileName));

                    // Every channel has exactly four limit switches. Keys nest the 1-based channel
                    // and switch numbers, so index i=0, p=3 reads "LimitSwitch[1].Active[4]".
                    for (int p = 0; p < 4; p++)
                    {
                        ALV[i].Active[p] = int.Parse(IniFile.ReadIniFileValue("LimitSwitches", "LimitSwitch[" + (i + 1).ToString() + "].Active[" + (p + 1).ToString() + "]", "0", InifileName));
                        ALV[i].Signal[p] = int.Parse(IniFile.ReadIniFileValue("LimitSwitches", "LimitSwitch[" + (i + 1).ToString() + "].Signal[" + (p + 1).ToString() + "]", "5", InifileName));
                        ALV[i].ADUClose[p] = int.Parse(IniFile.ReadIniFileValue("LimitSwitches", "LimitSwitch[" + (i + 1).ToString() + "].ADUClose[" + (p + 1).ToString() + "]", "-3840000", InifileName));
                        ALV[i].ADUOpen[p] = int.Parse(IniFile.ReadIniFileValue("LimitSwitches", "LimitSwitch[" + (i + 1).ToString() + "].ADUOpen[" + (p + 1).ToString() + "]", "3840000", InifileName));
                    }

                }
            }
        }

        /// <summary>
        /// Mirrors ReadParameters with the same sections, keys, 1-based numbering and mask rule, so
        /// a file written here loads back into the same fields. The AmplifierParamsOnly flag again
        /// skips the device-wide block.
        /// </summary>
        private void WriteParameters(string InifileName, bool AmplifierParamsOnly, int SelectedChannelsMask)
        {
            int i;

            if (AmplifierParamsOnly==false)
            {
                IniFile.WriteIniFileValue("RS232Settings", "Baudrate", BDR.Baudrate.ToString(), InifileName);
                IniFile.WriteIniFileValue("RS232Settings", "Parity", BDR.Parity.ToString(), InifileName);
                IniFile.WriteIniFileValue("RS232Settings", "StopBits",BDR.StopBits.ToString(), InifileName);

                IniFile.WriteIniFileValue("Password", "AdminPassword", Password, InifileName);

                IniFile.WriteIniFileValue("Device", "Name", DeviceName, InifileName);

                // Only the port of the network settings is written in this block; the LAN and USB
                // address fields are stored by WriteLatestIPSettings.
                IniFile.WriteIniFileValue("IPSettingsCommon", "Port", IPSettingsCommonPort.ToString(), InifileName);

                IniFile.WriteIniFileValue("BacklightSettings", "NormalIntensity", BackLightSettings.NormalIntensity.ToString(), InifileName);
                IniFile.WriteIniFileValue("BacklightSettings", "DimmedIntensity", BackLightSettings.DimmedIntensity.ToString(), InifileName);
                IniFile.WriteIniFileValue("BacklightSettings", "SecondsUntilDimming", BackLightSettings.SecondsUntilDimming.ToString(), InifileName);

                // Writes all 100 slot names regardless of the channel count, matching the 100 keys
                // ReadParameters reads.
                for (i = 0; i < 100; i++)
                {
                    IniFile.WriteIniFileValue("Slotnames", (i + 1).ToString(), this.SlotNames[i], InifileName);
                }
            }

            for (i = 0; i < MaxMeasurementChannels; i++)
            {
                // Only channels whose bit is set in the mask are stored; entries for other
                // channels are not touched by this call.
                if ((SelectedChannelsMask & (1 << i)) != 0)
                {
                    IniFile.WriteIniFileValue("NullValues", "NullValue[" + (i + 1).ToString() + "]", NullValues[i].ToString(), InifileName);
                    IniFile.WriteIniFileValue("TaraValues", "TaraValue[" + (i + 1).ToString() + "]", TaraValues[i].ToString(), InifileName);
                    // Uses IFP.Point to match the format provider ReadParameters parses with.
                    IniFile.WriteIniFileValue("NullValues", "NullValuesInMVPerV[" + (i + 1).ToString() + "]", NullValuesInMVPerV[i].ToString(IFP.Point), InifileName);
                    IniFile.WriteIniFileValue("NullValues", "NullValuesInUserUnit[" + (i + 1).ToString() + "]", NullValuesInUserUnit[i].ToString(IFP.Point), InifileName);
                    IniFile.WriteIniFileValue("TaraValues", "TaraValuesInMVPerV[" + (i + 1).ToString() + "]", TaraValuesInMVPerV[i].ToString(IFP.Point), InifileName);
                    IniFile.WriteIniFileValue("TaraValues", "TaraValuesInUserUnit[" + (i + 1).ToString() + "]", TaraValuesInUserUnit[i].ToString(IFP.Point), InifileName);

                    IniFile.WriteIniFileValue("SignReversals", "SignReversal[" + (i + 1).ToString() + "]", SignReversal[i].ToString(), InifileName);
                    IniFile.WriteIniFileValue("UnitsRange1", "Unit[" + (i + 1).ToString() + "]", Unit1[i], InifileName);
                    IniFile.WriteIniFileValue("UnitsRange2", "Unit[" + (i + 1).ToString() + "]", Unit2[i], InifileName);

                    IniFile.WriteIniFileValue("IAD1Values", "EndValWithoutDecPoint[" + (i + 1).ToString() + "]", IAD1[i].EndValWithoutDecPoint.ToString(), InifileName);
                    IniFile.WriteIniFileValue("IAD1Values", "DecimalPointPosition[" + (i + 1).ToString() + "]", IAD1[i].DecimalPointPosition.ToString(), InifileName);
                    IniFile.WriteIniFileValue("IAD1Values", "Step[" + (i + 1).ToString() + "]", IAD1[i].Step.ToString(), InifileName);

                    IniFile.WriteIniFileValue("IAD2Values", "EndValWithoutDecPoint[" + (i + 1).ToString() + "]", IAD2[i].EndValWithoutDecPoint.ToString(), InifileName);
                    IniFile.WriteIniFileValue("IAD2Values", "DecimalPointPosition[" + (i + 1).ToString() + "]", IAD2[i].DecimalPointPosition.ToString(), InifileName);
                    IniFile.WriteIniFileValue("IAD2Values", "Step[" + (i + 1).ToString() + "]", IAD2[i].Step.ToString(), InifileName);

                    IniFile.WriteIniFileValue("PVS1Values", "Active[" + (i + 1).ToString() + "]", PVS1[i].Active.ToString(), InifileName);
                    IniFile.WriteIniFileValue("PVS1Values", "Signal[" + (i + 1).ToString() + "]", PVS1[i].Signal.ToString(), InifileName);

                    IniFile.WriteIniFileValue("PVS2Values", "Active[" + (i + 1).ToString() + "]", PVS2[i].Active.ToString(), InifileName);
                    IniFile.WriteIniFileValue("PVS2Values", "Signal[" + (i + 1).ToString() + "]", PVS2[i].Signal.ToString(), InifileName);

                    // The point count is written first, and then exactly that many points.
                    // ReadParameters reads the count back and uses it as its loop bound.
                    IniFile.WriteIniFileValue("LinTable", "LinTable[" + (i + 1).ToString() + "].NumberOfPoints", LTB[i].NumberOfPoints.ToString(), InifileName);
                    for (int p = 0; p < LTB[i].NumberOfPoints; p++)
                    {
                        IniFile.WriteIniFileValue("LinTable", "LinTable[" + (i + 1).ToString() + "].X[" + (p + 1).ToString() + "]", LTB[i].X[p].ToString(IFP.Point), InifileName);
                        IniFile.WriteIniFileValue("LinTable", "LinTable[" + (i + 1).ToString() + "].Y[" + (p + 1).ToString() + "]", LTB[i].Y[p].ToString(IFP.Point), InifileName);
                    }

                    IniFile.WriteIniFileValue("FilterSelection", "FilterSelect[" + (i + 1).ToString() + "]", AFS[i].ToString(), InifileName);
                    IniFile.WriteIniFileValue("SignalSelection", "SignalSelect[" + (i + 1).ToString() + "]", ASS[i].ToString(), InifileName);

                    IniFile.WriteIniFileValue("SensorAdaptation", "ExcitationVoltage[" + (i + 1).ToString() + "]", ASA[i].ExcitationVoltage.ToString(), InifileName);
                    IniFile.WriteIniFileValue("SensorAdaptation", "InputSensitivity[" + (i + 1).ToString() + "]", ASA[i].InputSensitivity.ToString(), InifileName);

                    IniFile.WriteIniFileValue("SignalFiltering1", "FilterFrequency[" + (i + 1).ToString() + "]", ASF1[i].FilterFrequency.ToString(), InifileName);
                    IniFile.WriteIniFileValue("SignalFiltering1", "FilterCharacteristic[" + (i + 1).ToString() + "]", ASF1[i].FilterCharacteristic.ToString(), InifileName);

                    IniFile.WriteIniFileValue("SignalFiltering2", "FilterFrequency[" + (i + 1).ToString() + "]", ASF2[i].FilterFrequency.ToString(), InifileName);
                    IniFile.WriteIniFileValue("SignalFiltering2", "FilterCharacteristic[" + (i + 1).ToString() + "]", ASF2[i].FilterCharacteristic.ToString(), InifileName);

                    // Four switches per channel, matching the fixed size allocated in
                    // InitVariables.
                    for (int p = 0; p < 4; p++)
                    {
                        IniFile.WriteIniFileValue("LimitSwitches", "LimitSwitch[" + (i + 1).ToString() + "].Active[" + (p + 1).ToString() + "]", ALV[i].Active[p].ToString(), InifileName);
                        IniFile.WriteIniFileValue("LimitSwitches", "LimitSwitch[" + (i + 1).ToString() + "].Signal[" + (p + 1).ToString() + "]", ALV[i].Signal[p].ToString(), InifileName);
                        IniFile.WriteIniFileValue("LimitSwitches", "LimitSwitch[" + (i + 1).ToString() + "].ADUClose[" + (p + 1).ToString() + "]", ALV[i].ADUClose[p].ToString(), InifileName);
                        IniFile.WriteIniFileValue("LimitSwitches", "LimitSwitch[" + (i + 1).ToString() + "].ADUOpen[" + (p + 1).ToString() + "]", ALV[i].ADUOpen[p].ToString(), InifileName);
                    }

                }
            }
        }

        /// <summary>
        /// Reads only the masked channels. Each falls back to "Channel" plus its 1-based number, so
        /// index 2 gets "Channel3".
        /// </summary>
        private void ReadChannelNames(string Inifilename, int SelectedChannelsMask)
        {
            int i;

            for (i = 0; i < MaxMeasurementChannels; i++)
            {
                if ((SelectedChannelsMask & (1 << i)) != 0)
                {
                    ChannelNames[i] = IniFile.ReadIniFileValue("Channelnames", "Channel[" + (i + 1).ToString() + "]", "Channel" + (i + 1).ToString(), Inifilename);
                }
            }
        }

        /// <summary>
        /// Stores the names of the masked channels under the same keys ReadChannelNames reads.
        /// </summary>
        private void WriteChannelNames(string InifileName, int SelectedChannelsMask)
        {
            int i;

            for (i = 0; i < MaxMeasurementChannels; i++)
            {
                if ((SelectedChannelsMask & (1 << i)) != 0)
                {
                    IniFile.WriteIniFileValue("Channelnames", "Channel[" + (i + 1).ToString() + "]", ChannelNames[i], InifileName);
                }
            }
        }


        /// <summary>
        /// This function retrieves the last used parameter-set from the server-drive of the XPC-application.
        /// The function is used to have a start configuration after the start of the XPC-application.
        /// </summary>
        public void ReadLatestParameters()
        {
            // The file name is built fresh on each call from the two constants.
            string Inifilename = IniFilePath + CurrentSettingsFile;

            IniFile.AssertIniFileExists(Inifilename);
            
            // Int32.MaxValue sets bits 0 to 30, selecting every channel index from 0 to 30. The
            // false flag also loads the device-wide settings, so this gives a complete start
            // configuration.
            ReadParameters(Inifilename, false, Int32.MaxValue);
        }

        /// <summary>
        /// Loads only the per-channel amplifier settings of the masked channels from the factory
        /// file; the device-wide fields stay as they are.
        /// </summary>
        public void ReadFactoryParameters(int SelectedChannelsMask)
        {
            string Inifilename = IniFilePath + FactorySettingsFile;

            IniFile.AssertIniFileExists(Inifilename);

            // Passing true skips the device-wide block, which ReadFactorySystemSettings and
            // ReadFactoryHardwareSettings load instead.
            ReadParameters(Inifilename, true,SelectedChannelsMask);
        }

        public void ReadFactoryChannelNames(int SelectedChannelsMask)
        {
            string Inifilename = IniFilePath + FactorySettingsFile;

            IniFile.AssertIniFileExists(Inifilename);

            ReadChannelNames(Inifilename, SelectedChannelsMask);
        }

        /// <summary>
        /// Restores password, device name and backlight from the factory file with the same keys
        /// and fallbacks as ReadParameters. Network, serial and slot name fields are left
        /// unchanged.
        /// </summary>
        public void ReadFactorySystemSettings()
        {
            string Inifilename = IniFilePath + FactorySettingsFile;

            IniFile.AssertIniFileExists(Inifilename);

            Password                 = IniFile.ReadIniFileValue("Password", "AdminPassword", DMPConstants.DefaultPassword, Inifilename);

            DeviceName               = IniFile.ReadIniFileValue("Device", "Name", "DMP-DefaultName", Inifilename);

            BackLightSettings.NormalIntensity = int.Parse(IniFile.ReadIniFileValue("BacklightSettings", "NormalIntensity", "75", Inifilename));
            BackLightSettings.DimmedIntensity = int.Parse(IniFile.ReadIniFileValue("BacklightSettings", "DimmedIntensity", "15", Inifilename));
            BackLightSettings.SecondsUntilDimming = int.Parse(IniFile.ReadIniFileValue("BacklightSettings", "SecondsUntilDimming", "60", Inifilename));
        }

        /// <summary>
        /// Restores the LAN and USB network settings, the common port and the serial settings from
        /// the factory file. Password, name, backlight and channel fields are left untouched.
        /// </summary>
        public void ReadFactoryHardwareSettings()
        {
            string Inifilename = IniFilePath + FactorySettingsFile;

            IniFile.AssertIniFileExists(Inifilename);

            IPSettingsLAN.Gateway     = IniFile.ReadIniFileValue("IPSettingsLAN", "Gateway", "172.19.169.254", Inifilename);
            IPSettingsLAN.IPAddress   = IniFile.ReadIniFileValue("IPSettingsLAN", "IPAddress", "172.19.200.164", Inifilename);
            IPSettingsLAN.NetworkMask = IniFile.ReadIniFileValue("IPSettingsLAN", "NetworkMask", "255.255.0.0", Inifilename);
            IPSettingsLAN.UseDHCP     = IniFile.ReadIniFileValue("IPSettingsLAN", "UseDHCP", "YES", Inifilename).ToUpper() == "YES";

            IPSettingsUSB.Gateway     = IniFile.ReadIniFileValue("IPSettingsUSB", "Gateway", "172.19.169.254", Inifilename);
            IPSettingsUSB.IPAddress   = IniFile.ReadIniFileValue("IPSettingsUSB", "IPAddress", "192.168.30.110", Inifilename);
            IPSettingsUSB.NetworkMask = IniFile.ReadIniFileValue("IPSettingsUSB", "NetworkMask", "255.255.255.0", Inifilename);
            IPSettingsUSB.UseDHCP     = IniFile.ReadIniFileValue("IPSettingsUSB", "UseDHCP", "NO", Inifilename).ToUpper() == "YES";

            IPSettingsCommonPort = int.Parse(IniFile.ReadIniFileValue("IPSettingsCommon", "Port", "1234", Inifilename));

            BDR.Baudrate = int.Parse(IniFile.ReadIniFileValue("RS232Settings", "Baudrate", "9600", Inifilename));
            BDR.Parity   = int.Parse(IniFile.ReadIniFileValue("RS232Settings", "Parity", "2", Inifilename));
            BDR.StopBits = int.Parse(IniFile.ReadIniFileValue("RS232Settings", "StopBits", "1", Inifilename));
        }

        /// <summary>
        /// The empty name selects the base user settings file.
        /// </summary>
        public void ReadUserParameters(int SelectedChannelsMask)
        {
            ReadUserParameters("", SelectedChannelsMask); //reads the file without modification of the Filename
        }

        /// <summary>
        /// This function retrieves a parameter-set from the specified Filename-Location on the drive.
        /// </summary>
        public void ReadUserParameters(string Filename, int SelectedChannelsMask)
        {
            // Builds the name by taking the base name without ".ini", appending Filename and then
            // re-adding the extension. For example, Filename "3" gives "DMP41UserSettings3.ini",
            // and an empty Filename gives "DMP41UserSettings.ini", both in the IniFilePath
            // directory.
            string Inifilename =  IniFilePath + UserSettingsFile.Replace(".ini","") + Filename +
                                  (UserSettingsFile.EndsWith(".ini")?".ini":"");

            IniFile.AssertIniFileExists(Inifilename);


            // true limits the load to per-channel settings, so a user file never changes the
            // device-wide fields.
            ReadParameters(Inifilename, true, SelectedChannelsMask);
        }



        /// <summary>
        /// This function retrieves the last used channel names from the server-drive of the XPC-application.
        /// The function is used to have a start configuration after the start of the XPC-application.
        /// </summary>
        public void ReadLatestChannelNames()
        {
            string Inifilename = IniFilePath + CurrentSettingsFile;

            IniFile.AssertIniFileExists(Inifilename);

            // Same all-channel mask as ReadLatestParameters, but only the names are read.
            ReadChannelNames(Inifilename, Int32.MaxValue);
        }


        /// <summary>
        /// Empty suffix: uses the base user settings file.
        /// </summary>
        public void ReadUserChannelNames(int SelectedChannelsMask)
        {
            ReadUserChannelNames("", SelectedChannelsMask);  //reads the file without modification of the Filename
        }

        /// <summary>
        /// Builds the file name the same way as ReadUserParameters, so names and parameters saved
        /// under one Filename sit in the same file.
        /// </summary>
        public void ReadUserChannelNames(string Filename, int SelectedChannelsMask)
        {
            string Inifilename = IniFilePath + UserSettingsFile.Replace(".ini", "") + Filename +
                                  (UserSettingsFile.EndsWith(".ini") ? ".ini" : "");

            IniFile.AssertIniFileExists(Inifilename);

            ReadChannelNames(Inifilename, SelectedChannelsMask);
        }



        /// <summary>
        /// This functions stores the current Parameters-Struct on the server-drive of the XPC-application.
        /// The function is used to recall the last settings after power-cycling the QUADELIA.
        /// </summary>
        public void WriteLatestParameters()
        {
            string Inifilename = IniFilePath + CurrentSettingsFile;

            IniFile.AssertIniFileExists(Inifilename);

            // Stores the device-wide block and every channel with index 0 to 30, in the file
            // ReadLatestParameters loads at start-up.
            WriteParameters(Inifilename, false, Int32.MaxValue);
        }

        /// <summary>
        /// Stores the network settings in the current settings file. They are not part of
        /// WriteLatestParameters, since the Ethernet and USB pages write them to that file
        /// themselves; only the factory reset of the interfaces (DRS3) stores them from here.
        /// </summary>
        public void WriteLatestIPSettings()
        {
            string InifileName = IniFilePath + CurrentSettingsFile;

            IniFile.AssertIniFileExists(InifileName);

            IniFile.WriteIniFileValue("IPSettingsLAN", "Gateway",     IPSettingsLAN.Gateway, InifileName);
            IniFile.WriteIniFileValue("IPSettingsLAN", "IPAddress",   IPSettingsLAN.IPAddress, InifileName);
            IniFile.WriteIniFileValue("IPSettingsLAN", "NetworkMask", IPSettingsLAN.NetworkMask, InifileName);
            // Writes "YES" or "NO", the text the read side compares against after ToUpper.
            IniFile.WriteIniFileValue("IPSettingsLAN", "UseDHCP",     IPSettingsLAN.UseDHCP?"YES":"NO", InifileName);

            IniFile.WriteIniFileValue("IPSettingsUSB", "Gateway",     IPSettingsUSB.Gateway, InifileName);
            IniFile.WriteIniFileValue("IPSettingsUSB", "IPAddress",   IPSettingsUSB.IPAddress, InifileName);
            IniFile.WriteIniFileValue("IPSettingsUSB", "NetworkMask", IPSettingsUSB.NetworkMask, InifileName);
            IniFile.WriteIniFileValue("IPSettingsUSB", "UseDHCP",     IPSettingsUSB.UseDHCP ? "YES" : "NO", InifileName);
        }

        /// <summary>
        /// Empty suffix: writes the base user settings file.
        /// </summary>
        public void WriteUserParameters(int SelectedChannelsMask)
        {
            WriteUserParameters("", SelectedChannelsMask);
        }

        /// <summary>
        /// Uses the same name rule as ReadUserParameters. true restricts the write to the masked
        /// channels' amplifier settings.
        /// </summary>
        public void WriteUserParameters(string Filename, int SelectedChannelsMask)
        {
            string Inifilename = IniFilePath + UserSettingsFile.Replace(".ini", "") + Filename +
                                  (UserSettingsFile.EndsWith(".ini") ? ".ini" : "");

            IniFile.AssertIniFileExists(Inifilename);

            WriteParameters(Inifilename, true, SelectedChannelsMask);
        }


        /// <summary>
        /// This functions stores the current channel names on the server-drive of the XPC-application.
        /// The function is used to recall the last settings after power-cycling the QUADELIA.
        /// </summary>
        public void WriteLatestChannelNames()
        {
            string Inifilename = IniFilePath + CurrentSettingsFile;

            IniFile.AssertIniFileExists(Inifilename);

            WriteChannelNames(Inifilename, Int32.MaxValue);
        }


        /// <summary>
        /// Empty suffix: writes the base user settings file.
        /// </summary>
        public void WriteUserChannelNames(int SelectedChannelsMask)
        {
            WriteUserChannelNames("", SelectedChannelsMask);
        }

        /// <summary>
        /// Names go into the same suffixed user file that WriteUserParameters uses for the same
        /// Filename.
        /// </summary>
        public void WriteUserChannelNames(string Filename, int SelectedChannelsMask)
        {
            string Inifilename = IniFilePath + UserSettingsFile.Replace(".ini", "") + Filename +
                                  (UserSettingsFile.EndsWith(".ini") ? ".ini" : "");

            IniFile.AssertIniFileExists(Inifilename);

            WriteChannelNames(Inifilename, SelectedChannelsMask);
        }

        /// <summary>
        /// Copies every per-channel parameter, except the channel name, from one channel to all
        /// masked channels, in memory only; a write method has to be called to store the result.
        /// For example, SourceChannel 2 with mask 12 (binary 1100) copies index 1 onto indices 2
        /// and 3. If the source's own bit is set, it is copied onto itself and stays the same.
        /// </summary>
        public void CopyCurrentChannelSettings(int SourceChannel, int SelectedChannelsMask)
        {

            // SourceChannel arrives 1-based like the INI keys and is turned into an array index
            // here; passing 0 would give index -1.
            SourceChannel--;
            for (int i= 0; i<  MaxMeasurementChannels;i++)
            {
                if ((SelectedChannelsMask & (1 << i)) != 0)
                {
                    NullValues[i] = NullValues[SourceChannel];
                    TaraValues[i] = TaraValues[SourceChannel];
                    NullValuesInMVPerV[i] = NullValuesInMVPerV[SourceChannel];
                    NullValuesInUserUnit[i] = NullValuesInUserUnit[SourceChannel];
                    TaraValuesInMVPerV[i] = TaraValuesInMVPerV[SourceChannel];
                    TaraValuesInUserUnit[i] = TaraValuesInUserUnit[SourceChannel];
                    SignReversal[i] = SignReversal[SourceChannel];
                    Unit1[i] = Unit1[SourceChannel];
                    Unit2[i] = Unit2[SourceChannel];
                    IAD1[i].EndValWithoutDecPoint = IAD1[SourceChannel].EndValWithoutDecPoint;
                    IAD1[i].DecimalPointPosition = IAD1[SourceChannel].DecimalPointPosition;
                    IAD1[i].Step = IAD1[SourceChannel].Step;
                    IAD2[i].EndValWithoutDecPoint = IAD2[SourceChannel].EndValWithoutDecPoint;
                    IAD2[i].DecimalPointPosition = IAD2[SourceChannel].DecimalPointPosition;
                    IAD2[i].Step = IAD2[SourceChannel].Step;
                    PVS1[i].Active = PVS1[SourceChannel].Active;
                    PVS1[i].Signal = PVS1[SourceChannel].Signal;
                    PVS2[i].Active = PVS2[SourceChannel].Active;
                    PVS2[i].Signal = PVS2[SourceChannel].Signal;
                    LTB[i].NumberOfPoints = LTB[SourceChannel].NumberOfPoints;
                    // Copied element by element into the target's own arrays, so channels never
                    // end up sharing one X or Y array. Target entries beyond the source's
                    // NumberOfPoints keep their old values.
                    for (int p = 0; p < LTB[SourceChannel].NumberOfPoints; p++)
                    {
                        LTB[i].X[p] = LTB[SourceChannel].X[p]; LTB[i].Y[p] = LTB[SourceChannel].Y[p];
                    }
                    AFS[i] = AFS[SourceChannel];
                    ASS[i] = ASS[SourceChannel];
                    ASA[i].ExcitationVoltage = ASA[SourceChannel].ExcitationVoltage;
                    ASA[i].InputSensitivity = ASA[SourceChannel].InputSensitivity;
                    ASF1[i].FilterFrequency = ASF1[SourceChannel].FilterFrequency;
                    ASF1[i].FilterCharacteristic = ASF1[SourceChannel].FilterCharacteristic;
                    ASF2[i].FilterFrequency = ASF2[SourceChannel].FilterFrequency;
                    ASF2[i].FilterCharacteristic = ASF2[SourceChannel].FilterCharacteristic;
                    // Element-wise for the same reason as the table copy: assigning the arrays
                    // themselves would make the two channels share one set of limit switch arrays.
                    for (int p = 0; p < 4; p++)
                    {
                        ALV[i].Active[p] = ALV[SourceChannel].Active[p];
                        ALV[i].Signal[p] = ALV[SourceChannel].Signal[p];
                        ALV[i].ADUClose[p] = ALV[SourceChannel].ADUClose[p];
                        ALV[i].ADUOpen[p] = ALV[SourceChannel].ADUOpen[p];
                    }
                }
            }
        }
    }
}
