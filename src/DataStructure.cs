using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Windows.Forms;
using QUADELIA.Controls.MeasurementDisplayPanel.Views;
using QUADELIA.Enums;

namespace QUADELIA
{
    #region Client process communication
    /// <summary>
    /// All measurment information from CINResult
    /// </summary>
    class DisplayInformation
    {
        /// <summary>
        /// Parses one comma-separated result line. For n channels the fields are: n, a status word,
        /// six temperature value/status pairs, n names, n filter pairs, n excitation pairs, n units
        /// and n statuses. Then come 21 blocks, each holding n values followed by n statuses. That
        /// totals 14 + 49n fields, e.g. 112 for n = 2.
        /// </summary>
        public List<Temperature> Temperatures { get { return mTemperatures; } }
        public List<string> ChannelNames { get { return mChannelNames; } }
        public List<Filter> Filters { get { return mFilters; } }
        public List<Excitation> Excitations { get { return mExcitations; } }
        public List<string> UserUnits { get { return mUserUnits; } }
        /// <summary>
        /// Indexed first by block, 0 to 20, then by channel. Entries stay null if parsing stopped
        /// before the value blocks.
        /// </summary>
        public List<string>[] MeasurementValues { get { return mMeasurementValues; } }
        public List<int>[] Status { get { return mMeasvalStatus; } }
        public int NumberOfMeasurementChannels { get { return mNumberOfMeasurementChannels; } }
        public uint StatusOfMeasurementValueLine { get { return mStatusOfMeasurementValueLine; } }

        private List<Temperature> mTemperatures = new List<Temperature>();
        private List<string> mChannelNames = new List<string>();
        private List<Filter> mFilters = new List<Filter>();
        private List<Excitation> mExcitations = new List<Excitation>();
        private List<string> mUserUnits = new List<string>();
        private List<int> mStatus = new List<int>();
        /// <summary>
        /// Fixed at 21 blocks. This gives the 42n term of the length check, so the two must change
        /// together.
        /// </summary>
        private List<string>[] mMeasurementValues = new List<string>[21];
        private List<int>[] mMeasvalStatus = new List<int>[21];
        private int mNumberOfMeasurementChannels;
        private uint mStatusOfMeasurementValueLine;

