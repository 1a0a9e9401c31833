/*
 * Holds one DMP41 measuring channel's settings and latest readings as strings. Each value comes
 * from text commands sent through a TCPClient, whose WriteLine return value is taken as the
 * device's answer. The constructor reads the Bessel and Butterworth filter frequency tables and
 * the excitation voltage table once. UpdateDMP41ChannelInfo uses those tables to turn the
 * channel's 1-based index answers into readable values, and UpdateDMP41ChannelInfoMeasvals reads
 * the current measured value. Both update methods first select the channel from ChannelNumber, so
 * ChannelNumber, Range and SignalType must be set before calling them.
 */
using System;

namespace QUADELIA
{
    public class DMP41ChannelInfo
    {
        private TCPClient mClient;
        /// <summary>
        /// Filled once in the constructor by splitting the answers to ASF?0,0 and ASF?0,1 on
        /// commas. UpdateDMP41ChannelInfo indexes them with a 1-based number from the device, so
        /// entry 0 belongs to index 1.
        /// </summary>
        private String[] mBesselFilterFrequencies;
        private String[] mButterworthFilterFrequencies;
        /// <summary>
        /// Built in the constructor by cutting the first field of the ASA?1 answer into
        /// four-character pieces. UpdateDMP41ChannelInfo indexes it with the 1-based first field of
        /// the ASA?0 answer.
        /// </summary>
        private String[] mExcitationVoltages;

        //Members
        private int mChannelNumber = 1;
        /// <summary>
        /// Sent with CMR when reading measured values. Any value other than 1 makes
        /// UpdateDMP41ChannelInfo take the unit from ENU? instead of using mV/V.
        /// </summary>
        private int mRange = 1;// 1 = mv/v 2 = native unit
        private String mSignalType = "Abs"; //Brutto Netto
        private String mMax = ""; //MaxValue;
        private String mMin = ""; //MinValue;
        private String mMeasval = ""; //Measval;
        private String mUnit = "mV/V";
        private String mChannelName = "DefaultChannelName";

        /// <summary>
        /// Holds the raw AFS? answer, which is appended unchanged to ASF? to ask for that filter's
        /// settings.
        /// </summary>
        private String mFilterNumber = "1"; //Filter number;
        /// <summary>
        /// Starts as "0", but UpdateDMP41ChannelInfo replaces it with the word Bessel or
        /// Butterworth.
        /// </summary>
        private String mFilterType = "0";//0 = Bessel
        private String mFilterFrequency = "0.01";

        private String mSensitivity = "2.5";//1,2,3 corresponds to 2,5,5,10 ref DMP panel pdf:
        //Pos 2 Feinjustierung der Empfindlichkeit: 
        //1 = 2,5 mV/V; 2 = 5 mV/V; 3 = 10 mV/V
        private String mExciationVoltage = "2.5";//1, 2, 3 V correspond to value

        private String mTEDSStatusValue = "";
        private String mAutoCalStatusValue = "";
        private String mLimitSwitchStatus = "";
        private String mFilterStatus = "";
        private String ERROR = "";

        //Properties
        public int ChannelNumber
        {
            get { return mChannelNumber; }
            set { mChannelNumber = value; }
        }
        public int Range
        {
            get { return mRange; }
            set { mRange = value; }
        }
        public String SignalType
        {
            get { return mSignalType; }
            // Any value other than the three names is stored as "ERROR".
            // UpdateDMP41ChannelInfoMeasvals then sets the measured value to "WrongSignal!"
            // instead of sending a query.
            set
            {
                if (value == "Abs" || value == "Brutto" || value == "Netto")
                {
                    mSignalType = value;
                }
                else
                {
                    mSignalType = "ERROR";
                }
            }
        }
        public String Min
        {
            get { return mMin; }
        }
        public String Max
        {
            get { return mMax; }
        }
        public String Measval
        {
            get { return mMeasval; }
        }
        public String Unit
        {
            get { return mUnit; }
        }
        public String ChannelName
        {
            get { return mChannelName; }
        }
        public String FilterType
        {
            get { return mFilterType; }
        }
        public String FilterFrequency
        {
            get { return mFilterFrequency; }
        }
        public String Sensitivity
        {
            get { return mSensitivity; }
        }

        public String ExciationVoltage
        {
            get { return mExciationVoltage; }
        }

        public String TEDSStatusValue
        {
            get { return mTEDSStatusValue; }
        }
        public String AutoCalStatusValue
        {
            get { return mAutoCalStatusValue; }
        }
        public String LimitSwitchStatus
        {
            get { return mLimitSwitchStatus; }
        }
        public String FilterStatus
        {
            get { return mFilterStatus; }
        }

