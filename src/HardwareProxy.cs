using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Diagnostics;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QUADELIA
{
    public partial class HardwareProxy
    {
        //stores all clients, which have successfully connected themselves to the QUADELIA
        private List<ClientInfo> myClientList = new List<ClientInfo>();

        //stores information about the rinbuffer
        private DMPHardware mDMPHardware;
        private ClientInfo mCurrentClientInfo;
        /// <summary>
        /// Fixed capacity of 70000 entries, independent of the channel count.
        /// </summary>
        private RingbufferEntry[] mRingbuffer = new RingbufferEntry[DMPConstants.RingbufferSize];
        private byte[] mReturnBuffer = new byte[DMPConstants.ReturnBufferSize];
        private FillRingBufferInfo mFRInfo;
        private Thread mRingbufferWorkerThread;
        private int mRingbufferWriteToPosition;
        private CommandExtractorTool myCommandExtractorTool = new CommandExtractorTool();
        private System.Text.ASCIIEncoding mASCIIEncoder = new ASCIIEncoding();

        //Stores the actual values of the DMP-Parameters
        private DMPParameters mDMPParams = new DMPParameters(DMPConstants.MaxNumberOfMeasurementChannelsWithoutStatus);

        //Stores tempmeasurements
        private int mCurrentCHS;
        private int[] mTempMeasvals;

        //Thread-Worker saving parameters
        private Thread mSaveIniFileThread;
        private bool mSaveCurrentSettingsIsNecessary;
        private bool mKeepOnRunningSaveSettingsThread = true;
        private Stopwatch mSaveIniFileStopWatch;
        private string Inifile = @"D:\SELDAVIK_QUADELIA\IniFiles\DMP41CurrentSettings.ini";

        //Stores the NULL and TARA-Values in Userunit
        public double[] NullValuesInUserUnit = new double[DMPConstants.MaxNumberOfMeasurementChannelsWithoutStatus]; //Usernull
        public double[] TaraValuesInUserUnit = new double[DMPConstants.MaxNumberOfMeasurementChannelsWithoutStatus]; //TaraBruttoDisplaymode
        public double[] UserScaledValueAtNullMVPerV = new double[DMPConstants.MaxNumberOfMeasurementChannelsWithoutStatus]; //not NULL!!!; ScaledValueAtNUll

        //mRingbufferLastStatus storesthe last status assigned by the Ringbuffer 
        //Means if something has happened with the ringbuffer between two calls the HarwareProxy
        uint mRingbufferLastStatus = 65535;

        //USB Stick Recogintion
        private string USBStickRootDir = "";
        private string USBStickFileName = "Temp.txt";

        public HardwareProxy()
        {
                this.mDMPHardware = new DMPHardware();
           
                // On failure the constructor throws before any thread is started, so no worker is
                // left running.
                if (mDMPHardware.InitDMPHardware() == false)
                {
                    throw new ApplicationException ("HardwareProxy: ERROR: Couldn't initialize DMPHardware!", null);
                }

                // Getting the number of acqusition channels.
                string retVal = mDMPHardware.SendCommand ("CHS?0");
                // Builds the stream command from the channel-count reply: a reply of "4" gives
                // "STR4,1,0,8" with 4 channels. int.Parse throws on a non-numeric reply, and the
                // streaming thread is then never started.
                mFRInfo = new FillRingBufferInfo ("STR" + retVal + ",1,0,8", int.Parse(retVal));
                mRingbufferWorkerThread = new Thread(new ParameterizedThreadStart(FillRingbufferWorker));
                // Streaming begins before AssignDMPParametersTODMPHardware runs, so the first
                // entries are taken with whatever settings the device already holds.
                mRingbufferWorkerThread.Start(mFRInfo);

                // Checking what the current CHS is (after the reading of the number of acquisition channels, the DMP changes the current CHS to zero)
                mCurrentCHS = int.Parse(mDMPHardware.SendCommand("CHS?1"));

                // If no file is found, the default values are used
                mDMPParams.ReadLatestParameters();
                mDMPParams.ReadLatestChannelNames();

                //update DMP-Modul with the Hardware values
                AssignDMPParametersTODMPHardware();
                
                // Sized for 7 channels, like the other per-channel arrays, whatever count CHS?0
                // reported.
                mTempMeasvals = new int[DMPConstants.MaxNumberOfMeasurementChannelsWithoutStatus];

                // Compute the values for the Nullvalues, taravalues and the NULLValues on Value 0 V(usernull), which means the ScaledValueForNullmVPTvVal (also in Usernull)
                ComputeNULLAndTARAValuesInUserUnit(ref NullValuesInUserUnit, ref TaraValuesInUserUnit, ref UserScaledValueAtNullMVPerV);

                // The Stopwatch helps us that we don't save Setttings everytime a changes happens
                mSaveIniFileStopWatch = new Stopwatch();

                // Started last, after the offsets are computed. Like the ringbuffer thread it is a
                // foreground thread, so it keeps the process alive until its loop ends.
                mSaveIniFileThread = new Thread(new ParameterizedThreadStart(SaveIniFileThreadWorker));
                mSaveIniFileThread.Start(this);
               
             }
        
}
}