        public DisplayInformation(string CINResultString)
        {
            // Any parse failure is swallowed. The lists then hold only what came before the
            // failing field, and the channel count is not reset, so it may not match the list
            // lengths.
            try
            {
                int climiter = 0;
                string[] sres = CINResultString.Split(new char[] { ',' });
                if (sres.Length < 1) { mNumberOfMeasurementChannels = 0; return; }
                mNumberOfMeasurementChannels = int.Parse(sres[0]);
                // A length mismatch leaves the count at 0 and every list empty.
                if ((sres.Length != (14 + (mNumberOfMeasurementChannels * 49)))) { mNumberOfMeasurementChannels = 0; return; }

                // The top four bits of this word name a 1-based channel that gets the valid bit,
                // and 0 there marks none. Bit 27 (0x08000000) also sets the ORL bit. E.g.
                // 0x28000000 gives channel 2, index 1, the bits 256 | 512.
                mStatusOfMeasurementValueLine = uint.Parse(sres[1]);

                climiter = 2; // First behind measurement channel numbers

                //parsing of temperatures
                for (int i = 0; i < DMPConstants.NumberOfTemperatureChannels; i++)
                {
                    // Pair i uses fields 2 + 2i and 3 + 2i, so the six pairs end at field 13. A
                    // non-integer status throws inside Temperature.
                    mTemperatures.Add(new Temperature(sres[climiter + i * 2], sres[climiter + i * 2 + 1]));
                }
                climiter += 12; //NOTE: now behind inside temperature and its status

                //parsing of channelnames
                for (int i = 0; i < mNumberOfMeasurementChannels; i++)
                {
                    mChannelNames.Add(sres[climiter + i]);
                }
                climiter += mNumberOfMeasurementChannels; //NOTE: now behind channel names

                //parsing of filters
                for (int i = 0; i < mNumberOfMeasurementChannels * 2; i += 2)
                {
                    Filter f = new Filter();
                    mFilters.Add(f);
                    // The cast accepts any integer; undefined FilterType values are not rejected
                    // here.
                    mFilters[mFilters.Count - 1].FilterType = (FilterType)int.Parse(sres[climiter + i]);
                    mFilters[mFilters.Count - 1].FilterIndex = int.Parse(sres[climiter + i + 1]);
                }
                climiter += mNumberOfMeasurementChannels * 2; //NOTE: now behind filters

                //parsing of excitations
                for (int i = 0; i < mNumberOfMeasurementChannels * 2; i += 2)
                {
                    Excitation e = new Excitation();
                    mExcitations.Add(e);
                    // Indices are stored as received. Excitation checks them only when a name is
                    // read.
                    mExcitations[mExcitations.Count - 1].ExcitationIndex = int.Parse(sres[climiter + i]);
                    mExcitations[mExcitations.Count - 1].SensivityIndex = int.Parse(sres[climiter + i + 1]);
                }

                //parsing of userunit
                string u = "";
                climiter += mNumberOfMeasurementChannels * 2;  //NOTE: now behind excitations
                for (int i = 0; i < mNumberOfMeasurementChannels; i++)
                {
                    u = sres[climiter + i];
                    // Codes must match exactly, padding included, e.g. "KG  " becomes "kg". An
                    // unknown code is kept as received. UnitsCoded and UnitsClear must keep the
                    // same length and order.
                    for (int z = 0; z < DMPConstants.UnitsCoded.Length; z++)
                    {
                        if (sres[climiter + i] == DMPConstants.UnitsCoded[z])
                        {
                            u = DMPConstants.UnitsClear[z];
                        }
                    }
                    mUserUnits.Add(u);
                }
                climiter += mNumberOfMeasurementChannels; //NOTE: now behind units

                // parsing of status of measvals 
                for (int i = 0; i < mNumberOfMeasurementChannels; i++)
                {
                    // mStatus starts empty, so index i is the entry just added.
                    mStatus.Add(int.Parse(sres[climiter + i]));
                    // Add valid and validORL bits
                    if (mStatusOfMeasurementValueLine >> 28 == i + 1)
                    {
                        mStatus[i] |= 256; // Set valid bit

                        if ((mStatusOfMeasurementValueLine & 0x08000000) != 0)
                        {
                            mStatus[i] |= 512; // Set ValidORL bit
                        }
                    }
                }
                climiter += mNumberOfMeasurementChannels; //NOTE: now behind status

                //parsing of measvals
                for (int i = 0; i < mMeasurementValues.Length; i++)
                {
                    mMeasurementValues[i] = new List<string>();
                    mMeasvalStatus[i] = new List<int>();

                    for (int j = 0; j < mNumberOfMeasurementChannels; j++)
                    {
                        // Block i starts at climiter + 2n·i, with n values and then n statuses.
                        // E.g. for n = 2, block 3 has its values at offsets 12 and 13 and its
                        // statuses at 14 and 15.
                        mMeasurementValues[i].Add(sres[climiter + (i * mNumberOfMeasurementChannels * 2) + j]);
                    }
                    for (int j = mNumberOfMeasurementChannels; j < mNumberOfMeasurementChannels * 2; j++)
                    {
                        // Each value's status is ORed with its channel status, so the valid and
                        // ORL bits show in every block.
                        mMeasvalStatus[i].Add(int.Parse(sres[climiter + (i * mNumberOfMeasurementChannels * 2) + j]) | mStatus[j - mNumberOfMeasurementChannels]);
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Leaves the count at 0 and the MeasurementValues entries null.
        /// </summary>
        public DisplayInformation()
        {
        }

    }

    public class Temperature
    {

        public string MeasurementValue { get; set; }
        public int Status { get; set; }

        /// <summary>
        /// The value stays as text. The status must parse as an integer, or the constructor throws.
        /// </summary>
        public Temperature(string Measval, string status)
        {
            MeasurementValue = Measval;
            Status = int.Parse(status);
        }
    }

    class Excitation
    {
        /// <summary>
        /// Both lists are read with a 1-based index: indices 1 to 3 map to entries 0 to 2.
        /// </summary>
        private List<string> _excitationNames;
        private List<string> _sensivityNames;

        public Excitation()
        {
            #region fill in lists
            //NOTE: Attention! There is another method filling in ComboBoxes on Dialogs with meaningfull text
            _excitationNames = new List<string>();
            _sensivityNames = new List<string>();
            _excitationNames.Add("  2.5 V");
            _excitationNames.Add("  5.0 V");
            _excitationNames.Add(" 10.0 V");

            _sensivityNames.Add("   2.5 mV/V");
            _sensivityNames.Add("   5.0 mV/V");
            _sensivityNames.Add("  10.0 mV/V");
            #endregion
        }

        /// <summary>
        /// Both indices must be positive, and an index above 3 throws. Padding is kept, e.g.
        /// indices 2 and 3 give "  5.0 V,  10.0 mV/V".
        /// </summary>
        public string Name
        {
            get
            {
                if ((ExcitationIndex > 0) && (SensivityIndex > 0)) return _excitationNames[ExcitationIndex - 1] + "," + _sensivityNames[SensivityIndex - 1];
                else return "Not set";
            }
        }
        public string ExcitationName
        {
            get
            {
                if (ExcitationIndex > 0)
                {
                    // E.g. index 3 turns "10.0 V" into "10 V", while index 1 keeps "2.5 V". Zero
                    // or negative gives "NA"; above 3 throws.
                    string eN = _excitationNames[ExcitationIndex - 1].Trim();
                    //Remove last '0' after '.' that is why indexes 2 and 3 are exeception
                    if ((ExcitationIndex == 2) || (ExcitationIndex == 3))
                    {
                        int point = eN.IndexOf(".");
                        eN = eN.Remove(point, 2); // Remove after pointposition 2 chars: '.'and '0'
                    }
                    return eN;
                }
                else
                {
                    return "NA";
                }
            }
        }
        public string SensivityName
        {
            get
            {
                if (SensivityIndex > 0)
                {
                    // Trimmed the same way as ExcitationName, e.g. index 2 gives "5 mV/V".
                    string sN = _sensivityNames[SensivityIndex - 1].Trim();
                    //Remove last '0' after '.' that is why indexes 2 and 3 are exeception
                    if ((SensivityIndex == 2) || (SensivityIndex == 3))
                    {
                        int point = sN.IndexOf(".");
                        sN = sN.Remove(point, 2); // Remove after pointposition 2 chars: '.'and '0'
                    }
                    return sN;
                }
                else return "NA";
            }
        }
        public int ExcitationIndex { get; set; }
        public int SensivityIndex { get; set; }

        public override string ToString()
        {
            // Joins the two indices with no separator, e.g. 2 and 3 give "23".
            return (ExcitationIndex.ToString() + SensivityIndex.ToString());
        }
    }


    class Filter
    {

        /// <summary>
        /// DisplayInformation fills only the type and index; Name is set elsewhere.
        /// </summary>
        public string Name { get; set; }

        public string FormattedName
        {
            get
            {
                // E.g. "10.50" gives "10.5" and "5.0" gives "5". Null, empty or whitespace is
                // returned unchanged.
                if (!string.IsNullOrWhiteSpace(Name))
                {
                    // Remove trailing zeros. Also, remove trailing
                    // period ".", in case the value ends with ".0".
                    return (Name.TrimEnd(new char[] { '0' }).TrimEnd(new char[] { '.' }));
                }
                else
                {
                    return Name;
                }
            }
        }

        public int FilterIndex { get; set; }
        public QUADELIA.Enums.FilterType FilterType { get; set; }


        public override string ToString()
        {
            // The type number comes first, then the index, with no separator, e.g. 1 and 4 give
            // "14".
            return ((int)FilterType) + FilterIndex.ToString();
        }
    }


    //NOTE: Not functional, but prepared
    public class IndicationAdaptation
    {
        public int DisplayEndValue { get; set; }
        public int PostDecimalPlaces { get; set; }
        public int Step { get; set; }

        public IndicationAdaptation(string DisplayEndValue,
                                        string PostDecimalPlaces,
                                        string Step)
        {
            // Parse failures are swallowed. The fields from the failing one onward stay 0.
            try
            {
                this.DisplayEndValue = int.Parse(DisplayEndValue);
                this.PostDecimalPlaces = int.Parse(PostDecimalPlaces);
                this.Step = int.Parse(Step);
            }
            catch (Exception e)
            {
            }
        }
    }

    public class Indizes
    {
        public int IndexMeasurementValue;
        public int IndexMinValue;
        public int IndexMaxValue;
        public int IndexPeak2PeakValue;
    }

    class ListItem
    {
        public ListItem() { }
        public ListItem(string text, object value) { DisplayText = text; Value = value; }
        public ListItem(string text, object value, object value2)
            : this(text, value)
        {
            this.Value2 = value2;
        }

        public string DisplayText { get; set; }
        public object Value { get; set; }
        public object Value2 { get; set; }

        /// <summary>
        /// List controls show this text when no display member is set.
        /// </summary>
        public override string ToString()
        {
            return DisplayText;
        }
    }

    #endregion Client process communication

    public static class DMPConstants
    {
        // ---------------------------------------------------------------
        //
        // Static variables / Constant variables
        //
        // ---------------------------------------------------------------
        // directories / folders
        // --- On DMP HW
        public const string IniFileCurrentSettings = "DMP41CurrentSettings.ini";
        public const string IniFileFactorySettings = "DMP41FactorySettings.ini";
        public const string IniFileUserSettings = "DMP41UserSettings.ini";
        public const string IniFileDirectoryOnDMPHW = @"D:\SELDAVIK_QUADELIA\IniFiles";
        public const string LogFileFullPathAndFilename = @"D:\SELDAVIK_QUADELIA\Logfile\QUADELIA_CommandLog.txt";
        public const Int64 LogFileMaxMinutesToLog = 60 * 19; // 60 min/h * 19 h = 1140 Minuten
        public const string CertificateDirectoryOnDMPHW = @"D:\SELDAVIK_QUADELIA\Documents\Certificate";
        public const string LoggingDirectoryOnDMPHW = @"D:\SELDAVIK_QUADELIA\Logfile";
        public const int MaxNumberOfUserSettingIniFiles = 100;
        public const string OSVersionFile = @"C:\os-version.txt";
        // --- On Client PC
        public static readonly string HelpFileDirectory = System.Windows.Forms.Application.StartupPath + "\\Help";

        // miscellaneous
        public static string DefaultPassword = "1234";

        //TEMPERATURE
        public const int NumberOfTemperatureChannels = 6;
        public const string TemperatureQuery = "MEV?63";
        public const int TemperatureChannelCheckRatio = 450;
        public const int TemperatureChannelsMaxCHS = 63;

        public const string TCPLANAdapterIdentifier = "Realtek RTL8168";
        public const string TCPUSBAdapterIdentifier = "USB Client Ethernet Device";

        //protocol
        public const string ENU1Units = "MV/V";
        /// <summary>
        /// The same codes as UnitsCoded, in the same order, each padded to four characters and
        /// joined.
        /// </summary>
        public const string ENU2Units = "V   G   KG  T   KT  TONSLBS N   KN  BAR mBARPA  PAS HPASKPASPSI uM  MM  CM  M   INCHNM  KNM FTLBINLBuM/MM/S M/SSp/o p/ooPPM ";
        /// <summary>
        /// Index z here matches index z in UnitsClear, and DisplayInformation relies on that
        /// pairing. Matching is exact, so the trailing spaces are part of each code.
        /// </summary>
        public static string[] UnitsCoded = new string[]{"V   ","G   ","KG  ","T   ","KT  ","TONS","LBS ",
                                                                 "N   ","KN  ",
                                                                 "BAR ","mBAR",
                                                                 "PA  ","PAS ","HPAS","KPAS","PSI ",
                                                                 "uM  ","MM  ","CM  ","M   ","INCH",
                                                                 "NM  ","KNM ","FTLB","INLB",
                                                                 "uM/M","M/S ","M/SS",
                                                                 "p/o ","p/oo","PPM "};
        public static string[] UnitsClear = new string[] {"V","g","kg","t","kt","tons","lbs",
                                                                  "N","kN",
                                                                  "bar","mbar",
                                                                  "PA","PAS","HPAS","KPAS","PSI",
                                                                  "µm","mm","cm","m","inch",
                                                                  "Nm","kNm","ftlb","inlb",
                                                                  "µm/m","m/s","m/s²",
                                                                  "%", "‰", "ppm"};
        public const string InitialRingBufferMeasureCommand = ",1,0,8";
        public const int ReturnBufferSize = 100000;
        public const int RingbufferSize = 70000;
        public const int MaxNumberOfMeasurementChannelsWithoutStatus = 7;
        /// <summary>
        /// 0x7F has exactly seven low bits set, matching the count above.
        /// </summary>
        public const int MaxMeasurementChannelsWithoutStatusMask = 0x7F;

        /// <summary>
        /// ZeroInfo divides ADU counts by this value, so ADUMax maps to the full measuring range.
        /// </summary>
        public const int ADUMax = 7680000;
        public const int ADUMin = -7680000;
        public const double MaxMVPerVAllowedForTareAndNull = 10.1;  //Adding a little headroom from maximum allowed nominal range is max+10%=11,2 and max SENSE value is 10,1mV/V

        //Special values
        public const double OverflowBorder = 1.0E8;
        /// <summary>
        /// Just below OverflowBorder.
        /// </summary>
        public const double OverflowLastValue = 99999999.0;
        public const int OverflowBitMask = 0x0020;

        public const double LTBXMin = -10.922;
        public const double LTBXMax = 10.922; // 16.384 - 12*0.512 = 10.9227
        public const int LTBMaxPoints = 11;

        /// -----------------------------------------
        /// enum MS - Values for CIN MSV? parameter
        /// -----------------------------------------
        public const int MSV_Brutto = 1;                    // => overload 230%
        public const int MSV_Netto = 2;                     // => overload 230% - measurement value over all zero's
        public const int MSV_BruttoDyn = 13;                // => overload 230% - dynamic measuring function gross (Explanation gross see MSV_Brutto)
        public const int MSV_NettoDyn = 14;                 // => overload 230% - dynamic measuring function net (Explanation net see MSV_Netto)
        public const int MSV_AbsDyn = 15;                   // => overload 230% - dynamic measuring function absolute 
        public const int MSV_MinBruttoDyn = 16;             // => overload 230% min brutto
        public const int MSV_MinNettoDyn = 17;              // => overload 230% - measurement value over all zero's min netto
        public const int MSV_MinAbsDyn = 18;                // => overload 230% - dynamic measuring function min absolute 
        public const int MSV_MaxBruttoDyn = 19;             // => overload 230% - dynamic measuring function gross (Explanation gross see MSV_Brutto) Max brutto
        public const int MSV_MaxNettoDyn = 20;              // => overload 230% - measurement value over all zero's Max netto 
        public const int MSV_MaxAbsDyn = 21;                // => overload 230% - dynamic measuring function max absolute 
        public const int MSV_PeakToPeakDyn = 22;	        // => overload - dynamic measuring function Peak to Peak absolute

        public const int MSV_BruttomVV = 23;                // => overload 230% - measurement value in mV/V
        public const int MSV_NettomVV = 24;                 // => overload 230% - measurement value in mV/V
        public const int MSV_ABSmVV = 25;                   // => overload 230% - absolute, dynamic measuring 
        public const int MSV_MinBruttomVV = 26;             // => overload 230% - measurement value in mV/V
        public const int MSV_MinNettomVV = 27;              // => overload 230% - measurement value in mV/V
        public const int MSV_MinAbsmVV = 28;                // => overload 230% - absolute, dynamic measuring 
        public const int MSV_MaxBruttomVV = 29;             // => overload 230% - measurement value in mV/V
        public const int MSV_MaxNettomVV = 30;              // => overload 230% - measurement value in mV/V
        public const int MSV_MaxAbsmVV = 31;                // => overload 230% - absolute, dynamic measuring 
        public const int MSV_PeakToPeakmVV = 32;	        // => overload 230% - Peak to Peak, dynamic measuring 

        public const int MSV_BruttoUnit2 = 33;              // => overload 230% - measurement value in user unit 2
        public const int MSV_NettoUnit2 = 34;               // => overload 230% - measurement value in user unit 2
        public const int MSV_ABSUnit2 = 35;                 // => overload - absolute, dynamic measuring 
        public const int MSV_MinBruttoUnit2 = 36;           // => overload 230% - measurement value in user unit 2
        public const int MSV_MinNettoUnit2 = 37;            // => overload 230% - measurement value in user unit 2
        public const int MSV_MinAbsUnit2 = 38;              // => overload - absolute, dynamic measuring
        public const int MSV_MaxBruttoUnit2 = 39;           // => overload 230% - measurement value in user unit 2
        public const int MSV_MaxNettoUnit2 = 40;            // => overload 230% - measurement value in user unit 2
        public const int MSV_MaxAbsUnit2 = 41;               // => overload - absolute, dynamic measuring 
        public const int MSV_PeakToPeakUnit2 = 42;	        // => overload - dynamic measuring function Peak to Peak in the internal User unit 2

        public const int MSV_ADU = 43;                      // Argument for sending ADU instead of measurement value


        // possible return states
        public const string OK = "0";                        // no error, command was executed
        public const string NOK = "?";                       // error, command was not executed

        // error states 1 00xx                      // return error codes
        public const string ERROR_UnknownCommand = "10003";    // Unknown command 
        public const string ERROR_InvalidNumberOfParameters = "10004";    // Invalid number of parameter 
        public const string ERROR_ParameterValueError = "10005";    // parameter value error 
        public const string ERROR_CommandNotExecutable = "10008";    // command not executable (e.g. no sampling active error) 
        public const string ERROR_CommandRequiresAdminRights = "10009";    // command requires admin rights 
        public const string ERROR_InvalidParameter = "10010";    // invalid parameter
        public const string ERROR_InvalidPassword = "10011";    // invalid USER-Password
        public const string ERROR_DisplayHardwareMissing = "10012";    // The device does not have a display 
        public const string ERROR_UnexpectedError = "10013";    // Unexpected error 
        //NOT ordinary command status - these are statuses used only when buffer overflows
        public const string ERROR_CommandPartiallyNotExecutable = "10014";    // Some parameter commands are not executable (e.g. mode change not allowed during measurement) 
        public const string ERROR_InternalMeasurementBufferOverFlow = "10015";    // The RS232 or ethernet interface cannot take the whole measurement rate e.g. during testing message stops for testing purpously till the end of the test run - Flow control must be enabled

        #region Laut Datenblatt
        public const string DeviceName = "DMP-DefaultName";

        public const string RS232SettingsBaudrate = "9600";
        public const string RS232SettingsParity = "2";
        public const string RS232SettingsStopBits = "1";

        public const string IPSettingsLANUseDHCP = "YES";
        public const string IPSettingsLANIPAddress = "172.19.200.164";
        public const string IPSettingsLANNetworkMask = "255.255.0.0";
        public const string IPSettingsLANGateway = "172.19.169.254";
        public const string IPSettingsUSBUseDHCP = "NO";
        public const string IPSettingsUSBIPAddress = "192.168.30.110";
        public const string IPSettingsUSBNetworkMask = "255.255.255.0";
        public const string IPSettingsUSBGateway = "172.19.169.254";
        public const string IPSettingsCommonPort = "1234";

        public const string BacklightSettingsNormalIntensity = "75";
        public const string BacklightSettingsDimmedIntensity = "15";
        public const string BacklightSettingsSecondsUntilDimming = "60";
        #endregion


        public const int SignalType_Absolute = 0;
        public const int SignalType_Brutto = 1;
        public const int SignalType_Netto = 2;


        // ---------------------------------------------------------------
        //
        // Public propertys
        //
        // ---------------------------------------------------------------
        public static double[] MeasuringRange = new double[] { 2.5, 5.0, 10f };
        public static int[] IADSteps = new int[] { 1, 2, 5, 10, 20, 50, 100, 200, 500, 1000 };     

        /// <summary>
        /// Entry k holds 10 to the power k, for k from 0 to 7.
        /// </summary>
        public static double[] Pow10y = new double[]{1.0,10.0,100.0,1000.0,10000.0,100000.0,1000000.0,10000000.0};
        /// <summary>
        /// Read once, when the class is first used, from the running assembly's file version.
        /// </summary>
        public static string VersionNumber = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).ProductVersion;
    }
}