        #region ctor
        /// <summary>
        /// Reads the filter and excitation tables once. An exception reaches the caller, so no
        /// object is left with null tables.
        /// </summary>
        public DMP41ChannelInfo(TCPClient Client)
        {
            try
            {
                mClient = Client;

                //Get filter corner frequencies - bessel
                String data = Client.WriteLine("ASF?0,0");
                
                //Initialize channel members
                mBesselFilterFrequencies = data.Split(',');

                //Get filter corner frequencies - butterworth
                data = Client.WriteLine("ASF?0,1");
                mButterworthFilterFrequencies = data.Split(',');
                
                //Get Exitation voltages

                data = Client.WriteLine("ASA?1");
                // Quotes are removed before splitting so they do not end up inside the
                // four-character pieces.
                data = data.Replace("\"", "");


                String[] temp = data.Split(',');
                // Integer division drops a short tail: a first field of 10 characters gives two
                // entries and ignores its last two characters.
                mExcitationVoltages = new String[temp[0].Length / 4];
                for (int i = 0; i < temp[0].Length / 4; i++)
                {
                    mExcitationVoltages[i] = temp[0].Substring(i * 4, 4);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Methods - public
        /// <summary>
        /// Refreshes filter, name, excitation, sensitivity and unit for the channel. The channel is
        /// selected with a bit mask, 1 &lt;&lt; (ChannelNumber - 1), so channel 1 sends CHS1 and
        /// channel 3 sends CHS4.
        /// </summary>
        public void UpdateDMP41ChannelInfo()
        {
            try
            {
                //Select current channel
                String data = mClient.WriteLine("CHS" + (1 << (mChannelNumber - 1)).ToString());
                //Set hardware filter
                data = mClient.WriteLine("COF1");

                //Filter information
                mFilterNumber = mClient.WriteLine("AFS?");
                //Filter type
                data = mClient.WriteLine("ASF?" + mFilterNumber);
                // In the ASF? answer, field 1 is a 1-based table index and field 2 chooses the
                // table: "0" means Bessel and anything else means Butterworth. For an answer such
                // as a,3,0 the frequency is mBesselFilterFrequencies[2].
                String[] line2 = data.Split(',');
                if (line2[2] == "0")
                {
                    mFilterType = "Bessel";
                    mFilterFrequency = mBesselFilterFrequencies[int.Parse(line2[1]) - 1];
                }
                else
                {
                    mFilterType = "Butterworth";
                    mFilterFrequency = mButterworthFilterFrequencies[int.Parse(line2[1]) - 1];
                }
                //Get channel name
                mChannelName = mClient.WriteLine("UCC?");
                // Quote characters are removed from the UCC? answer so the name is stored bare.
                mChannelName = mChannelName.Replace("\"", "");

                //Sensitivity residing
                string ss = mClient.WriteLine("ASA?0");


                // Field 0 of the ASA?0 answer is a 1-based index into mExcitationVoltages, and
                // field 1 is a sensitivity code. A code other than 1, 2 or 3 leaves the previous
                // mSensitivity unchanged.
                string[] line3 = ss.Split(',');
                //Get excitation voltage
                mExciationVoltage = mExcitationVoltages[int.Parse(line3[0]) - 1];
                //Sensitivity adjust
                switch (line3[1])
                {
                    case "1":
                        mSensitivity = "2.5";
                        break;
                    case "2":
                        mSensitivity = "5.0";
                        break;
                    case "3":
                        mSensitivity = "10.0";
                        break;
                }

                //Get unit
                if (mRange == 1) //No excitation change
                {
                    mUnit = "mV/V";
                }
                else //mechanical input native 
                {
                    // For any Range other than 1, the unit is the second field of the ENU? answer
                    // with its quotes removed.
                    data = mClient.WriteLine("ENU?");
                    string[] temp = data.Split(',');
                    mUnit = temp[1].Replace("\"", "");
                }
            }
            catch (Exception Er)
            {
                // Any exception, such as a non-numeric index or one past a table's end, stops the
                // update at that step. Fields set before it keep their new values, later ones keep
                // their old values, and only the message is kept in ERROR.
                ERROR = Er.Message;
            }
        }

        /// <summary>
        /// Reads one measured value after sending CHS with the same bit mask, then COF1, then CMR
        /// with the current Range. Unlike UpdateDMP41ChannelInfo this method has no try block, so
        /// an exception from WriteLine reaches the caller.
        /// </summary>
        public void UpdateDMP41ChannelInfoMeasvals()
        { 
            //Select current channel
            string ss = mClient.WriteLine("CHS" + (1 << (mChannelNumber - 1)).ToString());
            //Set hardware filter
            ss = mClient.WriteLine("COF1");
            ss = mClient.WriteLine("CMR" + mRange.ToString());
            
            // The MSV? query number for each signal type comes from DMPConstants.
            switch (mSignalType)
            {
                case ("Abs"): { mMeasval = mClient.WriteLine("MSV?" + DMPConstants.MSV_AbsDyn.ToString()); break; } 
                case ("Brutto"): { mMeasval = mClient.WriteLine("MSV?" + DMPConstants.MSV_BruttoDyn.ToString()); break; }
                case ("Netto"): { mMeasval = mClient.WriteLine("MSV?" + DMPConstants.MSV_NettoDyn.ToString()); break; }
                default: { mMeasval = "WrongSignal!"; break; }
            }
        }

        #endregion
    };
};
